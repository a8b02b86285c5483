/*
 * Shows one church's notes and opens pages to add or view a note, all sharing the view model held
 * in this page's BindingContext. The constructor loads the notes once, and each time the page
 * appears it clears the list selection and the note data so that returning from a child page
 * starts fresh.
 */
using RaldaRa.Services;
using RaldaRa.ViewModels;
using System;
using Xamarin.Forms;

namespace RaldaRa.Views.Churches
{
    public partial class ChurchNotesListPage : ContentPage
    {
        public ChurchNotesListPage(string churchId, string churchName)
        {
            InitializeComponent();
            this.SetValue(NavigationPage.HasNavigationBarProperty, false);
            ((ChurchNoteVisitViewModel)this.BindingContext).FetchNotes(churchId, churchName);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing the selection lets the same note be tapped again, and the change this
            // raises is ignored by the null check in the selection handler.
            NotesPageList.SelectedItem = null;
            ((ChurchNoteVisitViewModel)this.BindingContext).ClearNoteData();
        }

        /* Event Handlers */

        private async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private async void Add_Button_Clicked(object sender, EventArgs e)
        {
            ChurchNoteVisitViewModel vm = (ChurchNoteVisitViewModel)this.BindingContext;
            vm.ClearNoteData();
            // The add page gets this same view model instance.
            AddChurchNotePage addChurchNotePage = new AddChurchNotePage() { BindingContext = vm };
            await Navigation.PushAsync(addChurchNotePage);
        }

        private async void Notes_ListView_SelectionChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if(NotesPageList.SelectedItem == null)
            {
                return;
            }

            // No note is passed directly; the view page gets only this page's view model.
            ViewChurchNotePage viewChurchNotePage = new ViewChurchNotePage() { BindingContext = (ChurchNoteVisitViewModel)this.BindingContext };
            await Navigation.PushAsync(viewChurchNotePage);
        }
    }
}
