/*
 * Backs a church detail page. It loads a church and its related data (pastor contact, rep, service
 * times, picker lists) through RaltenexAPIClient into bindable properties, and sends edits back.
 * Most writers set a backing field and then raise OnPropertyChanged by hand, including for
 * getter-only properties computed from Church. FetchChurch is the entry point for an existing
 * church: it fetches the record and then starts several async void loaders that each read Church
 * and may finish in any order. SetNewChurch instead prepares an empty ChurchDetailForSave for
 * create mode. Commands built in the constructor save the church, add or update the pastor, toggle
 * favorites, mark card service and push list pages, and outcomes reach other view models through
 * MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;

using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Views.Churches;
using RaldaRa.Services.Translations;
using RaldaRa.Validation;


namespace RaldaRa.ViewModels
{
    public class ChurchDetailViewModel : BindableObject
    {
        #region Properties
        private ChurchDetail _church;
        /// <summary>
        /// The setter also raises HasPhoto and HasPresentationScheduled because both are computed
        /// from Church and have no setters of their own. FetchChurch and SaveChurch write _church
        /// directly and raise the same three notifications.
        /// </summary>
        public ChurchDetail Church
        {
            get => _church;
            set
            {
                _church = value;
                OnPropertyChanged(nameof(Church));
                OnPropertyChanged(nameof(HasPhoto));
                OnPropertyChanged(nameof(HasPresentationScheduled));
            }
        }

        private ChurchDetailForSave _churchForSave;
        /// <summary>
        /// Payload used in create mode. SetNewChurch fills its nested Address, Pastor and
        /// PastorSpouse objects so that bindings and ValidateChurchForm/ValidatePastorForm can
        /// reach into them without null checks.
        /// </summary>
        public ChurchDetailForSave ChurchForSave
        {
            get => _churchForSave;
            set
            {
                _churchForSave = value;
                OnPropertyChanged(nameof(ChurchForSave));
            }
        }

        private ChurchContact _pastor;
        public ChurchContact Pastor
        {
            get => _pastor;
            set
            {
                _pastor = value;
                OnPropertyChanged(nameof(Pastor));
            }
        }

        private RaltenexRep _churchRaltenexRep;
        /// <summary>
        /// Raises HasValnenoRep as well, since that flag is derived from the rep's Name.
        /// </summary>
        public RaltenexRep ChurchRaltenexRep
        {
            get => _churchRaltenexRep;
            set
            {
                _churchRaltenexRep = value;
                OnPropertyChanged(nameof(ChurchRaltenexRep));
                OnPropertyChanged(nameof(HasValnenoRep));
            }
        }

        /// <summary>
        /// Captured once when the view model is built, so Today does not move past midnight while
        /// the page stays open. ShowHidePopUp resets CardServiceDate to this value.
        /// </summary>
        readonly DateTime _today = DateTime.Today;
        public DateTime Today {
            get { return _today; }
        }

        private List<SupportLevel> _supportLevels;
        public List<SupportLevel> SupportLevels
        {
            get => _supportLevels;
            set
            {
                _supportLevels = value;
                OnPropertyChanged(nameof(SupportLevels));
            }
        }

        private List<Ranking> _rankings;
        public List<Ranking> Rankings
        {
            get => _rankings;
            set
            {
                _rankings = value;
                OnPropertyChanged(nameof(Rankings));
            }
        }

        private List<string> _rankingNames;
        /// <summary>
        /// Sorted copy of the ranking names. SelectedRankIdx indexes this list, not Rankings, so
        /// SaveChurch maps the chosen name back to a Ranking by name.
        /// </summary>
        public List<string> RankingNames
        {
            get => _rankingNames;
            set
            {
                _rankingNames = value;
                OnPropertyChanged(nameof(RankingNames));
            }
        }

        private List<RaldaRa.Services.RaltenexAPI.Models.AddressFormOptions.State> _states;
        /// <summary>
        /// Order of this list gives SelectedStateIdx its meaning, and SaveChurch reads StateCode
        /// back out by that index.
        /// </summary>
        public List<RaldaRa.Services.RaltenexAPI.Models.AddressFormOptions.State> States
        {
            get => _states;
            set
            {
                _states = value;
                OnPropertyChanged(nameof(States));
            }
        }

        private bool _isCreateMode;
        public bool IsCreateMode {
            get => _isCreateMode;
            set
            {
                _isCreateMode = value;
                OnPropertyChanged(nameof(IsCreateMode));
            }
        }

        private int _selectedSupportLevelIdx;
        public int SelectedSupportLevelIdx
        {
            get => _selectedSupportLevelIdx;
            set
            {
                _selectedSupportLevelIdx = value;
                OnPropertyChanged(nameof(SelectedSupportLevelIdx));
            }
        }

        private int _selectedRankIdx;
        public int SelectedRankIdx
        {
            get => _selectedRankIdx;
            set
            {
                _selectedRankIdx = value;
                OnPropertyChanged(nameof(SelectedRankIdx));
            }
        }

        /// <summary>
        /// Starts at -1, meaning no state is chosen, until SetPickerControlData computes the real
        /// index. SaveChurch tests for -1 before overriding the address state.
        /// </summary>
        private int _selectedStateIdx = -1;
        public int SelectedStateIdx
        {
            get => _selectedStateIdx;
            set
            {
                _selectedStateIdx = value;
                OnPropertyChanged(nameof(SelectedStateIdx));
            }
        }

        private bool _hasServiceTimes;
        public bool HasServiceTimes
        {
            get => _hasServiceTimes;
            set
            {
                _hasServiceTimes = value;
                OnPropertyChanged(nameof(HasServiceTimes));
            }
        }


        public INavigation Navigation {
            get; set;
        }

        public bool HasPhoto {
            get => Church?.ChurchImage != null;
        }

        /// <summary>
        /// False both when no rep has loaded (the null-conditional gives null) and when the loaded
        /// rep has no Name.
        /// </summary>
        public bool HasValnenoRep { get => ChurchRaltenexRep?.Name != null; }

        /// <summary>
        /// DateTime.MinValue acts as the "no date" marker. A record whose NextPresentationDate is
        /// default(DateTime) reports false, and any other date reports true.
        /// </summary>
        public bool HasPresentationScheduled {
            get {
                if (Church == null) return false;
                var nextPresentationDate = Church.NextPresentationDate;
                if (Church.NextPresentationDate == DateTime.MinValue) return false;
                return true;
            }
        }

        public ICommand GoToPresentationsCommand { get; private set; }
        public ICommand GoToMembersListCommand { get; private set; }
        public ICommand GoToNotesListCommand { get; private set; }
        public ICommand GoToServiceTimesListCommand {get; private set;}

        #endregion

        #region General Church Attr and Methods

        /// <summary>
        /// Each validatable field gets exactly one rule. Values are copied into these fields only
        /// by FetchChurch and the Validate methods, and IsValid is read right after that copy.
        /// PastorFirstName/PastorLastName check the create-mode payload, while
        /// EditPastorFirstName/EditPastorLastName check the loaded Pastor contact.
        /// </summary>
        public ChurchDetailViewModel()
        {
            ChurchName = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            Email = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new EmailValidator()
            });
            Address1 = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            City = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            State = new ValidatableObject<int>(new IValidationRule<int>[]
            {
                new PickerValidator()
            });
            PostalCode = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            Phone = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            PastorFirstName = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            PastorLastName = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });

            EditPastorFirstName = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            EditPastorLastName = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });

            // Each command wraps a parameterless private or public method. Several of those
            // methods are async void, so executing a command returns before its network work
            // finishes.
            UpdateFavorite = new Command(UpdateFovorites);
            SaveUpdateChangesCommand = new Command(SaveChurch);
            SavePastorCommand = new Command(CheckForNewOrExistingPastor);
            GoToMembersListCommand = new Command(GoToMembersList);
            GoToPresentationsCommand = new Command(GoToPresentationList);
            GoToServiceTimesListCommand = new Command(GoToServiceTimesList);
            SaveCardServiceDate = new Command(ServiceValnenoCard);
            ShowHideServicePopUp = new Command(ShowHidePopUp);
            GoToNotesListCommand = new Command(GoToNoteVisitList);
        }

        /// <summary>
        /// The GoTo methods push pages through Navigation, so they need this constructor. The
        /// parameterless one leaves Navigation null.
        /// </summary>
        public ChurchDetailViewModel(INavigation navigation) : this() {
            Navigation = navigation;
        }


        /// <summary>
        /// Awaits the fetch, then puts the record into _church and seeds the validatable fields
        /// from it so they match the loaded values. Finally it starts the dependent loaders.
        /// Because those loaders are async void, FetchChurch returns while they are still running.
        /// </summary>
        public async void FetchChurch(string churchId)
        {
            // Awaited outside the try block, so an exception from the fetch is not handled by the
            // catch below.
            ChurchDetail fetchedChurch = await RaltenexAPIClient.GetChurchById(churchId);
            try
            {
                _church = fetchedChurch;
                OnPropertyChanged(nameof(Church));
                OnPropertyChanged(nameof(HasPhoto));
                OnPropertyChanged(nameof(HasPresentationScheduled));
                ChurchName.Value = Church?.ChurchName;
                OnPropertyChanged(nameof(ChurchName));
                Email.Value = Church?.Email;
                OnPropertyChanged(nameof(Email));
                Address1.Value = Church?.AddressLine1;
                OnPropertyChanged(nameof(Address1));
                City.Value = Church?.City;
                OnPropertyChanged(nameof(City));
                // Uses whatever SelectedStateIdx holds now (-1 on a first load).
                // SetPickerControlData, started below, computes the church's real state index only
                // afterwards.
                State.Value = SelectedStateIdx;
                OnPropertyChanged(nameof(State));
                PostalCode.Value = Church?.StatePostalCode;
                OnPropertyChanged(nameof(PostalCode));
                Phone.Value = Church?.PhoneNumber;
                OnPropertyChanged(nameof(Phone));

                // All of these loaders depend on _church having been set above. SetFavoriteColors
                // runs synchronously, while the other four start in this order but complete
                // independently of each other.
                SetPastor();
                FetchRaltenexRep();
                SetFavoriteColors();
                CheckForServiceTimes();
                SetPickerControlData();
            }
            catch(NullReferenceException e)
            {
                Console.WriteLine(e);
            }
            
        }

        /// <summary>
        /// Switches to create mode and builds a blank payload whose nested objects are non-null.
        /// Church is not set here, so on a fresh view model HasPhoto and HasPresentationScheduled
        /// evaluate to false. SetPickerControlData then takes the default state from the signed-in
        /// user, because IsCreateMode is true.
        /// </summary>
        public void SetNewChurch()
        {
            _isCreateMode = true;
            _churchForSave = new ChurchDetailForSave();
            _churchForSave.Address = new ChurchDetailForSave.ChurchDetailAddress();
            _churchForSave.Pastor = new ChurchDetailForSave.ChurchDetailPastor();
            _churchForSave.PastorSpouse = new ChurchDetailForSave.ChurchDetailPastorSpouse();

            OnPropertyChanged(nameof(IsCreateMode));
            OnPropertyChanged(nameof(ChurchForSave));
            OnPropertyChanged(nameof(HasPhoto));
            OnPropertyChanged(nameof(HasPresentationScheduled));
            SetPickerControlData();
        }

        /// <summary>
        /// A null response or an empty Services list both give false; a response with, for example,
        /// two services gives true. The field is written directly and then raised once.
        /// </summary>
        public async void CheckForServiceTimes()
        {
            PresentationsAndServiceTimes surveySupportInformation = await RaltenexAPIClient.GetChurchPresentationsAndServiceTimes(Church.ChuOrgKey);
            if (surveySupportInformation == null) _hasServiceTimes = false;
            else if (surveySupportInformation.Services.Count == 0) _hasServiceTimes = false;
            else _hasServiceTimes = true;
            OnPropertyChanged(nameof(HasServiceTimes));
        }

        /// <summary>
        /// Loads states, support levels and rankings one after another, then converts the church's
        /// stored values into picker indices. List.Find returns null when nothing matches, and
        /// IndexOf(null) then yields -1 on a list holding no nulls. A state code missing from
        /// States therefore leaves SelectedStateIdx at -1.
        /// </summary>
        private async void SetPickerControlData()
        {
            AddressFormOptions addressFormOptions = await RaltenexAPIClient.GetAddressOptions();
            try {
                _states = addressFormOptions.States;
                OnPropertyChanged(nameof(States));
                
                _supportLevels = await RaltenexAPIClient.GetSupportLevels();
                OnPropertyChanged(nameof(SupportLevels));

                // A new list is built on every call, so a refresh does not append duplicate names
                // to an old list.
                _rankingNames = new List<string>();
                _rankings = await RaltenexAPIClient.GetRankings();
                foreach(Ranking ranking in _rankings)
                {
                    _rankingNames.Add(ranking.Name);
                }
                // Sorting here is why RankingNames positions can differ from Rankings positions.
                _rankingNames.Sort();
                OnPropertyChanged(nameof(RankingNames));
                OnPropertyChanged(nameof(Rankings));

                int stateIdx;
                // New churches default to the user's own state (IndState), while existing churches
                // use their stored ChurchState code.
                if(IsCreateMode){
                    UserDetail userDetail = await RaltenexAPIClient.GetUserDetail();
                    stateIdx = _states.IndexOf(_states.Find(state => state.StateCode == userDetail.IndState));
                }
                else {
                    stateIdx = _states.IndexOf(_states.Find(state => state.StateCode == Church?.ChurchState));
                }
                _selectedStateIdx = stateIdx;
                OnPropertyChanged(nameof(SelectedStateIdx));
                // Support levels are not sorted, so this index lines up directly with
                // SupportLevels and SaveChurch reads the level and key from the same position.
                int supportLevelIdx = _supportLevels.IndexOf(_supportLevels.Find(sl => sl.Name == Church?.ChurchLevelSupport));
                _selectedSupportLevelIdx = supportLevelIdx;
                OnPropertyChanged(nameof(SelectedSupportLevelIdx));
                
                // Matches on the sorted names. For example, names ["A","B","C"] with ChurchRanking
                // "B" give 1, and a null or unknown ranking gives -1.
                int selectedRankIdx = _rankingNames.IndexOf(Church?.ChurchRanking);
                _selectedRankIdx = selectedRankIdx;
                OnPropertyChanged(nameof(SelectedRankIdx));
            }
            catch(NullReferenceException e){
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Fetches every contact for the church and keeps those whose ContactType equals "Pastor"
        /// exactly, with case counting. The number found decides both the Pastor shown and
        /// ChurchHasPastorSaved, which in turn makes CheckForNewOrExistingPastor choose add or
        /// update.
        /// </summary>
        public async void SetPastor() {
            try
            {
                ChurchContact[] churchContacts = await RaltenexAPIClient.GetChurchContacts(Church.ChuOrgKey);

                ChurchContact[] pastors = churchContacts.Where(contact => contact.ContactType == "Pastor").ToArray();

                if (pastors.Count() == 0 || pastors == null)
                {
                    // With no pastor, a blank contact gives the form something to bind to, and the
                    // false flag routes the next save through AddPastor.
                    _pastor = new RaldaRa.Services.RaltenexAPI.Models.ChurchContact();
                    _churchHasPastorSaved = false;
                }
                else if (pastors.Count() == 1)
                {
                    _pastor = pastors[0];
                    _churchHasPastorSaved = true;
                }
                else if (pastors.Count() > 1)
                {
                    // With several pastors, the first one whose first and last names both occur as
                    // substrings of the church's ContactName wins, in the order the API returned
                    // them. For example, ContactName "John Smith" matches a pastor named John
                    // Smith. If none match, a blank contact is used, but the flag stays true, so
                    // saving goes through SavePastor.
                    var churchContact = _church.ContactName;
                    _churchHasPastorSaved = true;
                    _pastor = pastors.Where(pastor =>
                        churchContact.Contains(pastor.IndFirstName) &&
                        churchContact.Contains(pastor.IndLastName))
                        .DefaultIfEmpty(new RaldaRa.Services.RaltenexAPI.Models.ChurchContact()).First();
                }

                OnPropertyChanged(nameof(Pastor));
                OnPropertyChanged(nameof(ChurchHasPastorSaved));
            }
            catch (NullReferenceException e)
            {
                Console.WriteLine(e);
            }
        }

        public async void FetchRaltenexRep()
        {
            try
            {
                // Assigned through the property so that HasValnenoRep is raised along with it.
                ChurchRaltenexRep = await RaltenexAPIClient.GetChurchRaltenexRep(Church.ChuOrgKey);
            }
            catch(NullReferenceException e)
            {
                Console.WriteLine(e);
            }
        }


        /// <summary>
        /// Does nothing before a church has loaded, as in create mode. The two extra calls start at
        /// once against the current Church, before FetchChurch's new record arrives; FetchChurch
        /// starts them again once it has replaced the record.
        /// </summary>
        public void RefreshData()
        {
            if (Church == null) return;
            FetchChurch(Church.ChuOrgKey);
            CheckForServiceTimes();
            SetPastor();
        }

        /// <summary>
        /// The GoTo methods each push a list page keyed by the church's ChuOrgKey, and some also
        /// pass its name. Each one needs Navigation and Church to be set.
        /// </summary>
        async void GoToPresentationList()
        {
            await Navigation.PushAsync(new ChurchPresentationListPage(Church.ChuOrgKey, Church.ChurchName));
        }

        async void GoToMembersList()
        {
            await Navigation.PushAsync(new ChurchMembersListPage(Church.ChuOrgKey));
        }

        async void GoToNoteVisitList()
        {
            await Navigation.PushAsync(new ChurchNotesListPage(Church.ChuOrgKey, Church.ChurchName));
        }

        async void GoToServiceTimesList()
        {
            await Navigation.PushAsync(new ServiceTimesListPage(Church.ChuOrgKey, Church.ChurchName));
        }



        /// <summary>
        /// The file name string converts implicitly to an ImageSource. SetFavoriteColors replaces
        /// it once a church loads.
        /// </summary>
        ImageSource _favoriteImageSource = "favorite_unselected.png";
        public ImageSource FavoriteImageSource {
            get => _favoriteImageSource;
            set {
                _favoriteImageSource = value;
                OnPropertyChanged(nameof(FavoriteImageSource));
            }
        }
        public ICommand UpdateFavorite { get; private set; }

        /// <summary>
        /// Favorites are a static list of org keys on ChurchSearchViewModel, and membership is
        /// checked on a copy. If Church is null the key is null, which normally matches nothing, so
        /// the unselected icon is shown.
        /// </summary>
        private void SetFavoriteColors()
        {
            string churchCampOrgKey = Church?.ChuOrgKey;
            List<string> updatedFavoriteChurches = new List<string>(ChurchSearchViewModel.FavoriteChurches);
            
            if (updatedFavoriteChurches.Contains(churchCampOrgKey))
                _favoriteImageSource = ImageSource.FromFile("favorite_selected.png");
            else
                _favoriteImageSource = ImageSource.FromFile("favorite_unselected.png");

            OnPropertyChanged(nameof(FavoriteImageSource));
        }

        /// <summary>
        /// Toggles this church's key in a copy of the shared list, then assigns the copy back as a
        /// new instance rather than changing the old list in place. The "UpdateFavorites" message
        /// carries the key so subscribers can refresh. List.Remove drops only the first occurrence
        /// of the key.
        /// </summary>
        private void UpdateFovorites()
        {
            string churchCampOrgKey = Church.ChuOrgKey;
            List<string> updatedFavoriteChurches = new List<string>(ChurchSearchViewModel.FavoriteChurches);

            if (updatedFavoriteChurches.Contains(churchCampOrgKey))
            {
                updatedFavoriteChurches.Remove(churchCampOrgKey);
                _favoriteImageSource = ImageSource.FromFile("favorite_unselected.png");
            }
            else
            {
                updatedFavoriteChurches.Add(churchCampOrgKey);
                _favoriteImageSource = ImageSource.FromFile("favorite_selected.png");
            }
            ChurchSearchViewModel.FavoriteChurches = updatedFavoriteChurches;
            MessagingCenter.Send<ChurchDetailViewModel, string>(this, "UpdateFavorites", churchCampOrgKey);

            OnPropertyChanged(nameof(FavoriteImageSource));
        }

        #endregion

        #region Church Save Methods
        /// <summary>
        /// Validatable mirrors of the church form fields. Only the Validate methods and FetchChurch
        /// write their Value.
        /// </summary>
        public ValidatableObject<string> ChurchName { get; }
        public ValidatableObject<string> Email { get; }
        public ValidatableObject<string> Address1 { get; }
        public ValidatableObject<string> City { get; }
        public ValidatableObject<int> State { get; }
        public ValidatableObject<string> PostalCode { get; }
        public ValidatableObject<string> Phone { get; }
        public ValidatableObject<string> PastorFirstName { get; }
        public ValidatableObject<string> PastorLastName { get; }

        private bool _isSaving;
        public bool IsSaving { 
            get => _isSaving;
            set {
                _isSaving = value;
                OnPropertyChanged(nameof(IsSaving));
            }
        }
        private bool _showSaveErrorMessageText;
        public bool ShowSaveErrorMessageText { 
            get => _showSaveErrorMessageText;
            set {
                _showSaveErrorMessageText = value;
                OnPropertyChanged(nameof(ShowSaveErrorMessageText));
            }
        }
        private string _saveErrorMessageText;
        public string SaveErrorMessageText { 
            get => _saveErrorMessageText;
            set {
                _saveErrorMessageText = value;
                OnPropertyChanged(nameof(SaveErrorMessageText));
            }
        }
        public ICommand SaveUpdateChangesCommand { get; private set; }

        /// <summary>
        /// A null photo returns at once. Otherwise the picked file's stream is uploaded against the
        /// current church key and the response is logged. A NullReferenceException, such as one
        /// from Church being null, is logged rather than thrown. The finally block disposes the
        /// stream even when the upload throws something else.
        /// </summary>
        public async Task LoadPhotoAsync(FileResult photo)
        {
            if (photo == null)
            {
                return;
            }
            var newFile = Path.Combine(FileSystem.CacheDirectory, photo.FileName);
            var stream = await photo.OpenReadAsync();
            try
            {
                try
                {
                    Console.WriteLine(await RaltenexAPIClient.UploadImage(stream, Church.ChuOrgKey));
                }
                catch(NullReferenceException e) {
                    Console.WriteLine(e);
                } 
                stream.Dispose();
            }
            finally
            {
                if (stream != null)
                    ((IDisposable)stream).Dispose();
            }
        }

        /// <summary>
        /// Validates the form that matches the mode, raises the saving state, and builds the
        /// payload: the bound ChurchForSave in create mode, or a fresh object copied from _church
        /// in edit mode. It then applies the picker selections, calls AddChurch or UpdateChurch,
        /// and reports the result through messages or the error text.
        /// </summary>
        private async void SaveChurch()
        {
            if (!IsCreateMode && !ValidateChurchForm()) return; // if not creating a new church, only validate EditChurchForm
            if (IsCreateMode && !ValidatePastorForm()) return; // if creating a new church, only validate PastorForm and not regular Church Form.

            // The error banner is cleared when a save starts, so a failure left over from an
            // earlier attempt does not stay visible while this one runs.
            _isSaving = true;
            _showSaveErrorMessageText = false;
            OnPropertyChanged(nameof(IsSaving));
            OnPropertyChanged(nameof(ShowSaveErrorMessageText));

            ChurchDetailForSave church = IsCreateMode ? ChurchForSave : new ChurchDetailForSave();
            // Both modes stamp the payload with the camp key read from SecureStorage under
            // "CampKey".
            church.ChuCmpOrgKey = await SecureStorage.GetAsync("CampKey");

            if (!IsCreateMode)
            {
                church.ChuOrgKey = _church.ChuOrgKey;
                church.ChuOrgName = _church.ChurchName;
                church.ChuPhone = _church.PhoneNumber;
                church.ChuEmail = _church.Email;
                church.EmlKey = _church.EmlKey;
                church.PhnKey = _church.PhnKey;
                church.Address = new ChurchDetailForSave.ChurchDetailAddress
                {
                    AdrKey = _church.AdrKey,
                    AdrState = _states[SelectedStateIdx].StateCode,
                    AdrCity = _church.City,
                    AdrCntKey = _church.ChurchCountryKey,
                    AdrLine1 = _church.AddressLine1,
                    AdrLine2 = _church.AddressLine2,
                    AdrLine3 = _church.AddressLine3,
                    AdrPostalCode = Regex.Replace(_church.StatePostalCode, @"[^\d]", "")
                };
                // Sent empty in edit mode; the pastor is saved separately through SavePastor.
                church.Pastor = new ChurchDetailForSave.ChurchDetailPastor();
                
                // Splits the spouse's full name on spaces. "Mary Ann Lee" gives first name "Mary"
                // and last name "Ann Lee", while a null name gives two empty strings.
                string[] spouseNames = _church.ChurchAddendum.SpouseName?.Split(new char[]{ ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[]{};
                church.PastorSpouse = new ChurchDetailForSave.ChurchDetailPastorSpouse
                {
                    SpouseFirstName = spouseNames.Length > 0 ? spouseNames[0] : "",
                    SpouseLastName = spouseNames.Length > 1 ? string.Join(" ", spouseNames.Skip(1)) : "",
                    SpouseIndKey = _church.ChurchAddendum.SpouseKey
                };
            }

            // A -1 index means nothing was selected, so that field is left as it stands. The
            // ranking key is looked up by name because RankingNames is a sorted copy of Rankings.
            if (SelectedRankIdx != -1)
            {
                church.ChuRanking = _rankingNames[SelectedRankIdx];
                church.ChuRankingKey = _rankings.Find(r => r.Name == _rankingNames[SelectedRankIdx]).RankingKey;
            }
            if (SelectedSupportLevelIdx != -1)
            {
                church.ChuLevelOfSupport = _supportLevels[SelectedSupportLevelIdx].Name;
                church.ChuLevelOfSupportKey = _supportLevels[SelectedSupportLevelIdx].SupportKey;
            }
            // The picker choice overrides the state code in the address, including the code copied
            // from _church in edit mode.
            if(SelectedStateIdx != -1)
            {
                church.Address.AdrState = _states[SelectedStateIdx].StateCode;
            }

            bool requestSuccess;
            if (IsCreateMode) {
                requestSuccess = await RaltenexAPIClient.AddChurch(church);
            } else {
                requestSuccess = await RaltenexAPIClient.UpdateChurch(church);
            }
            
            if (requestSuccess)
            {
                // After a successful edit the record is re-fetched and _church is replaced with
                // the server copy. Create mode skips this because no Church exists yet.
                // "UpdateChurchLists" and "ShowSuccessAlert" are sent in both modes.
                if(!IsCreateMode){
                    ChurchDetail updatedChurchDetail = await RaltenexAPIClient.GetChurchById(church.ChuOrgKey);
                    try
                    {
                        _church = updatedChurchDetail;
                        OnPropertyChanged(nameof(Church));
                        OnPropertyChanged(nameof(HasPhoto));
                        OnPropertyChanged(nameof(HasPresentationScheduled));
                    }
                    catch(NullReferenceException e)
                    {
                        Console.WriteLine(e);
                    }
                }
                MessagingCenter.Send<ChurchDetailViewModel>(this, "UpdateChurchLists");
                MessagingCenter.Send<ChurchDetailViewModel>(this, "ShowSuccessAlert");
            }
            else
            {
                // Appends the payload's church name to the translated fallback text; in edit mode
                // that name comes from _church.
                _saveErrorMessageText = TranslationsService.GetText("gnThereWasAProblemSaving", "There was a problem saving", null) + " " + church.ChuOrgName;
                _showSaveErrorMessageText = true;
            }
            // Reached on success and failure alike, so the spinner always stops. The message text
            // is raised even on success, but ShowSaveErrorMessageText stays false then.
            _isSaving = false;
            OnPropertyChanged(nameof(IsSaving));
            OnPropertyChanged(nameof(SaveErrorMessageText));
            OnPropertyChanged(nameof(ShowSaveErrorMessageText));
        }

        /// <summary>
        /// Copies the current values into the validatable fields and raises their notifications so
        /// the page shows any errors.
        /// </summary>
        public bool ValidateChurchForm()
        {
            // In create mode values come from ChurchForSave, otherwise from Church. Email is
            // trimmed before validation, so surrounding whitespace is not tested.
            if (IsCreateMode)
            {
                ChurchName.Value = ChurchForSave.ChuOrgName;
                Email.Value = ChurchForSave.ChuEmail?.Trim();
                Address1.Value = ChurchForSave.Address.AdrLine1;
                City.Value = ChurchForSave.Address.AdrCity;
                State.Value = SelectedStateIdx;
                PostalCode.Value = ChurchForSave.Address.AdrPostalCode;
                Phone.Value = ChurchForSave.ChuPhone;
            }
            else
            {
                ChurchName.Value = Church.ChurchName;
                Email.Value = Church.Email?.Trim();
                Address1.Value = Church.AddressLine1;
                City.Value = Church.City;
                State.Value = SelectedStateIdx;
                PostalCode.Value = Church.StatePostalCode;
                Phone.Value = Church.PhoneNumber;
            }
                

            // Raising each field lets the page pick up the new Value and its validation errors.
            OnPropertyChanged(nameof(ChurchName));
            OnPropertyChanged(nameof(Email));
            OnPropertyChanged(nameof(Address1));
            OnPropertyChanged(nameof(City));
            OnPropertyChanged(nameof(State));
            OnPropertyChanged(nameof(PostalCode));
            OnPropertyChanged(nameof(Phone));
            // All seven fields must pass. Any single failure returns false and SaveChurch stops.
            if (ChurchName.IsValid && Email.IsValid && Address1.IsValid && City.IsValid && State.IsValid && PostalCode.IsValid && Phone.IsValid)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads ChurchForSave.Pastor, so it can only run after SetNewChurch has built that object.
        /// </summary>
        public bool ValidatePastorForm()
        {
            PastorFirstName.Value = ChurchForSave.Pastor.PasFirstName;
            PastorLastName.Value = ChurchForSave.Pastor.PasLastName;

            OnPropertyChanged(nameof(PastorFirstName));
            OnPropertyChanged(nameof(PastorLastName));

            if (PastorFirstName.IsValid && PastorLastName.IsValid)
                return true;
            
            return false;
        }

        /// <summary>
        /// Hides the save error. The message text itself is left as it was.
        /// </summary>
        public void ResetPage()
        {
            _showSaveErrorMessageText = false;
            OnPropertyChanged(nameof(ShowSaveErrorMessageText));
        }

        #endregion



        #region Add and Save Pastor
        private bool _pastorIsSaving;
        public bool PastorIsSaving { 
            get => _pastorIsSaving;
            set {
                _pastorIsSaving = value; 
                OnPropertyChanged(nameof(PastorIsSaving));
            }
        }
        private bool _pastorErrorMessageIsVisible;
        public bool PastorErrorMessageIsVisible { 
            get => _pastorErrorMessageIsVisible; 
            set {
                _pastorErrorMessageIsVisible = value;
                OnPropertyChanged(nameof(PastorErrorMessageIsVisible));
            }
        } 

        /// <summary>
        /// Set by SetPastor from the contacts it loads, and by AddPastor on success.
        /// CheckForNewOrExistingPastor reads it to choose between update and add.
        /// </summary>
        private bool _churchHasPastorSaved;
        public bool ChurchHasPastorSaved { 
            get => _churchHasPastorSaved; 
            set {
                _churchHasPastorSaved = value;
                OnPropertyChanged(nameof(ChurchHasPastorSaved));
            }
        }

        public ValidatableObject<string> EditPastorFirstName { get; }
        public ValidatableObject<string> EditPastorLastName { get; }
        public ICommand SavePastorCommand { get; private set; }


        /// <summary>
        /// Existing pastor contacts are updated, and a church with none gets a new pastor contact
        /// added.
        /// </summary>
        private void CheckForNewOrExistingPastor()
        {
            if(ChurchHasPastorSaved) {
                SavePastor();
            } else
            {
                AddPastor();
            }
        }

        /// <summary>
        /// Validates the Pastor names, then sends an update built from the Pastor contact's current
        /// values, with null spouse fields sent as empty strings. On success it rebuilds the local
        /// Pastor from what was sent and updates ContactName to match.
        /// </summary>
        public async void SavePastor()
        {
            
            if (!ValidateEditPastorForm()) return;


            PastorIsSaving = true;
            ChurchPastorForSave pastorUpdate = new ChurchPastorForSave{
                ChuOrgKey = Church.ChuOrgKey,
                Pastor = new ChurchPastorForSave.PastorUpdate{
                    PasIndKey = Pastor.IndKey,
                    PasFirstName = Pastor.IndFirstName,
                    PasLastName = Pastor.IndLastName,
                    PasTitle = Pastor.IxoTitle ?? "", //when updating, title must not be null
                    PasPhone = Pastor.PhoneNumber,
                    PasEmail = Pastor.Email
                },
                PastorSpouse = new ChurchPastorForSave.PastorSpouseUpdate{
                    PassFirstName = Pastor.SpouseFirstName ?? "",
                    PassLastName = Pastor.SpouseLastName ?? "",
                    PassIndKey = Pastor.IndSpouseIndKey ?? ""
                }
            }; 

            bool updateSuccessful = await RaltenexAPIClient.UpdatePastor(pastorUpdate);
            if (updateSuccessful)
            {
                _pastor = new ChurchContact
                {
                    Email = pastorUpdate.Pastor.PasEmail,
                    IndKey = pastorUpdate.Pastor.PasIndKey,
                    IndFirstName = pastorUpdate.Pastor.PasFirstName,
                    IndLastName = pastorUpdate.Pastor.PasLastName,
                    IxoTitle = pastorUpdate.Pastor.PasTitle,
                    PhoneNumber = pastorUpdate.Pastor.PasPhone,
                    SpouseFirstName = pastorUpdate.PastorSpouse.PassFirstName,
                    SpouseLastName = pastorUpdate.PastorSpouse.PassLastName,
                    IndSpouseIndKey = pastorUpdate.PastorSpouse.PassIndKey
                };

                // Keeps ContactName in step with the saved names, so a later SetPastor with
                // several pastors picks this one again. For example, " John " and "Smith " give
                // "John Smith".
                _church.ContactName = Pastor.IndFirstName.Trim() + " "+ Pastor.IndLastName.Trim();

                OnPropertyChanged(nameof(Pastor));
                OnPropertyChanged(nameof(Church));
                MessagingCenter.Send<ChurchDetailViewModel>(this, "ShowSuccessAlert");
            } else {
                // Failure only shows the error. PastorIsSaving is still reset below.
                PastorErrorMessageIsVisible = true;
            }
            
            PastorIsSaving = false;
        }

        /// <summary>
        /// Changes the Pastor object itself, not a copy, so the page's bound contact is marked as
        /// the primary "Pastor" for this church before it is sent along with the church's country
        /// key.
        /// </summary>
        public async void AddPastor()
        {
            if (!ValidateEditPastorForm()) return;

            PastorIsSaving = true;

            ChurchContact pastorForAdd = Pastor;
            pastorForAdd.ContactType = "Pastor";
            pastorForAdd.Primary = true;
            pastorForAdd.IxoTitle = Pastor.IxoTitle ?? ""; // must be blank string if null
            
            pastorForAdd.IxoOrgKey = Church.ChuOrgKey;
            bool updateSuccessful = await RaltenexAPIClient.AddPastor(pastorForAdd, Church.ChurchCountryKey);
            if (updateSuccessful) {
                // Setting the flag sends the next save through SavePastor. Reassigning the same
                // object raises the Pastor notification.
                ChurchHasPastorSaved = true;
                Pastor = pastorForAdd;
                MessagingCenter.Send<ChurchDetailViewModel>(this, "ShowSuccessAlert");
            } else {
                PastorErrorMessageIsVisible = true;
            }
            PastorIsSaving = false;
        }

        /// <summary>
        /// Checks only the first and last names of the bound Pastor contact, which SetPastor or
        /// AddPastor keep non-null.
        /// </summary>
        public bool ValidateEditPastorForm()
        {
            EditPastorFirstName.Value = Pastor.IndFirstName;
            EditPastorLastName.Value = Pastor.IndLastName;

            OnPropertyChanged(nameof(EditPastorFirstName));
            OnPropertyChanged(nameof(EditPastorLastName));
            
            if (EditPastorFirstName.IsValid && EditPastorLastName.IsValid)
                return true;
            
            return false;
        }
        #endregion

        #region Service Valneno Card

        private bool _showServiceCardPopUp;
        public bool ShowServiceCardPopUp { 
            get => _showServiceCardPopUp; 
            set {
                _showServiceCardPopUp = value;
                OnPropertyChanged(nameof(ShowServiceCardPopUp));
            }
        }

        private bool _isSavingServiceDisplay;
        public bool IsSavingServiceDisplay { 
            get => _isSavingServiceDisplay; 
            set {
                _isSavingServiceDisplay = value;
                OnPropertyChanged(nameof(IsSavingServiceDisplay));
            }
        }
        
        private string _failedServiceMessage = "";
        public string FailedServiceMessage { 
            get => _failedServiceMessage; 
            set {
                _failedServiceMessage = value;
                OnPropertyChanged(nameof(FailedServiceMessage));
            }
        }
        /// <summary>
        /// Defaults to yesterday. ShowHidePopUp resets it to Today each time the popup opens.
        /// </summary>
        private DateTime _cardServiceDate = DateTime.Today.AddDays(-1);
        public DateTime CardServiceDate { get => _cardServiceDate; set {
                _cardServiceDate = value;
                OnPropertyChanged(nameof(CardServiceDate));
        } }

        public ICommand SaveCardServiceDate { get; private set; }
        public ICommand ShowHideServicePopUp { get; private set; }

        /// <summary>
        /// Records a one-day presentation (start and end both CardServiceDate) at this church. On
        /// success it closes the popup and writes the date onto the loaded church's last restock
        /// date, then raises Church so the page updates without a re-fetch. On failure the popup
        /// stays open with a translated message.
        /// </summary>
        private async void ServiceValnenoCard()
        {
            _isSavingServiceDisplay = true;
            _failedServiceMessage = "";
            OnPropertyChanged(nameof(IsSavingServiceDisplay));
            OnPropertyChanged(nameof(FailedServiceMessage));

            ChurchPresentation newPresentation = new ChurchPresentation
            {
                MtgStartDate = CardServiceDate,
                MtgEndDate = CardServiceDate,
                MtgLocationOrgKey = Church.ChuOrgKey
            };

            bool didUpdate = await RaltenexAPIClient.ServiceValnenoCard(newPresentation);
            
            _isSavingServiceDisplay = false;
            OnPropertyChanged(nameof(IsSavingServiceDisplay));

            if (didUpdate)
            {
                _showServiceCardPopUp = false;
                _church.LastGideoncardRestockDate = CardServiceDate;
                _failedServiceMessage = "";
                OnPropertyChanged(nameof(ShowServiceCardPopUp));
                OnPropertyChanged(nameof(Church));
                OnPropertyChanged(nameof(FailedServiceMessage));
            }
            else
            {
                _failedServiceMessage =  TranslationsService.GetText("gnUnableToMarkThisGCDisplayServicedPleaseTryAgain", "Unable to mark this GC Display Serviced. Please try again.", null);
                OnPropertyChanged(nameof(FailedServiceMessage));
            }
        }

        /// <summary>
        /// A church whose display number is zero gets an alert message instead of the popup.
        /// Otherwise the popup toggles, and only opening it resets the date to Today; closing it
        /// keeps the date the user picked.
        /// </summary>
        private void ShowHidePopUp()
        {
            if(Church.GideoncardDisplayNumber == 0)
            {
                MessagingCenter.Send<ChurchDetailViewModel>(this, "ShowZeroValnenoCardDisplayAlert");
                return;
            }
                

            _showServiceCardPopUp = !_showServiceCardPopUp;
            if (_showServiceCardPopUp)
            {
                _cardServiceDate = Today;
                OnPropertyChanged(nameof(CardServiceDate));
            }

            OnPropertyChanged(nameof(ShowServiceCardPopUp));
        }



        #endregion




    }
}
