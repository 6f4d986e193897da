/*
 * A Xamarin.Forms view that holds a stream URL as a bindable property and offers three events. It
 * has no drawing or logic of its own: code that holds the view calls UpdateStatusLabel,
 * OnFlipCamera or OnStopStream, and whoever subscribed to the matching event reacts.
 */
using System;
using Xamarin.Forms;

namespace LorvoNo.Views
{
    public class LiveStreamView : View
    {
        /// <summary>
        /// One-way binding, null default and no change callback, so changes are only visible
        /// through the getter or binding notifications.
        /// </summary>
        public static readonly BindableProperty StreamingURLProperty =
            BindableProperty.Create(nameof(StreamingURL), typeof(string), typeof(LiveStreamView), null,
                BindingMode.OneWay,
                propertyChanged: null);

        public LiveStreamView()
        {
        }

        public event EventHandler FlipCamera;
        public event EventHandler StopStream;
        public event EventHandler<string> UpdateStatus;

        /// <summary>
        /// Passes the text straight to subscribers; with none attached the call does nothing.
        /// </summary>
        public void UpdateStatusLabel(string status)
        {
            UpdateStatus?.Invoke(this, status);
        }

        public void OnFlipCamera()
        {
            FlipCamera?.Invoke(this, EventArgs.Empty);
        }

        public void OnStopStream()
        {
            StopStream?.Invoke(this, EventArgs.Empty);
        }

        public string StreamingURL
        {
            get { return (string) GetValue(StreamingURLProperty); }
            set { SetValue(StreamingURLProperty, value); }
        }
    }
}
