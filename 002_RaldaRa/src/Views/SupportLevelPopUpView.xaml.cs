/*
 * Content view whose layout is defined entirely in compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SupportLevelPopUpView : ContentView
    {
        public SupportLevelPopUpView()
        {
            // Builds the XAML-declared children; named elements stay null before this call.
            InitializeComponent();
        }
    }
}
