/*
 * Code-behind for a page that binds to a PrayerCenterViewModel and keeps its date picker in step
 * with dates picked elsewhere. A date string sent as "onDateSelect" from CalendarDatePage is
 * parsed into PrayerDate, and the picker's DateSelected event then broadcasts "RefreshPrayerDate".
 * Item views are built in code from page or application resources.
 */
using Xamarin.Forms;
using RaldaRa.Models.Responses;
using RaldaRa.Models.PrayerCalendar;
using RaldaRa.Services.PrayerCalendar;
using RaldaRa.Services.Translations;

using RaldaRa.ViewModels.PrayerCalendar;
using Microsoft.AppCenter.Analytics;
using Plugin.Fingerprint.Abstractions;
using System.Net.Http;
using System;
using Xamarin.Essentials;

namespace RaldaRa.Views.PrayerCalendar
{
    public partial class PrayerCenterPage : ContentPage
    {
        public PrayerCenterPage()
        {
            InitializeComponent();
            var calendarRep = DependencyService.Get<ICalendarRepository>();
            var translator = DependencyService.Get<ITranslationManager>();
            // The detector comes from the translator, so the translator must be resolved first.
            var languageDetector = translator.GetLanguageDetectorForDevice();
            BindingContext = new PrayerCenterViewModel(calendarRep, translator, languageDetector);
            NavigationPage.SetHasNavigationBar(this, false);
            // A single space sets a blank back-button title on pages pushed from this one.
            NavigationPage.SetBackButtonTitle(this, " ");

            MessagingCenter.Subscribe<CalendarDatePage, string>(this, "onDateSelect", (calendarPage, date) =>
            {
                // DateTime.Parse uses the current culture and throws FormatException if the string
                // is not a date.
                var selectedDate = DateTime.Parse((date));

                // Setting the date raises DateSelected only when it differs from the current
                // value, so re-sending the same date triggers no refresh.
                PrayerDate.Date = selectedDate;
                
            });
            PrayerDate.DateSelected += DateSelected_Event;
        }

        protected override void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
        }

        public void DateSelected_Event(object sender, DateChangedEventArgs args)
        {
            MessagingCenter.Send(this, "RefreshPrayerDate");
        }

        /// <summary>
        /// Each read creates a new template, and each item gets its own views from
        /// CreatePrayerItemView.
        /// </summary>
        private DataTemplate PrayerItemTemplate => new DataTemplate(CreatePrayerItemView);

        private View CreatePrayerItemView()
        {
            var itemLayout = new StackLayout();

            var titleLabel = new Label
            {
                Margin = new Thickness(3, 0, 0, 0),
                FontSize = (double)GetStaticResource("prayerSubtitleFontSize"),
                Opacity = 0.9,
                Style = (Style)GetStaticResource("headerH5Dark")
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            itemLayout.Children.Add(titleLabel);

            var requestLabel = new Label
            {
                Margin = new Thickness(4, 0, 0, 0),
                FontSize = (double)GetStaticResource("prayerTextFontSize")
            };
            // The converter decides from the Request text whether the label is shown.
            requestLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Request", converter: (IValueConverter)GetStaticResource("StringToBoolConverter")));
            requestLabel.Opacity = 0.9;
            requestLabel.Style = (Style)GetStaticResource("bodySmallDark");
            requestLabel.SetBinding(Label.TextProperty, "Request");
            requestLabel.TextType = TextType.Html;
            itemLayout.Children.Add(requestLabel);

            return itemLayout;
        }

        private object GetStaticResource(string key)
        {
            // Page resources take precedence, and lookup falls back to application resources. The
            // Application indexer throws if the key exists in neither, and the callers' casts
            // throw if the value has the wrong type.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
