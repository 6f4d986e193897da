// Stands in for Plugin.MediaManager.Forms' VideoView: a view that holds the video source; the
// view whose Source was set last is the one the playback controller plays.
using Plugin.MediaManager.Abstractions.Enums;
using Xamarin.Forms;

namespace Plugin.MediaManager.Forms
{
    public class VideoView : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(string), typeof(VideoView),
            propertyChanged: (view, oldValue, newValue) => CrossMediaManager.Current.PlaybackController.Source = (string)newValue);

        public static readonly BindableProperty AspectModeProperty = BindableProperty.Create(
            nameof(AspectMode), typeof(VideoAspectMode), typeof(VideoView), VideoAspectMode.AspectFill);

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public VideoAspectMode AspectMode
        {
            get => (VideoAspectMode)GetValue(AspectModeProperty);
            set => SetValue(AspectModeProperty, value);
        }
    }
}
