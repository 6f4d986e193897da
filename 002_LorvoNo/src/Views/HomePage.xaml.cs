/*
 * Home screen that hangs tap handlers on four images declared in the page markup. The agent login,
 * search and live stream images each check for a connection and then push a new page. Taps on the
 * main logo count toward a hidden prompt that emails recent error logs. Every tap on another image
 * resets the shared tapCounter, so only an unbroken run of logo taps reaches the prompt.
 */
using System;

using Plugin.Messaging;

using LorvoNo.Logging;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using LorvoNo.Helpers;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        /// <summary>
        /// Counts consecutive logo taps. It is reset to 0 by the other images' taps and when the
        /// prompt opens.
        /// </summary>
        int tapCounter = 0;
         
        public HomePage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
           
            // This must run before the lines below, because it creates the named images they
            // attach recognizers to.
            InitializeComponent();
            var tapAgentLogin = new TapGestureRecognizer();
            tapAgentLogin.Tapped += ImageAgentLoginTapGesture;
            ImageAgentLogin.GestureRecognizers.Add(tapAgentLogin);

            var tapImageSearch = new TapGestureRecognizer();
            tapImageSearch.Tapped += ImageSearchTapGesture;
            ImageSearch.GestureRecognizers.Add(tapImageSearch);

            var tapImageLiveStream = new TapGestureRecognizer();
            tapImageLiveStream.Tapped += ImageLiveStreamTapGesture;
            ImageLiveStream.GestureRecognizers.Add(tapImageLiveStream);

            var tapMainLogo = new TapGestureRecognizer();
            tapMainLogo.Tapped += ImageMainLogoTapGesture;
            ImageMainLogo.GestureRecognizers.Add(tapMainLogo);
        }
        async void ImageMainLogoTapGesture(object sender, EventArgs eventArgs)
        {
            // The counter climbs from 0 to 11 over the first eleven taps. The twelfth consecutive
            // tap finds it at 11 and falls through to the prompt.
            if (tapCounter < 11)
            {
                tapCounter++;
            }
            else
            {
                tapCounter = 0;

                var emailBool = await DisplayAlert("Email Error Logs", "Would you like to email error logs to support?", "Yes", "No");
                if (!emailBool)
                {
                    return;
                }
                var messenger = CrossMessaging.Current.EmailMessenger;
                // Gets the log text covering the last fourteen days for the email body.
                string body = await LoggingHelper.GetLogForExport(TimeSpan.FromDays(14));
                // When no mail account is set up, the user gets an alert instead of a compose
                // screen.
                if (messenger.CanSendEmail)
                {
                    messenger.SendEmail("", "LorvoNo Errors", body);
                }
                else
                {
                    await DisplayAlert("Email error", "Unable to send email, Please ensure that email is setup on your device", "OK");
                }
            }
        }
        async void ImageAgentLoginTapGesture(object sender, EventArgs eventArgs)
        {
            // Resetting here breaks any logo-tap run in progress.
            tapCounter = 0;
            ImageAgentLogin.Opacity = 0.55;
            // The fade is not awaited, so the image returns from 0.55 to full opacity over 500 ms
            // while the connection check and navigation go ahead.
            ImageAgentLogin.FadeTo(1, 500);

            // With no connection, the alert is shown and the user stays on this page.
            if (!ServerHelper.DoIHaveInternet())
            {
                await DisplayAlert("No Internet", "No internet connection detected" + Environment.NewLine + " Please recconect and try again", "Ok");
                return;
            }

            await Navigation.PushAsync(new WebViewPage(Constants.PageLogin));
        }

        async void ImageSearchTapGesture(object sender, EventArgs eventArgs)
        {
            tapCounter = 0;
            ImageSearch.Opacity = 0.55;
            ImageSearch.FadeTo(1, 500);

            if (!ServerHelper.DoIHaveInternet())
            {
                await DisplayAlert("No Internet", "No internet connection detected" + Environment.NewLine + " Please recconect and try again", "Ok");
                return;
            }

            await Navigation.PushAsync(new WebViewPage(Constants.PagePropertySearch));
        }

        async void ImageLiveStreamTapGesture(object sender, EventArgs e)
        {
            tapCounter = 0;
            ImageLiveStream.Opacity = 0.55;
            ImageLiveStream.FadeTo(1, 500);

            if (!ServerHelper.DoIHaveInternet())
            {
                await DisplayAlert("No Internet", "No internet connection detected" + Environment.NewLine + " Please recconect and try again", "Ok");
                return;
            }
          

            // Unlike the other two images, this one opens a native grid page rather than a web
            // view.
            await Navigation.PushAsync(new StreamsGridView());
        }

        public delegate void WebViewNavigatingHandler(object sender, CookieNavigationEventArgs args);
    }
}
