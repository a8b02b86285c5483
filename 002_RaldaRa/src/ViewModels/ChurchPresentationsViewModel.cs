using System;
using System.Collections.ObjectModel;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    /// <summary>
    /// Backs a church's presentation list and, shared with the detail page, the presentation picked
    /// from it. The list and the service-time check come from one call; the detail from another.
    /// </summary>
    public class ChurchPresentationsViewModel : BindableObject
    {
        ObservableCollection<Presentation> _presentations = new ObservableCollection<Presentation>();
        bool _isLoading;
        bool _isListEmpty;
        bool _hasServiceTimes;
        Presentation _selectedPresentation;
        PresentationDetails _presentationDetails;

        public String ChurchName { get; set; }
        public String ChurchId { get; set; }

        public ObservableCollection<Presentation> Presentations
        {
            get { return _presentations; }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; OnPropertyChanged("IsLoading"); }
        }

        public bool IsListEmpty
        {
            get { return _isListEmpty; }
            set { _isListEmpty = value; OnPropertyChanged("IsListEmpty"); }
        }

        /// <summary>
        /// False until the church is known to have a service time; a presentation is scheduled
        /// against one.
        /// </summary>
        public bool HasServiceTimes
        {
            get { return _hasServiceTimes; }
            set { _hasServiceTimes = value; OnPropertyChanged("HasServiceTimes"); }
        }

        public Presentation SelectedPresentation
        {
            get { return _selectedPresentation; }
            set { _selectedPresentation = value; OnPropertyChanged("SelectedPresentation"); }
        }

        /// <summary>
        /// The panels of the selected presentation, loaded by GetPresentation.
        /// </summary>
        public PresentationDetails PresentationDetails
        {
            get { return _presentationDetails; }
            set { _presentationDetails = value; OnPropertyChanged("PresentationDetails"); }
        }

        /// <summary>
        /// Null arguments reload the church set by an earlier call. A new collection is filled on
        /// each call, so overlapping loads never append to each other.
        /// </summary>
        public async void FetchPresentations(string churchId, string churchName)
        {
            if (churchId != null)
            {
                ChurchId = churchId;
                ChurchName = churchName;
                OnPropertyChanged("ChurchId");
                OnPropertyChanged("ChurchName");
            }

            IsLoading = true;

            var presentationsAndServiceTimes = await RaltenexAPIClient.GetChurchPresentationsAndServiceTimes(ChurchId);

            var presentations = new ObservableCollection<Presentation>(presentationsAndServiceTimes.Presentations);
            _presentations = presentations;
            OnPropertyChanged("Presentations");

            IsListEmpty = presentations.Count == 0;
            HasServiceTimes = presentationsAndServiceTimes.Services.Count > 0;
            IsLoading = false;
        }

        /// <summary>
        /// Loads the detail of SelectedPresentation; the page that shows it is pushed at once and
        /// fills in when the answer arrives.
        /// </summary>
        public async void GetPresentation()
        {
            if (SelectedPresentation == null)
                return;

            PresentationDetails = null;
            PresentationDetails = await RaltenexAPIClient.GetPresentationDetails(SelectedPresentation.MtgKey);
        }
    }
}
