using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RaldaRa.Server;
using RaldaRa.Services;
using RaldaRa.Services.BibleAPI;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Essentials;
using Xunit;

namespace RaldaRa.Tests
{
    /// <summary>
    /// The app's three web clients against the stand-in server started in this process.
    /// </summary>
    public class ServerTests
    {
        const string MemberKey = "1d000000-0000-0000-0000-000000000001";
        const string GraceChurch = "c0000000-0000-0000-0000-000000000002";

        static readonly string[] SessionKeys = { "Token", "TokenExpires", "MemberKey", "CampKey", "StateKey", "LanguageKey", "FullName", "ShouldShowExpiredMessage" };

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

        public ServerTests()
        {
            Environment.SetEnvironmentVariable("RALDARA_STORAGE_FILE", Path.Combine(Path.GetTempPath(), "raldara-server-tests-" + Guid.NewGuid() + ".json"));
        }

        [Fact]
        public async Task Login_StoresTheSession_RestoresItAfterARestart_AndLogoutClearsIt()
        {
            Assert.False(await RaltenexAPIClient.LoginAsync("demo", "wrong"));
            Assert.Null(await SecureStorage.GetAsync("MemberKey"));

            Assert.True(await RaltenexAPIClient.LoginAsync("demo", "demo1234"));
            Assert.Equal(MemberKey, await SecureStorage.GetAsync("MemberKey"));
            Assert.Equal("ca000000-0000-0000-0000-000000000001", await SecureStorage.GetAsync("CampKey"));
            Assert.Equal("5a000000-0000-0000-0000-000000000001", await SecureStorage.GetAsync("StateKey"));
            Assert.Equal("1a000000-0000-0000-0000-000000000001", await SecureStorage.GetAsync("LanguageKey"));
            Assert.Equal("Daniel Morgan", await SecureStorage.GetAsync("FullName"));
            Assert.False(string.IsNullOrEmpty(await SecureStorage.GetAsync("Token")));
            Assert.True(TimeZoneInfo.ConvertTimeToUtc(DateTime.Parse(await SecureStorage.GetAsync("TokenExpires"))) > DateTime.UtcNow.AddDays(1));
            Assert.True(await RaltenexAPIClient.ShouldShowExpiredAlert());

            // Losing the connection forgets the session in memory; the stored token resumes it.
            RaltenexAPIClient.ClearLoginResponse();
            Assert.Null(await RaltenexAPIClient.GetUserDetail());
            await RaltenexAPIClient.GetToken();
            Assert.Equal(MemberKey, (await RaltenexAPIClient.GetUserDetail()).IndKey);

            await RaltenexAPIClient.LogoutAsync();
            foreach (var key in SessionKeys)
                Assert.Null(await SecureStorage.GetAsync(key));
            Assert.Null(await RaltenexAPIClient.GetUserDetail());
        }

        [Fact]
        public async Task AnExpiredToken_IsRefused()
        {
            StandInServer.TokenLifetime = TimeSpan.FromSeconds(-1);
            try
            {
                Assert.True(await RaltenexAPIClient.LoginAsync("demo", "demo1234"));
                Assert.Null(await RaltenexAPIClient.GetUserDetail());
                Assert.Empty(await RaltenexAPIClient.GetChurchNotes(GraceChurch));
            }
            finally
            {
                StandInServer.TokenLifetime = null;
            }
        }

        [Fact]
        public async Task Events_AreThoseBetweenTheTwoDates()
        {
            Assert.True(await RaltenexAPIClient.LoginAsync("demo", "demo1234"));
            var today = DateTime.Today;

            var month = await RaltenexAPIClient.GetEvents(today.ToString("yyyy-MM-dd"), today.AddDays(30).ToString("yyyy-MM-dd"));
            var year = await RaltenexAPIClient.GetEvents(today.ToString("yyyy-MM-dd"), today.AddYears(1).ToString("yyyy-MM-dd"));

            Assert.Equal(3, month.Events.Count);
            Assert.All(month.Events, e => Assert.InRange(e.MtgStartDate, today, today.AddDays(30)));
            Assert.Equal(4, year.Events.Count);
            Assert.Contains(year.Events, e => e.MtgTitle == "State convention");
        }

        [Fact]
        public async Task ASavedNote_IsRead_AndOneWithoutText_IsRefused()
        {
            Assert.True(await RaltenexAPIClient.LoginAsync("demo", "demo1234"));
            var note = new ChurchNoteForSave { NteEntityKey = GraceChurch, NteSubject = "Visit", NteNote = "Left brochures with the secretary.", NteContactDate = DateTime.Today, NteCttKey = "7c100000-0000-0000-0000-000000000001" };

            Assert.True(await RaltenexAPIClient.SaveNote(note));
            Assert.False(await RaltenexAPIClient.SaveNote(new ChurchNoteForSave { NteEntityKey = GraceChurch, NteSubject = "Visit", NteContactDate = DateTime.Today }));

            var saved = (await RaltenexAPIClient.GetChurchNotes(GraceChurch)).Single(n => n.NteNote == note.NteNote);
            Assert.Equal(MemberKey, saved.NteContactByIndKey);
            Assert.Equal(DateTime.Today, (await RaltenexAPIClient.GetChurchById(GraceChurch)).ChuDateLastVisit?.Date);
        }

        [Fact]
        public async Task AScheduledPresentation_IsListed_AndItsDetailRead()
        {
            Assert.True(await RaltenexAPIClient.LoginAsync("demo", "demo1234"));
            var date = DateTime.Today.AddDays(45);

            Assert.True(await RaltenexAPIClient.SavePresentation(new PresentationForUpsert
            {
                MtgLocationOrgKey = Guid.Parse(GraceChurch), MtgStartDate = date, MtgNote = "Second service too", SpeakingTime = 12,
                ChurchTimeKey = Guid.Parse("c7000000-0000-0000-0000-000000000003"), MediaTypeKey = Guid.Parse("3e000000-0000-0000-0000-000000000001")
            }));

            var listed = (await RaltenexAPIClient.GetChurchPresentationsAndServiceTimes(GraceChurch)).Presentations.Single(p => p.OtherInformation == "Second service too");
            Assert.Equal(date.ToString("yyyy-MM-dd"), listed.DisplayDate);
            var detail = await RaltenexAPIClient.GetPresentationDetails(listed.MtgKey);
            Assert.Equal("Grace Community Church", detail.PanelOne.ChurchName);
            Assert.Equal(new[] { "Daniel Morgan 12 Video 9:00 AM" }, detail.PanelTwo.Select(t => $"{t.Speaker} {t.Minutes} {t.Media} {t.ServiceTime}"));
        }

        [Fact]
        public async Task ABibleChapter_IsRead_AndAnUnknownOneIsNot()
        {
            var psalms = (await BibleAPIClient.GetBibleBookData("ENGKJV")).Single(b => b.BookId == "Ps");

            var verses = await BibleAPIClient.GetBibleChapterData("ENGKJV", psalms.BookId, "23");

            Assert.Equal(6, verses.Count);
            Assert.Equal("The LORD is my shepherd; I shall not want.", verses[0].VerseText);
            Assert.Null(await BibleAPIClient.GetBibleChapterData("ENGKJV", psalms.BookId, "24"));
        }

        [Fact]
        public async Task TheTranslationsOfALanguage_AreFetchedByItsSitecoreCode()
        {
            var components = await RaltenexAPIClient.GetTranslations("es-ES");

            var general = Assert.Single(components);
            Assert.Equal("Inicio", general.ComponentElements.Single(e => e.ElementId == "gnHome").ElementDescription);
        }
    }
}
