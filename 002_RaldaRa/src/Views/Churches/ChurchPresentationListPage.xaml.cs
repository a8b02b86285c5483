/*
 * Shows a church's presentations in a list whose ChurchPresentationsViewModel comes from the XAML
 * binding context. The constructor fetches with the given church id and name, and every appearance
 * fetches again with nulls and clears the selection. Picking a row loads the presentation into the
 * same view model and opens a detail page bound to it. The add button opens an add page unless the
 * list's ClassId is "No".
 */
using System;

using Xamarin.Forms;
using RaldaRa.ViewModels;
using RaldaRa.Services.Translations;

namespace RaldaRa.Views.Churches
{
    public partial class ChurchPresentationListPage : ContentPage
    {

        public ChurchPresentationListPage(string churchId, string churchName)
        {

            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // The XAML must set BindingContext to a ChurchPresentationsViewModel, because the
            // as-cast gives null for any other type and the next call would then throw.
            ChurchPresentationsViewModel churchPresentationsViewModel = BindingContext as ChurchPresentationsViewModel;

            churchPresentationsViewModel.FetchPresentations(churchId, churchName);

        }

        protected override void OnAppearing()
        {

            base.OnAppearing();

            // Clearing the selection lets the same row be picked again after returning. It also
            // raises ItemSelected with no item.
            PresentationList.SelectedItem = null;

            ChurchPresentationsViewModel churchPresentationsViewModel = BindingContext as ChurchPresentationsViewModel;
            churchPresentationsViewModel.FetchPresentations(null,null);

        }

        async void PresentationList_ItemSelected(object sender, SelectedItemChangedEventArgs e)

        {

            // Returns early when the event came from the selection being cleared in OnAppearing,
            // so no page is opened.
            if (PresentationList.SelectedItem == null)
            {
                return;
            }
            else
            {

                ChurchPresentationsViewModel viewModel = BindingContext as ChurchPresentationsViewModel;

                viewModel.GetPresentation();

                PresentationDetailPage presentationDetailPage = new PresentationDetailPage();

                presentationDetailPage.BindingContext = viewModel;

                await Navigation.PushAsync(presentationDetailPage);

  
            }


        }

        async void Back_Header_Button_Clicked(object sender, EventArgs e)

        {

            await Navigation.PopAsync();

        }


        async void AddPresentation_Button_Clicked(object sender, EventArgs e)

        {

            if (PresentationList.ClassId == "No")
            {

                await DisplayAlert("", TranslationsService.GetText("gnYouMustAddAServiceTimeBeforeYouCanScheduleAPresentation", "You must add a service time before you can schedule a presentation", null), TranslationsService.GetText("gnOK", "OK",null));
                // Once the alert is dismissed, this page is also popped, going back past the list.
                await Navigation.PopAsync();


            }
            else
            {

                AddChurchPresentationPage addChurchPresentationPage = new AddChurchPresentationPage(upperHeaderLabel.ClassId);

                await Navigation.PushAsync(addChurchPresentationPage);

            }

        }


    }
}
