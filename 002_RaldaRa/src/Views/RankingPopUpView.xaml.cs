/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace RaldaRa.Views
{
    public partial class RankingPopUpView : ContentView
    {
        public RankingPopUpView()
        {
            // Creates the child elements declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
