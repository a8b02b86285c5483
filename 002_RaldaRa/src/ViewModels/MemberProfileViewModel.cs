/*
 * Edits the signed-in member's profile. GetProfile reads the member key from secure storage,
 * fetches the profile, copies its fields into six validated entry wrappers, then loads the country
 * list to preselect the member's country. UpdateProfile validates the profile, writes the chosen
 * country key and sends the profile back, announcing success through MessagingCenter. GetProfile
 * must finish before GetCountries, UpdateProfile or ValidateProfileForm run, because all three
 * read MemberProfile.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using RaldaRa.Validation;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class MemberProfileViewModel : BindableObject
    {
        private ObservableCollection<MemberCountries> _countries;
        private MemberProfile _memberProfile;
        private MemberCountries _selectedCountry;

        /// <summary>
        /// Read-only to callers; GetCountries swaps in a new collection and raises the change
        /// itself.
        /// </summary>
        public ObservableCollection<MemberCountries> Countries
        {
            get { return _countries; }
        }

        public MemberProfile MemberProfile
        {
            get { return _memberProfile; }
            set { _memberProfile = value; OnPropertyChanged(nameof(MemberProfile)); }
        }

        public MemberCountries SelectedCountry
        {
            get { return _selectedCountry; }
            set { _selectedCountry = value; OnPropertyChanged(nameof(SelectedCountry)); }
        }

        /// <summary>
        /// Email is checked with EmailValidator; each of the other five wrappers uses
        /// RequiredEntryValidator.
        /// </summary>
        public ValidatableObject<string> Email { get; }
        public ValidatableObject<string> Address1 { get; }
        public ValidatableObject<string> City { get; }
        public ValidatableObject<string> PostalCode { get; }
        public ValidatableObject<string> State { get; }
        public ValidatableObject<string> Phone { get; }
        
        /// <summary>
        /// Plain auto-properties; UpdateProfile raises their change notifications by hand.
        /// </summary>
        public bool IsUpdating { get; set; }
        public bool ShowMessageText { get; set; }

        public ICommand UpdateProfileCommand { get; private set; }
        public ICommand CancelButtonCommand { get; private set; }
        
        public MemberProfileViewModel()
        {
            UpdateProfileCommand = new Command(UpdateProfile);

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
            PostalCode = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            State = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
            Phone = new ValidatableObject<string>(new IValidationRule<string>[]
            {
                new RequiredEntryValidator()
            });
        }

        /// <summary>
        /// The storage read and the API call sit outside the try, so only failures after the fetch
        /// reach the handler. A null profile throws at the first field copy; that exception is
        /// caught and logged, leaving the entries and the country list unset.
        /// </summary>
        public async void  GetProfile()
        {
            var memberKey = await SecureStorage.GetAsync("MemberKey");
            var memberProfile = await RaltenexAPIClient.GetMemberById(memberKey);
            try
            {
                MemberProfile = new MemberProfile();
                MemberProfile = memberProfile;
                OnPropertyChanged(nameof(GetProfile));

                Email.Value = MemberProfile.Email;
                OnPropertyChanged(nameof(Email));
                
                Address1.Value = MemberProfile.Address1;
                OnPropertyChanged(nameof(Address1));
                
                City.Value = MemberProfile.City;
                OnPropertyChanged(nameof(City));
                
                PostalCode.Value = MemberProfile.PostalCode;
                OnPropertyChanged(nameof(PostalCode));

                State.Value = MemberProfile.State;
                OnPropertyChanged(nameof(State));

                Phone.Value = MemberProfile.Phone;
                OnPropertyChanged(nameof(Phone));

                // Runs after MemberProfile is assigned because GetCountries matches against its
                // AddressCntKey.
                await Task.Run(GetCountries);
            }
            catch (NullReferenceException e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Builds a fresh collection from the API list and selects the country whose Value equals
        /// the profile's AddressCntKey. When none matches, Find returns null and SelectedCountry is
        /// null.
        /// </summary>
        public async Task GetCountries()
        {
            var countryList = await RaltenexAPIClient.GetMemberCountries();
            _countries = new ObservableCollection<MemberCountries>();
            foreach (var country in countryList)
            {
                _countries.Add(country);
            }
            OnPropertyChanged(nameof(Countries));
            
            _selectedCountry = new MemberCountries();
            _selectedCountry = countryList.Find((country => (country.Value == MemberProfile.AddressCntKey)));
            OnPropertyChanged(nameof(SelectedCountry));
        }

        /// <summary>
        /// IsUpdating brackets the whole call and is cleared even when validation fails;
        /// ShowMessageText only changes when a request was sent.
        /// </summary>
        public async void UpdateProfile()
        {
            IsUpdating = true;
            OnPropertyChanged(nameof(IsUpdating));
            if (ValidateProfileForm())
            {
                // With no country selected, the existing key is kept; for example, SelectedCountry
                // null and a key of 5 leaves the key at 5.
                MemberProfile.AddressCntKey = SelectedCountry?.Value ?? MemberProfile.AddressCntKey;
                var updatedProfile = await RaltenexAPIClient.UpdateMemberProfile(MemberProfile);
                
                // Success is judged only by the returned LastName being non-empty. An empty string
                // shows the message text, and anything longer sends UpdateSuccessful.
                if (updatedProfile.LastName.Length > 0)
                {
                    ShowMessageText = false;
                    MessagingCenter.Send(this, "UpdateSuccessful");
                }
                else
                {
                    ShowMessageText = true;
                }
            }
            IsUpdating = false;
            OnPropertyChanged(nameof(IsUpdating));
            OnPropertyChanged(nameof(ShowMessageText));
        }
        
        /// <summary>
        /// Re-copies each field from MemberProfile into its wrapper before checking, so the result
        /// reflects MemberProfile's current values rather than what the wrappers held. Returns true
        /// only when all six report IsValid.
        /// </summary>
        public bool ValidateProfileForm()
        {
            Email.Value = MemberProfile.Email;
            OnPropertyChanged(nameof(Email));

            Address1.Value = MemberProfile.Address1;
            OnPropertyChanged(nameof(Address1));

            City.Value = MemberProfile.City;
            OnPropertyChanged(nameof(City));

            PostalCode.Value = MemberProfile.PostalCode;
            OnPropertyChanged(nameof(PostalCode));

            State.Value = MemberProfile.State;
            OnPropertyChanged(nameof(State));

            Phone.Value = MemberProfile.Phone;
            OnPropertyChanged(nameof(Phone));

            if (Email.IsValid && Address1.IsValid && City.IsValid && PostalCode.IsValid && State.IsValid &&
                Phone.IsValid)
            {
                return true;
            }

            return false;
        }
    }
}
