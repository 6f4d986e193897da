// Stands in for Plugin.MediaManager (a video player on a device): playing prints the source of the
// VideoView set last, and stopping prints that it stopped, on the console.
using System;
using System.Threading.Tasks;
using Plugin.MediaManager.Abstractions;
using Plugin.MediaManager.Abstractions.Enums;

namespace Plugin.MediaManager.Abstractions
{
    public interface IPlaybackController
    {
        Task Play();
        Task Stop();
    }
}

namespace Plugin.MediaManager.Abstractions.Enums
{
    public enum VideoAspectMode { AspectFill }

    public enum MediaPlayerStatus { Stopped, Paused, Playing, Loading, Buffering, Failed }
}

namespace Plugin.MediaManager.Abstractions.EventArguments
{
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(MediaPlayerStatus status) => Status = status;

        public MediaPlayerStatus Status { get; }
    }
}

namespace Plugin.MediaManager
{
    public static class CrossMediaManager
    {
        public static MediaManagerImplementation Current { get; } = new MediaManagerImplementation();
    }

    public class MediaManagerImplementation
    {
        public PlaybackController PlaybackController { get; } = new PlaybackController();
    }

    public class PlaybackController : IPlaybackController
    {
        public string Source { get; internal set; }

        /// <summary>
        /// Nothing is loaded or played, unlike the library's player: the returned task is already
        /// complete, and Source is printed as it stands, even when no view has set it.
        /// </summary>
        public Task Play()
        {
            Console.Out.WriteLine($"Video playing: {Source}");
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            Console.Out.WriteLine($"Video stopped: {Source}");
            return Task.CompletedTask;
        }
    }
}
