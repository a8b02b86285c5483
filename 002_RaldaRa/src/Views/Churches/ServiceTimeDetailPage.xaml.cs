/*
 * Shows a Xamarin.Forms page with its navigation bar hidden, so a header button handles going
 * back.
 */
using System;
using Xamarin.Forms;

namespace RaldaRa.Views.Churches
{
	public partial class ServiceTimeDetailPage : ContentPage
    {
		public ServiceTimeDetailPage()
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
		}

		private async void Back_Header_Button_Clicked(object sender, EventArgs e)
		{
			// Pops this page off the navigation stack, returning to the page beneath it.
			await Navigation.PopAsync();
		}
	}
}
