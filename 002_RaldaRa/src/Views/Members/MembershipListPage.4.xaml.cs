/*
 * Builds a Xamarin.Forms page from its compiled XAML and binds it to a new membership list view
 * model.
 */
using RaldaRa.ViewModels;
using RaldaRa.Views.Tables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace RaldaRa.Views.Members
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MembershipListPage : ContentPage
    {
        public MembershipListPage()
        {
            InitializeComponent();

            // Each page instance creates its own view model, which the XAML bindings then read
            // from.
            BindingContext = new MembershipListViewModel();
        }
    }
}
