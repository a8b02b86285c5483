using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using System;
using Xamarin.Forms;

namespace RaldaRa.Views.MemberProfile
{
    public partial class EditMemberProfilePage : ContentPage
    {
        public EditMemberProfilePage()
        {
            InitializeComponent();
            // The built-in bar is hidden, so Back_Button_Clicked supplies the way back.
            NavigationPage.SetHasNavigationBar(this, false);

            // Runs after any MemberProfileViewModel sends "UpdateSuccessful"; the alert is awaited
            // before popping, so the page leaves only once the member dismisses it.
            MessagingCenter.Subscribe<MemberProfileViewModel>(this, "UpdateSuccessful", async (MemberProfileViewModel) =>
            {
                await DisplayAlert("", TranslationsService.GetText("gnProfileSuccessfullyUpdated", "Profile successfully updated!"), TranslationsService.GetText("gnOK", "OK"));
                await Navigation.PopAsync();
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Nothing opens above this page, so it is leaving for good; a page left subscribed would
            // alert again on the next edit page's save, and one left bound would clear the shared country
            // choice when the countries reload.
            MessagingCenter.Unsubscribe<MemberProfileViewModel>(this, "UpdateSuccessful");
            BindingContext = null;
        }

        private async void Back_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
