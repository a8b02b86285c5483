/*
 * Backs a church search screen: it loads churches from the API into a name-sorted master list,
 * narrows that list by dropdown filters and a favorites flag into a filtered list, and narrows it
 * again by search text each time FilteredChurches is read. Map pins are rebuilt with every list
 * rebuild, and each pin opens the church detail page by matching its label against the master
 * list. Favorites are kept in Preferences as a JSON list of org keys, and MessagingCenter messages
 * from ChurchDetailViewModel trigger icon toggles or a full reload. The constructor starts a
 * background location lookup for the map centre and queues the first load on the main thread, so
 * the lists fill in after construction returns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Runtime.CompilerServices;

using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Essentials;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Services.Translations;
using RaldaRa.Views.Churches;
using Newtonsoft.Json;


namespace RaldaRa.ViewModels
{
    public class ChurchSearchViewModel : BindableObject
    {
        /// <summary>
        /// Held in lowercase so it can be compared directly against lowercased church names; the
        /// setter coalesces null to empty, so it never becomes null.
        /// </summary>
        private string _searchText = string.Empty;

        /// <summary>
        /// Master list of every loaded church, sorted by lowercased name; the filters always start
        /// from this list.
        /// </summary>
        private ObservableCollection<Church> _churches;
        /// <summary>
        /// Churches left after the dropdown and favorites filters, before the search text is
        /// applied; the FilteredChurches getter does the text step.
        /// </summary>
        private ObservableCollection<Church> _filteredChurches;

        /// <summary>
        /// Chip labels for the active filters, each ending in " X"; RemoveFilter matches on these
        /// exact substrings, so the wording here and there must stay in step.
        /// </summary>
        private ObservableCollection<String> _filterList;
        private ObservableCollection<Pin> _churchPins;

        private List<String> _supportLevels;
        private List<String> _rankings;
        private List<String> _visitPeriods;
        private List<String> _presentationPeriods;

        private bool _churchesLoading;
        private bool _showMap;
        private bool _isShowingFavorites;
        private Position _mapPosition;


        /// <summary>
        /// Each index points into the matching option list built in the constructor, where 0 is the
        /// "All" entry and means no filter.
        /// </summary>
        private int _selectedSupportLevelIdx;
        private int _selectedRankIdx;
        private int _selectedVisitPeriodIdx;
        private int _selectedPresentationPeriodIdx;

        private Command _searchChurchesCommand;



        public ObservableCollection<Church> Churches
        {
            get { return _churches; }
        }
        public ObservableCollection<Church> FilteredChurches
        {
            get
            {
                // A new collection is built on every read, so the view gets a fresh instance on
                // each FilteredChurches change rather than the backing _filteredChurches.
                var filteredChurches = new ObservableCollection<Church>();
                if (_filteredChurches != null)
                {
                    //do search
                    var result = _filteredChurches.Where((church) => (church.ChuName ?? string.Empty).ToLower().Contains(_searchText)).ToList();
                    // When nothing matches, the empty collection created above is returned. For
                    // example, searching "zz" with no matching names shows an empty list and
                    // clears every pin.
                    if (result != null && result.Any())
                    {
                        filteredChurches  = new ObservableCollection<Church>(result);
                    }

                    // Reading this property also rebuilds the pins from the search result, so the
                    // map always shows only the churches that pass both the filters and the text
                    // search.
                    _churchPins.Clear();
                    //set map locations as well
                    foreach (var church in result) 
                    {
                        if(church.GeoLocation != null)
                        {
                            var pin = new Pin
                            {
                                Position = new Position(church.GeoLocation.AglLatitude, church.GeoLocation.AglLongitude),
                                Type = PinType.Place,
                                Label = church.ChuName
                            };

                            pin.InfoWindowClicked += async (sender, e) =>
                            {
                                Pin clickedPin = (Pin)sender;
                                // The church is found by display name in the full list, so if two
                                // churches share a name, the first one in sorted order is opened.
                                Church foundChurch = this.Churches.FirstOrDefault((item) => item.ChuName == clickedPin.Label);
                                if (foundChurch != null)
                                {
                                    await this.Navigation.PushAsync(new ChurchDetailPage(foundChurch.ChuOrgKey));
                                }
                            };
                            _churchPins.Add(pin);
                        }
                    }

                    // Raised from inside the getter so that a bound map refreshes its pins
                    // whenever the list view reads the filtered churches.
                    OnPropertyChanged(nameof(ChurchPins));
                }
                  
                return filteredChurches;
            }
        }

        public ObservableCollection<String> FilterList
        {
            get { return _filterList; }
        }
        public ObservableCollection<Pin> ChurchPins
        {
            get { return _churchPins; }
        }
        public List<String> SupportLevels
        {
            get { return _supportLevels; }
            set
            {
                _supportLevels = value;
                OnPropertyChanged(nameof(SupportLevels));
            }
        }
        public List<String> Rankings
        {
            get { return _rankings; }
            set
            {
                _rankings = value;
                OnPropertyChanged(nameof(Rankings));
            }
        }

        public List<String> VisitPeriods
        {
            get { return _visitPeriods; }
            set
            {
                _visitPeriods = value;
                OnPropertyChanged(nameof(VisitPeriods));
            }
        }

        public List<String> PresentationPeriods
        {
            get { return _presentationPeriods; }
            set
            {
                _presentationPeriods = value;
                OnPropertyChanged(nameof(PresentationPeriods));
            }
        }

        /// <summary>
        /// Static and backed directly by Preferences, so every instance sees the same list; each
        /// read deserializes the stored JSON again, and an empty or null result falls back to a new
        /// empty list.
        /// </summary>
        public static List<String> FavoriteChurches
        {
            get
            {
                return Deserialize<List<String>>(Preferences.Get("FavoriteChurches", "")) ?? new List<String>();
            }
            set
            {
                // Setting replaces the whole stored list; to add or remove one key, read the list,
                // change it and assign it back.
                string favoriteChurches = Serialize<List<String>>(value);
                Preferences.Set("FavoriteChurches", favoriteChurches);
            }
        }

        public bool ChurchesLoading
        {
            get { return _churchesLoading; }
            set
            {
                _churchesLoading = value;
                OnPropertyChanged(nameof(ChurchesLoading));
            }
        }
        public bool ShowMap
        {
            get { return _showMap; }
            set
            {
                _showMap = value;
                OnPropertyChanged(nameof(ShowMap));
            }
        }

        public bool IsShowingFavorites
        {
            get { return _isShowingFavorites; }
            set
            {
                _isShowingFavorites = value;
                OnPropertyChanged(nameof(IsShowingFavorites));
            }
        }

        public Position MapPosition
        {
            get { return _mapPosition;}
            set
            {
                _mapPosition = value;
                OnPropertyChanged(nameof(MapPosition));
            }
        }

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // The comparison is against the stored lowercase text, so typing "ABC" after "abc"
                // still passes and re-runs the search with the same lowered value.
                if (_searchText != null && _searchText != value)
                {
                    _searchText = value?.ToLower() ?? string.Empty;
                    OnPropertyChanged(nameof(SearchText));
                    //do a search
                    if (this.SearchChurchesCommand.CanExecute(null))
                        this.SearchChurchesCommand.Execute(null);
                }
            }
        }

        public int SelectedSupportLevelIdx
        {
            get { return _selectedSupportLevelIdx; }
            set
            {
                _selectedSupportLevelIdx = value;
                OnPropertyChanged(nameof(SelectedSupportLevelIdx));
            }
        }
        public int SelectedRankIdx
        {
            get { return _selectedRankIdx;}
            set
            {
                _selectedRankIdx = value;
                OnPropertyChanged(nameof(SelectedRankIdx));
            }
        }
        public int SelectedVisitPeriodIdx
        {
            get { return _selectedVisitPeriodIdx; }
            set
            {
                _selectedVisitPeriodIdx = value;
                OnPropertyChanged(nameof(SelectedVisitPeriodIdx));
            }
        }
        public int SelectedPresentationPeriodIdx
        {
            get { return _selectedPresentationPeriodIdx; }
            set
            {
                _selectedPresentationPeriodIdx = value;
                OnPropertyChanged(nameof(SelectedPresentationPeriodIdx));
            }
        }

        public INavigation Navigation { get; set; }

        public ICommand SearchChurchesCommand
        {
            get
            {
                // Created lazily on first access so that the setter of SearchText and the view
                // share one Command instance.
                if (_searchChurchesCommand == null)
                {
                    this._searchChurchesCommand = new Command(this.SearchChurches, this.CanExecuteSearchCommand);
                    return this._searchChurchesCommand;
                }
                return this._searchChurchesCommand;
            }
        }

        /// <summary>
        /// Builds the option lists, resets the selections to the "All" entries, subscribes to
        /// detail-page messages and then starts the location lookup and the church load.
        /// </summary>
        public ChurchSearchViewModel()
        {
            this._churches = new ObservableCollection<Church>();
            this._filteredChurches = new ObservableCollection<Church>();

            this._filterList = new ObservableCollection<String>();
            this._churchPins = new ObservableCollection<Pin>();

            // The first entry of each option list is the "All" choice at index 0;
            // ApplySelectedFilters only filters when an index is above 0. Support level entries
            // are the translated texts, and the filter compares church data against these same
            // strings.
            this._supportLevels = new List<String> { TranslationsService.GetText("gnAllLevels", "All Levels"), 
                                                     TranslationsService.GetText("gnExtremelySupportive", "Extremely Supportive"),
                                                     TranslationsService.GetText("gnIneligible", "Ineligible"),
                                                     TranslationsService.GetText("gnNewPartnership", "New Partnership"),
                                                     TranslationsService.GetText("gnSomewhatSupportive", "Somewhat Supportive"),
                                                     TranslationsService.GetText("gnSupportive", "Supportive"),
                                                     TranslationsService.GetText("gnWinBack", "Win-Back")};

            this._rankings = new List<String> { TranslationsService.GetText("gnAll", "All"), "A", "B", "C"};                                      

            // For visit and presentation periods, index 1 means under 30 days, 2 under 180 days
            // and 3 means 180 days or more; ApplySelectedFilters depends on this order.
            this._visitPeriods = new List<String> { TranslationsService.GetText("gnAll", "All"), "<30", "<180", "180+"};                                                 

            this._presentationPeriods = new List<String> { TranslationsService.GetText("gnAll", "All"), "<30", "<180", "180+"};

            //need to dispatch these for the UI update
            OnPropertyChanged(nameof(SupportLevels));
            OnPropertyChanged(nameof(Rankings));
            OnPropertyChanged(nameof(VisitPeriods));
            OnPropertyChanged(nameof(PresentationPeriods));

            this._selectedSupportLevelIdx = 0;
            OnPropertyChanged(nameof(SelectedSupportLevelIdx));
            this._selectedRankIdx = 0;
            OnPropertyChanged(nameof(SelectedRankIdx));
            this._selectedVisitPeriodIdx = 0;
            OnPropertyChanged(nameof(SelectedVisitPeriodIdx));
            this._selectedPresentationPeriodIdx = 0;
            OnPropertyChanged(nameof(SelectedPresentationPeriodIdx));

            // Sent with a church org key after a favorite changes; the matching church's icon is
            // flipped, and the filters are reapplied when that church is visible or the favorites
            // filter is on.
            MessagingCenter.Subscribe<ChurchDetailViewModel, String>(this, "UpdateFavorites", (ChurchDetailViewModel, churchId) => {

                OnPropertyChanged(nameof(FavoriteChurches));

                this.UpdateFavoritedChurches(churchId);
            });

            //refreshing the list used for favorites etc. because the detail page doesn't do this automatically
            MessagingCenter.Subscribe<ChurchDetailViewModel>(this, "UpdateChurchLists", (ChurchDetailViewModel) => {
               
                // Reloads everything from the API so that changes made on the detail page appear
                // in this list.
                this.UpdateChurchLists();
            });

            //deal with map location
            Task.Run(() => this.GetMapLocation());

            //load churches in background
            MainThread.BeginInvokeOnMainThread(() => this.LoadChurches());
        }

        /// <summary>
        /// Navigation must be set for the pin info windows to push the detail page; this overload
        /// sets it after the parameterless constructor has run.
        /// </summary>
        public ChurchSearchViewModel(INavigation navigation) : this()
        {
            this.Navigation = navigation;
        }

        /// <summary>
        /// Fills the lists on top of what they already hold, without clearing them first;
        /// UpdateChurchLists is the path that reloads.
        /// </summary>
        public async void LoadChurches()
        {

            // The loading flag is cleared after the API call returns, whether or not it gave
            // results, so the spinner stops on a null response too.
            this._churchesLoading = true;
            OnPropertyChanged(nameof(ChurchesLoading));

            var results = await RaltenexAPIClient.GetChurches();

            this._churchesLoading = false;
            OnPropertyChanged(nameof(ChurchesLoading));

            if (results == null)
                return;


            // Sorting by lowercased name makes the order case-insensitive; churches with a null
            // name get a null key and come first.
            var sortedChurches = results.OrderBy((c)=> c.ChuName?.ToLower());

            foreach (Church result in sortedChurches)
            {
                // The favorites list is read from Preferences once for each church, and the icon
                // file name doubles as the favorite state that UpdateFavoritedChurches later
                // toggles.
                result.FavoritedImageSource = ChurchSearchViewModel.FavoriteChurches.Contains(result.ChuOrgKey) ? "favorite_selected.png" : "favorite_unselected.png"; 

                this._churches.Add(result);

                //this will change if we filter
                this._filteredChurches.Add(result);


                //need list of churches with their corresponding coordinates
                if (result.GeoLocation != null)
                {
                    var pin = new Pin
                    {
                        Position = new Position(result.GeoLocation.AglLatitude, result.GeoLocation.AglLongitude),
                        Type = PinType.Place,
                        Label = result.ChuName
                    };

                    pin.InfoWindowClicked += async (sender, e) =>
                    {
                        Pin clickedPin = (Pin)sender;
                        Church foundChurch = this.Churches.FirstOrDefault((church) => church.ChuName == clickedPin.Label);
                        if (foundChurch != null)
                        {
                            await this.Navigation.PushAsync(new ChurchDetailPage(foundChurch.ChuOrgKey));
                        }
                    };
                    this._churchPins.Add(pin);
                }
            }

            OnPropertyChanged(nameof(Churches));

            //update search
            OnPropertyChanged(nameof(FilteredChurches));

            OnPropertyChanged(nameof(ChurchPins));
        }

        /// <summary>
        /// Runs on a worker thread; it prefers a fresh device location, then a location saved by an
        /// earlier run, then the member address, and finally 0, 0.
        /// </summary>
        private async void GetMapLocation()
        {
            //grab from local, then update with real location
            var defaultLatitude = Preferences.Get("MemberAddressLatitude", 0d);
            var defaultLongitude = Preferences.Get("MemberAddressLongitude", 0d);

            try
            {
                // The last known fix is tried first because it returns quickly; the slower request
                // with a 30 second timeout is used only when there is none.
                var location = await Geolocation.GetLastKnownLocationAsync();

                if (location == null)
                {
                    location = await Geolocation.GetLocationAsync(new GeolocationRequest
                    {
                        DesiredAccuracy = GeolocationAccuracy.Medium,
                        Timeout = TimeSpan.FromSeconds(30)
                    });
                }

                //always update the disk copy
                Preferences.Set("UserLatitude", location.Latitude);
                Preferences.Set("UserLongitude", location.Longitude);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                Console.WriteLine("Location feature not supported: " + fnsEx.Message);
            }
            catch (FeatureNotEnabledException fneEx)
            {
                Console.WriteLine("Location feature not enabled: " + fneEx.Message);
            }
            catch (PermissionException pEx)
            {
                Console.WriteLine("Need permission to get location: " + pEx.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Could not get user location: " + ex.Message);
            }

            // If the lookup failed, these reads return whatever an earlier successful run saved,
            // and fall back to the member address only if nothing was ever saved.
            var latitude = Preferences.Get("UserLatitude", defaultLatitude);
            var longitude = Preferences.Get("UserLongitude", defaultLongitude);            

            //Necessary to invoke this on the main thread to protect the map instantiation
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The field is set and the change raised on the main thread, because MapPosition
                // is bound to the map.
                this._mapPosition = new Position(latitude, longitude);
                OnPropertyChanged(nameof(MapPosition));
            });
        }

        /// <summary>
        /// Takes no filtering action of its own; the work happens in the FilteredChurches getter
        /// that the view reads after this notification.
        /// </summary>
        private void SearchChurches(object obj)
        {
            //fires off the OnSearchTextChanged to update the UI to react
            OnPropertyChanged(nameof(FilteredChurches));
        }

        private bool CanExecuteSearchCommand(object arg)
        {
            //for now always run it
            return true;
        }

        /// <summary>
        /// Resets the one filter whose chip was tapped and then rebuilds the lists. The order of
        /// the checks matters: any text that matches none of the earlier tests, such as "Supportive
        /// X", resets the support level.
        /// </summary>
        public void RemoveFilter(string filter)
        {
            if (filter.Contains("Favorites X"))
            {
                //reset the favorites filter here
                this._isShowingFavorites = false;
                OnPropertyChanged(nameof(IsShowingFavorites));
            }
            else if (filter.Contains("Rank:"))
            {
                this._selectedRankIdx = 0;
                OnPropertyChanged(nameof(SelectedRankIdx));
            }
            else if (filter.Contains("visit"))
            {
                this._selectedVisitPeriodIdx = 0;
                OnPropertyChanged(nameof(SelectedVisitPeriodIdx));
            }
            else if (filter.Contains("presentation"))
            {
                this._selectedPresentationPeriodIdx = 0;
                OnPropertyChanged(nameof(SelectedPresentationPeriodIdx));
            }
            else
            {
                this._selectedSupportLevelIdx = 0;
                OnPropertyChanged(nameof(SelectedSupportLevelIdx));
            }

            ApplySelectedFilters();
        }

        public void ApplySelectedFilters()
        {
            //do this again
            IEnumerable<Church> filteredChurches = this.Churches;

            //need to regenerate the filters
            _filterList.Clear();

            //for computing period usage
            var now = DateTime.Now;
            // Periods are measured against the local time of this call. For example, a last visit
            // 10 days ago is later than thirtyDate and passes "<30", while one 200 days ago is
            // earlier than oneEightyDate and passes only "180+".
            var thirtyDate = now.Subtract(new TimeSpan(30, 0, 0, 0));
            var oneEightyDate = now.Subtract(new TimeSpan(180, 0, 0, 0));
            // Equal to default(DateTime), which these checks treat as "never happened"; such dates
            // are already earlier than both thresholds, so only the "180+" branches need to
            // exclude them.
            var emptyDate = new DateTime(1, 1, 1);

            //filter favorites
            if (this.IsShowingFavorites)
            {
                // The favorites are read again from Preferences for each church tested, so
                // favorites saved since the last run are taken into account.
                filteredChurches = filteredChurches.Where(church => ChurchSearchViewModel.FavoriteChurches.Contains(church.ChuOrgKey));
                _filterList.Add("Favorites X");
            }

            //filter support level
            if (this.SelectedSupportLevelIdx > 0)
            {
                // The church's support level must equal the displayed option text exactly,
                // including its translation.
                filteredChurches = filteredChurches.Where(church => church.ChuLevelSupport == SupportLevels[this.SelectedSupportLevelIdx]);
                _filterList.Add(SupportLevels[this.SelectedSupportLevelIdx] + " X");
            }


            //filter ranking
            if (this.SelectedRankIdx > 0)
            {
                filteredChurches = filteredChurches.Where(church => church.ChuRanking == Rankings[this.SelectedRankIdx]);
                _filterList.Add("Rank: " + Rankings[this.SelectedRankIdx] + " X");
            }

            //filter visit period
            if (this.SelectedVisitPeriodIdx == 1)
            {
                //thirty days
                filteredChurches = filteredChurches.Where(church => church.ChuDateLastvisit > thirtyDate);
                // The "<180" option below also includes visits within 30 days, because each option
                // tests only one bound.
                _filterList.Add("<30 days since last visit X");
            }
            else if (this.SelectedVisitPeriodIdx == 2)
            {
                //one eighty days
                filteredChurches = filteredChurches.Where(church => church.ChuDateLastvisit > oneEightyDate);
                _filterList.Add("<180 days since last visit X");

            }
            else if (this.SelectedVisitPeriodIdx == 3)
            {
                //over 180 days
                //filter any date with dates after Jan 1 0001 and before 180 days of today
                filteredChurches = filteredChurches.Where(church => church.ChuDateLastvisit < oneEightyDate && church.ChuDateLastvisit != emptyDate);
                _filterList.Add("180+ days since last visit X");
            }

            //filter presentation period
            if (this.SelectedPresentationPeriodIdx == 1)
            {
                //thirty days
                filteredChurches = filteredChurches.Where(church => church.ChuLastPresentationDate > thirtyDate);
                _filterList.Add("<30 days since last presentation X");
            }
            else if (this.SelectedPresentationPeriodIdx == 2)
            {
                //one eighty days
                filteredChurches = filteredChurches.Where(church => church.ChuLastPresentationDate > oneEightyDate);
                _filterList.Add("<180 days since last presentation X");

            }
            else if (this.SelectedPresentationPeriodIdx == 3)
            {
                //over 180 days
                //filter any date with dates after Jan 1 0001 and before 180 days of today
                filteredChurches = filteredChurches.Where(church => church.ChuLastPresentationDate < oneEightyDate && church.ChuLastPresentationDate != emptyDate);
                _filterList.Add("180+ days since last presentation X");
            }

            //update the filtered list, update search
            _filteredChurches.Clear();
            _churchPins.Clear();
            foreach (Church filteredChurch in filteredChurches)
            {
                _filteredChurches.Add(filteredChurch);

                if (filteredChurch.GeoLocation != null)
                {
                    var pin = new Pin
                    {
                        Position = new Position(filteredChurch.GeoLocation.AglLatitude, filteredChurch.GeoLocation.AglLongitude),
                        Type = PinType.Place,
                        Label = filteredChurch.ChuName
                    };

                    pin.InfoWindowClicked += async (sender, e) =>
                    {
                        Pin clickedPin = (Pin)sender;
                        Church foundChurch = this.Churches.FirstOrDefault((church) => church.ChuName == clickedPin.Label);
                        if (foundChurch != null)
                        {
                            await this.Navigation.PushAsync(new ChurchDetailPage(foundChurch.ChuOrgKey));
                        }
                    };
                    this._churchPins.Add(pin);
                }
            }

            OnPropertyChanged(nameof(FilteredChurches));

            //bonus update the pins
            OnPropertyChanged(nameof(ChurchPins));

            OnPropertyChanged(nameof(FilterList));
        }

        /// <summary>
        /// Sets the fields directly instead of using the setters, raises each change, and refills
        /// the filtered list from the full list. The search text is kept, so the getter still
        /// applies it.
        /// </summary>
        public void ResetFilters()
        {
            this._selectedSupportLevelIdx = 0;
            this._selectedRankIdx = 0;
            this._selectedVisitPeriodIdx = 0;
            this._selectedPresentationPeriodIdx = 0;
            this._isShowingFavorites = false;
            OnPropertyChanged(nameof(SelectedSupportLevelIdx));
            OnPropertyChanged(nameof(SelectedRankIdx));
            OnPropertyChanged(nameof(SelectedVisitPeriodIdx));
            OnPropertyChanged(nameof(SelectedPresentationPeriodIdx));
            OnPropertyChanged(nameof(IsShowingFavorites));

            //reset the filter list
            _filteredChurches.Clear();

            foreach (Church church in this.Churches)
            {
                _filteredChurches.Add(church);
            }

            // The getter called by this notification clears and rebuilds the pins from the full
            // list, so no pin loop is needed here.
            OnPropertyChanged(nameof(FilteredChurches));

            //bonus update the pins
            OnPropertyChanged(nameof(ChurchPins));

            _filterList.Clear();
            OnPropertyChanged(nameof(FilterList));
        }

        /// <summary>
        /// Thin Newtonsoft.Json wrappers used only by FavoriteChurches.
        /// </summary>
        private static T Deserialize<T>(string serializedObject)
        {
            return JsonConvert.DeserializeObject<T>(serializedObject);
        }

        private static string Serialize<T>(T objectToSerialize)
        {
            return JsonConvert.SerializeObject(objectToSerialize);
        }

        /// <summary>
        /// Flips the map visibility and notifies the view.
        /// </summary>
        public void ToggleMap()
        {
            this._showMap = !this._showMap;
            OnPropertyChanged(nameof(ShowMap));
        }

        /// <summary>
        /// Finds the first church with the given org key and flips its favorite icon, which keeps
        /// the icon in step with a favorite that was toggled elsewhere.
        /// </summary>
        private void UpdateFavoritedChurches(string churchId)
        {
            foreach (Church church in this._churches)
            {
                if(church.ChuOrgKey == churchId)
                {
                    //toggle favorites
                    if (church.FavoritedImageSource == "favorite_selected.png")
                    {
                        church.FavoritedImageSource = "favorite_unselected.png";
                    }
                    else
                    {
                        church.FavoritedImageSource = "favorite_selected.png";
                    }

                    //refresh list while we are the filter
                    if(this.IsShowingFavorites || this._filteredChurches.Contains(church))
                    {
                        this.ApplySelectedFilters();
                    }
                   
                    break;
                }
            }
            //refresh churches list as well
            OnPropertyChanged(nameof(Churches));
        }

        //reloads the churches and rebuilds the filtered list and pins
        private async void UpdateChurchLists()
        {
            var results = await RaltenexAPIClient.GetChurches();

            if (results == null)
                return;

            //reset the churches lists
            this._churches.Clear();

            var sortedChurches = results.OrderBy((c) => c.ChuName?.ToLower());

            foreach (Church result in sortedChurches)
            {
                result.FavoritedImageSource = ChurchSearchViewModel.FavoriteChurches.Contains(result.ChuOrgKey) ? "favorite_selected.png" : "favorite_unselected.png";

                this._churches.Add(result);
            }

            OnPropertyChanged(nameof(Churches));

            //update search, pins if we have filters - assume that calls updates on FilteredChurches
            if (this.FilterList.Count > 0)
            {
                this.ApplySelectedFilters();
            }
            else
            {
                _churchPins.Clear();
                _filteredChurches.Clear();
                //update the UI if we have no filters
                foreach (Church result in sortedChurches)
                {

                    //this will change if we filter
                    this._filteredChurches.Add(result);


                    //need list of churches with their corresponding coordinates
                    if (result.GeoLocation != null)
                    {
                        var pin = new Pin
                        {
                            Position = new Position(result.GeoLocation.AglLatitude, result.GeoLocation.AglLongitude),
                            Type = PinType.Place,
                            Label = result.ChuName
                        };

                        pin.InfoWindowClicked += async (sender, e) =>
                        {
                            Pin clickedPin = (Pin)sender;
                            Church foundChurch = this.Churches.FirstOrDefault((church) => church.ChuName == clickedPin.Label);
                            if (foundChurch != null)
                            {
                                await this.Navigation.PushAsync(new ChurchDetailPage(foundChurch.ChuOrgKey));
                            }
                        };
                        this._churchPins.Add(pin);
                    }
                }

                // Raising FilteredChurches runs the getter, which applies any search text and
                // rebuilds the pins once more from the result.
                OnPropertyChanged(nameof(FilteredChurches));
                OnPropertyChanged(nameof(ChurchPins));   
            }
        }
 

    }
}
