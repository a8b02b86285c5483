using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;

namespace RaldaRa.Views.Churches
{
    public partial class AddServiceTimePage : ContentPage
    {

        public AddServiceTimePage()
        {
            InitializeComponent();
            // The XAML draws its own header with a back button.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribes to any ChurchServiceTimesViewModel sender while the page is shown (until
            // OnDisappearing).
            MessagingCenter.Subscribe<ChurchServiceTimesViewModel>(this, "ShowSuccessAlert", async (ChurchServiceTimesViewModel) =>
            {
                await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!", null), TranslationsService.GetText("gnSuccessfullySavedServiceTimeInformation", "Successfully saved service time information.", null), TranslationsService.GetText("gnOK", "OK", null));
                // Returns only after the user dismisses the success alert.
                await Navigation.PopAsync();
            });
        }

        private async void Back_Header_Button_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A page that has left stays alive until collected; it stops answering the message, so a
            // later save does not raise its alert and navigation as well.
            MessagingCenter.Unsubscribe<ChurchServiceTimesViewModel>(this, "ShowSuccessAlert");
        }
    }
}
