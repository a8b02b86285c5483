using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditChurchNotePage : ContentPage
    {
        public EditChurchNotePage()
        {
            InitializeComponent();

            // Disable the default navigation bar.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This page is the subscriber, so only ChurchNoteVisitViewModel senders of
            // "ShowSuccessAlert" trigger the alert and navigation.
            MessagingCenter.Subscribe<ChurchNoteVisitViewModel>(this, "ShowSuccessAlert", async (ChurchNoteVisitViewModel) =>
            {
                // The alert is awaited so navigation happens only after the user dismisses it.
                await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!"), TranslationsService.GetText("gnSuccessfullySavedNoteVisitInformation", "Successfully saved note / visit information."), TranslationsService.GetText("gnOK", "OK"));
                for (int temp = 1; temp < 2; temp++)
                {
                    // The loop body runs exactly once (temp is only 1). It removes the page just
                    // beneath this one, so the PopAsync below returns two screens back. It needs
                    // at least two pages on the stack.
                    Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                }
                await Navigation.PopAsync();
            });
        }

        private void Note_Editor_Completed(object sender, EventArgs e)
        {
            // Focus moves to Save once typing is done.
            AddButton.Focus();
        }

        private async void Cancel_Button_Clicked(object sender, EventArgs e)
        {
            // -- Used for clearing previous contact's chosen note information if the user tapped Back Button BEFORE tapping the 'Save' button for it
            ((ChurchNoteVisitViewModel)BindingContext).ClearNoteData();

            await Navigation.PopAsync();
        }

        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            // -- Update the note text to ensure we have the latest version (sometimes the Completed event wasn't firing)
            ((ChurchNoteVisitViewModel)BindingContext).UpdateNote(e.NewTextValue);
        }

        private void AddButton_Clicked(object sender, EventArgs e)
        {
            ((ChurchNoteVisitViewModel)BindingContext).AddNoteToList();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A page that has left stays alive until collected; it stops answering the message, so a
            // later save does not raise its alert and navigation as well.
            MessagingCenter.Unsubscribe<ChurchNoteVisitViewModel>(this, "ShowSuccessAlert");
        }
    }
}
