/*
 * Shows an announcement detail page with the standard navigation bar hidden, so its own back
 * button handles returning.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Announcements
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnnouncementDetailPage : Xamarin.Forms.ContentPage
    {
        public AnnouncementDetailPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }

        async void Back_ImageButton_Clicked(object sender, System.EventArgs e)
        {
            // Pops this page off the navigation stack to return to the previous page.
            await Navigation.PopAsync();
        }
    }
}
