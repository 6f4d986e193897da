/*
 * Starts a camera-backed publisher as soon as it is built, streaming to the view's StreamingURL.
 * Every RTMP, encode and record listener event goes to Status, which posts the text to the view's
 * label on the main thread. After that the view drives it through its FlipCamera and StopStream
 * events. Stopping runs at most once, guarded by _stopped, whether the stop comes from the view or
 * from Dispose. Describe reports the URL and whether the stream has stopped, and Command accepts
 * no verb.
 */
using System;
using Com.Github.Alnerex.Simplertmp;
using LorvoNo.Views;
using Net.Sydabex.Yasea;
using PhoneStandIn;
using Xamarin.Forms;

namespace LorvoNo.Host
{
    /// <summary>
    /// The platform view behind a LiveStreamView: the binding's camera view and publisher, which
    /// publish to the view's StreamingURL; the handlers' events go to the view's status label.
    /// </summary>
    public sealed class LiveStreamViewRenderer : IViewRenderer
    {
        readonly LiveStreamView _view;
        readonly SrsPublisher _publisher;
        /// <summary>
        /// Set by the first stop, so later stops from the view or from Dispose call nothing on the
        /// publisher.
        /// </summary>
        bool _stopped;

        public LiveStreamViewRenderer(LiveStreamView view)
        {
            _view = view;
            _publisher = new SrsPublisher(new SrsCameraView(Android.App.Application.Context));

            var rtmp = new RtmpHandler.IRtmpListenerImplementor(this);
            rtmp.OnRtmpConnectingHandler += (s, e) => Status(e.P0);
            rtmp.OnRtmpConnectedHandler += (s, e) => Status(e.P0);
            rtmp.OnRtmpDisconnectedHandler += (s, e) => Status("Disconnected");
            rtmp.OnRtmpStoppedHandler += (s, e) => Status("Stopped");
            // An exception argument that is null gives a null status text instead of throwing.
            rtmp.OnRtmpIOExceptionHandler += (s, e) => Status(e.P0?.Message);
            rtmp.OnRtmpSocketExceptionHandler += (s, e) => Status(e.P0?.Message);
            rtmp.OnRtmpIllegalArgumentExceptionHandler += (s, e) => Status(e.P0?.Message);
            rtmp.OnRtmpIllegalStateExceptionHandler += (s, e) => Status(e.P0?.Message);
            var encode = new SrsEncodeHandler.ISrsEncodeListenerImplementor(this);
            encode.OnNetworkWeakHandler += (s, e) => Status("Network weak");
            encode.OnNetworkResumeHandler += (s, e) => Status("Network resumed");
            encode.OnEncodeIllegalArgumentExceptionHandler += (s, e) => Status(e.P0?.Message);
            var record = new SrsRecordHandler.ISrsRecordListenerImplementor(this);
            record.OnRecordIOExceptionHandler += (s, e) => Status(e.P0?.Message);
            record.OnRecordIllegalArgumentExceptionHandler += (s, e) => Status(e.P0?.Message);

            // The three handlers are set before StartCamera and StartPublish, so the publisher
            // already holds them when the camera and the connection start.
            _publisher.SetEncodeHandler(new SrsEncodeHandler(encode));
            _publisher.SetRtmpHandler(new RtmpHandler(rtmp));
            _publisher.SetRecordHandler(new SrsRecordHandler(record));
            _publisher.StartCamera();
            _publisher.StartPublish(_view.StreamingURL);

            _view.FlipCamera += OnFlipCamera;
            _view.StopStream += OnStopStream;
        }

        void Status(string message) => Device.BeginInvokeOnMainThread(() => _view.UpdateStatusLabel(message));

        /// <summary>
        /// The new id is (CamraId + 1) % 2, so 0 becomes 1 and 1 becomes 0.
        /// </summary>
        void OnFlipCamera(object sender, EventArgs e) => _publisher.SwitchCameraFace((_publisher.CamraId + 1) % 2);

        void OnStopStream(object sender, EventArgs e)
        {
            if (_stopped) return;
            _stopped = true;
            _publisher.StopPublish();
            _publisher.StopCamera();
        }

        public string Describe() => $"  camera: publishing to {_view.StreamingURL}" + (_stopped ? " (stopped)" : "");

        public bool Command(string verb, string argument) => false;

        public void Dispose()
        {
            OnStopStream(this, EventArgs.Empty);
            _view.FlipCamera -= OnFlipCamera;
            _view.StopStream -= OnStopStream;
        }
    }
}
