// Stand-in for the phone's Xamarin.Forms platform (what Forms.Init and the Android renderers provide): platform
// services on an "Android" phone, the main-thread queue, timers, the animation ticker, system resources, a
// watch on the app's web requests so the phone knows when the app has settled, and the phone's network.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace RaldaRa.Device
{
    // The main thread: work posted from any thread waits here until the phone runs it on the thread that drives it.
    class MainThreadQueue
    {
        readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
        readonly AutoResetEvent posted = new AutoResetEvent(false);
        readonly MainThreadContext context;
        public int ThreadId = -1;
        public Action<Exception> Crashed;

        public MainThreadQueue()
        {
            context = new MainThreadContext(this);
        }

        public bool IsMainThread => Thread.CurrentThread.ManagedThreadId == ThreadId;

        public void Post(Action action)
        {
            queue.Enqueue(action);
            posted.Set();
        }

        public void Wait(int milliseconds) => posted.WaitOne(milliseconds);

        // Makes the calling thread the main thread (with a context that posts here) until the returned scope ends.
        public IDisposable Enter()
        {
            var previous = SynchronizationContext.Current;
            var previousId = ThreadId;
            ThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(context);
            return new Scope(() =>
            {
                SynchronizationContext.SetSynchronizationContext(previous);
                ThreadId = previousId;
            });
        }

        // Runs what is queued now and what that queues in turn; true when anything ran.
        public bool RunPending()
        {
            var ran = false;
            while (queue.TryDequeue(out var action))
            {
                ran = true;
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Crashed?.Invoke(ex);
                }
            }
            return ran;
        }

        class Scope : IDisposable
        {
            readonly Action end;
            public Scope(Action end) => this.end = end;
            public void Dispose() => end();
        }
    }

    class MainThreadContext : SynchronizationContext
    {
        readonly MainThreadQueue queue;

        public MainThreadContext(MainThreadQueue queue) => this.queue = queue;

        public override void Post(SendOrPostCallback d, object state) => queue.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (queue.IsMainThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                queue.Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    class PhonePlatformServices : IPlatformServices
    {
        readonly Func<MainThreadQueue> mainThread;

        public PhonePlatformServices(Func<MainThreadQueue> mainThread) => this.mainThread = mainThread;

        public bool IsInvokeRequired => !mainThread().IsMainThread;

        public string RuntimePlatform => Xamarin.Forms.Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => mainThread().Post(action);

        public Ticker CreateTicker() => new PhoneTicker(mainThread);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        // Android's text sizes in device-independent units.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        // No images are downloaded: the phone has no renderer to show them.
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(null);

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("Application.Properties is not kept on this phone");

        public void OpenUriAction(Uri uri) => Phone.Current?.Notify("opens " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => mainThread().Post(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication()
        {
        }

        // A rough measure: a line of text 8 units a character, 20 high.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = (view as Label)?.Text ?? (view as Button)?.Text ?? "";
            var width = Math.Min(widthConstraint, Math.Max(40, text.Length * 8));
            return new SizeRequest(new Size(width, 20));
        }
    }

    // Animations advance 100 ms a tick on the main thread, without waiting for real time.
    class PhoneTicker : Ticker
    {
        readonly Func<MainThreadQueue> mainThread;
        bool enabled, ticking;

        public PhoneTicker(Func<MainThreadQueue> mainThread) => this.mainThread = mainThread;

        protected override void EnableTimer()
        {
            enabled = true;
            if (ticking)
                return;
            ticking = true;
            mainThread().Post(Tick);
        }

        protected override void DisableTimer() => enabled = false;

        void Tick()
        {
            if (enabled)
                SendSignals(100);
            if (enabled)
                mainThread().Post(Tick);
            else
                ticking = false;
        }
    }

    class PhoneSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // Counts the app's web requests that have not been answered yet.
    class WebRequestWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        static int inFlight;

        public static int InFlight => Volatile.Read(ref inFlight);

        public static void Install() => DiagnosticListener.AllListeners.Subscribe(new WebRequestWatch());

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
                listener.Subscribe(this, (name, a, b) => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
        }

        public void OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request")
                Interlocked.Increment(ref inFlight);
            else if (e.Key == "System.Net.Http.Response")
                Interlocked.Decrement(ref inFlight);
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }
    }

    // The phone's network, as every HttpClient of the process finds it (its default proxy): while Connectivity
    // says there is none, each request goes to a port that is held but never listens, so it fails at once as it
    // does on a phone without a network (HttpRequestException, connection refused).
    class PhoneNetwork : IWebProxy
    {
        readonly Socket nothingListens = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        readonly Uri nowhere;

        PhoneNetwork()
        {
            nothingListens.Bind(new IPEndPoint(IPAddress.Loopback, 0));
            nowhere = new Uri("http://" + nothingListens.LocalEndPoint);
        }

        public static void Install() => HttpClient.DefaultProxy = new PhoneNetwork();

        public ICredentials Credentials { get; set; }

        public Uri GetProxy(Uri destination) => nowhere;

        public bool IsBypassed(Uri host) => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
