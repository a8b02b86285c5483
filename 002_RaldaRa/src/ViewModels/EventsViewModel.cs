/*
 * Loads the next year's events from the API into a master list and a displayed list, narrows the
 * displayed list by event type, and loads scripture distribution participants and products for a
 * selected event. The constructor starts GetEvents without waiting, so both lists start empty and
 * fill when the call returns. FilterEvents always rebuilds Events from AllEvents, and
 * CheckSelectedItem needs SelectedEvent to be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class EventsViewModel : BindableObject
    {
        // backing fields
        ObservableCollection<Event> _allEvents;
        /// <summary>
        /// Events is the list that is shown; it is filled from AllEvents, and this class keeps the
        /// same instance so bound views see its Clear and Add changes.
        /// </summary>
        ObservableCollection<Event> _events;
        ObservableCollection<EventScriptureDistributionDetail.PlcParticipant> _plcParticipants;
        ObservableCollection<EventScriptureDistributionDetail.PlcProduct> _plcProducts;
        bool _isListEmpty;
        bool _selectedEventIsScriptureDistribution;

        // collections
        public ObservableCollection<Event> AllEvents
        {
            get { return _allEvents; }
            set { _allEvents = value; OnPropertyChanged(nameof(AllEvents)); }
        }
        public ObservableCollection<Event> Events { get => _events; set { _events = value; OnPropertyChanged(nameof(Events)); } }
        public Event SelectedEvent { get; set; }

        /// <summary>
        /// Auto-property with no notification of its own; CheckSelectedItem raises its change by
        /// hand after assigning it.
        /// </summary>
        public EventScriptureDistributionDetail ScriptureDistributionDetail { get; set; }
        public ObservableCollection<EventScriptureDistributionDetail.PlcParticipant> PlcParticipants
        { get => _plcParticipants; set { _plcParticipants = value; OnPropertyChanged(nameof(PlcParticipants)); } }
        public ObservableCollection<EventScriptureDistributionDetail.PlcProduct> PlcProducts
        { get => _plcProducts; set { _plcProducts = value; OnPropertyChanged(nameof(PlcProducts)); } }
        public bool IsListEmpty { get => _isListEmpty; set { _isListEmpty = value; OnPropertyChanged(nameof(IsListEmpty)); } }

        public bool SelectedEventIsScriptureDistribution
        {
            get => _selectedEventIsScriptureDistribution;
            set { _selectedEventIsScriptureDistribution = value; OnPropertyChanged(nameof(SelectedEventIsScriptureDistribution)); }
        }

        public EventsViewModel()
        {
            AllEvents = new ObservableCollection<Event>();
            Events = new ObservableCollection<Event>();
            PlcParticipants = new ObservableCollection<EventScriptureDistributionDetail.PlcParticipant>();
            PlcProducts = new ObservableCollection<EventScriptureDistributionDetail.PlcProduct>();

            GetEvents();
        }



        /// <summary>
        /// Builds a window from today to the same day one year later, both as year-month-day text,
        /// and appends every returned event to AllEvents and Events. Only a NullReferenceException
        /// is caught and written to the console; in that case the lists stay empty and IsListEmpty
        /// keeps its previous value.
        /// </summary>
        async void GetEvents()
        {
            //makes calls to api and gets info from api
            var currentDate = DateTime.Now.ToString("yyyy-MM-dd");

            var nextYearDate = DateTime.Now;
            nextYearDate = nextYearDate.AddYears(1);
            var nextYearDateString = nextYearDate.ToString("yyyy-MM-dd");

            try
            {
                var events = await Services.RaltenexAPIClient.GetEvents(currentDate, nextYearDateString);

                if (events.Events.Count == 0)
                {
                    _isListEmpty = true;
                }
                else
                {
                    _isListEmpty = false;
                }
                OnPropertyChanged(nameof(IsListEmpty));


                
                // The lists are not cleared first, so each call adds to what is already there; the
                // constructor is the only caller here.
                foreach (var meeting in events.Events)
                {
                    _allEvents.Add(meeting);
                    _events.Add(meeting);
                }

                OnPropertyChanged(nameof(AllEvents));
                OnPropertyChanged(nameof(Events));
            }
            catch (NullReferenceException ex)
            {
                Console.WriteLine(ex);
            }
            
        }

        /// <summary>
        /// type must equal the translated label exactly. The Church Ministry label keeps titles
        /// containing "presentation", the Scripture Distribution label keeps titles containing
        /// "placement", and any other value shows every event. The title is lowercased before
        /// matching, so "Placement" also matches.
        /// </summary>
        public void FilterEvents(string type)
        {
            // Clearing and refilling the same collection, rather than assigning a new one, lets
            // bound views update from the collection's change events.
            _events.Clear();
            IEnumerable<Event> tempEventList = AllEvents;
            if (type == TranslationsService.GetText("gnChurchMinistry", "Church Ministry", null))
            {
                tempEventList = tempEventList.Where(meeting => meeting.MtgTitle.ToLower().Contains("presentation"));
            }
            else if (type == TranslationsService.GetText("gnScriptureDistribution", "Scripture Distribution", null))
            {
                tempEventList = tempEventList.Where(meeting => meeting.MtgTitle.ToLower().Contains("placement"));
            }

            foreach (var meeting in tempEventList)
            {
                _events.Add(meeting);   
            }
            
            OnPropertyChanged(nameof(Events));
        }

        /// <summary>
        /// Resets the flag before anything else so the distribution section hides at once. For a
        /// matching title it fetches details by MtgKey, replaces the contents of both lists, then
        /// publishes the new detail object.
        /// </summary>
        public async void CheckSelectedItem()
        {
            _selectedEventIsScriptureDistribution = false;
            OnPropertyChanged(nameof(SelectedEventIsScriptureDistribution));
            // Only titles containing "placement" load distribution details. Any other event, or
            // one with no title, leaves the previous participants and products in the lists.
            if (SelectedEvent.MtgTitle != null && SelectedEvent.MtgTitle.ToLower().Contains("placement"))
            {
                _selectedEventIsScriptureDistribution = true;
                OnPropertyChanged(nameof(SelectedEventIsScriptureDistribution));

                var eventScriptureDistributionDetail = await Services.RaltenexAPIClient.GetScriptureDistributionDetails(SelectedEvent.MtgKey);
                // Clearing happens after the await, so the old participants and products stay
                // visible while the request runs.
                _plcParticipants.Clear();
                _plcProducts.Clear();

                foreach (var plcParticipant in eventScriptureDistributionDetail.PlcParticipants)
                {
                    _plcParticipants.Add(plcParticipant);
                }

                foreach (var plcProduct in eventScriptureDistributionDetail.PlcProducts)
                {
                    _plcProducts.Add(plcProduct);
                }

                ScriptureDistributionDetail = eventScriptureDistributionDetail;

                OnPropertyChanged(nameof(ScriptureDistributionDetail));
                OnPropertyChanged(nameof(PlcParticipants));
                OnPropertyChanged(nameof(PlcProducts));
            }
        }
    }
}
