/*
 * Drives the app end to end through Phone, which takes text commands such as "tap", "type",
 * "pick", "back", "answer" and "network off" and returns the rendered screen as text, with
 * StandInServer answering the app's calls. Each test begins from Started or LoggedIn and checks
 * the current page type, lines of screen text or keys left in SecureStorage. Together the tests
 * cover sign-in, resuming a stored session, expiry, network loss, drawer navigation, logout and
 * settings. StandInServer.TokenLifetime and the network state are static, so Dispose resets both
 * after every test before PhoneStorageTests.Dispose runs.
 */
using System;
using System.Threading.Tasks;
using RaldaRa.Device;
using RaldaRa.Server;
using RaldaRa.Services;
using RaldaRa.Views.Dashboard;
using RaldaRa.Views.Login;
using Xamarin.Essentials;
using Xunit;

namespace RaldaRa.Tests
{
    // The app's jobs from its start, run as a user runs them: the phone stand-in, the app, the stand-in server.
    public class DeviceTests : PhoneStorageTests
    {
        /// <summary>
        /// xUnit disposes the class after each test, and both values outlive the test instance, so
        /// a test that changes them would otherwise leak its state into the next test.
        /// </summary>
        public override void Dispose()
        {
            Connectivity.SetNetworkAccess(NetworkAccess.Internet);
            // Null undoes the zero lifetime that the expiry test sets.
            StandInServer.TokenLifetime = null;
            base.Dispose();
        }

        /// <summary>
        /// Starts a fresh Phone without signing in. A second call in one test acts as a restart
        /// over the storage the first run left.
        /// </summary>
        static Phone Started()
        {
            var phone = new Phone();
            phone.Start();
            return phone;
        }

        // Starts the app and signs the demo member in (the other page tests begin here too).
        internal static Phone LoggedIn(string password = "demo1234")
        {
            var phone = Started();
            phone.Do("tap SignInButton");
            phone.Do("type usernameEntry demo");
            // The password is typed as given. A wrong one leaves the phone on LoginPage, as the
            // wrong-password test checks.
            phone.Do("type passwordEntry " + password);
            phone.Do("tap loginButton");
            return phone;
        }

        [Fact]
        public void LogIn_WithTheDemoAccount_OpensTheDashboardWithTheMembersName()
        {
            var phone = LoggedIn();

            Assert.IsType<DashboardPage>(phone.Page);
            Assert.Contains("Daniel Morgan", phone.Screen);
        }

        [Fact]
        public void LogIn_WithAWrongPassword_ShowsTheErrorAndStays()
        {
            var phone = LoggedIn("wrong");

            Assert.IsType<LoginPage>(phone.Page);
            Assert.Contains("Label errorMessage: Login error.", phone.Screen);
        }

        [Fact]
        public void Resume_WithAStoredUnexpiredSession_GoesStraightToTheDashboard()
        {
            // The first run stores the session and its Phone is dropped. The next start then
            // resumes from storage, so tapping SignInButton skips the login form.
            LoggedIn();

            var phone = Started();
            phone.Do("tap SignInButton");

            Assert.IsType<DashboardPage>(phone.Page);
        }

        [Fact]
        public async Task Resume_WithAnExpiredSession_OpensTheLoginPageAndDropsTheSession()
        {
            // A zero lifetime makes the token issued by the sign-in below already expired when the
            // second start checks it.
            StandInServer.TokenLifetime = TimeSpan.Zero;
            LoggedIn();

            var phone = Started();
            phone.Do("tap SignInButton");

            Assert.IsType<LoginPage>(phone.Page);
            // The expired session is removed from storage, not only ignored.
            Assert.Null(await SecureStorage.GetAsync("Token"));
        }

        [Fact]
        public async Task Session_LostFromMemory_ResumesFromTheStoredToken_AndLogoutClearsEveryKey()
        {
            LoggedIn();

            // A restart forgets the session in memory; the stored token resumes it.
            RaltenexAPIClient.ClearLoginResponse();
            // With the in-memory login response cleared, no user detail is available until
            // GetToken reloads the session from the stored token.
            Assert.Null(await RaltenexAPIClient.GetUserDetail());
            await RaltenexAPIClient.GetToken();
            Assert.Equal("1d000000-0000-0000-0000-000000000001", (await RaltenexAPIClient.GetUserDetail()).IndKey);

            await RaltenexAPIClient.LogoutAsync();
            // Each key a session stores, including the expired-message flag, must be gone after
            // logout.
            foreach (var key in new[] { "Token", "TokenExpires", "MemberKey", "CampKey", "StateKey", "LanguageKey", "FullName", "ShouldShowExpiredMessage" })
                Assert.Null(await SecureStorage.GetAsync(key));
        }

