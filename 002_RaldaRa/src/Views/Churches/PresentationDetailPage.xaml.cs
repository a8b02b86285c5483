/*
 * A Xamarin.Forms page that hides its navigation bar, fills a service-times layout from a
 * template, returns on its back button and forces resized views to re-measure.
 */
using System;
using System.Linq;
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Churches
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PresentationDetailPage : ContentPage
    {
        public PresentationDetailPage()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that serviceTimesLayout already exists.
            BindableLayout.SetItemTemplate(serviceTimesLayout, new DataTemplate(new ServiceTimeItemTemplate().LoadDataTemplate));
            NavigationPage.SetHasNavigationBar(this, false);
        }
        async void PresentationBackButton_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();

        }
        private void ResizePicker(object sender, EventArgs e)
        {
            VisualElement elem = sender as VisualElement;
            if (elem != null)
            {
                // Reflection reaches InvalidateMeasure, which VisualElement does not expose
                // publicly; if it is not found, nothing happens.
                MethodInfo mi = typeof(VisualElement).GetTypeInfo().DeclaredMethods
                    .FirstOrDefault(x => x.Name == "InvalidateMeasure");
                if (mi != null)
                {
                    mi.Invoke(elem, null);
                }
            }
        }
    }
}
