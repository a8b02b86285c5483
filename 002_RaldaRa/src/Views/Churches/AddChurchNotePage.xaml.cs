/*
 * Lets the user add a note or visit for a church through the ChurchNoteVisitViewModel set as
 * BindingContext, forwarding editor text and button clicks to it. When the view model sends
 * "ShowSuccessAlert", the page shows a translated alert and then pops itself. It listens for that
 * message only between appearing and disappearing.
 */
using System;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddChurchNotePage : ContentPage
	{
		public AddChurchNotePage()
		{
			InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			MessagingCenter.Subscribe<ChurchNoteVisitViewModel>(this, "ShowSuccessAlert", async (ChurchNoteVisitViewModel) =>
			{
				await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!"),
				                                               TranslationsService.GetText("gnSuccessfullySavedNoteVisitInformation", "Successfully saved note / visit information."),
				                                               TranslationsService.GetText("gnOK", "OK"));
				await Navigation.PopAsync();
			});

            // Setting yesterday first makes the next assignment a real change, so today's date
            // reaches any binding even when the picker already showed today.
            ChosenNoteDate.Date = DateTime.Now.AddDays(-1);
            ChosenNoteDate.Date = DateTime.Now;
		}

		void Note_Editor_Completed(object sender, EventArgs e)
		{
			AddButton.Focus();
		}

		async void Cancel_Button_Clicked(object sender, EventArgs e)
		{
			// The cast throws if BindingContext is not a ChurchNoteVisitViewModel.
			ChurchNoteVisitViewModel ChurchNoteVisitViewModel = (ChurchNoteVisitViewModel)BindingContext;

			ChurchNoteVisitViewModel.ClearNoteData();

			await Navigation.PopAsync();
		}

		void Editor_TextChanged(object sender, TextChangedEventArgs e)
		{
			ChurchNoteVisitViewModel ChurchNoteVisitViewModel = (ChurchNoteVisitViewModel)BindingContext;

			// Each keystroke passes the full current text, not just the change.
			ChurchNoteVisitViewModel.UpdateNote(e.NewTextValue);
		}

		void AddButton_Clicked(object sender, EventArgs e)
		{
			ChurchNoteVisitViewModel ChurchNoteVisitViewModel = (ChurchNoteVisitViewModel)BindingContext;

			// The page stays open here; it only closes once the view model sends the success
			// message.
			ChurchNoteVisitViewModel.AddNoteToList();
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
