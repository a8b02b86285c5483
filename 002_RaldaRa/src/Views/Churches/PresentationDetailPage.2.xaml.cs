/*
 * Code-behind for a compiled XAML content page; its constructor only builds the visual tree
 * declared in the markup.
 */
using RaldaRa.ViewModels.Churches;
using RaldaRa.DataModels;
using RaldaRa.Services;
using RaldaRa.Data;
using RaldaRa.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PresentationDetailPage : ContentPage
    {
        public PresentationDetailPage()
        {        
           // Creates the controls declared in the XAML; fields for named elements stay null until
           // this runs.
           InitializeComponent();

        }
    }
}
