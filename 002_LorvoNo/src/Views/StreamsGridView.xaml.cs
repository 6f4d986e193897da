// ReSharper disable AsyncConverter.AsyncWait

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using LorvoNo.Controls;
using LorvoNo.Logging;
using LorvoNo.Models;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorvoNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StreamsGridView
    {
        /// <summary>
        /// Overlay is drawn over the XAML-defined RootGrid, so it can only be built after
        /// InitializeComponent has run.
        /// </summary>
        private LoadingOverlay _loadingOverlay;
        /// <summary>
        /// A single recognizer instance is shared by every item card, and ItemClicked tells the
        /// cards apart by its sender argument.
        /// </summary>
        private TapGestureRecognizer tapGestureRecognizer;
        /// <summary>
        /// Set while a load is running so that a Refresh tap during OnAppearing's load, or the
        /// reverse, is dropped rather than queued.
        /// </summary>
        private bool isRefreshing;
        /// <summary>
        /// Static, so one client is reused by every instance of this page and every refresh.
        /// </summary>
        private static HttpClient client = new HttpClient();
        private List<StreamObject> streamObjects = new List<StreamObject>();

        public StreamsGridView()
        {
            InitializeComponent();

            _loadingOverlay = new LoadingOverlay(RootGrid);

            var toolbarItemGoLive = new ToolbarItem { Text = "Go live", Priority = 0 };
            toolbarItemGoLive.Clicked += ToolbarItemGoLiveOnClicked;
            ToolbarItems.Add(toolbarItemGoLive);

            var toolbarItemRefresh = new ToolbarItem {Text = "Refresh", Priority = 0};
            toolbarItemRefresh.Clicked += ToolbarItemRefreshOnClicked;
            ToolbarItems.Add(toolbarItemRefresh);

            tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += ItemClicked;
        }

        private async void ToolbarItemRefreshOnClicked(object sender, EventArgs eventArgs)
        {
            await UpdateGrid();
        }

        private async void ToolbarItemGoLiveOnClicked(object sender, EventArgs eventArgs)
        {
            if(LocalAppData.Instance.AgentSessionToken == Guid.Empty)
            {
                await Navigation.PushAsync(new AgentLogin());
            }
            else
            {
                await Navigation.PushAsync(new LiveStreamSetup());
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs each time the page becomes visible, including on return from a stream viewing
            // page, so the list is reloaded then too.
            await UpdateGrid();
        }

        public async Task UpdateGrid()
        {
            if (isRefreshing)
                return;

            try
            {
                // The old rows are removed before the request, so after a failed load the page
                // stays empty.
                StackLayoutMain.Children.Clear();

                isRefreshing = true;
                _loadingOverlay?.Show();

                //Hit Agent for stream list

                var response = await client.GetAsync($"{Constants.StreamManagerBaseUrl}/api/stream");

                var resultContent = await response.Content.ReadAsStringAsync();

                // Any failure in the request, the read or the JSON parse ends up in the catch
                // below, which shows an alert and logs it.
                streamObjects = JsonConvert.DeserializeObject<List<StreamObject>>(resultContent);

                // With an empty list the alert is shown and the loop below adds nothing.
                if (!streamObjects.Any())
                {
                    await DisplayAlert("No Streams", $"There are no live streams currently{Environment.NewLine}Make sure to check back later!", "Ok");
                }

                // Items are laid out two per row: an odd-numbered item creates a new grid in
                // column 1, and the next one fills column 3 of that grid. For example, three
                // streams give two rows, the second holding only column 1.
                Grid grid = null;

                foreach (var streamObject in streamObjects)
                {
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.SetUi(streamObject);
                    listViewItem.HorizontalOptions = LayoutOptions.FillAndExpand;
                    listViewItem.GestureRecognizers.Add(tapGestureRecognizer);

                    if (grid == null)
                    {
                        grid = new Grid();
                        grid.VerticalOptions = LayoutOptions.FillAndExpand;

                        //Populate Cells
                        grid.ColumnDefinitions.Add(new ColumnDefinition());
                        // Columns 0, 2 and 4 are 1-star spacers and columns 1 and 3 are 8-star, so
                        // each item gets 8/19 of the width.
                        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
                        grid.ColumnDefinitions.Add(new ColumnDefinition());
                        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
                        grid.ColumnDefinitions.Add(new ColumnDefinition());
                        // The 15-unit bottom margin spaces the stacked rows apart.
                        grid.Margin = new Thickness(0, 0, 0, 15);

                        grid.Children.Add(listViewItem, 1, 0);

                        StackLayoutMain.Children.Add(grid);
                    }
                    else
                    {
                        grid.Children.Add(listViewItem, 3, 0);
                        // Clearing the reference makes the next item start a new row.
                        grid = null;
                    }

                }
            }
            catch(Exception ex)
            {
                await DisplayAlert("Error", "There was an error while getting the live streams", "Ok");
                LoggingHelper.LogException("refreshing List", ex);
            }
            finally
            {
                // In finally so the overlay hides and the flag clears even after an error;
                // otherwise every later refresh would return early.
                _loadingOverlay?.Hide();
                isRefreshing = false;
            }
        }

        private void ItemClicked(object sender, EventArgs e)
        {
            // Taps from a card whose StreamObject is unset are ignored.
            if (sender is ListViewItem listViewItem && listViewItem.StreamObject != null)
            {
                // The push is not awaited, so the handler returns before the navigation finishes.
                Navigation.PushAsync(new LiveStreamViewingPage(listViewItem.StreamObject));
            }
        }
    }
}
