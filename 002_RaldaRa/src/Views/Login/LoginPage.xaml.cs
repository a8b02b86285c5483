/*
 * Signs a user in, either with a typed username and password or, after a passing biometric check,
 * with credentials held in secure storage. A switch on the page persists the biometric preference.
 * Turning it on starts a fingerprint or face prompt at once, and turning it off deletes the stored
 * credentials. Both sign-in paths end in LogIn, which calls the API client on a background task
 * and hands the result back to the main thread. On success it starts analytics, profile setup and
 * location lookup, then swaps the app's main page for the dashboard; on failure it re-enables the
 * button and shows an error.
 */
using System;
using System.Threading.Tasks;
using RaldaRa.Services;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Preferences.ContainsKey("UseBiometricLogin");
            // Reads the saved flag each time the page appears, defaulting to false when nothing
            // was ever stored.
            var UseBiometricLogin = Preferences.Get("UseBiometricLogin", false);

            // Setting the switch to true here raises its Toggled event when the value changes, so
            // biometricSwitch_Toggled runs and starts the biometric prompt.
            biometricSwitch.IsToggled = UseBiometricLogin;
        }

        /// <summary>
        /// Returns without prompting when no biometric sensor is usable; false means the device
        /// passcode is not counted as available. Other authentication types, or a fingerprint on a
        /// platform other than iOS or Android, also get no prompt. The caller does not wait for
        /// this method.
        /// </summary>
        async void GetAuthType()
        {
            if (await CrossFingerprint.Current
                .GetAvailabilityAsync(false) != FingerprintAvailability.Available) return;

            var fingerPrintAuthenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();

            if (fingerPrintAuthenticationType == AuthenticationType.Face)
            {
                // Face ID was returned
                await AuthenticateAsync(
                    reason: "Authenticate with Face ID",
                    tooFast: "Your face was moved too fast. Please try again.");
            }
            else if (fingerPrintAuthenticationType == AuthenticationType.Fingerprint &&
                    Device.RuntimePlatform == Device.iOS)
            {
                // Touch ID was returned
                await AuthenticateAsync(
                    reason: "Authenticate with Touch ID",
                    tooFast: "Your finger was moved too fast. Please try again.");
            }
            else if (fingerPrintAuthenticationType == AuthenticationType.Fingerprint &&
                    Device.RuntimePlatform == Device.Android)
            {
                // Bio print returned on Android
                await AuthenticateAsync(
                    reason: "Authenticate with Fingerprint",
                    tooFast: "Your finger was moved too fast. Please try again.");
            }
        }

        /// <summary>
        /// The prompt is titled "Login" and shows the given reason. Alternative authentication lets
        /// the device passcode stand in for a scan. ConfirmationRequired false skips an extra
        /// confirming tap after a match. A failed or cancelled scan ends here without any message.
        /// </summary>
        async Task AuthenticateAsync(string reason, string tooFast = null)
        {
            var request = new AuthenticationRequestConfiguration("Login", reason)
            {
                AllowAlternativeAuthentication = true,
                ConfirmationRequired = false
            };

            // tooFast is the help text the plugin shows when a scan is too quick; null leaves the
            // plugin's default.
            request.HelpTexts.MovedTooFast = tooFast;

            var result = await CrossFingerprint.Current.AuthenticateAsync(request);

            if (result.Authenticated)
            {
                try
                {
                    var storedUsername = await SecureStorage.GetAsync("Username");
                    var storedPassword = await SecureStorage.GetAsync("Password");

                    // Either value is missing until a typed login succeeds with the switch on, and
                    // both are removed when the switch is turned off.
                    if (storedUsername == null || storedPassword == null)
                    {
                        await DisplayAlert(
                            RaldaRa.Services.Translations.TranslationsService.GetText("gnNoCredentialsSaved", "No credentials saved"), 
                            RaldaRa.Services.Translations.TranslationsService.GetText("gnYouMustLogInOnceWith", "You must log in once with your username and password for touch/face authentication."), 
                            RaldaRa.Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                        return;
                    }

                    LogIn(storedUsername, storedPassword);
                }
                catch (Exception ex)
                {
                    // Storage read failures are only logged; the user sees nothing.
                    Console.WriteLine(ex);
                }
            }
        }

        private async void biometricSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            // Only turning the switch on is blocked. Resetting it to false re-enters this handler
            // through the else branch, which stores false and clears the credentials.
            if (!await CrossFingerprint.Current.IsAvailableAsync(false) && biometricSwitch.IsToggled)
            {
                await DisplayAlert(
                RaldaRa.Services.Translations.TranslationsService.GetText("gnNoBiometricsAvailable", "No biometrics available!"),
                RaldaRa.Services.Translations.TranslationsService.GetText("gnPleaseCheckYourSettingsToAllowBiometricLogin", "Please check your settings to allow biometric login"),
                RaldaRa.Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                biometricSwitch.IsToggled = false;
                return;
            }

            if (biometricSwitch.IsToggled)
            {
                Preferences.Set("UseBiometricLogin", true);

                // With no credentials saved yet, a successful scan here leads to the "no
                // credentials saved" alert rather than a login.
                GetAuthType();
            }
            else
            {
                Preferences.Set("UseBiometricLogin", false);
                SecureStorage.Remove("Username");
                SecureStorage.Remove("Password");
            }
        }

        private async void Login_Button_Clicked(object sender, EventArgs e)
        {
            errorMessage.IsVisible = false;

            // Null means the entry was never typed into. An entry that was cleared back to an
            // empty string passes this check.
            if (usernameEntry.Text == null || passwordEntry.Text == null)
            {
                await DisplayAlert("", RaldaRa.Services.Translations.TranslationsService.GetText("gnYouMustEnterAUsernameAndPassword", "You must enter a username and password"), 
                    RaldaRa.Services.Translations.TranslationsService.GetText("gnOK", "OK"));
                return;
            }
            
            // Only the username is trimmed; the password is sent verbatim, so surrounding spaces
            // are part of it.
            var username = usernameEntry.Text.Trim();
            var password = passwordEntry.Text;

            LogIn(username, password);
        }

        private void LogIn(string username, string password)
        {
            // The spinner and disabled button stay in place until the failure branch resets them;
            // on success the page is replaced instead.
            loginBusy.IsRunning = true;
            loginButton.IsEnabled = false;

            // The API call runs off the UI thread. Every control change happens inside
            // BeginInvokeOnMainThread below.
            Task.Run(async () =>
            {
                bool loginSuccess = await RaltenexAPIClient.LoginAsync(username, password);

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    if (loginSuccess)
                    {
                        // Both calls are fire-and-forget, so navigation does not wait for them,
                        // and their exceptions do not reach this code.
                        Task.Run(() => RaltenexAPIClient.CreateAnalyticLogin());
                        Task.Run(() => UpdateSelleLioUser(username));

                        GetUserLocation();

                        // Credentials are saved only when the switch is on. These are the values
                        // the biometric path later reads back.
                        if (biometricSwitch.IsToggled)
                        {
                            SaveLoginCredentials(username, password);
                        }

                        Application.Current.MainPage = new NavigationPage(new Dashboard.DashboardPage());
                    }
                    else
                    {
                        // A failed login while the internet is reachable is shown as a credential
                        // error; otherwise the connectivity message is shown.
                        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        {
                            loginBusy.IsRunning = false;
                            loginButton.IsEnabled = true;
                            errorMessage.IsVisible = true;
                        }
                        else
                        {
                            loginBusy.IsRunning = false;
                            loginButton.IsEnabled = true;
                            connectivityMessage.IsVisible = true;
                        }
                    }
                });
            });

        }

        /// <summary>
        /// Loads the profile for the member key read from secure storage and passes it to the
        /// platform ISelleLioService. The typed username stands in for the email when the profile
        /// has none. When no profile comes back, only that fallback is sent.
        /// </summary>
        async Task UpdateSelleLioUser(string emailFallback)
        {
            var memberProfile = await RaltenexAPIClient.GetMemberById(await Xamarin.Essentials.SecureStorage.GetAsync("MemberKey"));
            var selleLioService = DependencyService.Get<ISelleLioService>();
            if (memberProfile != null)
            {
                selleLioService.SetUserInfo(
                memberProfile.Email ?? emailFallback,
                memberProfile.FirstName,
                memberProfile.LastName
                );
            }
            else
            {
                selleLioService.SetUserInfo(
                emailFallback
                );
            }

        }

        /// <summary>
        /// The Return key moves focus from the username to the password. From the password it moves
        /// focus to the button without pressing it.
        /// </summary>
        private void usernameEntry_Completed(object sender, EventArgs e) => this.passwordEntry.Focus();

        private void passwordEntry_Completed(object sender, EventArgs e) => this.loginButton.Focus();

        /// <summary>
        /// Prefers the cached last-known location and falls back to a fresh medium-accuracy fix
        /// with a 30-second timeout. Every exception is caught and logged, so none escape this
        /// fire-and-forget method.
        /// </summary>
        async void GetUserLocation()
        {
            try
            {
                Location location = await Geolocation.GetLastKnownLocationAsync();

                if (location == null)
                {
                    location = await Geolocation.GetLocationAsync(new GeolocationRequest
                    {
                        DesiredAccuracy = GeolocationAccuracy.Medium,
                        Timeout = TimeSpan.FromSeconds(30)
                    });
                }
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Handle not supported on device exception
                Console.WriteLine("Location feature not supported: " + fnsEx.Message);
            }
            catch (FeatureNotEnabledException fneEx)
            {
                // Handle not enabled on device exception
                Console.WriteLine("Location feature not enabled: " + fneEx.Message);
            }
            catch (PermissionException pEx)
            {
                // Handle permission exception
                Console.WriteLine("Need permission to get location: " + pEx.Message);
            }
            catch (Exception ex)
            {
                // Unable to get location
                Console.WriteLine("Could not get user location: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes both values, then sets the biometric flag to true again. A storage failure is
        /// only logged, and the flag is then left as it was.
        /// </summary>
        async void SaveLoginCredentials(string username, string password)
        {
            try
            {
                await SecureStorage.SetAsync("Username", username);
                await SecureStorage.SetAsync("Password", password);

                Preferences.Set("UseBiometricLogin", true);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
