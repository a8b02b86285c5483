using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    public partial class EditChurchPage : ContentPage
    {
        public EditChurchPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        /// <summary>
        /// Subscribes to "ShowSuccessAlert" from any ChurchDetailViewModel while the page is shown
        /// (until OnDisappearing).
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Events:
            // Church updated.
            MessagingCenter.Subscribe<ChurchDetailViewModel>(this, "ShowSuccessAlert", async (ChurchDetailViewModel) =>
            {
                // The alert is awaited first so the page stays until OK is tapped; the screen is
                // popped and the form reset only afterwards.
                await DisplayAlert(
                    TranslationsService.GetText("gnSuccessExclamation", "Success!"),
                    TranslationsService.GetText("gnSuccessfullySavedChurchInformation", "Successfully saved church information."),
                    TranslationsService.GetText("gnOK", "OK"));

                // Navigate back to prev page.
                await Navigation.PopAsync();
                (BindingContext as ChurchDetailViewModel).ResetPage();
            });
        }

        /// <summary>
        /// Cancel pops and resets like a save but shows no alert; a BindingContext that is not a
        /// ChurchDetailViewModel throws on ResetPage.
        /// </summary>
        private async void Cancel_Button_Clicked(object sender, EventArgs e)
        {
            // Navigate back to prev page.
            await Navigation.PopAsync();
            (BindingContext as ChurchDetailViewModel).ResetPage();
        }

        private void Support_Level_Button_Clicked(object sender, EventArgs e)
        {
            // Each tap flips visibility, so a second tap hides the popup again.
            popupSupportLevelView.IsVisible = !popupSupportLevelView.IsVisible;
        }

        private void Rank_Button_Clicked(object sender, EventArgs e)
        {
            popupRankInfoView.IsVisible = !popupRankInfoView.IsVisible;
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
