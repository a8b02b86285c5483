/*
 * Loads announcements once, when the view model is built, and exposes them with a selection and an
 * empty-list flag for data binding. The constructor starts an empty collection and then starts a
 * fetch that it does not wait for, so bindings see an empty list first. Fetched items are sorted
 * and added to that same collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class AnnouncementsViewModel : BindableObject
    {
        private ObservableCollection<Announcement> _announcements;
        private Announcement _selectedAnnouncement;
        private bool _isListEmpty;

        public ObservableCollection<Announcement> Announcements { get => _announcements;
            set => SetAnnouncements(value); }
        private void SetAnnouncements(ObservableCollection<Announcement> value)
        {
            _announcements = value;
            OnPropertyChanged("Announcements");
        }

        public Announcement SelectedAnnouncement { get => _selectedAnnouncement;
            set => SetAnnouncement(value); }
        private void SetAnnouncement(Announcement value)
        {
            _selectedAnnouncement = value;
            OnPropertyChanged("SelectedAnnouncement");
        } 
        
        public bool IsListEmpty { get => _isListEmpty;
            set => SetIsListEmpty(value); }
        private void SetIsListEmpty(bool value)
        {
            _isListEmpty = value;
            OnPropertyChanged("IsListEmpty");
        }

        public AnnouncementsViewModel()
        {
            Announcements = new ObservableCollection<Announcement>();
            FetchAnnouncements();
        }

        /// <summary>
        /// Being async void, nothing awaits this method. The await sits outside the try, so the
        /// catch only covers a NullReferenceException raised while handling the returned list.
        /// </summary>
        private async void FetchAnnouncements()
        {
            List<Announcement> announcements = await RaltenexAPIClient.GetAnnouncements();

            try
            {
                // A null result throws here and is caught below, which leaves IsListEmpty false
                // and sends no notification.
                if (announcements.Count == 0)
                {
                    _isListEmpty = true;
                }
                else
                {
                    _isListEmpty = false;
                    
                    // sorting announcements by date, newest first
                    announcements.Sort((x, y) => y.Sortdate.CompareTo(x.Sortdate));

                    // Comparing y to x reverses the ascending order, so Sortdate values 1, 3, 2
                    // arrive as 3, 2, 1. Each Add raises the collection's own change event.
                    foreach (var a in announcements)
                    {
                        _announcements.Add(a);
                    }
                    
                    OnPropertyChanged("Announcements");
                }
                
                // This is needed because the field was written directly, bypassing the setter that
                // would notify.
                OnPropertyChanged("IsListEmpty");
            }
            catch (NullReferenceException e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
