/*
 * Loads camp members and state members from the API, sorts each list by SortName ignoring case,
 * and lets the user search both lists as they type. Each list is kept twice, as a full copy and as
 * a source for filtering, and the filtered properties build a new collection on every read from
 * the current lowercase search text. Setting a search text runs a command that only raises the
 * filtered property's change, which makes bindings read the getter again and so re-filter. Loading
 * starts from the constructor without waiting.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class MembershipListViewModel: BindableObject
    {
        /// <summary>
        /// Each full list and its filter source hold the same members; the source is never narrowed
        /// in place, only read by the filtered getters.
        /// </summary>
        private ObservableCollection<Member> _campMembers;
        private ObservableCollection<Member> _filteredCampMembers;
        private ObservableCollection<Member> _stateMembers;
        private ObservableCollection<Member> _filteredStateMembers;

        private string _campSearchText = string.Empty;
        private string _stateSearchText = string.Empty;

        private bool _membersLoading;

        public ObservableCollection<Member> CampMembers
        {
            get { return _campMembers; }
        }

        /// <summary>
        /// A member matches when its lowercased Name or City contains the search text; for example,
        /// the text "view" matches a City of "Lakeview". Empty text matches every member with a
        /// non-null Name or City. The returned collection is new on each read, so changes made to
        /// it are not kept.
        /// </summary>
        public ObservableCollection<Member> FilteredCampMembers
        {
            get
            {
                var filteredList = new ObservableCollection<Member>();
                if (_filteredCampMembers != null)
                {
                    var list = _filteredCampMembers.Where(member => (member.Name != null && member.Name.ToLower().Contains(_campSearchText)) || 
                                                                  (member.City != null && member.City.ToLower().Contains(_campSearchText))).ToList();
                    if (list != null && list.Any())
                    {
                        filteredList = new ObservableCollection<Member>(list);
                    }
                }

                return filteredList;
            }
        }

        public ObservableCollection<Member> StateMembers
        {
            get
            {
                return _stateMembers;
            }
        }
        /// <summary>
        /// Works like FilteredCampMembers, but CmpName is also searched.
        /// </summary>
        public ObservableCollection<Member> FilteredStateMembers
        {
            get
            {
                var filteredList = new ObservableCollection<Member>();

                if (_filteredStateMembers != null)
                {
                    var list = _filteredStateMembers.Where(member => 
                        (member.Name != null && member.Name.ToLower().Contains(_stateSearchText)) || 
                        (member.CmpName != null && member.CmpName.ToLower().Contains(_stateSearchText)) || 
                        (member.City != null && member.City.ToLower().Contains(_stateSearchText))).ToList();
                    if (list != null && list.Any())
                    {
                        filteredList = new ObservableCollection<Member>(list);
                    }
                }

                return filteredList;
            }
        }
        
        public bool MembersLoading
        {
            get { return _membersLoading; }
            set { _membersLoading = value; OnPropertyChanged(nameof(MembersLoading)); }
        }

        /// <summary>
        /// The stored text is always lowercase or empty, because the filter getters compare it with
        /// lowercased Name, City and CmpName.
        /// </summary>
        public string CampSearchText
        {
            get
            {
                return _campSearchText;
            }
            set
            {
                // The check compares the raw value with the stored lowercase text, so setting
                // "ABC" while "abc" is stored still re-filters. A null value becomes empty.
                if (_campSearchText != value)
                {
                    _campSearchText = (value?.ToLower() ?? string.Empty);
                    OnPropertyChanged(nameof(CampSearchText));

                    if (SearchCampMembersCommand.CanExecute(null))
                    {
                        SearchCampMembersCommand.Execute(null);
                    }
                }
            }
        }
        public string StateSearchText
        {
            get
            {
                return _stateSearchText;
            }
            set
            {
                if (_stateSearchText != value)
                {
                    _stateSearchText = (value?.ToLower() ?? string.Empty);
                    OnPropertyChanged(nameof(StateSearchText));

                    if (SearchStateMembersCommand.CanExecute(null))
                    {
                        SearchStateMembersCommand.Execute(null);
                    }
                }
            }
        }

        /// <summary>
        /// Created on first access; CanExecuteSearchCommand always allows it to run.
        /// </summary>
        private Command _searchCampMembersCommand;
        public ICommand SearchCampMembersCommand
        {
            get
            {
                if (_searchCampMembersCommand == null)
                {
                    _searchCampMembersCommand = new Command(SearchCampMembers, CanExecuteSearchCommand);
                }
                return _searchCampMembersCommand;
            }
        }
        private Command _searchStateMembersCommand;
        public ICommand SearchStateMembersCommand
        {
            get
            {
                if (_searchStateMembersCommand == null)
                {
                    _searchStateMembersCommand = new Command(SearchStateMembers, CanExecuteSearchCommand);
                }
                return _searchStateMembersCommand;
            }
        }

        public MembershipListViewModel()
        {
            _campMembers = new ObservableCollection<Member>();
            _filteredCampMembers = new ObservableCollection<Member>();
            _stateMembers = new ObservableCollection<Member>();
            _filteredStateMembers = new ObservableCollection<Member>();

            OnPropertyChanged(nameof(CampMembers));
            OnPropertyChanged(nameof(FilteredCampMembers));
            OnPropertyChanged(nameof(StateMembers));
            OnPropertyChanged(nameof(FilteredStateMembers));

            // Fire-and-forget: the constructor returns at once and the lists fill when both API
            // calls finish.
            Task.Run(LoadMembers);
        }

        /// <summary>
        /// Camp members are fetched first and then state members, one after the other; the lists
        /// are filled only once both have arrived.
        /// </summary>
        async void LoadMembers()
        {
            MembersLoading = true;
            OnPropertyChanged(nameof(MembersLoading));
            var campMemberList = await RaltenexAPIClient.GetMembers(true);
            var stateMemberList = await RaltenexAPIClient.GetMembers(false);

            // If either list is null, loading stops and MembersLoading is cleared.
            if (stateMemberList == null || campMemberList == null)
            {
                MembersLoading = false;
                return;
            }

            // OrderBy with a null-safe key puts members whose SortName is null first, because a
            // null key sorts before any string.
            foreach (var member in campMemberList.OrderBy(m => m.SortName?.ToLower()))
            {
                _campMembers.Add(member);
                _filteredCampMembers.Add(member);
            }
            OnPropertyChanged(nameof(CampMembers));
            OnPropertyChanged(nameof(FilteredCampMembers));

            foreach (var member in stateMemberList.OrderBy(m => m.SortName?.ToLower()))
            {
                _stateMembers.Add(member);
                _filteredStateMembers.Add(member);
            }
            OnPropertyChanged(nameof(StateMembers));
            OnPropertyChanged(nameof(FilteredStateMembers));

            MembersLoading = false;
            OnPropertyChanged(nameof(MembersLoading));
        }

        /// <summary>
        /// Raising the change makes bound views read FilteredCampMembers again, which is where the
        /// filtering actually happens.
        /// </summary>
        void SearchCampMembers(object obj)
        {
            OnPropertyChanged(nameof(FilteredCampMembers));
        }
        void SearchStateMembers(object obj)
        {
            OnPropertyChanged(nameof(FilteredStateMembers));
        }

        bool CanExecuteSearchCommand(object arg)
        {
            return true;
        }
    }
}
