/*
 * Sets up the Xamarin.Forms application: the Android window pans when the soft keyboard opens,
 * unhandled AppDomain exceptions go to LoggingHelper, HomePage is shown inside a NavigationPage
 * with themed bar colours, and App Center analytics and crash reporting start once the app starts.
 */
using System;
using LorvoNo.Logging;
using LorvoNo.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace LorvoNo
{
	public partial class App : Xamarin.Forms.Application
	{
		public App()
		{
			InitializeComponent();
			Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.SetWindowSoftInputModeAdjust(this, Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Pan);

			// The handler casts ExceptionObject with "as", so a thrown object that is not an
			// Exception reaches the logger as null.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

			MainPage = new Xamarin.Forms.NavigationPage(new HomePage());

			// The bar text colour is read from the "PrimaryBackground" application resource, which
			// InitializeComponent must already have loaded.
			MainPage.SetValue(Xamarin.Forms.NavigationPage.BarTextColorProperty, Xamarin.Forms.Application.Current.Resources["PrimaryBackground"]);
			MainPage.SetValue(Xamarin.Forms.NavigationPage.BarBackgroundColorProperty, "#222222");
		}

		private void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
		{
			LoggingHelper.LogException("Unhandled Exception", unhandledExceptionEventArgs.ExceptionObject as Exception);
		}

		protected override void OnStart()
		{
			// Handle when your app starts
			AppCenter.Start("ios={ios-app-secret};android={android-app-secret}",
				typeof(Analytics), typeof(Crashes));
		}

		protected override void OnSleep()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume()
		{
			// Handle when your app resumes
		}
	}
}
