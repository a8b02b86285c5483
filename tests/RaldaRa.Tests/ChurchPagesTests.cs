/*
 * Exercises the church pages end to end. Each test signs in, opens Church Ministry from the
 * drawer, then sends text commands to the Phone (type, tap, pick, date, select, answer, back). It
 * then checks either the screen text that Do returns or the type of page now shown. Do, Page and
 * Row wrap the Phone so each test reads as a command script, and Row turns a screen line into a
 * list index. Records a test creates or edits carry a short random tag, so later searches and row
 * lookups find them among records kept from other tests.
 */
using System;
using System.Linq;
using RaldaRa.Device;
using RaldaRa.Views.Churches;
using Xamarin.Forms;
using Xunit;

namespace RaldaRa.Tests
{
    /// <summary>
    /// The church ministry jobs, driven through the phone stand-in from the app's start against the
    /// stand-in server. Every test opens Church Ministry from the menu; data a test adds carries a
    /// name of its own, since the server keeps what earlier tests saved.
    /// </summary>
    public class ChurchPagesTests : PhoneStorageTests
    {
        readonly Phone phone;
        /// <summary>
        /// Six hex characters from a fresh GUID, about 16.7 million values, go into the names and
        /// texts a test saves, so its searches and row lookups match only its own records.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public ChurchPagesTests()
        {
            // xUnit makes a new instance for each test, so every test starts here signed in on the
            // church search page; a failure in this setup fails each test.
            phone = DeviceTests.LoggedIn();
            DeviceTests.FromDrawer(phone, "Church Ministry");
            Assert.IsType<ChurchSearchPage>(phone.Page);
        }

        string Do(string command) => phone.Do(command);

        /// <summary>
        /// Sends a command and returns the page shown afterwards, so a test can check which page a
        /// tap opened.
        /// </summary>
        Page Page(string command)
        {
            Do(command);
            return phone.Page;
        }

        // The index of the list row on screen that shows the text.
        int Row(string text)
        {
            // Rows are screen lines that begin with two spaces and a bracketed index. For "  [12]
            // Note" the closing bracket is at index 5, so Substring(3, 2) gives 12. First throws
            // when no row holds the text.
            var line = phone.Screen.Split('\n').First(l => l.StartsWith("  [") && l.Contains(text));
            return int.Parse(line.Substring(3, line.IndexOf(']') - 3));
        }

        void OpenChurch(string name)
        {
            // An empty search is sent first, so search text left from earlier commands does not
            // hide the church before its name is tapped.
            Do("type churchSearchBar");
            Assert.IsType<ChurchDetailPage>(Page("tap " + name));
        }

        [Fact]
        public void Search_by_text_by_filter_and_on_the_map()
        {
            var screen = phone.Screen;
            Assert.Contains("First Baptist Church", screen);
            Assert.Contains("Trinity Lutheran Church", screen);

            screen = Do("type churchSearchBar grace");
            Assert.Contains("Grace Community Church", screen);
            Assert.DoesNotContain("First Baptist Church", screen);

            Do("type churchSearchBar");
            Do("tap filterButton");
            Do("pick rankPicker 3");
            // Rank picker index 3 is expected to show as the chip Rank: C X, keeping Trinity in
            // the list and hiding Grace.
            screen = Do("tap Apply Filters");
            Assert.Contains("Rank: C X", screen);
            Assert.Contains("Trinity Lutheran Church", screen);
            Assert.DoesNotContain("Grace Community Church", screen);

            // Tapping the chip drops the rank filter, so Grace is listed again.
            screen = Do("tap Rank: C X");
            Assert.Contains("Grace Community Church", screen);

            // The map view lists each pin as a line starting with pin and the church name; tapping
            // that name opens the church.
            screen = Do("tap mapButton");
            Assert.Contains("pin Grace Community Church", screen);
            Assert.IsType<ChurchDetailPage>(Page("tap Grace Community Church"));
            Assert.Contains("Grace Community Church", phone.Screen);
        }

        [Fact]
        public void Open_a_church_and_read_its_detail()
        {
            OpenChurch("First Baptist Church");
            var screen = phone.Screen;
            Assert.Contains("501 S 5th St", screen);
            Assert.Contains("IL 62701", screen);
            Assert.Contains("James", screen);
            Assert.Contains("Samuel Brooks", screen);
        }

        [Fact]
        public void A_required_field_left_empty_keeps_the_form()
        {
            Assert.IsType<AddChurchPage>(Page("tap addChurchButton"));
            // Next on an empty form raises an alert and marks fields Required; answering OK
            // dismisses the alert and leaves the form open.
            var screen = Do("tap NextButton");
            Assert.Contains("Please fill in required fields.", screen);
            Assert.Contains("Required", screen);
            Assert.IsType<AddChurchPage>(Page("answer OK"));
        }

