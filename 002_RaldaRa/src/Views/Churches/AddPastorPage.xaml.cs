using System;
using RaldaRa.Services.Translations;
using Xamarin.Forms;
using RaldaRa.ViewModels;
using Xamarin.Essentials;

namespace RaldaRa.Views.Churches
{
	public partial class AddPastorPage : ContentPage
	{
		//CONSTRUCTOR
		public AddPastorPage()
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			PastorFirstNameEntry.Focus();

			// Subscription is keyed to this page; any ChurchDetailViewModel sending
			// "ShowSuccessAlert" triggers the alert and navigation.
			MessagingCenter.Subscribe<ChurchDetailViewModel>(this, "ShowSuccessAlert", async (ChurchDetailViewModel) =>
			{
				await DisplayAlert(TranslationsService.GetText("gnSuccessExclamation", "Success!", null), TranslationsService.GetText("gnSuccessfullySavedChurchInformation", "Successfully saved church information.", null), TranslationsService.GetText("gnOK", "OK", null));

				// Runs exactly once (i = 1 only), removing the page just below this one; with
				// fewer than two pages on the stack the index is negative and throws.
				for (int i = 1; i < 2; i++)
					Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);

				await Navigation.PopAsync();
			});
		}


		//HEADER BUTTONS
		async void Back_Button_Clicked(System.Object sender, System.EventArgs e)
		{
			await Navigation.PopAsync();
		}


		//PRESS BACK BUTTON
		protected override bool OnBackButtonPressed()
		{
			// Returning true consumes the hardware back press, so it does nothing unless the
			// form's back button is visible and enabled.
			if (FormBackButton.IsVisible && FormBackButton.IsEnabled)
			{
				return base.OnBackButtonPressed();
			}
			else
			{
				return true;
			}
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
