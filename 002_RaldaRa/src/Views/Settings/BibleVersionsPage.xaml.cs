/*
 * Lets the user pick a Bible version by tapping a list row or its check box. Both routes pass the
 * version code to one handler, which has the bound view model select it. Check-box events raised
 * during that selection are ignored, and the back button pops the page.
 */
using System;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace RaldaRa.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BibleVersionsPage : ContentPage
    {
        /// <summary>
        /// Set only while SelectVersion runs, so check-box changes raised by that selection do not
        /// call VersionTapped again.
        /// </summary>
        bool ignoreChecks;
        public BibleVersionsPage()
            : this(new BibleVersionsViewModel())
        {
        }
        public BibleVersionsPage(BibleVersionsViewModel viewModel)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = viewModel;
        }
        void Versions_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var version = e.Item as BibleVersionsViewModel.BibleVersion;
            var versionCode = version.VersionCode;
            VersionTapped(versionCode);
        }
        void CheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if(ignoreChecks)
                return;
            var checkBox = sender as CheckBox;
            if(checkBox != null)
            {
                // The version code is read from the check box's ClassId.
                var versionCode = checkBox.ClassId;
                VersionTapped(versionCode);
            }
        }
        void VersionTapped(string versionCode) 
        {
            var vm = BindingContext as BibleVersionsViewModel;
            // Tapping the version that is already selected does nothing, so the view model is not
            // asked to select it again.
            if(vm.SelectedBibleVersion == versionCode)
                return;
            ignoreChecks = true;
            vm.SelectVersion(versionCode);
            ignoreChecks = false;
        }
        async void Back_Header_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
