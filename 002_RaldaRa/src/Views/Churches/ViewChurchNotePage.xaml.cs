using System;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    /// <summary>
    /// Shows the note picked on ChurchNotesListPage; the BindingContext is that page's
    /// ChurchNoteVisitViewModel, set by the caller.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewChurchNotePage : ContentPage
    {
        public ViewChurchNotePage()
        {
            InitializeComponent();
            // The page shows its own back button.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private async void Edit_Button_Clicked(object sender, EventArgs e)
        {
            ChurchNoteVisitViewModel vm = (ChurchNoteVisitViewModel)BindingContext;
            // The edit form starts from this note; the edit page shares the view model and, on
            // success, removes this page and returns to the list.
            vm.SetNoteForEditing();
            await Navigation.PushAsync(new EditChurchNotePage() { BindingContext = vm });
        }
    }
}
