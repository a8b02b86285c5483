/*
 * Walks the member pages as a user would, reusing DeviceTests.LoggedIn and DeviceTests.FromDrawer
 * so that each test starts signed in with its drawer item tapped. The list test checks item counts
 * after widening the scope from camp to state and after filtering with the search bar. It then
 * checks the detail page's call, text and email actions, which the phone prints to the console.
 * The profile test covers a cancelled edit, a refused email and a saved edit that shows on the
 * profile afterwards.
 */
using System;
using System.IO;
using RaldaRa.Device;
using Xunit;

namespace RaldaRa.Tests
{
    /// <summary>
    /// The member list, member detail, profile and profile edit pages, driven on the device stand-in from the
    /// app's start against the stand-in server (demo member Daniel Morgan, camp Springfield).
    /// </summary>
    public class MemberPagesTests : PhoneStorageTests
    {
        // Starts the app, signs the demo member in and opens a page from the drawer.
        static Phone OpenFromDrawer(string drawerItem)
        {
            var phone = DeviceTests.LoggedIn();
            DeviceTests.FromDrawer(phone, drawerItem);
            return phone;
        }

        [Fact]
        public void MemberList_SwitchesCampAndState_Searches_AndOpensAMemberToCallTextAndEmail()
        {
            var phone = OpenFromDrawer("membersNavigationLabel");
            var screen = phone.Screen;
            Assert.StartsWith("== MembershipListPage ==", screen);
            // The camp scope lists three members. Ruth Hayes appears only after the state scope is
            // chosen, which lists five.
            Assert.Contains("CollectionView#1: 3 items", screen);
            Assert.Contains("Paul Carter | Location: | Chatham | Camp: | Springfield", screen);
            Assert.DoesNotContain("Ruth Hayes", screen);

            screen = phone.Do("tap State");
            Assert.Contains("CollectionView#1: 5 items", screen);
            Assert.Contains("Ruth Hayes", screen);
            // The search narrows the five state members to the two matching "decatur".
            screen = phone.Do("type SearchBar decatur");
            Assert.Contains("CollectionView#1: 2 items", screen);
            Assert.DoesNotContain("Paul Carter", screen);

            // Selecting the first remaining item opens that member's detail page.
            screen = phone.Do("select CollectionView 0");
            Assert.StartsWith("== MemberDetailPage ==", screen);
            Assert.Contains("Samuel Brooks", screen);
            Assert.Contains("samuel.brooks@example.com", screen);

            // The phone writes these actions to Console.Out, so the output is captured here. The
            // finally block restores the real console even if a tap throws, so later tests are
            // unaffected.
            var printed = new StringWriter();
            var console = Console.Out;
            Console.SetOut(printed);
            try
            {
                // Taps the three glyph buttons, which together must print the dialer, text and
                // email lines asserted below.
                foreach (var glyph in new[] { "\uF879", "\uF7CD", "\uF0E0" })
                    phone.Do("tap " + glyph);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("dialer opens (217) 555-0133", printed.ToString());
            Assert.Contains("text message to (217) 555-0133", printed.ToString());
            Assert.Contains("email to samuel.brooks@example.com", printed.ToString());

            // Back returns to the filtered list, not to the dashboard.
            Assert.StartsWith("== MembershipListPage ==", phone.Do("back"));
        }

        [Fact]
        public void Profile_ShowsTheMember_SavesAnEdit_AndRefusesAnInvalidEmail()
        {
            var phone = OpenFromDrawer("profileNavigationLabel");
            var screen = phone.Screen;
            Assert.StartsWith("== MemberProfilePage ==", screen);
            Assert.Contains("Daniel Morgan", screen);
            Assert.Contains("daniel.morgan@example.com", screen);

            // An edit left with Cancel must not answer the next edit's save.
            phone.Do("tap editButton");
            // Cancel returns straight to the profile page.
            Assert.StartsWith("== MemberProfilePage ==", phone.Do("tap Cancel"));
            screen = phone.Do("tap editButton");
            Assert.StartsWith("== EditMemberProfilePage ==", screen);
            Assert.Contains("Entry EmailEntry: \"daniel.morgan@example.com\"", screen);
            Assert.Contains("Picker CountryPicker: United States", screen);

            // An address without a top-level part is refused. The page shows the validation
            // message and raises no alert.
            phone.Do("type EmailEntry daniel.morgan@example");
            screen = phone.Do("tap Save");
            Assert.Contains("Please enter valid email", screen);
            Assert.DoesNotContain("ALERT", screen);

            phone.Do("type EmailEntry daniel.morgan@example.com");
            phone.Do("type PostalCodeEntry 62701");
            // Index 1 of the country picker is Canada, as reopening the edit page shows below.
            phone.Do("pick CountryPicker 1");
            screen = phone.Do("tap Save");
            Assert.DoesNotContain("Please enter valid email", screen);
            // Exactly one success alert shows that the cancelled edit added no second answer to
            // this save.
            Assert.Single(screen.Split('\n'), line => line.Contains("ALERT Profile successfully updated!"));
            screen = phone.Do("answer OK");
            Assert.StartsWith("== MemberProfilePage ==", screen);
            // The profile page shows the saved postal code, and reopening the edit page shows the
            // saved country.
            Assert.Contains("62701", screen);
            Assert.Contains("Picker CountryPicker: Canada", phone.Do("tap editButton"));
        }
    }
}
