/*
 * Feeds a dashboard with a time-of-day greeting, the member's name, the next event, today's
 * readings and the latest announcement. The constructor sets the greeting directly and starts four
 * independent background loads with no ordering between them. Each load publishes its result on
 * the main thread. When a load returns nothing, events and announcements fall back to translated
 * placeholder items. CheckSelectedItem is called separately and, for events whose title mentions a
 * placement, fills the participant and product collections created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace RaldaRa.ViewModels
{
    public class DashboardViewModel : BindableObject
    {
        public string MemberName { get; set; }
        public Announcement SelectedAnnouncement { get; set; }
        /// <summary>
        /// Recomputed on every read, so each caller sees the current local time.
        /// </summary>
        public DateTime Today { get { return DateTime.Now; } }
        public string Greeting { get; set; }
        public string MorningReading { get; set; }
        public string EveningReading { get; set; }

        public DashboardViewModel()
        {
            // Created before any load, so CheckSelectedItem can clear and refill them in place.
            PlcParticipants = new ObservableCollection<EventScriptureDistributionDetail.PlcParticipant>();
            PlcProducts = new ObservableCollection<EventScriptureDistributionDetail.PlcProduct>();

            SetGreeting();
            Task.Run(GetMemberData);
            Task.Run(GetAllEvents);
            Task.Run(GetReading);
            Task.Run(GetAnnouncements);
        }

        void SetGreeting()
        {
            // Hours 0-11 give morning, 12-16 afternoon and 17-23 evening, so 16:59 is still
            // afternoon and 17:00 is evening.
            if (Today.Hour < 12)
            {
                Greeting = TranslationsService.GetText("gnGoodMorningComma", "Good Morning,");
            }
            else if (Today.Hour < 17)
            {
                Greeting = TranslationsService.GetText("gnGoodAfternoonComma", "Good Afternoon,");
            }
            else
            {
                Greeting = TranslationsService.GetText("gnGoodEveningComma", "Good Evening,");
            }
            OnPropertyChanged("Greeting");
        }

        /// <summary>
        /// Any failure in the profile request, the geocoding or the storage reads is caught and
        /// logged. MemberName is then left unset, because it is assigned last.
        /// </summary>
        async void GetMemberData()
        {
            try
            {
                var memberProfile = await RaltenexAPIClient.GetMemberById(await SecureStorage.GetAsync("MemberKey"));
                // Geocodes "Address1, City, State" and stores the first match's coordinates under
                // MemberAddressLatitude and MemberAddressLongitude.
                var address = memberProfile.Address1 + ", " + memberProfile.City + ", " + memberProfile.State;
                Position oPosition = (await new Geocoder().GetPositionsForAddressAsync(address)).FirstOrDefault();
                Preferences.Set("MemberAddressLatitude", oPosition.Latitude);
                Preferences.Set("MemberAddressLongitude", oPosition.Longitude);

                var name = await SecureStorage.GetAsync("FullName");
                MainThread.BeginInvokeOnMainThread(() =>
                {
                MemberName = name;
                OnPropertyChanged("MemberName");
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public Event Event { get; set; }
        public Event SelectedEvent { get; set; }
        public EventScriptureDistributionDetail ScriptureDistributionDetail { get; set; }

        ObservableCollection<EventScriptureDistributionDetail.PlcParticipant> _plcParticipants;
        public ObservableCollection<EventScriptureDistributionDetail.PlcParticipant> PlcParticipants
        {
            get { return _plcParticipants; }
            set { _plcParticipants = value; OnPropertyChanged("PlcParticipants"); }
        }

        ObservableCollection<EventScriptureDistributionDetail.PlcProduct> _plcProducts;
        public ObservableCollection<EventScriptureDistributionDetail.PlcProduct> PlcProducts
        {
            get { return _plcProducts; }
            set { _plcProducts = value; OnPropertyChanged("PlcProducts"); }
        }

        bool _selectedEventIsScriptureDistribution;
        public bool SelectedEventIsScriptureDistribution
        {
            get { return _selectedEventIsScriptureDistribution; }
            set { _selectedEventIsScriptureDistribution = value; OnPropertyChanged("SelectedEventIsScriptureDistribution"); }
        }

        async void GetAllEvents()
        {
            // Requests events from today through one year ahead, with both dates formatted as
            // yyyy-MM-dd.
            var fromDate = Today.ToString("yyyy-MM-dd");
            var toDate = Today.AddYears(1).ToString("yyyy-MM-dd");

            var meetings = await RaltenexAPIClient.GetEvents(fromDate, toDate);
            List<Event> events = meetings.Events;

            // With results, the first returned event becomes both Event and SelectedEvent. With
            // none, a placeholder carrying only a translated description is shown and
            // SelectedEvent is null.
            if (events.Count > 0)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Event = events[0];
                    OnPropertyChanged("Event");

                    SelectedEvent = Event;
                    OnPropertyChanged("SelectedEvent");
                });
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Event = new Event { MttDescriptionText = TranslationsService.GetText("gnNoScheduledEventsFound", "No scheduled events found") };
                    OnPropertyChanged("Event");

                    SelectedEvent = null;
                    OnPropertyChanged("SelectedEvent");
                });
            }
        }

        /// <summary>
        /// Resets the flag first, so a non-placement selection hides the distribution details shown
        /// for an earlier one.
        /// </summary>
        public async void CheckSelectedItem()
        {
            _selectedEventIsScriptureDistribution = false;
            OnPropertyChanged("SelectedEventIsScriptureDistribution");
            // Nothing is loaded if SelectedEvent or its title is null, as with the no-events placeholder.
            if (SelectedEvent?.MtgTitle != null && SelectedEvent.MtgTitle.ToLower().Contains("placement"))
            {
                // Reached for any title containing "placement" in any letter case, because the
                // title is lower-cased before the check.
                _selectedEventIsScriptureDistribution = true;
                OnPropertyChanged("SelectedEventIsScriptureDistribution");

                var scriptureDistributionDetails = await RaltenexAPIClient.GetScriptureDistributionDetails(SelectedEvent.MtgKey);
                // Cleared and refilled in place, so bindings keep the same collection instances.
                _plcParticipants.Clear();
                _plcProducts.Clear();

                foreach (var plcParticipant in scriptureDistributionDetails.PlcParticipants)
                {
                    _plcParticipants.Add(plcParticipant);
                }
                foreach (var plcProduct in scriptureDistributionDetails.PlcProducts)
                {
                    _plcProducts.Add(plcProduct);
                }
                ScriptureDistributionDetail = scriptureDistributionDetails;
                OnPropertyChanged("ScriptureDistributionDetail");
                OnPropertyChanged("PlcParticipants");
                OnPropertyChanged("PlcProducts");
            }
        }

        async void GetReading()
        {
            var dailyReading = await RaltenexAPIClient.GetDailyScriptureReferencesAsync(Today);

            MainThread.BeginInvokeOnMainThread(() => {
                // Each reading is copied only when present. A null response or a null display
                // leaves that property at its previous value.
                if (dailyReading?.MorningReadingDisplay != null)
                {
                    MorningReading = dailyReading.MorningReadingDisplay;
                    OnPropertyChanged("MorningReading");
                }
                if (dailyReading?.EveningReadingDisplay != null)
                {
                    EveningReading = dailyReading.EveningReadingDisplay;
                    OnPropertyChanged("EveningReading");
                }                
            });
        }

        async void GetAnnouncements()
        {
            var allAnnouncements = await RaltenexAPIClient.GetAnnouncements();

            // Sorts by Sortdate descending, so index 0 is the entry with the latest Sortdate.
            allAnnouncements.Sort(delegate (Announcement x, Announcement y)
            {
                return y.Sortdate.CompareTo(x.Sortdate);
            });

            if (allAnnouncements.Count > 0)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SelectedAnnouncement = allAnnouncements[0];
                    OnPropertyChanged("SelectedAnnouncement");
                });
            }
            else
            {
                // The placeholder used when no announcements come back has a translated title and
                // a null Author.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SelectedAnnouncement = new Announcement { MsgTitle = TranslationsService.GetText("gnNoScheduledAnnouncementsFound", "No scheduled announcements found"), Author = null };
                    OnPropertyChanged("SelectedAnnouncement");
                });
            }
        }
    }
}
