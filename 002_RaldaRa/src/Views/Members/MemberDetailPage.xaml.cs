using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RaldaRa.ViewModels;
using Xamarin.Essentials;
using System.Collections.Generic;
using RaldaRa.Services.Translations;

namespace RaldaRa.Views.Members
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MemberDetailPage : ContentPage
    {
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Label upperHeaderLabel;

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Label mainHeaderLabel;

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Label PhoneCallButton;

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private Label EmailButton;

        public MemberDetailPage(string current)
        {            
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            ((MemberDetailViewModel)BindingContext).FetchMember(current);
        }

        async void Back_Button_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }


        void PlaceCall_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try { PhoneDialer.Open(PhoneCallButton.Text); }
            catch(ArgumentNullException archiveEx)
            {
                DisplayAlert(
                     TranslationsService.GetText("gnMissingNumber", "Missing Number", null), 
                     TranslationsService.GetText("gnThisMemberDoesNotHaveANumberListed", "This member does not have a number listed.", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(archiveEx);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice", "This feature is not supported on your device.", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(fnsEx);
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnUnableToMakeACallAtThisTime", "Unable to make a call at this time. Please try again later", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(ex);
            }
        }

        async void SendText_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try { await Sms.ComposeAsync(new SmsMessage("", new[] { PhoneCallButton.Text })); }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Feature is not supported on this device
                await DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice", "This feature is not supported on your device.", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(fbsEx);
            }
            catch (Exception ex)
            {
                // Other error has occurred.
                await DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnUnableToOpenYourTextMessagesAtThisTime", "Unable to open your text messages at this time. Please try again later", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(ex);
            }
        }

        async void Email_TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (EmailButton.Text == null || EmailButton.Text.Equals(""))
            {
                await DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnThisMemberDoesNotHaveAnEmailAddressSaved", "This member does not have an email address saved", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                return;
            }

            try
            {
                var message = new EmailMessage
                {
                    Subject = "",
                    Body = "",
                    To = new List<string> { EmailButton.Text }
                };
                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException fbsEx)
            {
                // Email is not supported on this device
                await DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnThisFeatureIsNotSupportedOnYourDevice", "This feature is not supported on your device.", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(fbsEx);
            }
            catch (Exception ex)
            {
                // Some other exception occurred
                await DisplayAlert(
                     "", 
                     TranslationsService.GetText("gnUnableToOpenYourEmailAtThisTime", "Unable to open your email at this time. Please try again later", null), 
                     TranslationsService.GetText("gnOK", "OK", null));
                
                Console.WriteLine(ex);
            }
        }
    }
}
