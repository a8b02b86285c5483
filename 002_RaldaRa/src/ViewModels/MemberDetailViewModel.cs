/*
 * Holds one member's detail record for binding: FetchMember loads it from the API by member id,
 * and the MemberDetail setter raises the change notification so views refresh when the call
 * returns.
 */
using System;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class MemberDetailViewModel:BindableObject
    {

        MemberDetail _memberDetail;

        public MemberDetail MemberDetail
        {
            get => _memberDetail;
            set { _memberDetail = value; OnPropertyChanged(nameof(MemberDetail)); }
        }

        public MemberDetailViewModel()
        {
        }

        public async void FetchMember(string memberId)
        {
            MemberDetail = await RaltenexAPIClient.GetMember(memberId);
        }
    }
}
