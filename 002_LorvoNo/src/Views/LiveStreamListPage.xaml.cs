/*
 * Lists the current live streams from the stream manager service and lets the user open one or
 * start broadcasting. The constructor adds two toolbar items: Go live goes to agent login or
 * stream setup, and Refresh reloads the list. Refresh and each appearance of the page both call
 * RefreshList. RefreshList uses the isRefreshing flag and the loading overlay so that only one
 * fetch runs at a time. Selecting a row pushes a viewing page for that stream.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using LorvoNo.Controls;
using LorvoNo.Logging;
using LorvoNo.Models;
using Plugin.Messaging;
using Newtonsoft.Json;
using LorvoNo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    public partial class LiveStreamListPage : ContentPage
    {
        /// <summary>
        /// Static, so one client is shared by every instance of this page and across refreshes.
        /// </summary>
        private static HttpClient client = new HttpClient();
        private LoadingOverlay _loadingOverlay;
        /// <summary>
        /// Set before the first await in RefreshList, so a call made while a fetch is still pending
        /// returns at once.
        /// </summary>
        private bool isRefreshing = false;

        public LiveStreamListPage()
        {
            InitializeComponent();

            _loadingOverlay = new LoadingOverlay(RootGrid);

            var buttonGoLive = new ToolbarItem
            {
                Name = "Go live",
                Priority = 0,
            };

            buttonGoLive.Clicked += ToolbarItemGoLiveOnClicked;
            this.ToolbarItems.Add(buttonGoLive);

            var buttonRefresh = new ToolbarItem
            {
                Name = "Refresh",
                Priority = 0,
            };

            buttonRefresh.Clicked += ToolbarItemRefreshOnClicked;
            this.ToolbarItems.Add(buttonRefresh);
        }

        private async void ToolbarItemRefreshOnClicked(object sender, EventArgs eventArgs)
        {
            await RefreshList();
        }

        private async void ToolbarItemGoLiveOnClicked(object sender, EventArgs eventArgs)
        {
            // An agent session token equal to Guid.Empty sends the user to login first; any other
            // value goes straight to stream setup.
            if (LocalAppData.Instance.AgentSessionToken == Guid.Empty)
            {
                await Navigation.PushAsync(new AgentLogin());
            }
            else
            {
                await Navigation.PushAsync(new LiveStreamSetup());

            }
        }

        ObservableCollection<StreamObject> ListViewDataSource { get; set; }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await RefreshList();
        }

        private async Task RefreshList()
        {
            try
            {

                if (isRefreshing)
                {
                    // Returning here skips the overlay hide and the flag reset at the end of the
                    // method; the refresh already running does those.
                    return;
                }

                isRefreshing = true;

                _loadingOverlay.Show();
                HttpResponseMessage response =
                    await client.GetAsync($"{Constants.StreamManagerBaseUrl}/api/stream");

                // The body is parsed without checking the status code. A JSON null gives a null
                // list, so the loop below throws and the catch runs.
                List<StreamObject> result =
                    JsonConvert.DeserializeObject<List<StreamObject>>(await response.Content.ReadAsStringAsync());

                // A new collection is built and assigned each time rather than clearing the old
                // one, so the list view is rebound to the fresh data.
                ListViewDataSource = new ObservableCollection<StreamObject>();
                foreach (var streamObject in result)
                {
                    ListViewDataSource.Add(streamObject);
                }

                ListViewMain.ItemsSource = ListViewDataSource;

            }
            catch (Exception e)
            {
                // Any failure, including a failed request or unreadable JSON, only shows this
                // alert and is logged. The overlay is hidden and the flag cleared below, so a
                // later refresh can retry.
                await DisplayAlert("Error", "There was an error while getting the live streams", "Ok");
                LoggingHelper.LogException("refreshing List", e);
            }

            _loadingOverlay.Hide();
            isRefreshing = false;
        }

        private void ListViewMain_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
        }


        private void ListViewMain_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A cleared selection, or one that is not a StreamObject, gives null here and opens
            // nothing.
            StreamObject item = e.SelectedItem as StreamObject;
            if (item != null)
                Navigation.PushAsync(new LiveStreamViewingPage(item));
        }
    }
}
