/*
 * Builds the prayer center page with a translated toolbar item whose command comes from a binding,
 * and can create a row template that shows each item's title and HTML request text. Styles and the
 * converter for that template are looked up by key, first in the page's own resources and then in
 * the application's.
 */
using System.Globalization;
using RaldaRa.Services;
using RaldaRa.Services.Contracts;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.PrayerCalendar
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class PrayerCenterPage : ContentPage
  {
    public PrayerCenterPage()
    {
      InitializeComponent();
      NavigationPage.SetBackButtonTitle(this, "");

      var actionToolbarItem = new ToolbarItem
      {
        Text = TranslationService.GetTranslation("SideMenu.Calendar.SharedPrayerCenter.Actions"),
      };

      // The path resolves against the page's BindingContext, so the item has no command until a
      // context exposing ActionCommand is set.
      actionToolbarItem.SetBinding(ToolbarItem.CommandProperty, "ActionCommand");

      ToolbarItems.Add(actionToolbarItem);
    }

    private DataTemplate CreatePrayerRequestTemplate()
    {
      return new DataTemplate(() =>
      {
        var layout = new StackLayout();

        var titleLabel = new Label
        {
          Margin = new Thickness(3, 0, 0, 0),
          FontSize = 18,
          Opacity = 0.9,
          Style = (Style)GetResource("headerH5Dark"),
        };
        titleLabel.SetBinding(Label.TextProperty, "Title");
        layout.Children.Add(titleLabel);

        var requestLabel = new Label
        {
          Margin = new Thickness(4, 0, 0, 0),
          FontSize = 16,
          Opacity = 0.9,
          Style = (Style)GetResource("bodySmallDark"),
          TextType = TextType.Html,
        };
        // Visibility follows Request passed through the StringToBoolConverter resource, while the
        // next binding shows the same property as HTML.
        requestLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Request", converter: (IValueConverter)GetResource("StringToBoolConverter")));
        requestLabel.SetBinding(Label.TextProperty, "Request");
        layout.Children.Add(requestLabel);

        return layout;
      });
    }

    private object GetResource(string key)
    {
      // Page resources win over application ones with the same key; a key found in neither makes
      // the application dictionary indexer throw.
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      return Application.Current.Resources[key];
    }
  }
}
