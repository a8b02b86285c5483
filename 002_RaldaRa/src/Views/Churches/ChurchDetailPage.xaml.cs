/*
 * Code-behind for a page that shows one church. It binds a ChurchDetailViewModel built with the
 * page's navigation stack, loads the selected church, and refreshes it each time the page appears.
 * Tap and click handlers read the text and ClassId of the bound labels, not the view model, and
 * turn them into device actions or page pushes. The device actions are the dialer, the email
 * composer, maps, and the camera or photo picker; the pushed edit, pastor and presentation pages
 * share this page's view model. Failures inside the handlers' try blocks become translated alerts
 * and are written to the console.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using RaldaRa.Views.Members;
using Xamarin.Essentials;

namespace RaldaRa.Views.Churches
{
    public partial class ChurchDetailPage : ContentPage
    {
        /// <summary>
        /// Builds the page for one church, identified by the selection string passed to the view
        /// model's FetchChurch. The alert subscription is keyed to this page instance and to its own
        /// view model as sender, so a page left earlier does not answer another church's message.
        /// </summary>
        public ChurchDetailPage(string currentSelection)
        {
            // Creates the named elements such as PhoneCallButton and StreetLabel, which every
            // handler below reads, so it must run before the binding and subscription steps.
            InitializeComponent();

            // With the bar hidden, Back_Header_Button_Clicked is the page's own way back.
            NavigationPage.SetHasNavigationBar(this, false);

            //Initialize View Model with Navigation Stack
            BindingContext = new ChurchDetailViewModel(Navigation);

            //Load data into View Model
            ((ChurchDetailViewModel)BindingContext).FetchChurch(currentSelection);

            //Subscribe to the view model's alert message
            try
            {
                //Completion message
                MessagingCenter.Subscribe<ChurchDetailViewModel>(this, "ShowZeroValnenoCardDisplayAlert", async (ChurchDetailViewModel) =>
                {
                    // The alert has an empty title, and each visible string comes from
                    // TranslationsService.GetText with a key and English text.
                    await DisplayAlert(
                          "",
                          TranslationsService.GetText("gnThereIsNoRecordOfAGideoncardDisplayAtThisChurchPleaseUpdateYourRecordsAndTryAgain", "There is no record of a ValnenoCard display at this church. Please update your records and try again."),
                           TranslationsService.GetText("gnOK", "OK"));
                }, (ChurchDetailViewModel)BindingContext);
            }
            catch (Exception ex)
            {
                // A failed subscription is only logged, so the page still loads without the "no
                // ValnenoCard display" alert.
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Runs on every appearance, not only the first, so returning from a pushed page such as
        /// EditChurchPage triggers RefreshData again.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((ChurchDetailViewModel)BindingContext).RefreshData();
        }

        /// <summary>
        /// Dials whatever text PhoneCallButton shows; the handler is not async, so each alert is
        /// started but not awaited.
        /// </summary>
        private void PlaceCall_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                // The specific exception types are caught before Exception, so each gets its own
                // message.
                PhoneDialer.Open(PhoneCallButton.Text);
            }
            catch (ArgumentNullException anEx)
            {
                // Number was null or white space
                DisplayAlert(
                    TranslationsService.GetText("gnMissingNumber", "Missing Number"),
                    TranslationsService.GetText("gnThisChurchDoesNotHaveANumberListed", "This church does not have a number listed."),
                    TranslationsService.GetText("gnOK", "OK"));

                // Only reached through the ArgumentNullException branch; the alert above is not
                // awaited, so it is still open when this logs.
                Console.WriteLine(anEx);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Phone Dialer is not supported on this device.
                DisplayAlert("",
                    TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice", "This feature is not supported on your device."),
                    TranslationsService.GetText("gnOK", "OK"));

                Console.WriteLine(fbsEx);
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                DisplayAlert("",
                    TranslationsService.GetText("gnUnableToMakeACallAtThisTime", "Unable to make a call at this time. Please try again later"),
                    TranslationsService.GetText("gnOK", "OK"));

                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Opens a mail composer addressed to the church's email label, or explains that none is
        /// saved.
        /// </summary>
        private async void Email_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Only null or empty text stops here; any other text, including spaces, goes on to the
            // composer.
            if (EmailButton.Text == null || EmailButton.Text.Equals(""))
            {
                await DisplayAlert("",
                    TranslationsService.GetText("gnThisChurchDoesNotHaveAnEmailAddressSaved", "This church does not have an email address saved."),
                    TranslationsService.GetText("gnK", "OK"));
                return;
            }

            try
            {
                // Only the recipient is filled in; subject and body stay empty for the user to
                // write.
                var message = new EmailMessage
                {
                    Subject = "",
                    Body = "",
                    To = new List<string> { EmailButton.Text },
                };
                // Any failure while opening the composer lands in one of the two catch blocks
                // below.
                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device. Probably in the simulator.
                await DisplayAlert(
                    "",
                    TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice", "This feature is not supported on your device."),
                    TranslationsService.GetText("gnOK", "OK"));

                Console.WriteLine(fbsEx);
            }
            catch (Exception ex)
            {
                // Some other exception occurred
                await DisplayAlert(
                    "",
                    TranslationsService.GetText("gnUnableToOpenYourEmailAtThisTime", "Unable to open your email at this time. Please try again later"),
                    TranslationsService.GetText("gnOK", "OK"));

                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Asks a map app for driving directions to the church address shown on the page.
        /// </summary>
        private async void Directions_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The postal code is the second space-separated word of PostalCodeLabel.Text, so a
            // label reading "Code 12345" gives "12345"; the other fields are copied from the
            // labels as they stand.
            var placemark = new Placemark
            {
                PostalCode = PostalCodeLabel.Text.Split(' ')[1],
                AdminArea = StateLabel.Text,
                Thoroughfare = StreetLabel.Text,
                Locality = CityLabel.Text
            };
            // Driving mode asks the map app for car directions rather than just showing the place.
            var options = new MapLaunchOptions { NavigationMode = NavigationMode.Driving };

            try
            {
                // Inside the try, so a missing map app or an unresolvable address becomes the
                // alert below.
                await Map.OpenAsync(placemark, options);
            }
            catch (Exception ex)
            {
                // No map application available to open or placemark can not be located
                await DisplayAlert(TranslationsService.GetText("gnUnableToCompleteRequest", "Unable to complete request"),
                    TranslationsService.GetText("gnMapApplicationUnavailableOrChurchCouldNotBeLocated", "Map application unavailable or church could not be located."),
                    TranslationsService.GetText("gnOK", "OK"));

                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Opens the presentation scheduler, unless the tapped label's ClassId is "No", which
        /// blocks scheduling until a service time exists.
        /// </summary>
        private async void AddPresentation_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {

            // The label's ClassId is the flag; its shown text plays no part in the check.
            if (((Label)sender).ClassId == "No")
            {
                await DisplayAlert("",
                    TranslationsService.GetText("gnYouMustAddAServiceTimeBeforeYouCanScheduleAPresentation", "You must add a service time before you can schedule a presentation"),
                    TranslationsService.GetText("gnOK", "OK"));

                return;
            }

            // mainHeaderLabel.ClassId carries the value handed to AddChurchPresentationPage.
            var addChurchPresentationPage = new AddChurchPresentationPage(mainHeaderLabel.ClassId);
            await Navigation.PushAsync(addChurchPresentationPage);
        }

        /// <summary>
        /// Pushes EditChurchPage bound to this same view model instance, so that page works on the
        /// data this page shows.
        /// </summary>
        private async void Edit_Button_Clicked(object sender, EventArgs e)
        {

            var editChurchPage = new EditChurchPage();
            editChurchPage.BindingContext = ((ChurchDetailViewModel)BindingContext);

            // The edit page takes this page's title, so both pages show the same heading.
            editChurchPage.Title = this.Title;

            await Navigation.PushAsync(editChurchPage);

        }

        /// <summary>
        /// Chooses between editing and viewing the pastor from what the name labels show.
        /// </summary>
        private async void PastorCard_Tapped(object sender, EventArgs e)
        {

            // ValidateEditPastorForm runs before the choice, whichever page is pushed.
            var vm = (ChurchDetailViewModel)BindingContext;

            //See if a callback needs to be called
            vm.ValidateEditPastorForm();

            //Store the "No Pastor entered yet" string
            var noneProvidedString = TranslationsService.GetText("gnNoneProvided");

            //If the "none provided string" is infact the pastor name (first/last) then
            //the user has not entered a pastor yet.
            //We need to let them enter the information
            if ((pastorFirstNameLabel.Text == null || pastorFirstNameLabel.Text == noneProvidedString) ||
                (pastorLastNameLabel.Text == null || pastorLastNameLabel.Text == noneProvidedString))
            {
                // Reached when either name label is null or shows the gnNoneProvided text, so one
                // missing name is enough to send the user to editing.
                var editPastorPage = new EditPastorPage();
                editPastorPage.BindingContext = vm;

                await Navigation.PushAsync(editPastorPage);
            }
            //Otherwise the user has already entered the pastor, just 
            //open the view pastor page
            else
            {
                // Both names are present, so the read-only pastor page is shown; it shares the
                // same view model as the edit page.
                var viewPastorPage = new ViewPastorPage();
                viewPastorPage.BindingContext = vm;

                await Navigation.PushAsync(viewPastorPage);
            }
        }

        private async void ValnenoRep_Card_Tapped(object sender, EventArgs e)
        {
            //If this church does not have a rep, do not 
            //take the user to the profile page
            if (RepKey.Text == "00000000-0000-0000-0000-000000000000" || RepKey.Text == null)
            {
                return;
            }

            // MemberDetailPage receives the rep key exactly as the hidden RepKey label holds it.
            var memberDetailPage = new MemberDetailPage(RepKey.Text);
            await Navigation.PushAsync(memberDetailPage);
        }

        private async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            // Pops this page off the stack the view model was built with, returning to the page
            // that pushed it.
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Lets the user replace the church photo by taking or choosing one.
        /// </summary>
        private async void Add_Image_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            string header = TranslationsService.GetText("gnUpdatePhoto", "Update Photo");
            string cancel = TranslationsService.GetText("gnCancel", "Cancel");
            string gnTakePhoto = TranslationsService.GetText("gnTakePhoto", "Take Photo");
            string gnChoosePhoto = TranslationsService.GetText("gnChoosePhoto", "Choose Photo");
            // The sheet returns the text of the chosen button, so the branches compare against the
            // same translated strings; Cancel, or closing the sheet, matches neither and nothing
            // happens.
            string action = await DisplayActionSheet(header, cancel, null, gnTakePhoto, gnChoosePhoto);
            if (action == gnTakePhoto)
            {
                await TakePhoto();
            }
            else if (action == gnChoosePhoto)
            {
                await ChoosePhoto();
            }
        }

        /// <summary>
        /// Captures a photo with the camera and passes it to the view model's LoadPhotoAsync.
        /// Errors are only recorded inside the catch blocks, and the matching alert is awaited
        /// after the try statement ends.
        /// </summary>
        public async Task TakePhoto()
        {
            ChurchDetailViewModel vm = (ChurchDetailViewModel)BindingContext;

            // Holds the caught exception until the switch below casts it back to its own type.
            object exception = null;
            // 0 means success, and no case in the switch matches it; 1 is unsupported, 2 is
            // permission denied, 3 is any other error.
            int errorOption = 0;
            try
            {
                var photo = await MediaPicker.CapturePhotoAsync();
                // Failures inside LoadPhotoAsync are caught here too and usually end up in case 3.
                await vm.LoadPhotoAsync(photo);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Feature is not supported on the device
                exception = fnsEx;
                errorOption = 1;
            }
            catch (PermissionException pEx)
            {
                // Permissions not granted
                exception = pEx;
                errorOption = 2;
            }
            catch (Exception ex)
            {
                //Unknown exception
                exception = ex;
                errorOption = 3;
            }

            // An errorOption of 0 falls through every case, so a successful capture shows no
            // alert.
            switch (errorOption)
            {
                case 1:
                    {
                        FeatureNotSupportedException fnsEx = (FeatureNotSupportedException)exception;
                        await DisplayAlert(TranslationsService.GetText("gnNotSupported", "Not supported"),
                            TranslationsService.GetText("gnNoCameraAvailable", "No camera available."),
                            TranslationsService.GetText("gnOK", "OK"));

                        Console.WriteLine(fnsEx);

                        break;
                    }
                case 2:
                    {
                        // The fully qualified name refers to the same PermissionException type
                        // that the catch block above caught.
                        Xamarin.Essentials.PermissionException pEx = (Xamarin.Essentials.PermissionException)exception;
                        await DisplayAlert(TranslationsService.GetText("gnNotAllowed", "Not allowed"),
                            TranslationsService.GetText("gnPleaseCheckYourAppPermissionsToAllowUseOfTheCamera", "Please check your app permissions to allow use of the camera."),
                            TranslationsService.GetText("gnOK", "OK"));

                        Console.WriteLine(pEx);
                        break;

                    }
                case 3:
                    {
                        System.Exception ex = (System.Exception)exception;
                        await DisplayAlert(TranslationsService.GetText("gnUnableToAccessCamera", "Unable to access camera"),
                            TranslationsService.GetText("gnPleaseCheckYourDeviceSettingsAndTryAgain", "Please check your device settings and try again."),
                            TranslationsService.GetText("gnOK", "OK"));

                        // Only the message is logged here, not the full exception with its stack
                        // trace.
                        Console.WriteLine("CapturePhotoAsync THREW: " + ex.Message);
                        break;
                    }
            }
        }

        /// <summary>
        /// Works like TakePhoto but picks an existing photo with a translated picker title. Its
        /// alerts speak of photos and file permissions instead of the camera.
        /// </summary>
        public async Task ChoosePhoto()
        {
            ChurchDetailViewModel vm = (ChurchDetailViewModel)BindingContext;

            object exception = null;
            int errorOption = 0;

            try
            {
                // The MediaPickerOptions Title is the translated "Please choose a photo" text.
                var photo = await MediaPicker.PickPhotoAsync(new MediaPickerOptions
                {
                    Title = TranslationsService.GetText("gnPleaseChooseAPhoto", "Please choose a photo")
                });
                // As in TakePhoto, any exception from loading the chosen photo falls into the
                // catch blocks below.
                await vm.LoadPhotoAsync(photo);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Feature is not supported on the device
                exception = fnsEx;
                errorOption = 1;
            }
            catch (PermissionException pEx)
            {
                // Permissions not granted
                exception = pEx;
                errorOption = 2;
            }
            catch (Exception ex)
            {
                //Unknown exception
                exception = ex;
                errorOption = 3;
            }

            // Uses the same code scheme as TakePhoto, where 0 means success and shows nothing.
            switch (errorOption)
            {
                case 1:
                    {
                        FeatureNotSupportedException fnsEx = (FeatureNotSupportedException)exception;
                        await DisplayAlert(TranslationsService.GetText("gnNotSupported", "Not supported"),
                            TranslationsService.GetText("gnNoPhotosAvailable", "No photos available."),
                            TranslationsService.GetText("gnOK", "OK"));

                        Console.WriteLine(fnsEx);
                        break;
                    }
                case 2:
                    {
                        PermissionException pEx = (PermissionException)exception;
                        await DisplayAlert(TranslationsService.GetText("gnNotAllowed", "Not allowed"),
                            TranslationsService.GetText("gnPleaseCheckYourAppPermissionsToAllowUseOfYourFiles", "Please check your app permissions to allow use of your files."),
                            TranslationsService.GetText("gnOK", "OK"));

                        Console.WriteLine(pEx);
                        break;

                    }
                case 3:
                    {
                        System.Exception ex = (System.Exception)exception;
                        await DisplayAlert(TranslationsService.GetText("gnUnableToAccessPhotos", "Unable to access photos"),
                            TranslationsService.GetText("gnPleaseCheckYourDeviceSettingsAndTryAgain", "Please check your device settings and try again."),
                            TranslationsService.GetText("gnOK", "OK"));

                        // Logs only the exception message, with the same prefix text as TakePhoto.
                        Console.WriteLine("CapturePhotoAsync THREW: " + ex.Message);
                        break;
                    }
            }
        }
    }
}
