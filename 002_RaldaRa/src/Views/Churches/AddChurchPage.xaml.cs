/*
 * Collects a new church's details, then hands off to the pastor step. The constructor resets the
 * page's ChurchDetailViewModel to a new church. Next validates the form and pushes AddPastorPage
 * with that same view model instance, so the entered church data carries into the next step.
 * Cancel pops the page, and two buttons toggle info pop-ups.
 */
using System;
using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddChurchPage : ContentPage
    {
        /// <summary>
        /// The cast below throws unless the BindingContext is a ChurchDetailViewModel once the XAML
        /// is loaded.
        /// </summary>
        public AddChurchPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            ((ChurchDetailViewModel)BindingContext).SetNewChurch();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including a return from AddPastorPage, so focus lands
            // on the name field each time.
            ChurchNameEntry.Focus();
        }

        private async void Cancel_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private void Support_Level_Button_Clicked(object sender, EventArgs e)
        {
            // Show/Hide support-level pop-up
            popupSupportLevelView.IsVisible = !popupSupportLevelView.IsVisible;

        }

        private void Rank_Button_Clicked(object sender, EventArgs e)
        {
            // Show/Hide rank pop-up
            popupRankInfoView.IsVisible = !popupRankInfoView.IsVisible;
        }

        private async void Next_Button_Clicked(object sender, EventArgs e)
        {
            ChurchDetailViewModel viewModel = (ChurchDetailViewModel)BindingContext;

            // If validation fails, the user gets a translated alert and stays on this page.
            if (!(viewModel.ValidateChurchForm()))
            {
                await DisplayAlert("", TranslationsService.GetText("gnPleaseFillInRequiredFields", "Please fill in required fields."), TranslationsService.GetText("gnOK", "OK"));
                return;
            }
            
            AddPastorPage addPastorPage = new AddPastorPage();
            // Sharing this instance, rather than creating a new one, keeps the church fields
            // filled in here.
            addPastorPage.BindingContext = viewModel;

            await Navigation.PushAsync(addPastorPage);
        }
    }
}
