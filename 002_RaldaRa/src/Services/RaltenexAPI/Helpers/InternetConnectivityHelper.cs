/*
 * Handles a connectivity change: when the device lacks internet access it may queue a one-time
 * alert, then clears the login response and stored user info and shows the login page. With
 * internet access it does nothing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.Services.RaltenexAPI.Helpers
{
    public class InternetConnectivityHelper
    {
        public static async Task ProcessChangeInConnectivityAsync()
        {
            // Every state other than Internet, such as Local or ConstrainedInternet, counts as
            // offline here.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                if (await RaltenexAPIClient.ShouldShowExpiredAlert())
                {
                    // BeginInvokeOnMainThread only queues the alert, so the logout steps below run
                    // without waiting for it to be shown or dismissed.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            await SecureStorage.SetAsync("ShouldShowExpiredMessage",
                                                        "false");

                            await Application.Current.MainPage.DisplayAlert(
                                    Translations.TranslationsService.GetText("gnNoInternetConnection", "No Internet Connection", null),
                                    Translations.TranslationsService.GetText("gnPleaseConnectToTheInternet", "Please connect to the internet and sign in again.", null),
                                    Translations.TranslationsService.GetText("gnOK", "OK", null));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                            throw ex;
                        }

                    });
                }

                RaltenexAPIClient.ClearLoginResponse();
                // Not awaited: the login page is shown without waiting for the user info to clear,
                // and exceptions from this task are not observed here.
                Task.Run((async () =>
                {
                    await DependencyService.Get<ISelleLioService>().ClearUserInfoAsync();
                }));
                Application.Current.MainPage = new RaldaRa.Views.Login.LoginPage();
            }
        }
    }
}
