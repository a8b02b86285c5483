/*
 * Loads the prayers for the selected date from the API and sorts them into twelve display groups
 * for camp, state and headquarters. The constructor and each date change replace the groups with
 * hidden, empty ones and start FetchPrayers on a worker thread. FetchPrayers awaits the API,
 * stores the answer and hands it to FormatPrayers, which fills the groups on the main thread. The
 * CampMemberPrayers reference marks the current set of groups, so an answer that arrives after a
 * date change is dropped instead of being mixed into the new date's groups.
 */
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using RaldaRa.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class PrayerCenterViewModel : BindableObject
    {
        #region Fields
        private List<PrayerFetchResponse> _prayersResponse;
        private bool _prayerRequestsLoading;
        private DateTime _calendarDate = DateTime.Today;
        /// <summary>
        /// Both are set once from the clock when the view model is built; in April, for example,
        /// they are 1 and 30 April. The date-change methods leave them as they are.
        /// </summary>
        private DateTime _firstOfTheMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        private DateTime _lastOfTheMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
        #endregion

        #region Properties
        /// <summary>
        /// FormatPrayers reads element 0 as camp, 1 as state and 2 as headquarters prayers, so the
        /// list needs at least three entries.
        /// </summary>
        private List<PrayerFetchResponse> PrayersResponse
        {
            get
            {
                return _prayersResponse;
            }
            set
            {
                _prayersResponse = value;
                OnPropertyChanged("PrayersResponse");
            }
        }

        /// <summary>
        /// Set true when a fetch starts and false once FormatPrayers has queued the fill, which can
        /// be before the groups are filled on the main thread. A fetch dropped as stale leaves the
        /// reset to the newer fetch.
        /// </summary>
        public bool PrayerRequestsLoading
        {
            get => _prayerRequestsLoading;
            set
            {
                _prayerRequestsLoading = value;
                OnPropertyChanged("PrayerRequestsLoading");
            }
        }

        /// <summary>
        /// Its reference also marks the current set of groups. ClearData replaces it, and
        /// FetchPrayers and FormatPrayers compare it against a copy taken before the API call to
        /// tell whether their answer is still wanted.
        /// </summary>
        public PrayerForDisplay CampMemberPrayers { get; set; }

        public PrayerForDisplay CampChurchPrayers { get; set; }

        public PrayerForDisplay CampMiscPrayers { get; set; }

        public PrayerForDisplay CampSpecialPrayers { get; set; }

        public PrayerForDisplay StateWidowPrayers { get; set; }

        public PrayerForDisplay StateOfficerPrayers { get; set; }

        /// <summary>
        /// Gets the first state category that matches neither widows nor officers. StateMiscPrayers
        /// gets the second such category, and StateOtherPrayers gets all later ones.
        /// </summary>
        public PrayerForDisplay StateVariablePrayers { get; set; }

        public PrayerForDisplay StateMiscPrayers { get; set; }

        public PrayerForDisplay StateOtherPrayers { get; set; }

        public PrayerForDisplay StateSpecialPrayers { get; set; }

        /// <summary>
        /// Merges the items of every headquarters daily category, and the title ends up naming the
        /// last one. HeadquartersSpecialPrayers works the same way for the special categories.
        /// </summary>
        public PrayerForDisplay HeadquartersInternationalPrayers { get; set; }

        public PrayerForDisplay HeadquartersSpecialPrayers { get; set; }

        /// <summary>
        /// Setting this only notifies. ChangeDate, IncrementDate and DecrementDate write the field,
        /// clear the groups and start a new fetch, none of which a plain set does.
        /// </summary>
        public DateTime CalendarDate
        {
            get
            {
                return _calendarDate;
            }
            set
            {
                _calendarDate = value;
                OnPropertyChanged("CalendarDate");
            }
        }

        public DateTime FirstOfTheMonth
        {
            get
            {
                return _firstOfTheMonth;
            }
            set
            {
                _firstOfTheMonth = value;
                OnPropertyChanged("FirstOfTheMonth");
            }
        }

        public DateTime LastOfTheMonth
        {
            get
            {
                return _lastOfTheMonth;
            }
            set
            {
                _lastOfTheMonth = value;
                OnPropertyChanged("LastOfTheMonth");
            }
        }

        /// <summary>
        /// Bound in the constructor to DecrementDate, and MoveToNextDate to IncrementDate.
        /// </summary>
        public ICommand MoveToPreviousDate { get; private set; }

        public ICommand MoveToNextDate { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// ClearData runs first so the groups exist and the marker is set before the fetch copies
        /// it. The fetch is not awaited, so the constructor returns before any prayers arrive.
        /// </summary>
        public PrayerCenterViewModel()
        {
            ClearData();
            MoveToPreviousDate = new Command(DecrementDate);
            MoveToNextDate = new Command(IncrementDate);
            Task.Run(() => FetchPrayers());
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds new group objects instead of emptying the old ones. This changes the marker
        /// reference and resets every CategoryTitle to null, which the state category slots rely
        /// on.
        /// </summary>
        private void ClearData()
        {
            CampMemberPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            CampChurchPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            CampMiscPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            CampSpecialPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateWidowPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateOfficerPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateVariablePrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateMiscPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateOtherPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            StateSpecialPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            HeadquartersInternationalPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };
            HeadquartersSpecialPrayers = new PrayerForDisplay
            {
                IsVisible = false,
                Items = new ObservableCollection<PrayerFetchResponse.Item>()
            };

            // The group properties are plain auto-properties, so these calls are what make
            // bindings pick up the new hidden, empty groups.
            OnPropertyChanged("CampMemberPrayers");
            OnPropertyChanged("CampChurchPrayers");
            OnPropertyChanged("CampMiscPrayers");
            OnPropertyChanged("CampSpecialPrayers");
            OnPropertyChanged("StateWidowPrayers");
            OnPropertyChanged("StateOfficerPrayers");
            OnPropertyChanged("StateVariablePrayers");
            OnPropertyChanged("StateMiscPrayers");
            OnPropertyChanged("StateOtherPrayers");
            OnPropertyChanged("StateSpecialPrayers");
            OnPropertyChanged("HeadquartersInternationalPrayers");
            OnPropertyChanged("HeadquartersSpecialPrayers");
        }

        private async Task FetchPrayers()
        {
            // A date change clears the groups (new objects) and starts its own fetch; this one's
            // answer is then dropped, here or, when it came first, at the fill on the main thread,
            // where the date change also runs. The groups hold the shown date's prayers once.
            var groups = CampMemberPrayers;
            PrayerRequestsLoading = true;
            OnPropertyChanged("PrayerRequestsLoading");
            // Only the day of the month is sent, so 14 March and 14 April both request day 14.
            var response = await RaltenexAPIClient.GetDailyPrayersAsync(CalendarDate.Day);
            if (groups != CampMemberPrayers) return;
            _prayersResponse = new List<PrayerFetchResponse>();
            _prayersResponse = response;
            OnPropertyChanged("PrayersResponse");
            // The copied groups are passed along so the fill can repeat the check on the main
            // thread, where a date change may land after this point.
            FormatPrayers(groups);
        }

        /// <summary>
        /// The response parts and titles are read on the fetch's thread. Changes to the groups and
        /// their ObservableCollections are queued to the main thread, where bound views expect
        /// them.
        /// </summary>
        private void FormatPrayers(PrayerForDisplay groups)
        {
            var campPrayers = PrayersResponse[0];
            var campTitle = TranslationsService.GetText("gnCamp", "Camp");
            var statePrayers = PrayersResponse[1];
            var stateTitle = TranslationsService.GetText("gnState", "State");
            var headquartersDailyPrayers = PrayersResponse[2].DailyPrayer;
            var headquartersSpecialPrayers = PrayersResponse[2].SpecialPrayer;
            var headquartersTitle = TranslationsService.GetText("gnHeadquarters", "Headquarters");

            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (groups != CampMemberPrayers) return;
                // Sorting uses case-sensitive substring matches on translated words, checked in
                // order. With the fallback texts, "Camp Members" goes to members, and a name
                // holding both "Members" and "Churches" also goes to members. Any other name goes
                // to misc. Several categories landing in one group add their items together and
                // leave the last one's title.
                foreach (var category in campPrayers.DailyPrayer.Categories)
                {
                    if (category.CategoryName.Contains(TranslationsService.GetText("gnMembers", "Members")))
                    {
                        CampMemberPrayers.CategoryTitle = campTitle + " / " + category.CategoryName;
                        CampMemberPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            CampMemberPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("CampMemberPrayers");
                    }
                    else if (category.CategoryName.Contains(TranslationsService.GetText("gnChurches", "Churches")))
                    {
                        CampChurchPrayers.CategoryTitle = campTitle + " / " + category.CategoryName;
                        CampChurchPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            CampChurchPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("CampChurchPrayers");
                    }
                    else
                    {
                        CampMiscPrayers.CategoryTitle = campTitle + " / " + category.CategoryName;
                        CampMiscPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            CampMiscPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("CampMiscPrayers");
                    }
                }

                // Only the first camp special category is shown, and any further ones are skipped.
                if (campPrayers.SpecialPrayer.Categories.Count > 0)
                {
                    var categorySpecialCamp = campPrayers.SpecialPrayer.Categories[0];
                    CampSpecialPrayers.CategoryTitle = campTitle + " / " + categorySpecialCamp.CategoryName;
                    CampSpecialPrayers.IsVisible = true;
                    foreach (var item in categorySpecialCamp.Items)
                    {
                        CampSpecialPrayers.Items.Add(item);
                    }
                    OnPropertyChanged("CampSpecialPrayers");
                }

                // Unmatched state categories fill slots by order. For [Widows, A, Officers, B, C,
                // D], A goes to variable and B to misc, while C and D both go to other, which is
                // titled after D.
                foreach (var category in statePrayers.DailyPrayer.Categories)
                {
                    if (category.CategoryName.Contains(TranslationsService.GetText("gnWidows", "Widows")))
                    {
                        StateWidowPrayers.CategoryTitle = stateTitle + " / " + category.CategoryName;
                        StateWidowPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            StateWidowPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("StateWidowPrayers");
                    }
                    else if (category.CategoryName.Contains(TranslationsService.GetText("gnOfficers", "Officers")))
                    {
                        StateOfficerPrayers.CategoryTitle = stateTitle + " / " + category.CategoryName;
                        StateOfficerPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            StateOfficerPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("StateOfficerPrayers");
                    }
                    else if (StateVariablePrayers.CategoryTitle == null)
                    {
                        StateVariablePrayers.CategoryTitle = stateTitle + " / " + category.CategoryName;
                        StateVariablePrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            StateVariablePrayers.Items.Add(item);
                        }
                        OnPropertyChanged("StateVariablePrayers");
                    }
                    else if (StateMiscPrayers.CategoryTitle == null)
                    {
                        StateMiscPrayers.CategoryTitle = stateTitle + " / " + category.CategoryName;
                        StateMiscPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            StateMiscPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("StateMiscPrayers");
                    }
                    else
                    {
                        StateOtherPrayers.CategoryTitle = stateTitle + " / " + category.CategoryName;
                        StateOtherPrayers.IsVisible = true;
                        foreach (var item in category.Items)
                        {
                            StateOtherPrayers.Items.Add(item);
                        }
                        OnPropertyChanged("StateOtherPrayers");
                    }
                }

                if (statePrayers.SpecialPrayer.Categories.Count > 0)
                {
                    var categorySpecialCamp = statePrayers.SpecialPrayer.Categories[0];
                    // Unlike camp, the title uses the translated word for special rather than the
                    // category's own name.
                    StateSpecialPrayers.CategoryTitle = stateTitle + " / " + TranslationsService.GetText("gnSpecial", "Special");
                    StateSpecialPrayers.IsVisible = true;
                    foreach (var item in categorySpecialCamp.Items)
                    {
                        StateSpecialPrayers.Items.Add(item);
                    }
                    OnPropertyChanged("StateSpecialPrayers");
                }

                foreach (var category in headquartersDailyPrayers.Categories)
                {
                    HeadquartersInternationalPrayers.CategoryTitle = headquartersTitle + " / " + category.CategoryName;
                    HeadquartersInternationalPrayers.IsVisible = true;
                    foreach (var item in category.Items)
                    {
                        HeadquartersInternationalPrayers.Items.Add(item);
                    }
                    OnPropertyChanged("HeadquartersInternationalPrayers");
                }

                foreach (var category in headquartersSpecialPrayers.Categories)
                {
                    HeadquartersSpecialPrayers.CategoryTitle = headquartersTitle + " / " + category.CategoryName;
                    HeadquartersSpecialPrayers.IsVisible = true;
                    foreach (var item in category.Items)
                    {
                        HeadquartersSpecialPrayers.Items.Add(item);
                    }
                    OnPropertyChanged("HeadquartersSpecialPrayers");
                }
            });
            PrayerRequestsLoading = false;
            OnPropertyChanged("PrayerRequestsLoading");
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Each date change clears the groups and starts a new fetch; an earlier fetch still
        /// running adds nothing.
        /// </summary>
        public void ChangeDate(DateTime date)
        {
            _calendarDate = date;
            OnPropertyChanged("CalendarDate");
            // ClearData must come before the fetch, because the fetch copies the marker when it
            // starts. Starting the fetch first would make it copy the old groups and then drop its
            // own answer.
            ClearData();
            Task.Run(() => FetchPrayers());
        }

        public void IncrementDate()
        {
            // AddDays crosses month ends: 31 January becomes 1 February, and the fetch then asks
            // for day 1.
            _calendarDate = CalendarDate.AddDays(1);
            OnPropertyChanged("CalendarDate");
            ClearData();
            Task.Run(() => FetchPrayers());
        }

        public void DecrementDate()
        {
            // Going back from 1 March gives 28 or 29 February, depending on the year, and the
            // fetch asks for that day number.
            _calendarDate = CalendarDate.AddDays(-1);
            OnPropertyChanged("CalendarDate");
            ClearData();
            Task.Run(() => FetchPrayers());
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Raises no change events of its own. After setting CategoryTitle and IsVisible, the view
        /// model therefore raises a change for the group's property, while Items tells bound lists
        /// about each added item itself.
        /// </summary>
        public class PrayerForDisplay
        {
            public string CategoryTitle { get; set; }
            public bool IsVisible { get; set; }
            public ObservableCollection<PrayerFetchResponse.Item> Items { get; set; }
        }
        #endregion
    }
}
