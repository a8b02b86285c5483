using System.Diagnostics.CodeAnalysis;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.Events
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventDetailPage: ContentPage
    {
        private void __InitComponentRuntime () {
            // The XAML must be loaded before the named labels can be found; until then both fields
            // stay null.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(global::RaldaRa.Views.Events.EventDetailPage));
            this.upperHeaderLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "upperHeaderLabel");
            this.mainHeaderLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "mainHeaderLabel");
        }
        [global::System.CodeDom.Compiler.GeneratedCode ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Generated from XAML")]
        private global::Xamarin.Forms.Label upperHeaderLabel;

        [global::System.CodeDom.Compiler.GeneratedCode ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Generated from XAML")]
        private global::Xamarin.Forms.Label mainHeaderLabel;

        private DataTemplate CreateNameItemTemplate()
        {
            // The factory runs once per item, so both resource lookups repeat for every entry
            // shown.
            return new DataTemplate(() =>
            {
                var label = new Label
                {
                    Margin = new Thickness(4, 0),
                    FontSize = (double)FindTemplateResource("eventDetailMainDetailFontSize"),
                    Style = (Style)FindTemplateResource("headerH5Dark")
                };
                // Binds to each item's Name.
                label.SetBinding(Label.TextProperty, "Name");

                var layout = new StackLayout();
                layout.Children.Add(label);
                return layout;
            });
        }

        /// <summary>
        /// Looks up a key in the page's own resources first, then in the application's, so a page
        /// entry overrides an application entry with the same key. Returns null when neither holds
        /// the key or no application is running.
        /// </summary>
        private object FindTemplateResource(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
