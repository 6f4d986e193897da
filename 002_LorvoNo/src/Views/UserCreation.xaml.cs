/*
 * Collects a user's name, email and phone in a popup, sends them with this device's id to the
 * server to create a user, and stores the returned user in the app-wide data before closing. A
 * loading overlay covers the page's root grid while this runs.
 */
using System;
using System.Net.Http;
using LorvoNo.Controls;
using LorvoNo.Logging;
using Plugin.DeviceInfo;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorvoNo.Models;
using LorvoNo.Helpers;
using Newtonsoft.Json;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCreation : PopupPage
    {
        private LoadingOverlay _loadingOverlay;

        public UserCreation()
        {
            InitializeComponent();
            _loadingOverlay = new LoadingOverlay(RootGrid);

            CloseWhenBackgroundIsClicked = false;
        }

        private async void ButtonCreate_OnClicked(object sender, EventArgs e)
        {
            try
            {
                _loadingOverlay.Show();
                // Only the first name is required. Returning here still runs the finally block, so
                // the overlay is hidden and the popup stays open for correction.
                if (string.IsNullOrWhiteSpace(FirstNameEntry.Text))
                {
                    await DisplayAlert("Error", "First name is required", "Ok");
                    return;
                }
                
                var user = await ServerHelper.CreateUser(new User
                {
                    FirstName = FirstNameEntry.Text,
                    LastName = LastNameEntry.Text,
                    Email = EmailEntry.Text,
                    PhoneNumber = PhoneNumberEntry.Text,
                    PhoneUid = CrossDeviceInfo.Current.Id
                });

                // The stored user is the object the server returns, not the one built above.
                LocalAppData.Instance.UserObject = user;
                     
                await Navigation.PopPopupAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", "There was an error creating your user", "Ok");
                LoggingHelper.LogException("Creating User", ex);
                // On failure the popup still closes after the alert, and no user is stored.
                await Navigation.PopPopupAsync();
            }
            finally
            {
                _loadingOverlay.Hide();
            }
        }
    }
}
