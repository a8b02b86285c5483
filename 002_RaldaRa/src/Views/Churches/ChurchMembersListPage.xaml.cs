/*
 * Shows a church's members by having the page's bound view model load them for the given church
 * id, with a header button that pops the page off the navigation stack.
 */
using System;
using RaldaRa.ViewModels;
using Xamarin.Forms;

namespace RaldaRa.Views.Churches
{
    public partial class ChurchMembersListPage : ContentPage
    {
        public ChurchMembersListPage(string churchId)
        {
            InitializeComponent();
            // With the built-in navigation bar hidden, the header button handler below gives the
            // page its own way back.
            NavigationPage.SetHasNavigationBar(this, false);
            ((ChurchMembersViewModel)BindingContext).LoadMembers(churchId);
        }

        private async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
