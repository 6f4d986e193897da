// The binding's example: publishes a camera to the RTMP address given on the command line,
// on the Android runtime stand-in, which prints each Java call it receives.
// Usage: dotnet run --project 001_Com/Example -- rtmp://host/live/stream [record path]
using System;
using System.IO;
using Com.Github.Alnerex.Simplertmp;
using Com.Zenrevex.Magicfilter.Utils;
using Net.Sydabex.Yasea;

// Without an address the example exits with status 1 before any Java object is made.
if (args.Length < 1) {
	Console.Error.WriteLine ("usage: Example <rtmp address> [record path]");
	return 1;
}
var url = args [0];
// With no second argument the recording goes to yasea.mp4 in the system temporary directory.
var recordPath = args.Length > 1 ? args [1] : Path.Combine (Path.GetTempPath (), "yasea.mp4");

var view = new SrsCameraView (Android.App.Application.Context);
var publisher = new SrsPublisher (view);

// Each listener gets the publisher; only network weak, connected and record started are
// subscribed, so only they print a line.
var encodeListener = new SrsEncodeHandler.ISrsEncodeListenerImplementor (publisher);
encodeListener.OnNetworkWeakHandler += (s, e) => Console.WriteLine ("event: network weak");
var rtmpListener = new RtmpHandler.IRtmpListenerImplementor (publisher);
rtmpListener.OnRtmpConnectedHandler += (s, e) => Console.WriteLine ("event: connected " + e.P0);
var recordListener = new SrsRecordHandler.ISrsRecordListenerImplementor (publisher);
recordListener.OnRecordStartedHandler += (s, e) => Console.WriteLine ("event: recording " + e.P0);

publisher.SetEncodeHandler (new SrsEncodeHandler (encodeListener));
publisher.SetRtmpHandler (new RtmpHandler (rtmpListener));
publisher.SetRecordHandler (new SrsRecordHandler (recordListener));
publisher.StartCamera ();
// Preview 1280x720 and output 720x1280 hold the same pixel count, with the output turned upright.
publisher.SetPreviewResolution (1280, 720);
publisher.SetOutputResolution (720, 1280);
publisher.SetVideoHDMode ();
publisher.StartPublish (url);
// (CamraId + 1) % 2 flips between 0 and 1: from 0 it asks for 1, from 1 for 0.
publisher.SwitchCameraFace ((publisher.CamraId + 1) % 2);
publisher.SwitchCameraFilter (MagicFilterType.Warm);
publisher.StartRecord (recordPath);
publisher.StopRecord ();
// Publishing and the camera stop in the reverse order of their start.
publisher.StopPublish ();
publisher.StopCamera ();

var rtmp = new DefaultRtmpPublisher (new RtmpHandler (rtmpListener));
rtmp.Connect (url);
rtmp.Publish ("live");
// The five-byte frame is sent with its own length, 5, as the second argument.
var frame = new byte [] { 0, 0, 0, 1, 0x65 };
rtmp.PublishVideoData (frame, frame.Length, 40);
rtmp.Close ();
return 0;
