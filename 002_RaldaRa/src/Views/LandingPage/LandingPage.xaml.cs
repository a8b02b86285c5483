/*
 * Decides on sign-in whether to show the login page or the dashboard, based on the token expiry
 * kept in secure storage. A missing expiry goes straight to login. An expired one, or an unexpired
 * one with no internet access, first clears seven stored session values. Otherwise it requests a
 * token, starts a location lookup and shows the dashboard inside a navigation page. Exceptions are
 * written to the console.
 */
using System.Diagnostics.CodeAnalysis;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;

using System;

using Xamarin.Essentials;

using RaldaRa.Views.Login;
using RaldaRa.Services;
using RaldaRa.Views.Dashboard;
using Debug = System.Diagnostics.Debug;

namespace RaldaRa.Views.LandingPage
{
    public partial class LandingPage : ContentPage
    {
        public LandingPage()
		{
			InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);
		}

		/// <summary>
		/// Each outcome replaces Application.Current.MainPage rather than pushing a page, so the
		/// landing page is left behind entirely.
		/// </summary>
		async void SignInButton_Clicked(object sender, EventArgs e)
		{
			try
			{
				string timestamp = await SecureStorage.GetAsync("TokenExpires");

                if (timestamp == null)
                {
					Application.Current.MainPage = new LoginPage();
					return;
                }

				// A string that does not parse throws FormatException, which the catch below logs,
				// so the landing page stays shown.
				var storedTime = DateTime.Parse(timestamp);
				// A value parsed without an offset is treated as device-local time, so "12:00"
				// stored on a UTC+2 device compares as 10:00 UTC.
				var utccomparetime = TimeZoneInfo.ConvertTimeToUtc(storedTime);

				// current time is at or past the stored expiry time
				if (DateTime.UtcNow >= utccomparetime)
				{
                    SecureStorage.Remove("Token");
                    SecureStorage.Remove("TokenExpires");
                    SecureStorage.Remove("MemberKey");
                    SecureStorage.Remove("CampKey");
                    SecureStorage.Remove("StateKey");
                    SecureStorage.Remove("LanguageKey");
                    SecureStorage.Remove("FullName");

					Application.Current.MainPage = new LoginPage();

					return;
                }
                else
                {
                    // Reached only for an unexpired token, and the same session values are cleared
                    // without internet access as on expiry.
                    var networkAccess = Connectivity.NetworkAccess;

                    if (networkAccess != NetworkAccess.Internet)
                    {
                        SecureStorage.Remove("Token");
                        SecureStorage.Remove("TokenExpires");
                        SecureStorage.Remove("MemberKey");
                        SecureStorage.Remove("CampKey");
                        SecureStorage.Remove("StateKey");
                        SecureStorage.Remove("LanguageKey");
                        SecureStorage.Remove("FullName");

                        Application.Current.MainPage = new LoginPage();

                        return;
                    }
                }

				// Awaited before navigation, so a failure here is logged and leaves the user on
				// this page.
				await RaltenexAPIClient.GetToken();

                // Not awaited, so the dashboard appears while the lookup is still running.
                GetUserLocation();

				Application.Current.MainPage = new NavigationPage(new DashboardPage());

			} catch(Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		async void GetUserLocation()
		{
			try
			{
				// A fresh fix, with medium accuracy and a 30-second timeout, is requested only
				// when no cached location exists.
				var location = await Geolocation.GetLastKnownLocationAsync();

				if (location == null)
				{
					location = await Geolocation.GetLocationAsync(new GeolocationRequest()
					{
						DesiredAccuracy = GeolocationAccuracy.Medium,
						Timeout = TimeSpan.FromSeconds(30)
					});
				}
			}
			catch (FeatureNotSupportedException fnsEx)
			{
				Console.WriteLine("Location feature not supported: " + fnsEx.Message);
			}
			catch (FeatureNotEnabledException fneEx)
			{
				Console.WriteLine("Location feature not enabled: " + fneEx.Message);
			}
			catch (PermissionException pEx)
			{
				Console.WriteLine("Need permission to get location: " + pEx.Message);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Could not get user location: " + ex.Message);
			}
		}

    }
}