        [Fact]
        public void NetworkOff_WhileSignedIn_AlertsAndSignsOutToTheLoginPage()
        {
            var phone = LoggedIn();

            // One step turns the network off, raises the alert and returns to LoginPage.
            var screen = phone.Do("network off");

            Assert.IsType<LoginPage>(phone.Page);
            Assert.Contains("!! ALERT No Internet Connection", screen);
            // Answering OK dismisses the alert, so none is left on the screen.
            Assert.DoesNotContain("ALERT", phone.Do("answer OK"));
        }
        // Opens the drawer unless it is open already, then taps one of its items.
        internal static string FromDrawer(Phone phone, string item)
        {
            // The logout label shows only while the drawer is open, so its presence tells whether
            // the icon still has to be tapped.
            if (!phone.Screen.Contains("Label logoutNavigationLabel"))
                phone.Do("tap navigationIcon");
            return phone.Do("tap " + item);
        }

        [Fact]
        public void Drawer_EachMenuItemOpensItsPage()
        {
            var phone = LoggedIn();
            var items = new[]
            {
                ("homeNavigationLabel", "DashboardPage"), ("scriptureNavigationLabel", "DailyReadingPage"),
                ("prayerNavigationLabel", "PrayerCenterPage"), ("eventNavigationLabel", "EventsPage"),
                ("announcementsNavigationLabel", "AnnouncementsPage"), ("churchesNavigationLabel", "ChurchSearchPage"),
                ("membersNavigationLabel", "MembershipListPage"), ("settingsNavigationLabel", "SettingsPage"),
                ("profileNavigationLabel", "MemberProfilePage"),
            };

            // Each item is opened and then left with back. Every pass therefore starts from the
            // dashboard, and a leftover page cannot mask a wrong navigation.
            foreach (var (item, page) in items)
            {
                FromDrawer(phone, item);
                Assert.Equal(page, phone.Page.GetType().Name);
                phone.Do("back");
                Assert.IsType<DashboardPage>(phone.Page);
            }
        }

        [Fact]
        public void Drawer_Support_OpensTheFAQsForTheMember()
        {
            var phone = LoggedIn();

            // The Support item's result is checked by the ">>" line it adds to the returned
            // screen, which names the signed-in member.
            var screen = FromDrawer(phone, "sellelioNavigationLabel");

            Assert.Contains(">> Support: the FAQs open for Daniel Morgan", screen);
        }

        [Fact]
        public async Task Drawer_Logout_ClearsTheSessionAndShowsTheLoginPage()
        {
            var phone = LoggedIn();

            FromDrawer(phone, "logoutNavigationLabel");

            Assert.IsType<LoginPage>(phone.Page);
            Assert.Null(await SecureStorage.GetAsync("Token"));
            // Logout also clears the email that SelleLioService held for the member.
            Assert.Null(SelleLioService.Email);
        }

        [Fact]
        public void Settings_AnotherLanguage_ShowsTheServersTranslations()
        {
            var phone = LoggedIn();
            FromDrawer(phone, "settingsNavigationLabel");
            phone.Do("tap Languages");

            phone.Do("tap Español");
            // Going back after picking Español lets SettingsPage show the server's Spanish texts.
            var settings = phone.Do("back");

            Assert.Contains("Label mainHeaderLabel: Configuración", settings);
        }

        [Fact]
        public void Settings_AnotherBibleVersion_IsTheOneTheReadingUses()
        {
            var phone = LoggedIn();
            FromDrawer(phone, "settingsNavigationLabel");
            phone.Do("tap Bible Versions");

            phone.Do("tap American Standard Version (ASV)");
            phone.Do("back");
            // Backs out of the version list and then Settings before the reading is opened from
            // the drawer.
            phone.Do("back");
            var reading = FromDrawer(phone, "scriptureNavigationLabel");

            // The reading shows the chosen version's abbreviation in parentheses, and the earlier
            // KJV must not appear as well.
            Assert.Contains("(ASV)", reading);
            Assert.DoesNotContain("(KJV)", reading);
        }
    }
}
