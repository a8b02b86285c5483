/*
 * Offers the Bible versions for the stored language as a checkable list and persists the user's
 * choice. Each version is marked checked when its code equals the stored version code.
 * SelectVersion moves the check mark and writes the chosen code and name to Preferences. The
 * selected values are not cached: every read goes back to Preferences, with fallbacks from
 * BibleConstants.
 */
using System;
using System.Collections.ObjectModel;
using RaldaRa.Resources.Constants;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class BibleVersionsViewModel : BindableObject
    {
        public ObservableCollection<BibleVersion> BibleVersions { get; private set; } = 
            new ObservableCollection<BibleVersion>();

        /// <summary>
        /// Only IsChecked raises change notifications, so bound check marks update live, while
        /// VersionName and VersionCode are expected to be set once at creation.
        /// </summary>
        public class BibleVersion : BindableObject
        {
            private bool _isChecked = false;
            
            public string VersionName { get; set; }
            
            public string VersionCode { get; set; }
            
            public bool IsChecked
            {
                get => _isChecked;

                set
                {
                    _isChecked = value;
                    OnPropertyChanged("IsChecked");
                }
            }
        }       
        
        public string SelectedBibleVersion
        {
            get => Preferences.Get("SelectedBibleVersion", BibleConstants.FallbackVersionCode);
            set
            {
                Preferences.Set("SelectedBibleVersion", value);
                OnPropertyChanged("SelectedBibleVersion");
            }
        }

        public string SelectedBibleName {
            get => Preferences.Get("SelectedBibleName", BibleConstants.FallbackVersionName);
            set
            {
                Preferences.Set("SelectedBibleName", value);
                OnPropertyChanged("SelectedBibleName");
            }
        }

        /// <summary>
        /// The language is read-only here and defaults to "en" when nothing is stored. It is read
        /// only when the list is built.
        /// </summary>
        public string SelectedLanguage => Preferences.Get("ActiveLanguage", "en");

        public BibleVersionsViewModel()
        {
            GetBibleVersions();
        }

        /// <summary>
        /// This adds to the existing collection without clearing it, so each further call appends
        /// another full set of versions.
        /// </summary>
        public void GetBibleVersions()
        {
            var bibleOptions = BibleConstants.GetBibleOptions(SelectedLanguage);
            
            foreach(var version in bibleOptions)
            {
                BibleVersions.Add(new BibleVersion
                {
                    VersionCode = version.Code,
                    VersionName = version.Name,
                    IsChecked = version.Code == SelectedBibleVersion
                });
            }
        }

        /// <summary>
        /// If no code matches, every version ends up unchecked and Preferences are left unchanged.
        /// If several versions share the code, all of them are checked and the last one's name is
        /// stored.
        /// </summary>
        public void SelectVersion(String versionCode)
        {
            foreach(var version in BibleVersions)
            {
                if(version.VersionCode == versionCode)
                {
                    version.IsChecked = true;
                    SelectedBibleVersion = version.VersionCode;
                    SelectedBibleName = version.VersionName;
                }
                else
                {
                    version.IsChecked = false;
                }
            }
        }
    }
}
