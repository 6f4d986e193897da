/*
 * Collects a title, address and MLS number, checks internet, WIFI and camera permission,
 * optionally takes a small thumbnail photo, and asks the server to create a live stream before
 * opening the streaming page. On first appearance it can instead resume the stream saved in
 * LocalAppData when the last one started under six hours ago. The create handler saves the
 * server's stream and its start time there, which is what that resume check reads. The load
 * overlay built in OnAppearing is reused by the create handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorvoNo.Controls;
using LorvoNo.Helpers;
using LorvoNo.Logging;
using LorvoNo.Models;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using StoreCameraMediaOptions = Plugin.Media.Abstractions.StoreCameraMediaOptions;

namespace LorvoNo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LiveStreamSetup : ContentPage
	{
		private LoadingOverlay _loadOverlay;

		/// <summary>
		/// Set after either resuming or a normal load, so coming back to this page later skips the
		/// whole setup and prompt.
		/// </summary>
		public bool hasLoaded;

		public LiveStreamSetup()
		{
			this.InitializeComponent();
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			if (hasLoaded)
				return;

			try
			{
				_loadOverlay = new LoadingOverlay(RootGrid);
				_loadOverlay.Show();

                if (!ServerHelper.DoIHaveInternet())
                {
                    await DisplayAlert("No Internet", "You must be connected to the internet to live stream ", "Ok");
                    await Navigation.PopAsync(false);
                    return;
                }

				// Example: a stream started four hours ago gives a difference under six hours, so
				// the user is asked whether to continue.
				var areWeReconnecting = DateTime.Now - LocalAppData.Instance.LastStreamed < TimeSpan.FromHours(6);

				if (areWeReconnecting)
					areWeReconnecting = await DisplayAlert("Continue Stream", "Would you like to conitnue your previous stream?", "Yes", "No");

				if (areWeReconnecting)
				{
					await Navigation.PushAsync(new LiveStreamingPage(LocalAppData.Instance.LiveStreamObject));
					hasLoaded = true;
					return;
				}

				hasLoaded = true;
				UpdateUi();
			}
			catch (Exception ex)
			{
				await DisplayAlert("Error", "There was an error conencting to the server", "Ok");
				LoggingHelper.LogException("Error live stream setup onappearing", ex);
				await Navigation.PopAsync(false);
			}
			finally
			{
				// Runs on every path, including the early returns after navigating away.
				_loadOverlay.Hide();
			}
		}


		private List<Category> _categories = new List<Category>();

		public void UpdateUi()
		{

		}

		private async void ButtonCreate_OnClicked(object sender, EventArgs e)
		{
			try
			{
				_loadOverlay.Show();
				// Returning early from inside try still reaches the finally, which hides the
				// overlay.
				if (string.IsNullOrWhiteSpace(EntryTitle?.Text))
				{
					await DisplayAlert("No Title", "Please enter a title for your open house", "Ok");
					return;
				}

				if (string.IsNullOrWhiteSpace(EntryAddress?.Text))
				{
					await DisplayAlert("No Address", "Please enter an Address for your open house", "Ok");
					return;
				}

				var liveStreamObject = new StreamObject()
				{
					
					StreamTitle = EntryTitle?.Text,
					HouseAddress = EntryAddress?.Text,
					MlsNumber = EntryMLS.Text
				};



				// Without WIFI the user may still go on; only a No answer stops creation.
				if (!ServerHelper.DoIHaveWifi())
				{
					var result = await DisplayAlert("No WIFI", $"WIFI is reccomended for live streaming{Environment.NewLine}Continue?", "Yes", "No");

					if (!result)
						return;
				}

				if (!await MiscHelper.CheckCameraPermissions(this))
				{
					await DisplayAlert("No camera permission", $"Camera permissions are required{Environment.NewLine}Enable these in your settings", "Yes", "No");
					return;
				}



				var thumbResult = await DisplayAlert("Thumbnail", "Would you like to take a picture to give users a preview of the house?", "Yes", "No");

				if (thumbResult)
				{

					// The photo is capped at 200 on its larger side and named with a new GUID, so
					// captures never overwrite each other; a cancelled capture returns null and
					// leaves no thumbnail.
					var photoReturned = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions()
					{
						Directory = "LorvoNo",
						Name = $"{Guid.NewGuid().ToString()}.jpg",
						PhotoSize = PhotoSize.MaxWidthHeight,
						MaxWidthHeight = 200
					});

					if (photoReturned != null)
					{
						using (photoReturned)
						using (var photoStream = photoReturned.GetStreamWithImageRotatedForExternalStorage())
							liveStreamObject.ThumbnailImage = ReadFully(photoStream);
					}
				}


				StreamObject streamReturn;
				try
				{
					streamReturn = await ServerHelper.CreateLiveStream(liveStreamObject);
					
				}
				catch (Exception ex)
				{
					// A thrown server error leaves this page, while an empty RtmpUrl below only
					// alerts and keeps the page open for another try.
					await DisplayAlert("Error", $"There was an error connecting to the server{Environment.NewLine}{ex.Message}", "Ok");
					LoggingHelper.LogException("Error in  LiveiStreamSetup CreateLiveStreamAPI", ex);
					await Navigation.PopAsync();
					return;
				}

				if (string.IsNullOrWhiteSpace(streamReturn?.RtmpUrl))
				{
					await DisplayAlert("Error", $"There was an error connecting to the server{Environment.NewLine}{streamReturn?.RtmpUrl}", "Ok");
					return;
				}

				// Storing these is what lets OnAppearing offer to resume within six hours.
				LocalAppData.Instance.LastStreamed = DateTime.Now;
				LocalAppData.Instance.LiveStreamObject = streamReturn;

				await Navigation.PushAsync(new LiveStreamingPage(streamReturn)); //open up the next page
			}
			finally
			{
				_loadOverlay.Hide();
			}
		}

		/// <summary>
		/// Copies the input from its current position to its end; the caller still owns and
		/// disposes the input stream.
		/// </summary>
		protected static byte[] ReadFully(Stream input)
		{
			using (var ms = new MemoryStream())
			{
				input.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
