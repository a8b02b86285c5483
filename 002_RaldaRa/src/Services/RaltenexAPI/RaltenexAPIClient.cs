using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using RaldaRa.Services.Translations.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace RaldaRa.Services
{
    /// <summary>
    /// Static client for the ministry's own service. One HttpClient is shared by every request for
    /// the life of the app; the bearer token of the signed-in member travels in its default headers.
    /// </summary>
    public static class RaltenexAPIClient
    {
        private static readonly HttpClient client;

        private static readonly string URL_BASE;

        /// <summary>
        /// Session keys written by LoginAsync and removed by LogoutAsync.
        /// </summary>
        private static readonly string[] SessionKeys = { "Token", "TokenExpires", "MemberKey", "CampKey", "StateKey", "LanguageKey", "FullName", "ShouldShowExpiredMessage" };

        private static UserInfo userInfo;

        static RaltenexAPIClient()
        {
            client = new HttpClient();

            // RALTENEX_API_URL points the app at another host (a test server on this machine).
            URL_BASE = Environment.GetEnvironmentVariable("RALTENEX_API_URL") ?? "https://api.raltenex.example/";
            if (!URL_BASE.EndsWith("/")) URL_BASE += "/";

            // Request paths below do not start with "/", so they resolve under this base path.
            client.BaseAddress = new Uri(URL_BASE);
        }

        #region Session

        /// <summary>
        /// Password sign-in. On success the session is stored before returning true, since the
        /// login page reads MemberKey at once.
        /// </summary>
        public static async Task<bool> LoginAsync(string username, string password)
        {
            try
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "password" },
                    { "username", username ?? "" },
                    { "password", password ?? "" }
                });
                var response = await client.PostAsync("token", form);
                if (!response.IsSuccessStatusCode) return false;

                var login = JsonConvert.DeserializeObject<LoginResponse>(await response.Content.ReadAsStringAsync());
                if (login == null || !login.IsAuthorized || string.IsNullOrEmpty(login.AccessToken)) return false;

                userInfo = new UserInfo { Id = login.Indkey, CampKey = login.Campkey, IndAccountId = login.Acountid };
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", login.AccessToken);

                await SecureStorage.SetAsync("Token", login.AccessToken);
                await SecureStorage.SetAsync("TokenExpires", DateTime.UtcNow.AddSeconds(login.ExpiresIn).ToString("o"));
                await SecureStorage.SetAsync("MemberKey", login.Indkey ?? "");
                await SecureStorage.SetAsync("CampKey", login.Campkey ?? "");
                await SecureStorage.SetAsync("StateKey", login.Statekey ?? "");
                await SecureStorage.SetAsync("LanguageKey", login.Languagekey ?? "");
                await SecureStorage.SetAsync("FullName", login.Name ?? "");
                // A live session may now be lost to a dropped connection, which the app then
                // reports once.
                await SecureStorage.SetAsync("ShouldShowExpiredMessage", "true");
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Resumes a stored session after a restart: the saved token goes back into the client.
        /// </summary>
        public static async Task<string> GetToken()
        {
            var token = await SecureStorage.GetAsync("Token");
            if (!string.IsNullOrEmpty(token))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                await SecureStorage.SetAsync("ShouldShowExpiredMessage", "true");
            }
            return token;
        }

        /// <summary>
        /// Ends the session on the server (best effort) and forgets it on the device. The saved
        /// user name and password for biometric sign-in are left alone.
        /// </summary>
        public static async Task LogoutAsync()
        {
            try
            {
                await client.PostAsync("api/account/logout", null);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            foreach (var key in SessionKeys)
            {
                SecureStorage.Remove(key);
            }
            ClearLoginResponse();
        }

        /// <summary>
        /// Forgets the in-memory session only; nothing stored is touched.
        /// </summary>
        public static void ClearLoginResponse()
        {
            userInfo = null;
            client.DefaultRequestHeaders.Authorization = null;
        }

        public static async Task<bool> ShouldShowExpiredAlert()
        {
            return await SecureStorage.GetAsync("ShouldShowExpiredMessage") == "true";
        }

        public static async Task CreateAnalyticLogin()
        {
            if (userInfo == null) return;
            var payload = new AnalyticLoginPayload
            {
                AnlAccountId = userInfo.IndAccountId,
                AnlIndKey = userInfo.Id,
                AnlApplicationName = AppInfo.Name,
                AnlDeviceName = DeviceInfo.Name,
                AnlDeviceOs = DeviceInfo.Platform + " " + DeviceInfo.VersionString
            };
            await SendAsync(HttpMethod.Post, "api/analytics/logins", payload);
        }

        /// <summary>
        /// The app's languages carry a region in their SitecoreCode ("es-ES", "fr-FR"); the
        /// translation service knows them by the language part alone.
        /// </summary>
        public static Task<List<ApplicationComponentElements>> GetTranslations(string languageCode)
        {
            return TranslationAPIClient.GetApplicationTranslationsAsync(languageCode.Split('-')[0]);
        }

        #endregion

        #region Members and content

        public static async Task<List<Announcement>> GetAnnouncements()
        {
            return await GetAsync<List<Announcement>>($"api/members/{await Key("MemberKey")}/announcements") ?? new List<Announcement>();
        }

        /// <summary>
        /// Dates are "yyyy-MM-dd". Never null, and Events is never null.
        /// </summary>
        public static async Task<Meetings> GetEvents(string fromDate, string toDate)
        {
            var meetings = await GetAsync<Meetings>($"api/members/{await Key("MemberKey")}/events?from={Uri.EscapeDataString(fromDate)}&to={Uri.EscapeDataString(toDate)}") ?? new Meetings();
            if (meetings.Events == null) meetings.Events = new List<Event>();
            return meetings;
        }

        public static async Task<EventScriptureDistributionDetail> GetScriptureDistributionDetails(string mtgKey)
        {
            var detail = await GetAsync<EventScriptureDistributionDetail>($"api/events/{Uri.EscapeDataString(mtgKey ?? "")}/scripture-distribution") ?? new EventScriptureDistributionDetail();
            if (detail.PlcParticipants == null) detail.PlcParticipants = new List<EventScriptureDistributionDetail.PlcParticipant>();
            if (detail.PlcProducts == null) detail.PlcProducts = new List<EventScriptureDistributionDetail.PlcProduct>();
            return detail;
        }

        public static Task<DailyReadings> GetDailyScriptureReferencesAsync(DateTime date)
        {
            return GetAsync<DailyReadings>($"api/daily-readings/{date:yyyy-MM-dd}");
        }

        /// <summary>
        /// Always three entries: camp, state and headquarters, each with both sections filled.
        /// </summary>
        public static async Task<List<PrayerFetchResponse>> GetDailyPrayersAsync(int dayOfMonth)
        {
            var prayers = await GetAsync<List<PrayerFetchResponse>>($"api/prayers/daily/{dayOfMonth}?campKey={await Key("CampKey")}&stateKey={await Key("StateKey")}&languageKey={await Key("LanguageKey")}") ?? new List<PrayerFetchResponse>();
            while (prayers.Count < 3) prayers.Add(new PrayerFetchResponse { Day = dayOfMonth });
            foreach (var prayer in prayers)
            {
                if (prayer.DailyPrayer?.Categories == null) prayer.DailyPrayer = new PrayerFetchResponse.Daily { Categories = new List<PrayerFetchResponse.Category>() };
                if (prayer.SpecialPrayer?.Categories == null) prayer.SpecialPrayer = new PrayerFetchResponse.Special { Categories = new List<PrayerFetchResponse.Category>() };
                foreach (var category in prayer.DailyPrayer.Categories.Concat(prayer.SpecialPrayer.Categories))
                {
                    if (category.Items == null) category.Items = new List<PrayerFetchResponse.Item>();
                }
            }
            return prayers;
        }

        public static Task<MemberProfile> GetMemberById(string memberKey)
        {
            return GetAsync<MemberProfile>($"api/members/{Uri.EscapeDataString(memberKey ?? "")}/profile");
        }

        /// <summary>
        /// Returns the saved profile; on failure a profile with an empty LastName, which the caller
        /// reads as "not saved".
        /// </summary>
        public static async Task<MemberProfile> UpdateMemberProfile(MemberProfile profile)
        {
            return await SendAsync<MemberProfile>(HttpMethod.Put, $"api/members/{Uri.EscapeDataString(profile.IndKey ?? "")}/profile", profile) ?? new MemberProfile { LastName = "" };
        }

        public static Task<MemberDetail> GetMember(string indKey)
        {
            return GetAsync<MemberDetail>($"api/members/{Uri.EscapeDataString(indKey ?? "")}");
        }

        /// <summary>
        /// true: the members of the user's camp; false: those of the user's state.
        /// </summary>
        public static async Task<List<Member>> GetMembers(bool campMembers)
        {
            return campMembers
                ? await GetAsync<List<Member>>($"api/camps/{await Key("CampKey")}/members")
                : await GetAsync<List<Member>>($"api/states/{await Key("StateKey")}/members");
        }

        public static Task<List<MemberCountries>> GetMemberCountries()
        {
            return GetAsync<List<MemberCountries>>("api/lookups/countries");
        }

        public static Task<UserDetail> GetUserDetail()
        {
            return GetAsync<UserDetail>("api/users/me");
        }

        #endregion

        #region Churches

        public static async Task<List<Church>> GetChurches()
        {
            return await GetAsync<List<Church>>($"api/camps/{await Key("CampKey")}/churches");
        }

        /// <summary>
        /// Never null: the caller reads ChuOrgKey of the result outside any try.
        /// </summary>
        public static async Task<ChurchDetail> GetChurchById(string chuOrgKey)
        {
            return await GetAsync<ChurchDetail>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}") ?? new ChurchDetail();
        }

        public static async Task<bool> AddChurch(ChurchDetailForSave church)
        {
            church.UserInfo = church.UserInfo ?? await SaveUserInfo();
            return await SendAsync(HttpMethod.Post, "api/churches", church);
        }

        public static async Task<bool> UpdateChurch(ChurchDetailForSave church)
        {
            church.UserInfo = church.UserInfo ?? await SaveUserInfo();
            return await SendAsync(HttpMethod.Put, $"api/churches/{Uri.EscapeDataString(church.ChuOrgKey ?? "")}", church);
        }

        public static async Task<ChurchContact[]> GetChurchContacts(string chuOrgKey)
        {
            return (await GetAsync<List<ChurchContact>>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/contacts") ?? new List<ChurchContact>()).ToArray();
        }

        public static Task<bool> AddPastor(ChurchContact pastor, string countryKey)
        {
            return SendAsync(HttpMethod.Post, $"api/churches/{Uri.EscapeDataString(pastor.IxoOrgKey ?? "")}/pastor?countryKey={Uri.EscapeDataString(countryKey ?? "")}", pastor);
        }

        public static async Task<bool> UpdatePastor(ChurchPastorForSave pastor)
        {
            pastor.UserInfo = pastor.UserInfo ?? await CurrentUserInfo();
            return await SendAsync(HttpMethod.Put, $"api/churches/{Uri.EscapeDataString(pastor.ChuOrgKey ?? "")}/pastor", pastor);
        }

        public static Task<RaltenexRep> GetChurchRaltenexRep(string chuOrgKey)
        {
            return GetAsync<RaltenexRep>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/rep");
        }

        public static async Task<List<ChurchMember>> GetChurchMembers(string chuOrgKey)
        {
            return await GetAsync<List<ChurchMember>>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/members") ?? new List<ChurchMember>();
        }

        public static async Task<List<ChurchNote>> GetChurchNotes(string chuOrgKey)
        {
            return await GetAsync<List<ChurchNote>>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/notes") ?? new List<ChurchNote>();
        }

        /// <summary>
        /// A note without a key is created, one with a key updated. The author is the signed-in
        /// member.
        /// </summary>
        public static async Task<bool> SaveNote(ChurchNoteForSave note)
        {
            var memberKey = await Key("MemberKey");
            note.NteAddUser = note.NteAddUser ?? memberKey;
            note.NteContactByIndKey = note.NteContactByIndKey ?? memberKey;
            var path = $"api/churches/{Uri.EscapeDataString(note.NteEntityKey ?? "")}/notes";
            return string.IsNullOrEmpty(note.NteKey)
                ? await SendAsync(HttpMethod.Post, path, note)
                : await SendAsync(HttpMethod.Put, $"{path}/{Uri.EscapeDataString(note.NteKey)}", note);
        }

        /// <summary>
        /// Never null, and Services is never null: callers count it outside any try.
        /// </summary>
        public static async Task<PresentationsAndServiceTimes> GetChurchPresentationsAndServiceTimes(string chuOrgKey)
        {
            var result = await GetAsync<PresentationsAndServiceTimes>($"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/presentations-and-service-times") ?? new PresentationsAndServiceTimes();
            if (result.Presentations == null) result.Presentations = new List<Presentation>();
            if (result.Services == null) result.Services = new List<Service>();
            return result;
        }

        public static Task<bool> CreateServiceTime(ServiceTimeForCreate serviceTime)
        {
            return SendAsync(HttpMethod.Post, $"api/churches/{Uri.EscapeDataString(serviceTime.CtiOrgKey ?? "")}/service-times", serviceTime);
        }

        /// <summary>
        /// Records that the card display at the church was serviced on the presentation's date.
        /// </summary>
        public static async Task<bool> ServiceValnenoCard(ChurchPresentation presentation)
        {
            presentation.UserInfo = presentation.UserInfo ?? await CurrentUserInfo();
            return await SendAsync(HttpMethod.Post, $"api/churches/{Uri.EscapeDataString(presentation.MtgLocationOrgKey ?? "")}/card-services", presentation);
        }

        /// <summary>
        /// Sends the photo as a JPEG form part and returns the response body (the new image path),
        /// or null on failure.
        /// </summary>
        public static Task<string> UploadImage(Stream image, string chuOrgKey)
        {
            var content = new MultipartFormDataContent();
            var file = new StreamContent(image);
            file.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");
            content.Add(file, "file", "church.jpg");
            return SendRequestAsync(HttpMethod.Post, $"api/churches/{Uri.EscapeDataString(chuOrgKey ?? "")}/image", content);
        }

        /// <summary>
        /// The scheduled presentation's panels: church and date, one row per service time, and the
        /// arrangements. Never null.
        /// </summary>
        public static async Task<PresentationDetails> GetPresentationDetails(string mtgKey)
        {
            var details = await GetAsync<PresentationDetails>($"api/presentations/{Uri.EscapeDataString(mtgKey ?? "")}") ?? new PresentationDetails();
            if (details.PanelOne == null) details.PanelOne = new PanelOne();
            if (details.PanelTwo == null) details.PanelTwo = new List<PanelTwo>();
            if (details.PanelThree == null) details.PanelThree = new PanelThree();
            return details;
        }

        /// <summary>
        /// Schedules a presentation, sent as the meeting with its service-time speaker; the
        /// signed-in member speaks.
        /// </summary>
        public static async Task<bool> SavePresentation(PresentationForUpsert presentation)
        {
            var memberKey = await Key("MemberKey");
            Guid.TryParse(memberKey, out Guid speaker);
            var meeting = new MeetingTimeIndividual
            {
                mti_meeting = new Meeting
                {
                    mtg_key = presentation.MtgKey,
                    mtg_location_org_key = presentation.MtgLocationOrgKey,
                    mtg_host_org_key = presentation.MtgLocationOrgKey,
                    mtg_nag_key = presentation.MtgNagKey,
                    mtg_title = "Church Presentation",
                    mtg_start_date = presentation.MtgStartDate,
                    mtg_end_date = presentation.MtgStartDate,
                    mtg_note = presentation.MtgNote,
                    mtg_add_user = memberKey,
                    mtg_add_date = DateTime.Now
                },
                mti_time_x_speaker = new List<ChurchServiceTimeXSpeaker>
                {
                    new ChurchServiceTimeXSpeaker
                    {
                        cts_mtg_key = presentation.MtgKey,
                        cts_cti_key = presentation.ChurchTimeKey,
                        cts_speaker_ind_key = speaker,
                        cts_speaking_time = presentation.SpeakingTime,
                        cts_mia_key = presentation.MediaTypeKey,
                        cts_add_user = memberKey,
                        cts_add_date = DateTime.Now
                    }
                },
                mti_mxi = new List<MeetingXInd>()
            };
            return await SendAsync(HttpMethod.Post, "api/presentations", meeting);
        }

        #endregion

        #region Lookups

        public static Task<AddressFormOptions> GetAddressOptions()
        {
            return GetAsync<AddressFormOptions>("api/lookups/address-options");
        }

        public static Task<List<SupportLevel>> GetSupportLevels()
        {
            return GetAsync<List<SupportLevel>>("api/lookups/support-levels");
        }

        public static Task<List<Ranking>> GetRankings()
        {
            return GetAsync<List<Ranking>>("api/lookups/rankings");
        }

        public static async Task<List<VisitContactType>> GetVisitContactTypes()
        {
            return await GetAsync<List<VisitContactType>>("api/lookups/visit-contact-types") ?? new List<VisitContactType>();
        }

        public static Task<List<ServiceType>> GetServiceTypes()
        {
            return GetAsync<List<ServiceType>>("api/lookups/service-types");
        }

        public static Task<List<AttireType>> GetAttireTypes()
        {
            return GetAsync<List<AttireType>>("api/lookups/attire-types");
        }

        public static Task<List<PresentationMediaType>> GetPresentationMediaTypes()
        {
            return GetAsync<List<PresentationMediaType>>("api/lookups/presentation-media-types");
        }

        #endregion

        #region Helpers

        private static async Task<string> Key(string name)
        {
            return Uri.EscapeDataString(await SecureStorage.GetAsync(name) ?? "");
        }

        /// <summary>
        /// The signed-in member as save payloads carry it; after a restart it comes from the
        /// server.
        /// </summary>
        private static async Task<UserInfo> CurrentUserInfo()
        {
            if (userInfo == null)
            {
                var user = await GetUserDetail();
                if (user != null) userInfo = new UserInfo { Id = user.IndKey, CampKey = user.CmpOrgKey, IndAccountId = user.IndAccountId };
            }
            return userInfo;
        }

        private static async Task<ChurchDetailForSave.ChurchUserInfo> SaveUserInfo()
        {
            var user = await CurrentUserInfo();
            return user == null ? null : new ChurchDetailForSave.ChurchUserInfo { Id = user.Id, CampKey = user.CampKey, IndAccountId = user.IndAccountId };
        }

        /// <summary>
        /// Null on any failure: network error, non-success status (401 once the session has
        /// expired) or bad JSON.
        /// </summary>
        private static async Task<T> GetAsync<T>(string path) where T : class
        {
            return Deserialize<T>(await SendRequestAsync(HttpMethod.Get, path, null));
        }

        /// <summary>
        /// true on any 2xx answer, false otherwise; never throws.
        /// </summary>
        private static async Task<bool> SendAsync(HttpMethod method, string path, object body)
        {
            return (await SendRequestAsync(method, path, Json(body))) != null;
        }

        /// <summary>
        /// The answer's body as T, or null on failure.
        /// </summary>
        private static async Task<T> SendAsync<T>(HttpMethod method, string path, object body) where T : class
        {
            return Deserialize<T>(await SendRequestAsync(method, path, Json(body)));
        }

        private static HttpContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        private static T Deserialize<T>(string content) where T : class
        {
            try
            {
                return content == null ? null : JsonConvert.DeserializeObject<T>(content);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// The answer's body on a 2xx status, null otherwise.
        /// </summary>
        private static async Task<string> SendRequestAsync(HttpMethod method, string path, HttpContent content)
        {
            try
            {
                var request = new HttpRequestMessage(method, path) { Content = content };
                var response = await client.SendAsync(request);
                var answer = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    Console.WriteLine($"Request {method} {path} failed with status {response.StatusCode}: {answer}");
                    return null;
                }
                return answer;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        #endregion
    }
}