        [Fact]
        public void Add_a_church_with_its_pastor_and_find_it_in_the_list()
        {
            var name = "Hope Chapel " + tag;
            Do("tap addChurchButton");
            Do("type EmailEntry office@hope.example");
            Do("type PhoneEntry (217) 555-0150");
            Do("type Address1Entry 12 Elm St");
            Do("type CityEntry Springfield");
            Do("type PostalCodeEntry 62702");
            Do("pick StatePicker 0");
            // Every field except the church name is filled and the form still refuses, so the name
            // is one of the required fields.
            Assert.Contains("Please fill in required fields.", Do("tap NextButton"));
            Do("answer OK");
            Do("type ChurchNameEntry " + name);
            Assert.IsType<AddPastorPage>(Page("tap NextButton"));

            Do("type PastorFirstNameEntry Ruth");
            Do("type PastorLastNameEntry Miller");
            Assert.Contains("Successfully saved church information.", Do("tap Save"));
            Assert.IsType<ChurchSearchPage>(Page("answer OK"));

            // The search is typed in lower case against a capitalised name. The tag makes the new
            // church the only hit, so row 0 is that church.
            Assert.Contains(name, Do("type churchSearchBar hope chapel " + tag));
            Assert.IsType<ChurchDetailPage>(Page("select ChurchList 0"));
            Assert.Contains("Ruth", phone.Screen);
        }

        [Fact]
        public void Edit_a_church()
        {
            OpenChurch("Grace Community Church");
            Assert.IsType<EditChurchPage>(Page("tap editButton"));
            // The pattern checks that the name entry holds the saved name and is directly followed
            // by the Email label.
            Assert.Matches("ChurchNameEntry: \"Grace Community Church\"\nLabel#\\d+: Email", phone.Screen);
            Do("type Address1Entry 77 Grace Way " + tag);
            Assert.Contains("Successfully saved church information.", Do("tap Save"));
            Assert.IsType<ChurchDetailPage>(Page("answer OK"));
            Assert.Contains("77 Grace Way " + tag, phone.Screen);
        }

        [Fact]
        public void Add_then_edit_a_pastor()
        {
            OpenChurch("Trinity Lutheran Church");
            // With no pastor yet, this label opens the edit page; once a pastor is saved, the same
            // tap opens the view page instead, as checked below.
            Assert.IsType<EditPastorPage>(Page("tap pastorFirstNameLabel"));
            Do("type PastorFirstNameEntry Mark");
            Do("type PastorLastNameEntry Olsen");
            Assert.Contains("Successfully saved pastor information.", Do("tap Save"));
            Assert.IsType<ChurchDetailPage>(Page("answer OK"));
            Assert.Contains("Mark", phone.Screen);

            Assert.IsType<ViewPastorPage>(Page("tap pastorFirstNameLabel"));
            Assert.IsType<EditPastorPage>(Page("tap header_edit_icon.png"));
            Do("type PastorFirstNameEntry Marcus");
            Assert.Contains("Successfully saved pastor information.", Do("tap Save"));
            Do("answer OK");
            Assert.Contains("Marcus", phone.Screen);
        }

