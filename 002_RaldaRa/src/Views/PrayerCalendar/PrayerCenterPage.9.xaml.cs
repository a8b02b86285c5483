/*
 * Drives the prayer calendar page. The constructor builds a view model, passing it this page, and
 * makes it the binding context. Each time the page appears, Load switches to the request view,
 * clears the entry box, and then either reveals the content or, when the view model reports
 * IsSecure, dims the content behind a PIN frame, shows an alert and calls TriggerScanner. The
 * request and archive buttons switch the view model's mode and scroll the archive to the top.
 * Picking an archived prayer copies its text and image into the entry box, and the photo button
 * can add a new image.
 */
using System;
using RaldaRa.Services.Translations;
using RaldaRa.ViewModels;
using RaldaRa.ViewModels.PrayerCalendar;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldaRa.Views.PrayerCalendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrayerCenterPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor with a reference to this page; every handler below goes
        /// through it.
        /// </summary>
        private PrayerCenterPageViewModel _viewModel;

        public PrayerCenterPage()
        {
            InitializeComponent();
            // These elements are hidden through opacity alone, so they keep their place in the
            // layout until Load sets their final opacity.
            SecurePinFrame.Opacity = 0;
            BusyIndicator.Opacity = 0;

            _viewModel = new PrayerCenterPageViewModel(this);
            BindingContext = _viewModel;
        }

        protected override void OnAppearing()
        {
            // OnAppearing fires on every return to the page, so the view and the secure state are
            // set up again each time.
            Load();
        }

        private void Load()
        {

            if (_viewModel.IsSecure)
            {
                //Display request by default
                Task_ButtonRequest_Clicked(null, null);

                // The frame at 0.9 sits over content at 0.1, so the content stays faintly visible.
                // The alert below is not awaited, so TriggerScanner is called while the alert is
                // still open.
                SecurePinFrame.Opacity = 0.9;
                PageContent.Opacity = 0.1;
                BusyIndicator.Opacity = 0;

                //Inform user app is secure
                DisplayAlert(Translation.Alert, Translation.PCSecurePrayerCalendar, Translation.Ok);

                //trigger fingerprint authentication
                TriggerScanner();

            }
            else
            {
                SecurePinFrame.Opacity = 0;
                PageContent.Opacity = 1;
                BusyIndicator.Opacity = 0;

                //Display request by default
                Task_ButtonRequest_Clicked(null, null);
                ResetEntryBox();
            }
        }

        /// <summary>
        /// Clear entry box, set image 
        /// </summary>
        private void ResetEntryBox()
        {
            EditorNewRequest.Text = "";
            ImageNewRequest.Source = "";
            // A height of 0 together with IsVisible false means the empty image area takes up no
            // space.
            ImageNewRequestLayout.HeightRequest = 0;
            ImageNewRequestLayout.IsVisible = false;
        }

        /// <summary>
        /// Display request 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void Task_ButtonRequest_Clicked(object sender, System.EventArgs e)
        {
            _viewModel.RequestPressed();
            ResetEntryBox();
            // The scroll is not awaited and not animated, so it jumps the archive to the top
            // without blocking the handler.
            ScrollViewArchive.ScrollToAsync(0, 0, false);
        }

        /// <summary>
        /// Display archive 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Task_ButtonArchive_Clicked(object sender, System.EventArgs e)
        {
            // The box is cleared before the archive mode is set, which is the reverse of the order
            // used in the request handler.
            ResetEntryBox();
            _viewModel.ArchivePressed();
            ScrollViewArchive.ScrollToAsync(0, 0, false);
        }

        /// <summary>
        /// Click on archived request - re-send request by populating fields 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OldRequest_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null at the end of this handler raises the event again with
            // a null item, and this early return absorbs that second call.
            if (e.SelectedItem == null)
            {
                System.Diagnostics.Debug.WriteLine("Not an Prayer Item");
                return;
            }
            // The cast assumes that every list item is a PrayerVM.
            var selectedItem = (PrayerVM)e.SelectedItem;

            ResetEntryBox();
            EditorNewRequest.Text = selectedItem.Request;
            ImageNewRequest.Source = selectedItem.ImageSource;
            // The 150-unit image area opens only when the archived prayer has a non-empty image
            // source.
            if (ImageNewRequest.Source != null && !ImageNewRequest.Source.IsEmpty)
            {
                ImageNewRequestLayout.HeightRequest = 150.0;
                ImageNewRequestLayout.IsVisible = true;
            }
            SwitchViewNewRequest();

            // Clearing the selection lets the same item be tapped again.
            ListOldRequest.SelectedItem = null;
        }

        /// <summary>
        /// Take/select picture 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void TakePhotoButtonClicked(System.Object sender, System.EventArgs e)
        {
            // When the device reports that capture is unsupported, nothing is offered and only a
            // debug line is written.
            if (Xamarin.Essentials.MediaPicker.IsCaptureSupported)
            {
                // The accept button is Take, so true means take a photo and false means select
                // one.
                bool selectPhoto = await DisplayAlert("", Translation.TakeOrSelectPicture, Translation.Take, Translation.Select);
                var imageSource = await GetImageSource(selectPhoto);
                // A null result leaves any image that is already shown unchanged.
                if (imageSource != null)
                {
                    ImageNewRequest.Source = imageSource;
                    ImageNewRequestLayout.IsVisible = true;
                    ImageNewRequestLayout.HeightRequest = 150.0;
                }
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("Client does not support PickPhoto nor TakePhoto");
            }
        }

        /// <summary>
        /// Item layout of a prayer: title and request text
        /// </summary>
        private DataTemplate CreatePrayerItemTemplate()
        {
            // The factory runs once per list item, so each prayer gets its own StackLayout with
            // two labels.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout();

                var titleLabel = new Label
                {
                    Margin = new Thickness(3, 0, 0, 0),
                    FontSize = (double)GetResource("prayerSubtitleFontSize"),
                    Opacity = 0.9,
                    Style = (Style)GetResource("headerH5Dark")
                };
                titleLabel.SetBinding(Label.TextProperty, "Title");
                layout.Children.Add(titleLabel);

                var requestLabel = new Label
                {
                    Margin = new Thickness(4, 0, 0, 0),
                    FontSize = (double)GetResource("prayerTextFontSize"),
                    Opacity = 0.9,
                    Style = (Style)GetResource("bodySmallDark"),
                    TextType = TextType.Html
                };
                // The label's visibility follows Request through the converter found under
                // StringToBoolConverter.
                requestLabel.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Request", converter: (IValueConverter)GetResource("StringToBoolConverter")));
                requestLabel.SetBinding(Label.TextProperty, "Request");
                layout.Children.Add(requestLabel);

                return layout;
            });
        }

        /// <summary>
        /// Look up a resource on the page, then in the application
        /// </summary>
        private object GetResource(string key)
        {
            // Page resources win over application ones. If the key is in neither, the Application
            // indexer throws, and the direct casts above throw if the stored type differs.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
