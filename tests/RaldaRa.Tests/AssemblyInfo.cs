using System;
using System.IO;
using System.Runtime.CompilerServices;
using RaldaRa.Server;
using Xunit;

// Xamarin.Forms state (Application.Current, DependencyService, MessagingCenter) and the stand-in store are
// process-wide, so the tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldaRa.Tests
{
    static class StandInServices
    {
        /// <summary>
        /// The clients read their base URLs once, at first use, so every test of this assembly
        /// talks to the stand-in server started here before any test runs.
        /// </summary>
        [ModuleInitializer]
        internal static void PointTheClientsAtTheStandInServer()
        {
            StandInServer.Start();
            Environment.SetEnvironmentVariable("RALTENEX_API_URL", StandInServer.RaltenexApiUrl);
            Environment.SetEnvironmentVariable("BIBLE_API_URL", StandInServer.BibleApiUrl);
            Environment.SetEnvironmentVariable("TRANSLATION_API_URL", StandInServer.TranslationApiUrl);
        }
    }

    /// <summary>
    /// The phone of each test keeps the app's SecureStorage and Preferences in a file of its own,
    /// deleted after the test.
    /// </summary>
    public abstract class PhoneStorageTests : IDisposable
    {
        readonly string storage = Path.Combine(Path.GetTempPath(), "raldara-" + Guid.NewGuid().ToString("N") + ".json");

        protected PhoneStorageTests() => Environment.SetEnvironmentVariable("RALDARA_STORAGE_FILE", storage);

        public virtual void Dispose() => File.Delete(storage);
    }
}
