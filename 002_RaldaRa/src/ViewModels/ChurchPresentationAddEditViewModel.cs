using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    /// <summary>
    /// Backs the form that schedules a presentation at a church: a date, one of the church's service
    /// times on that weekday, the media shown and the minutes spoken. The media types load in the
    /// background when the view model is built.
    /// </summary>
    public class ChurchPresentationAddEditViewModel : BindableObject
    {
        List<Service> _churchServiceTimes = new List<Service>();

        public String ChurchId { get; set; }

        readonly DateTime _today = DateTime.Today;
        public DateTime Today => _today;

        DateTime _presentationDate = DateTime.Today;
        public DateTime PresentationDate
        {
            get { return _presentationDate; }
            set { _presentationDate = value; OnPropertyChanged("PresentationDate"); }
        }

        List<Service> _serviceTimes = new List<Service>();
        /// <summary>
        /// The church's service times held on the weekday of PresentationDate.
        /// </summary>
        public List<Service> ServiceTimes
        {
            get { return _serviceTimes; }
            set { _serviceTimes = value; OnPropertyChanged("ServiceTimes"); }
        }

        int _selectedServiceTime = -1;
        public int SelectedServiceTime
        {
            get { return _selectedServiceTime; }
            set { _selectedServiceTime = value; OnPropertyChanged("SelectedServiceTime"); }
        }

        List<PresentationMediaType> _mediaTypes;
        public List<PresentationMediaType> MediaTypes
        {
            get { return _mediaTypes; }
            set { _mediaTypes = value; OnPropertyChanged("MediaTypes"); }
        }

        int _selectedMediaType = -1;
        public int SelectedMediaType
        {
            get { return _selectedMediaType; }
            set { _selectedMediaType = value; OnPropertyChanged("SelectedMediaType"); }
        }

        string _speakingTime;
        /// <summary>
        /// Minutes, as typed.
        /// </summary>
        public string SpeakingTime
        {
            get { return _speakingTime; }
            set { _speakingTime = value; OnPropertyChanged("SpeakingTime"); }
        }

        string _note;
        public string Note
        {
            get { return _note; }
            set { _note = value; OnPropertyChanged("Note"); }
        }

        bool _isSaving;
        public bool IsSaving
        {
            get { return _isSaving; }
            set { _isSaving = value; OnPropertyChanged("IsSaving"); }
        }

        bool _showErrorMessage;
        public bool ShowErrorMessage
        {
            get { return _showErrorMessage; }
            set { _showErrorMessage = value; OnPropertyChanged("ShowErrorMessage"); }
        }

        bool _showRequiredMessage;
        public bool ShowRequiredMessage
        {
            get { return _showRequiredMessage; }
            set { _showRequiredMessage = value; OnPropertyChanged("ShowRequiredMessage"); }
        }

        public ICommand SavePresentationCommand { get; private set; }

        public ChurchPresentationAddEditViewModel()
        {
            SavePresentationCommand = new Command(SavePresentation);

            Task.Run(() => GetMediaTypes());
        }

        async void GetMediaTypes()
        {
            MediaTypes = await RaltenexAPIClient.GetPresentationMediaTypes();
        }

        /// <summary>
        /// Loads the church's service times, then offers those of the current date.
        /// </summary>
        public async void SetChurch(string churchId)
        {
            ChurchId = churchId;
            OnPropertyChanged("ChurchId");

            var presentationsAndServiceTimes = await RaltenexAPIClient.GetChurchPresentationsAndServiceTimes(churchId);
            _churchServiceTimes = presentationsAndServiceTimes.Services;

            UpdateServiceTimes();
        }

        /// <summary>
        /// Offers the service times whose weekday is that of PresentationDate; the earlier choice is
        /// dropped, since it may not be held on the new day.
        /// </summary>
        public void UpdateServiceTimes()
        {
            var day = PresentationDate.DayOfWeek.ToString();
            ServiceTimes = _churchServiceTimes
                .Where(service => service.Weekday != null && day.StartsWith(service.Weekday.Substring(0, Math.Min(3, service.Weekday.Length)), StringComparison.OrdinalIgnoreCase))
                .ToList();
            SelectedServiceTime = -1;
        }

        /// <summary>
        /// A service time, a media type and whole minutes are required; the note is not. The page
        /// is told to close only when the save went through.
        /// </summary>
        async void SavePresentation()
        {
            ShowErrorMessage = false;

            if (SelectedServiceTime < 0 || SelectedServiceTime >= ServiceTimes.Count
                || MediaTypes == null || SelectedMediaType < 0 || SelectedMediaType >= MediaTypes.Count
                || !int.TryParse(SpeakingTime, out int minutes) || minutes <= 0)
            {
                ShowRequiredMessage = true;
                return;
            }
            ShowRequiredMessage = false;

            IsSaving = true;

            var presentation = new PresentationForUpsert
            {
                MtgKey = null,
                MtgLocationOrgKey = Guid.Parse(ChurchId),
                MtgStartDate = PresentationDate.Date,
                MtgNote = Note,
                SpeakingTime = minutes,
                ChurchTimeKey = Guid.Parse(ServiceTimes[SelectedServiceTime].CtiKey),
                MediaTypeKey = Guid.Parse(MediaTypes[SelectedMediaType].VmiaMiaKey)
            };

            var saved = await RaltenexAPIClient.SavePresentation(presentation);

            IsSaving = false;

            if (saved)
            {
                MessagingCenter.Send(this, "ShowSuccessAlert");
            }
            else
            {
                ShowErrorMessage = true;
            }
        }
    }
}
