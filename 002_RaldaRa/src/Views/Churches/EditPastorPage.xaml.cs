using System;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPastorPage : ContentPage
    {
        public EditPastorPage()
        {
            InitializeComponent();
            // Hides the system bar; the back button below is the way out.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Reacts to any ChurchDetailViewModel sending "ShowSuccessAlert" while the page is
            // shown (until OnDisappearing).
            MessagingCenter.Subscribe<ChurchDetailViewModel>(this, "ShowSuccessAlert", async (ChurchDetailVM) =>
            {
                await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!"), TranslationsService.GetText("gnSuccessfullySavedPastorInformation", "Successfully saved pastor information."), TranslationsService.GetText("gnOK", "OK"));
                // Pops only after the alert is dismissed, so the message appears on this page
                // before returning.
                await Navigation.PopAsync();
            });
        }

        private async void Back_Button_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A page that has left stays alive until collected; it stops answering the message, so a
            // later save does not raise its alert and navigation as well.
            MessagingCenter.Unsubscribe<ChurchDetailViewModel>(this, "ShowSuccessAlert");
        }
    }
}
