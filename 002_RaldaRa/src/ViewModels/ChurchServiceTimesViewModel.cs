/*
 * Backs a church service-times screen that lists a church's existing services and creates new ones
 * from picker selections. The constructor builds a fixed Sunday-to-Saturday weekday list and
 * starts loading service types and dress codes in the background. FetchServiceTimes fills the list
 * for one church and publishes the loading and empty flags on the main thread.
 * SaveServiceTimeCommand runs SaveServiceTime, which turns the selected indexes into keys and
 * sends a create request. On success it reloads the list for the same church and sends a success
 * message. The create request takes its church key from ChurchId, which FetchServiceTimes sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class ChurchServiceTimesViewModel : BindableObject
    {
        /// <summary>
        /// One selectable day. Day equals its position in Weekdays, with Sunday at 0, and
        /// SaveServiceTime indexes that list with SelectedDay. Id is the key sent as CtiWkdKey when
        /// a service time is created.
        /// </summary>
        public class Weekday
        {
            public string Id { get; set; }
            public string AbbrId { get; set; }
            public string Text { get; set; }
            public string Abbr { get; set; }
            public int Day { get; set; }
        }

        ObservableCollection<Service> _serviceTimes;
        bool _isListLoading;
        bool _isListEmpty;
        public String ChurchName { get; set; }
        public String ChurchId { get; set; }
        /// <summary>
        /// Getter only. FetchServiceTimes replaces the backing collection itself and raises the
        /// change after filling it, so bindings pick up the new instance.
        /// </summary>
        public ObservableCollection<Service> ServiceTimes
        {
            get { return _serviceTimes; }
        }

        public bool IsListLoading
        {
            get { return _isListLoading; }
            set { _isListLoading = value; OnPropertyChanged("IsListLoading"); }
        }

        public bool IsListEmpty
        {
            get { return _isListEmpty; }
            set { _isListEmpty = value; OnPropertyChanged("IsListEmpty"); }
        }

        public Service SelectedServiceTime { get; set; }

        List<ServiceType> _serviceTypes;
        public List<ServiceType> ServiceTypes
        {
            get { return _serviceTypes; }
            set { _serviceTypes = value; OnPropertyChanged("ServiceTypes"); }
        }

        List<AttireType> _dressCodes;
        public List<AttireType> DressCodes
        {
            get { return _dressCodes; }
            set { _dressCodes = value; OnPropertyChanged("DressCodes"); }
        }

        List<Weekday> _weekdays;
        public List<Weekday> Weekdays
        {
            get { return _weekdays; }
            set { _weekdays = value; OnPropertyChanged("Weekdays"); }
        }

        int _selectedServiceType;
        /// <summary>
        /// An index into ServiceTypes, not a key, and SaveServiceTime looks the entry up at save
        /// time. SelectedAttire and SelectedDay work the same way against DressCodes and Weekdays.
        /// </summary>
        public int SelectedServiceType
        {
            get { return _selectedServiceType; }
            set { _selectedServiceType = value; OnPropertyChanged("SelectedServiceType"); }
        }

        int _selectedAttire;
        public int SelectedAttire
        {
            get { return _selectedAttire; }
            set { _selectedAttire = value; OnPropertyChanged("SelectedAttire"); }
        }

        int _selectedDay;
        public int SelectedDay
        {
            get { return _selectedDay; }
            set { _selectedDay = value; OnPropertyChanged("SelectedDay"); }
        }

        TimeSpan _selectedTime;
        /// <summary>
        /// Sent as TimeSpan.ToString(), so a time of 10:30 goes out as "10:30:00".
        /// </summary>
        public TimeSpan SelectedTime
        {
            get { return _selectedTime; }
            set { _selectedTime = value; OnPropertyChanged("SelectedTime"); }
        }

        bool _showErrorMessage;
        public bool ShowErrorMessage
        {
            get { return _showErrorMessage; }
            set { _showErrorMessage = value; OnPropertyChanged("ShowErrorMessage"); }
        }

        bool _isSaving;
        public bool IsSaving
        {
            get { return _isSaving; }
            set { _isSaving = value; OnPropertyChanged("IsSaving"); }
        }

        public ICommand SaveServiceTimeCommand { get; private set; }

        public ChurchServiceTimesViewModel()
        {
            SaveServiceTimeCommand = new Command(SaveServiceTime);

            // Text and Abbr come from translations with English fallbacks. The order matters
            // because SelectedDay indexes this list: index 3 is Wednesday.
            _weekdays = new List<Weekday>
            {
                new Weekday {Id = "316443A8-4652-45A3-AE5E-38BB1E21B277", AbbrId = "fb782666-b260-46c8-b705-44b4f4c3a19b", Text = TranslationsService.GetText("gnSunday", "Sunday"), Abbr = TranslationsService.GetText("gnSundayAbbreviation", "SUN"), Day = 0},
                new Weekday {Id = "b001b63f-0f3a-4d42-8980-3b03df265e1d", AbbrId = "ac69164d-17a3-4e04-8ed4-d59842debab7", Text = TranslationsService.GetText("gnMonday", "Monday"), Abbr = TranslationsService.GetText("gnMondayAbbreviation", "MON"), Day = 1},
                new Weekday {Id = "67ed600c-876a-40b0-a7c9-fc3b099be89a", AbbrId = "3f612cec-bb99-4e20-be4e-b7499e373a45", Text = TranslationsService.GetText("gnTuesday", "Tuesday"), Abbr = TranslationsService.GetText("gnTuesdayAbbreviation", "TUE"), Day = 2},
                new Weekday {Id = "70d536e6-ae3e-4fd2-8583-7f9e4e50be80", AbbrId = "ae0b0770-a8fa-4258-b83c-918e4fce6d89", Text = TranslationsService.GetText("gnWednesday", "Wednesday"), Abbr = TranslationsService.GetText("gnWednesdayAbbreviation", "WED"), Day = 3},
                new Weekday {Id = "697cad06-a3d2-4d5f-b0e3-bfde348b1635", AbbrId = "b0f1991a-847b-42e5-a12b-c0d62b38064d", Text = TranslationsService.GetText("gnThursday", "Thursday"), Abbr = TranslationsService.GetText("gnThursdayAbbreviation", "THU"), Day = 4},
                new Weekday {Id = "d7cbd091-43d0-4950-b2da-95ed7207d0d1", AbbrId = "b6165267-c5ba-4d61-bf54-ed067771518e", Text = TranslationsService.GetText("gnFriday", "Friday"), Abbr = TranslationsService.GetText("gnFridayAbbreviation", "FRI"), Day = 5},
                new Weekday {Id = "1bdbbd61-fd4f-429d-a9e8-6cbdb23496a1", AbbrId = "58132d75-ac3f-4f7b-9a41-61be3365c717", Text = TranslationsService.GetText("gnSaturday", "Saturday"), Abbr = TranslationsService.GetText("gnSaturdayAbbreviation", "SAT"), Day = 6},
            };

            // Not awaited. The constructor returns at once, and ServiceTypes and DressCodes stay
            // null until both requests finish.
            Task.Run(()=> GetServiceTimeData());
        }

        /// <summary>
        /// Async void, so callers cannot await it. SaveServiceTime starts it without waiting, and
        /// IsSaving can clear before the reload ends.
        /// </summary>
        public async void FetchServiceTimes(string churchId, string churchName)
        {
            // Each call gets a fresh collection, so a reload never appends to the previous
            // church's entries. The UI sees the new collection only when ServiceTimes is raised
            // below.
            _serviceTimes = new ObservableCollection<Service>();

            // The loading flag and church details are published on the main thread before the
            // request, so the view can show a loading state and a title while it waits.
            Device.BeginInvokeOnMainThread(() =>
            {
                _isListLoading = true;
                OnPropertyChanged("IsListLoading");
                ChurchId = churchId;
                OnPropertyChanged("ChurchId");
                ChurchName = churchName;
                OnPropertyChanged("ChurchName");
            });

            // Presentations and services come back together, and only Services is used here.
            var presentationsAndServiceTimes = await RaltenexAPIClient.GetChurchPresentationsAndServiceTimes(churchId);
            List<Service> serviceTimes = presentationsAndServiceTimes.Services;

            Device.BeginInvokeOnMainThread(() =>
            {
                // An empty Services list sets IsListEmpty true and any other count sets it false,
                // so a later non-empty fetch clears an earlier empty state.
                if (serviceTimes.Count == 0)
                {
                    _isListEmpty = true;
                }
                else
                {
                    _isListEmpty = false;
                }
                OnPropertyChanged("IsListEmpty");

                foreach (var serviceTime in serviceTimes)
                {
                    _serviceTimes.Add(serviceTime);
                }
                OnPropertyChanged("ServiceTimes");
            });

            // Cleared on the calling thread once the response is in hand. The main-thread update
            // above is only queued at this point and may run afterwards.
            _isListLoading = false;
            OnPropertyChanged("IsListLoading");
        }

        /// <summary>
        /// The two picker lists load one after the other: DressCodes is requested only after
        /// ServiceTypes has arrived.
        /// </summary>
        async void GetServiceTimeData()
        {
            List<ServiceType> serviceTypes = await RaltenexAPIClient.GetServiceTypes();
            _serviceTypes = serviceTypes;
            OnPropertyChanged("ServiceTypes");

            List<AttireType> dressCodes = await RaltenexAPIClient.GetAttireTypes();
            _dressCodes = dressCodes;
            OnPropertyChanged("DressCodes");
        }

        /// <summary>
        /// Sets IsSaving and hides any earlier error before the request. Both the false-result path
        /// and the exception path fall through to the end, so IsSaving is cleared whichever way the
        /// attempt ends.
        /// </summary>
        async void SaveServiceTime()
        {
            _isSaving = true;
            OnPropertyChanged("IsSaving");

            _showErrorMessage = false;
            OnPropertyChanged("ShowErrorMessage");

            try
            {
                // The selected indexes are resolved here. A list still null from the background
                // load, or an index outside its list, throws, and the catch below turns that into
                // the error message.
                ServiceType selectedServiceType = ServiceTypes[SelectedServiceType];
                AttireType selectedAttireType = DressCodes[SelectedAttire];
                Weekday selectedDay = Weekdays[SelectedDay];
                var memberKey = await SecureStorage.GetAsync("MemberKey");

                // Builds a new record: CtiKey and the change fields are null and CtiDeleteFlag is
                // 0. The adding user is the stored MemberKey and the add date is the device's
                // local time.
                var isCreated = await RaltenexAPIClient.CreateServiceTime(new ServiceTimeForCreate
                {
                    CtiKey = null,
                    CtiOrgKey = ChurchId,
                    CtiCstKey = selectedServiceType.CstKey,
                    CtiCatKey = selectedAttireType.CatKey,
                    CtiWkdKey = selectedDay.Id,
                    CtiServiceTime = SelectedTime.ToString(),
                    CtiAddUser = memberKey,
                    CtiAddDate = DateTime.Now,
                    CtiChangeUser = null,
                    CtiChangeDate = null,
                    CtiDeleteFlag = 0
                });

                // On success the list is reloaded for the same church so the new entry appears,
                // and a ShowSuccessAlert message is sent with this view model as sender for a page
                // to react to.
                if (isCreated)
                {
                    FetchServiceTimes(ChurchId, ChurchName);
                    MessagingCenter.Send(this, "ShowSuccessAlert");
                }
                else
                {
                    _showErrorMessage = true;
                    OnPropertyChanged("ShowErrorMessage");
                }
            }
            catch (Exception)
            {
                _showErrorMessage = true;
                OnPropertyChanged("ShowErrorMessage");
            }

            _isSaving = false;
            OnPropertyChanged("IsSaving");
        }
    }
}
