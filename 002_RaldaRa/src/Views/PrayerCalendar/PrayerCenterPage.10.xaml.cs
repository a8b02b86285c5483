/*
 * Part of a Xamarin.Forms page that builds its XAML layout when constructed and holds a view
 * model, tap command and alert helper.
 */
using Xamarin.Forms;
using Xamarin.Essentials;

using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;
using RaldaRa.Services.Alert;
using RaldaRa.Views.Shared;

namespace RaldaRa.Views.PrayerCalendar
{
	public partial class PrayerCenterPage : ContentPage
	{
		double defaultRowHeight;
		bool double_tapped = false;
		Command tapCommand;
        RaldaRaAlert raldaRaAlert = new RaldaRaAlert();

		public PrayerCenterViewModel viewModel { get; set; }

		public PrayerCenterPage()
		{
			// Creates the elements declared in XAML, so it must run before any of them are used.
			InitializeComponent();
		}
	}
}
