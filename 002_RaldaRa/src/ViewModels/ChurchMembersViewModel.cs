/*
 * Loads a church's members from the API client into a bindable collection for the UI, sorted
 * case-insensitively by sort name. LoadMembers raises the loading flag, awaits the fetch, flags an
 * empty result and appends each member, then clears the loading flag and notifies the bindings.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class ChurchMembersViewModel : BindableObject
    {
        /// <summary>
        /// Created once in the constructor and only appended to, so bindings see each add as it
        /// happens.
        /// </summary>
        private readonly ObservableCollection<ChurchMember> _members;
        public ObservableCollection<ChurchMember> Members => _members;

        private bool _membersLoading;
        public bool MembersLoading
        {
            get { return _membersLoading; }
            set {
                _membersLoading = value;
                OnPropertyChanged("MembersLoading");
            }
        }

        private bool _memberListIsEmpty;
        public bool MemberListIsEmpty
        {
            get { return _memberListIsEmpty; }
            set
            {
                _memberListIsEmpty = value;
                OnPropertyChanged("MemberListIsEmpty");
            }
        }

        public ChurchMembersViewModel()
        {
            _members = new ObservableCollection<ChurchMember>();
        }

        /// <summary>
        /// Being async void, callers cannot await it, so they follow progress through
        /// MembersLoading instead.
        /// </summary>
        public async void LoadMembers(String churchId)
        {
            MembersLoading = true;
            OnPropertyChanged("MembersLoading");

            var fetchedMembers = await RaltenexAPIClient.GetChurchMembers(churchId);

            // This is the only place MemberListIsEmpty is set; with an empty result the loop below
            // simply adds nothing.
            if (fetchedMembers.Count == 0)
            {
                MemberListIsEmpty = true;
                OnPropertyChanged("MemberListIsEmpty");
            }
            // Lowercasing the key makes the order case-insensitive, so "adams" comes before
            // "Baker". A null SortName gives a null key, which the default comparer sorts first.
            foreach (var member in fetchedMembers.OrderBy(m => m.SortName?.ToLower()))
            {
                _members.Add(member);
            }

            MembersLoading = false;
            OnPropertyChanged("MembersLoading");
            OnPropertyChanged("Members");
        }
    }
}
