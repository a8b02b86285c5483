// Stand-in for the phone that runs the app: it installs the Forms platform, creates and starts App, sends
// Appearing/Disappearing as pages come and go, answers alerts, action sheets and fingerprint prompts, completes
// scrolls, and lets a user (or a test) drive it with typed commands while it shows the screen as text.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using RaldaRa.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace RaldaRa.Device
{
    public partial class Phone
    {
        // Time the app gets to settle after a command, and how long it must stay quiet to count as settled.
        const int SettleLimitMs = 30000;
        const int QuietMs = 150;
        const int BlockedMs = 3000;

        static bool platformInstalled;

        internal static Phone Current { get; private set; }

        readonly MainThreadQueue mainThread = new MainThreadQueue();
        readonly List<object> alerts = new List<object>();
        readonly List<string> notices = new List<string>();
        List<Page> shownPages = new List<Page>();
        Application application;
        int blockedWorkers = BusyWorkers();

        public Phone()
        {
            Current = this;
            mainThread.Crashed = ex => Notify("app error: " + ex.GetType().Name + ": " + ex.Message);
            if (!platformInstalled)
            {
                platformInstalled = true;
                Xamarin.Forms.Device.PlatformServices = new PhonePlatformServices(() => Current.mainThread);
                Xamarin.Forms.Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, PhoneSystemResources>();
                DependencyService.Register<ISelleLioService, SelleLioService>();
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName,
                    (page, alert) => Current?.Show(alert));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Phone), Page.ActionSheetSignalName,
                    (page, sheet) => Current?.Show(sheet));
                CrossFingerprint.Prompted += (request, answer) => Current?.Show(new FingerprintPrompt { Request = request, Answer = answer });
                WebRequestWatch.Install();
                PhoneNetwork.Install();
            }
        }

        /// <summary>The page on screen: the top modal page, or the current page of the navigation stack.</summary>
        public Page Page => ShownPages().LastOrDefault();

        /// <summary>The user's start: points the app at the stand-in server unless the settings are given, then
        /// creates the app, starts it and shows its first page.</summary>
        public void Start()
        {
            var settings = new[] { "RALTENEX_API_URL", "BIBLE_API_URL", "TRANSLATION_API_URL" };
            if (settings.Any(s => string.IsNullOrEmpty(Environment.GetEnvironmentVariable(s))))
            {
                // The server keeps the tokens it issues beside the phone's storage file, so they outlive a restart.
                RaldaRa.Server.StandInServer.Start(System.IO.Path.ChangeExtension(StandInStore.FilePath, ".tokens.json"));
                var urls = new[] { RaldaRa.Server.StandInServer.RaltenexApiUrl, RaldaRa.Server.StandInServer.BibleApiUrl, RaldaRa.Server.StandInServer.TranslationApiUrl };
                for (var i = 0; i < settings.Length; i++)
                    if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(settings[i])))
                        Environment.SetEnvironmentVariable(settings[i], urls[i]);
            }
            using (mainThread.Enter())
            {
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
                application = new App();
                Attach(application);
                application.SendStart();
                Settle();
            }
        }

        /// <summary>Runs one typed command, lets the app settle and returns the screen.</summary>
        public string Do(string command)
        {
            lock (notices)
                notices.Clear();
            using (mainThread.Enter())
            {
                try
                {
                    Run(command.Trim());
                }
                catch (Exception ex)
                {
                    Notify(ex.Message);
                }
                Settle();
            }
            return Screen;
        }

        internal void Notify(string notice)
        {
            lock (notices)
                notices.Add(notice);
        }

        void Attach(Application app)
        {
            application = app;
            app.DescendantAdded += (s, e) => Enable(e.Element);
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) && app.MainPage != null)
                    Hook(app.MainPage);
            };
            if (app.MainPage != null)
                Hook(app.MainPage);
        }

        // A page set as the main page or pushed modally comes with its whole tree; the application reports
        // each element added below it one by one.
        void Hook(Element element)
        {
            foreach (var e in new[] { element }.Concat(element.Descendants()))
                Enable(e);
        }

        // What a renderer does for each element: pages are platform-enabled (their alerts reach the phone),
        // scroll requests are completed, and a date or time picker that is given the focus opens its dialog (it
        // shows on screen, even when the picker is hidden, until a date or time is set).
        void Enable(Element e)
        {
            if (e is Page page)
                page.IsPlatformEnabled = true;
            if ((e is DatePicker || e is TimePicker) && e is VisualElement picker && !picker.IsPlatformEnabled)
            {
                picker.FocusChangeRequested += (s, args) =>
                {
                    args.Result = true;
                    ((IVisualElementController)picker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, args.Focus);
                };
                picker.IsPlatformEnabled = true;
            }
            if (e is ScrollView scroll && !scroll.IsPlatformEnabled)
            {
                scroll.ScrollToRequested += (s, args) =>
                    mainThread.Post(() => ((IScrollViewController)scroll).SendScrollFinished());
                scroll.IsPlatformEnabled = true;
            }
        }

        // An alert, action sheet or fingerprint prompt comes on screen, over what is there.
        void Show(object alert)
        {
            lock (alerts)
                alerts.Add(alert);
        }

        class FingerprintPrompt
        {
            public AuthenticationRequestConfiguration Request;
            public Action<bool> Answer;
        }

        // The pages the user sees, outermost first: the main page (or the top modal page) and, through each
        // navigation page, its current page.
        List<Page> ShownPages()
        {
            var pages = new List<Page>();
            var page = application?.MainPage;
            if (page == null)
                return pages;
            var modal = page.Navigation.ModalStack;
            if (modal.Count > 0)
                page = modal[modal.Count - 1];
            while (page != null)
            {
                pages.Add(page);
                page = (page as IPageContainer<Page>)?.CurrentPage;
            }
            return pages;
        }

        // Sends Disappearing to the pages that left the screen and Appearing to those that came; true on a change.
        bool UpdateShownPages()
        {
            var now = ShownPages();
            if (now.SequenceEqual(shownPages))
                return false;
            var gone = shownPages.Where(p => !now.Contains(p)).Reverse().ToList();
            shownPages = now;
            foreach (var page in gone)
                page.SendDisappearing();
            foreach (var page in now)
            {
                Hook(page);
                page.SendAppearing();
            }
            return true;
        }

        // Runs the main thread until the app is quiet: nothing queued, no page change, no web request waiting and
        // no background work, for QuietMs; at most SettleLimitMs. Worker threads that stay busy for BlockedMs
        // while nothing else goes on are taken for threads blocked outside the app (a test runner's).
        void Settle()
        {
            var clock = Stopwatch.StartNew();
            var quietSince = 0L;
            var busySince = -1L;
            while (clock.ElapsedMilliseconds < SettleLimitMs)
            {
                var ran = mainThread.RunPending();
                ran |= UpdateShownPages();
                var now = clock.ElapsedMilliseconds;
                var busy = BusyWorkers();
                if (ran || WebRequestWatch.InFlight > 0 || ThreadPool.PendingWorkItemCount > 0)
                {
                    quietSince = now;
                    busySince = -1;
                }
                else if (busy > blockedWorkers)
                {
                    if (busySince < 0)
                        busySince = now;
                    if (now - busySince >= BlockedMs)
                        blockedWorkers = busy;
                    quietSince = now;
                }
                else
                {
                    busySince = -1;
                    blockedWorkers = busy;
                    if (now - quietSince >= QuietMs)
                        return;
                }
                mainThread.Wait(10);
            }
            Notify("the app did not settle in " + SettleLimitMs / 1000 + " s");
        }

        // Worker threads running work now, this one aside.
        static int BusyWorkers()
        {
            ThreadPool.GetMaxThreads(out var max, out _);
            ThreadPool.GetAvailableThreads(out var available, out _);
            return max - available - (Thread.CurrentThread.IsThreadPoolThread ? 1 : 0);
        }
    }
}
