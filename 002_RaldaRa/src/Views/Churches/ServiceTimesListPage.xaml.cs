/*
 * Shows a church's service times and navigates from them. The constructor loads the times into the
 * page's ChurchServiceTimesViewModel. The detail page and the add page are both pushed with that
 * same view model as their BindingContext, so they share its state. Returning to this page clears
 * the selection.
 */
using System;

using Xamarin.Forms;

namespace RaldaRa.Views.Churches
{
    public partial class ServiceTimesListPage : ContentPage
    {
        public ServiceTimesListPage(
            string churchId,
            string churchName)
        {
            // BindingContext must be a ChurchServiceTimesViewModel once this returns, because the
            // fetch below calls through the cast result.
            InitializeComponent();

            // Prevent duplicate Page navigation headers by adding a blank header from within
            NavigationPage.SetHasNavigationBar(this, false);

            // You MUST cast as ChurchServiceTimesViewModel OR Intellisense will complain at FetchServiceTimes()
            (BindingContext as ViewModels.ChurchServiceTimesViewModel).FetchServiceTimes(
                churchId,
                churchName);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Enable re-selection of the current item
            serviceTimeList.SelectedItem = null;
        }

        async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void ServiceTimeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection in OnAppearing raises this handler with no item, so this
            // guard stops that from pushing a detail page.
            if (serviceTimeList.SelectedItem == null)
            {
                return;
            }

            var serviceTimeDetailPage = new ServiceTimeDetailPage
            {
                BindingContext = BindingContext as ViewModels.ChurchServiceTimesViewModel
            };

            await Navigation.PushAsync(serviceTimeDetailPage);
        }

        async void AddService_Button_Clicked(object sender, EventArgs e)
        {
            var serviceTimeDetailPage = new AddServiceTimePage
            {
                BindingContext = BindingContext as ViewModels.ChurchServiceTimesViewModel
            };

            await Navigation.PushAsync(serviceTimeDetailPage);
        }
    }
}
