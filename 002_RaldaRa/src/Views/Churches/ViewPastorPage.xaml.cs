/*
 * Shows a pastor's details on a page without a navigation bar and lets the user go back, open an
 * editor, or reach the pastor by phone, text or email through Xamarin.Essentials. Calls and texts
 * use the text shown on PhoneCallButton, and email uses the text shown on EmailButton, so whatever
 * those controls display is what gets dialed or addressed. Each contact handler first stops on a
 * null or blank value with an alert, then calls the platform API and turns any exception into a
 * translated alert while writing it to the console. The edit page gets this page's own binding
 * context, so both pages work on one view model object.
 */
using System;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace RaldaRa.Views.Churches
{
    public partial class ViewPastorPage : ContentPage
    {
        public ViewPastorPage()
        {
            InitializeComponent();

            // With the bar hidden, the page's own back button is the on-screen way to leave,
            // through Back_Button_Clicked.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        async void Back_Button_Clicked(object sender, EventArgs e) {
            // Returns to the page below this one on the navigation stack.
            await Navigation.PopAsync();
        }

        async void Edit_Button_Clicked(object sender, EventArgs e) {
            // The cast needs this page's BindingContext to be a ChurchDetailViewModel or null; the
            // editor receives the same object rather than a copy.
            var pastorPage = new EditPastorPage
            {
                BindingContext = (ViewModels.ChurchDetailViewModel)BindingContext
            };
            await Navigation.PushAsync(pastorPage);
        }

        async void PlaceCall_TapGestureRecognizer_Tapped(object sender, EventArgs e) {

            // Trim catches values made only of spaces; for example " " becomes "", so the alert is
            // shown instead of calling the dialer.
            if (PhoneCallButton.Text == null || PhoneCallButton.Text.Trim() == "") {
                await DisplayAlert("",
                Services.Translations.TranslationsService.GetText("gnThisPastorDoesNotHaveANumberSaved",
                "This pastor does not have a number saved."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));

                return;
            }

            // The catch clauses run from most specific to most general; the plain Exception clause
            // has to stay last, or the clauses above it would not compile.
            try
            {
                // Make Phone Call
                PhoneDialer.Open(PhoneCallButton.Text);
            }
            catch (ArgumentNullException anEx)
            {
                // Number was null or white space
                await DisplayAlert(Services.Translations.TranslationsService.GetText("gnMissingNmber"),
                Services.Translations.TranslationsService.GetText("gnThisPastorDoesNotHaveANumberSaved",
                "This pastor does not have a number saved."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(anEx);
            }
            catch (FeatureNotSupportedException ex)
            {
                // Phone Dialer is not supported on this device.
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice",
                "This feature is not supported on your device."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(ex);
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnUnableToMakeACallAtThisTime",
                "Unable to make a call at this time."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(ex);
            }

        }

        async void SendText_TapGestureRecognizer_Tapped(object sender, EventArgs e) {

            // Text messages reuse the number shown on PhoneCallButton; this page has no separate
            // text number.
            if (PhoneCallButton.Text == null || PhoneCallButton.Text.Trim() == "") {
                await DisplayAlert("",
                Services.Translations.TranslationsService.GetText("gnThisPastorDoesNotHaveANumberSaved",
                "This pastor does not have a number saved."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));

                return;
            }

            try
            {
                // The empty first argument leaves the message body blank for the user to type in
                // the platform composer; the second argument is the recipient.
                var message = new SmsMessage("", PhoneCallButton.Text);

                // Awaiting the composer lets errors raised while it opens reach the catch clauses
                // below.
                await Sms.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException ex)
            {
                // Sms is not supported on this device.
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice",
                "This feature is not supported on your device."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(ex);
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnnableToOpenYourTextMessagesAtThisTime",
                "Unable to open your text messages at this time. Please try again later"), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(ex);
            }
        }

        async void Email_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The same blank check as for calls; Equals("") gives the same result as comparing
            // with == for strings.
            if (EmailButton.Text == null || EmailButton.Text.Trim().Equals("")) {
                await DisplayAlert("",
                Services.Translations.TranslationsService.GetText("gnThisPastorDoesNotHaveAnEmailAddressSaved",
                "This pastor does not have an email address saved"), Services.Translations.TranslationsService.GetText("gnOK", "OK"));

                return;
            }

            try
            {
                // A blank subject and body open a composer addressed only to the address shown on
                // EmailButton.
                var message = new EmailMessage
                {
                    Subject = "",
                    Body = "",
                    To = new System.Collections.Generic.List<string>() { EmailButton.Text }
                };
                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice",
                "This feature is not supported on your device."), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(fbsEx);
            }
            catch (Exception ex)
            {
                // Some other exception has occurred
                await DisplayAlert("", Services.Translations.TranslationsService.GetText("gnUnableToOpenYourEmailAtThisTime",
                "Unable to open your email at this time. Please try again later"), Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                Console.WriteLine(ex);
            }

        }
    }
}
