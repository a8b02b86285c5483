/*
 * Drives the logged-in member's home pages through the phone helper's text commands and checks the
 * screen text each command returns. Each test starts from DeviceTests.LoggedIn(), acts with
 * phone.Do commands such as "tap", "swipe left", "select" and "date", and asserts on the returned
 * dump, whose lines read "control: text". Expected reading references are fetched from
 * RaltenexAPIClient for the same date, so those checks follow whatever the server returns.
 * MonthAndDay runs the app's own converter, so expected header dates match the page's formatting.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RaldaRa.Device;
using RaldaRa.Services;
using RaldaRa.ViewModels;
using RaldaRa.Views.Announcements;
using RaldaRa.Views.DailyReading;
using RaldaRa.Views.Dashboard;
using RaldaRa.Views.Events;
using RaldaRa.Views.PrayerCalendar;
using Xamarin.Forms;
using Xunit;

namespace RaldaRa.Tests
{
    // The home jobs of the member after logging in: the dashboard and the pages it opens (daily reading, prayer
    // center, events, announcements), driven on the phone stand-in against the stand-in server.
    public class HomePagesTests : PhoneStorageTests
    {
        // The header date as the page shows it (DatetimeToMonthAndDayConverter).
        static string MonthAndDay(DateTime date) =>
            (string)((IValueConverter)Application.Current.Resources["DatetimeToMonthAndDayConverter"])
                .Convert(date, typeof(string), null, null);

        [Fact]
        public async Task Dashboard_ShowsTheMembersNameNextEventTodaysReadingAndLatestAnnouncement()
        {
            var phone = DeviceTests.LoggedIn();
            // The reading is fetched for the same day the dashboard loads, so the expected morning
            // and evening display text matches what the cards bind to.
            var reading = await RaltenexAPIClient.GetDailyScriptureReferencesAsync(DateTime.Today);

            var screen = phone.Screen;

            Assert.IsType<DashboardPage>(phone.Page);
            Assert.Contains("mainHeaderLabel: Daniel Morgan", screen);
            Assert.Contains("eventDescription: Camp Meeting", screen);
            Assert.Contains("eventLocation: Grace Community Church", screen);
            Assert.Contains("morningReading: " + reading.MorningReadingDisplay, screen);
            Assert.Contains("eveningReading: " + reading.EveningReadingDisplay, screen);
            Assert.Contains("announcementTitle: Camp meeting this week", screen);
        }

        [Fact]
        public async Task DailyReading_ShowsTheChaptersVersesAndMovesToTheNextDay()
        {
            var phone = DeviceTests.LoggedIn();
            var today = await RaltenexAPIClient.GetDailyScriptureReferencesAsync(DateTime.Today);
            var tomorrow = await RaltenexAPIClient.GetDailyScriptureReferencesAsync(DateTime.Today.AddDays(1));

            var screen = phone.Do("tap readingCard");

            Assert.IsType<DailyReadingPage>(phone.Page);
            Assert.Contains(MonthAndDay(DateTime.Today), screen);
            // Keeps the book and chapter of the first comma-separated reference. For example,
            // "Psalms 133:1" gives "Psalms 133", expected as ": Psalms 133 (".
            Assert.Contains(": " + today.MorningReadingQuery.Split(',')[0].Split(':')[0] + " (", screen);
            // A label starting with verse number 1 shows that verses were loaded for the chapter.
            Assert.Contains(": 1 ", screen);

            screen = phone.Do("swipe left");

            Assert.Contains(MonthAndDay(DateTime.Today.AddDays(1)), screen);
            Assert.Contains(": " + tomorrow.MorningReadingQuery.Split(',')[0].Split(':')[0] + " (", screen);
            // Swiping left must replace today's chapter rather than add the next day's below it.
            Assert.DoesNotContain(": " + today.MorningReadingQuery.Split(',')[0].Split(':')[0] + " (", screen);

            // A reference to one verse, with no range, shows that verse alone.
            var day = DateTime.Today.AddDays(1);
            // The day and the page advance together, one swipe per day, so the fetched query
            // always describes the day shown. The loop ends only when the morning query is exactly
            // "Psalms 133:1".
            while ((await RaltenexAPIClient.GetDailyScriptureReferencesAsync(day)).MorningReadingQuery != "Psalms 133:1")
            {
                day = day.AddDays(1);
                screen = phone.Do("swipe left");
            }
            // Verse 1 present and verse 2 absent shows the page cut the chapter down to the single
            // referenced verse.
            Assert.Contains(": 1 Behold, how good", screen);
            Assert.DoesNotContain(": 2 It is like", screen);
        }

        [Fact]
        public void PrayerCenter_ShowsTheDaysCampStateAndHeadquartersListsAndChangesDate()
        {
            var phone = DeviceTests.LoggedIn();
            // The camp's members take turns by day of the month: 1, 4, 7... Daniel Morgan; 2, 5... Mary Ellis;
            // 3, 6... Paul Carter. The other day chosen here always has another member.
            var members = new[] { "Daniel Morgan", "Mary Ellis", "Paul Carter" };
            // Day % 3 + 1 is always 1, 2 or 3, so the date is valid in any month, and its rotation
            // index differs from today's. For example, today 4 gives index (4-1)%3 = 0, while
            // otherDay 2 gives index 1.
            var otherDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day % 3 + 1);

            var screen = phone.Do("tap prayerCard");

            Assert.IsType<PrayerCenterPage>(phone.Page);
            Assert.Contains("mainHeaderCalendarButton: " + MonthAndDay(DateTime.Today), screen);
            // A regex is used because the label's number suffix varies. Carriage returns are
            // stripped so "\n" matches the line break after the group heading.
            Assert.Matches("Camp / Camp Members\nLabel#\\d+: " + members[(DateTime.Today.Day - 1) % 3], screen.Replace("\r", ""));
            Assert.Contains(": State / State Widows", screen);
            Assert.Contains(": Headquarters / Headquarters", screen);

            phone.Do("tap mainHeaderCalendarButton");
            // The calendar button must be tapped first to open the PrayerDate picker that this
            // command sets.
            screen = phone.Do("date PrayerDate " + otherDay.ToString("yyyy-MM-dd")).Replace("\r", "");

            Assert.Contains("mainHeaderCalendarButton: " + MonthAndDay(otherDay), screen);
            // The trailing "\n" requires the member's name to be the whole label text, not a
            // prefix.
            Assert.Matches("Camp / Camp Members\nLabel#\\d+: " + members[(otherDay.Day - 1) % 3] + "\n", screen);
            // After the date change this name must appear exactly once, so reloading did not
            // duplicate the list.
            Assert.Single(phone.Page.Descendants().OfType<Label>(), l => l.Text == "Ruth Hayes");

            // The camp's auxiliary has a prayer on the 5th only: its group goes with the next day.
            phone.Do("tap mainHeaderCalendarButton");
            // The month and year come from otherDay, while the day is fixed at the 5th.
            Assert.Contains(": Camp / Camp Auxiliary", phone.Do("date PrayerDate " + otherDay.ToString("yyyy-MM-05")));
            phone.Do("tap mainHeaderCalendarButton");
            // On the 6th the auxiliary group must be gone again, so the page does not keep groups
            // from an earlier date.
            Assert.DoesNotContain("Camp Auxiliary", phone.Do("date PrayerDate " + otherDay.ToString("yyyy-MM-06")));

            // Two quick swipes: the second clears the groups while the first day's prayers are still on their way,
            // and only the day shown is listed.
            var viewModel = (PrayerCenterViewModel)phone.Page.BindingContext;
            var fetchStarted = new ManualResetEventSlim();
            // Setting the event on PrayerRequestsLoading marks the moment the first day's fetch is
            // in progress.
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(viewModel.PrayerRequestsLoading)) fetchStarted.Set(); };
            viewModel.IncrementDate();
            // Wait returns false after 10 seconds, which fails the test if no fetch ever starts.
            Assert.True(fetchStarted.Wait(10000));
            viewModel.IncrementDate();
            // An empty command performs no action and only reads the current screen.
            screen = phone.Do("").Replace("\r", "");
            // Exactly one line may end with a camp member's name, so the first day's late result
            // was not added to the list.
            Assert.Single(screen.Split('\n'), line => members.Any(m => line.EndsWith(": " + m)));
            Assert.Contains(": " + members[(viewModel.CalendarDate.Day - 1) % 3] + "\n", screen);
        }

        [Fact]
        public void Events_FilterByCategoryAndOpenTheScriptureDistributionWithItsParticipantsAndProducts()
        {
            var phone = DeviceTests.LoggedIn();
            phone.Do("tap seeAllEventsLabel");
            Assert.IsType<EventsPage>(phone.Page);
            // All four events are listed before any category filter is applied.
            Assert.Contains("CollectionView#1: 4 items", phone.Screen);

            // Tapping the category name filters the list down to that category's events.
            var screen = phone.Do("tap Scripture Distribution");

            Assert.Contains("CollectionView#1: 1 items", screen);
            Assert.Contains("[0] Scripture Distribution | Scripture placement - Memorial Hospital", screen);

            // Selecting item 0 opens its detail page, which lists participants and the needed
            // products with their times.
            screen = phone.Do("select CollectionView 0");

            Assert.IsType<EventDetailPage>(phone.Page);
            Assert.Contains(": Scripture Distribution", screen);
            Assert.Contains(": Memorial Hospital", screen);
            Assert.Contains(": Participants", screen);
            Assert.Contains(": Paul Carter", screen);
            Assert.Contains(": Needed:", screen);
            Assert.Contains(": 9:00 AM", screen);
        }

        [Fact]
        public void Announcements_ListOpensOne()
        {
            var phone = DeviceTests.LoggedIn();
            phone.Do("tap seeAllAnnouncementsLabel");
            Assert.IsType<AnnouncementsPage>(phone.Page);

            // Selecting the first list item opens the announcement whose title and body the
            // dashboard card previewed.
            var screen = phone.Do("select AnnouncmentList 0");

            Assert.IsType<AnnouncementDetailPage>(phone.Page);
            Assert.Contains("mainHeaderLabel: Camp meeting this week", screen);
            Assert.Contains("Our camp meets on Thursday", screen);
        }
    }
}