        [Fact]
        public void Schedule_a_presentation_and_see_it_listed_and_in_its_detail()
        {
            OpenChurch("First Baptist Church");
            Assert.IsType<AddChurchPresentationPage>(Page("tap schedulePresentationLabel"));
            // Picks the next Sunday at least a week away, since DayOfWeek counts Sunday as 0. On a
            // Wednesday (3) this adds 7 + 4 = 11 days, and on a Sunday 7 + 0, so the date is
            // always 7 to 13 days ahead.
            var sunday = DateTime.Today.AddDays(7 + (7 - (int)DateTime.Today.DayOfWeek) % 7);
            var screen = Do("date presentationDate " + sunday.ToString("yyyy-MM-dd"));
            // Picking the date fills the service-time choices, which are expected to include 10:30
            // AM, before ServiceTimePicker index 0 is chosen.
            Assert.Contains("10:30 AM", screen);

            Do("pick ServiceTimePicker 0");
            Do("pick MediaTypePicker 0");
            Do("type SpeakingTimeEntry 12");
            Assert.Contains("Successfully saved presentation information.", Do("tap Save"));
            Assert.IsType<ChurchDetailPage>(Page("answer OK"));

            Assert.IsType<ChurchPresentationListPage>(Page("tap Presentations"));
            // List rows show the date in long form, and tapping that text opens the presentation.
            var when = sunday.ToString("MMMM d, yyyy");
            Assert.Contains(when, phone.Screen);
            Assert.IsType<PresentationDetailPage>(Page("tap " + when));
            screen = phone.Screen;
            // The church name is matched in any letter case on the detail page.
            Assert.Contains("First Baptist Church", screen, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("12", screen);
            Assert.Contains("Video", screen);
            Assert.Contains("Daniel Morgan", screen); // the signed-in member speaks
        }

        [Fact]
        public void Service_times_list_add_and_open()
        {
            OpenChurch("Grace Community Church");
            Assert.IsType<ServiceTimesListPage>(Page("tap Service Times"));
            // Counts the items bound to the page's only CollectionView. The check after saving
            // then needs exactly one more row, however many rows earlier tests added.
            var before = phone.Page.Descendants().OfType<CollectionView>().Single().ItemsSource.Cast<object>().Count();

            Assert.IsType<AddServiceTimePage>(Page("tap header_add_icon.png"));
            // Save is tapped without touching any field and is expected to succeed with the form's
            // defaults.
            Assert.Contains("Successfully saved service time information.", Do("tap Save"));
            Assert.IsType<ServiceTimesListPage>(Page("answer OK"));
            Assert.Equal(before + 1, phone.Page.Descendants().OfType<CollectionView>().Single().ItemsSource.Cast<object>().Count());

            Assert.IsType<ServiceTimeDetailPage>(Page("select serviceTimeList 0"));
            Assert.Contains("Service Details", phone.Screen);
        }

        [Fact]
        public void Notes_add_view_and_edit()
        {
            OpenChurch("Grace Community Church");
            Assert.IsType<ChurchNotesListPage>(Page("tap Notes / Visits"));
            Assert.IsType<AddChurchNotePage>(Page("tap header_add_icon.png"));
            Assert.Contains("All fields are required.", Do("tap AddButton"));
            Do("pick ChosenNoteType 0");
            var visit = DateTime.Today.AddDays(-8);
            Do("date ChosenNoteDate " + visit.ToString("yyyy-MM-dd"));
            Do("type Editor#1 Note" + tag + " spoke with the board");
            Assert.Contains("Successfully saved note / visit information.", Do("tap AddButton"));
            Assert.IsType<ChurchNotesListPage>(Page("answer OK"));

            // Earlier tests leave notes of their own, so the row index comes from the line that
            // holds this test's tag.
            Assert.IsType<ViewChurchNotePage>(Page("select NotesPageList " + Row("Note" + tag)));
            Assert.Contains("spoke with the board", phone.Screen);

            Assert.IsType<EditChurchNotePage>(Page("tap editButton"));
            // The edit form is expected to open without the required-fields alert.
            Assert.DoesNotContain("All fields are required.", phone.Screen);
            Do("type Note" + tag + " Note" + tag + " met the pastor");
            Assert.Contains("Successfully saved note / visit information.", Do("tap AddButton"));
            Assert.IsType<ChurchNotesListPage>(Page("answer OK"));
            // A list row shows the visit date in long form, a bar, then the edited note text.
            Assert.Contains(visit.ToString("MMMM d, yyyy") + " | Note" + tag + " met the pastor", phone.Screen);
        }

        [Fact]
        public void Members_list_of_a_church()
        {
            OpenChurch("First Baptist Church");
            Assert.IsType<ChurchMembersListPage>(Page("tap Members"));
            Assert.Contains("Paul Carter", phone.Screen);
        }

        [Fact]
        public void Record_a_card_service()
        {
            OpenChurch("First Baptist Church");
            var today = DateTime.Today.ToString("MMMM d, yyyy");
            // Today's long date must be absent before Save, so its later appearance comes from
            // this save.
            Assert.DoesNotContain(today, phone.Screen);
            Assert.Contains("cardServiceDatePicker", Do("tap Service Card Display"));
            var screen = Do("tap Save");
            // Save closes the date picker, and the saved date, today's since none was picked,
            // appears on the detail screen.
            Assert.DoesNotContain("cardServiceDatePicker", screen);
            Assert.Contains(today, screen);

            // A church with no display alerts once, not once more for each church opened before.
            Do("back");
            OpenChurch("Grace Community Church");
            // Assert.Single with a predicate fails when there is no ALERT line as well as when
            // there are two or more.
            Assert.Single(Do("tap Service Card Display").Split('\n'), l => l.Contains("ALERT"));
        }
    }
}
