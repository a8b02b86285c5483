/*
 * Lets the user add a presentation for the church whose id is passed in, and hands that id to the
 * view model held in the page's binding context. While the page is on screen it listens for the
 * view model's success message, shows a confirmation alert and then returns to the previous page.
 * A new date refreshes the service times unless the date is a placeholder.
 */
using System;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddChurchPresentationPage : ContentPage
    {
        public AddChurchPresentationPage(string churchId)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            (BindingContext as ChurchPresentationAddEditViewModel).SetChurch(churchId);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribing on every appearance is balanced by the unsubscribe in OnDisappearing, so
            // handlers do not pile up.
            MessagingCenter.Subscribe<ChurchPresentationAddEditViewModel>(this, "ShowSuccessAlert", async (ChurchPresentationAddEditViewModel) =>
            {
                await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!", null),
                    TranslationsService.GetText("gnSuccessfullySavedPresentationInformation", "Successfully saved presentation information.", null),
                    TranslationsService.GetText("gnOK", "OK", null));

                // Navigation waits until the alert is dismissed.
                await Navigation.PopAsync();
            });
        }

        private async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        void presentationDate_DateSelected(System.Object sender, Xamarin.Forms.DateChangedEventArgs e)
        {
            var DatePickerSender = (DatePicker)sender;
            // Placeholder dates are ignored, so service times are refreshed only for a real
            // selection.
            if (DatePickerSender.Date == DateTime.MinValue || DatePickerSender.Date == DateTime.Parse("01/01/1900"))
            {
                return;
            }
            (BindingContext as ChurchPresentationAddEditViewModel).UpdateServiceTimes();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A page that has left stays alive until collected; it stops answering the message, so a
            // later save does not raise its alert and navigation as well.
            MessagingCenter.Unsubscribe<ChurchPresentationAddEditViewModel>(this, "ShowSuccessAlert");
        }
    }
}
