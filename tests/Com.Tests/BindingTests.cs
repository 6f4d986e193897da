/*
 * Checks that the C# bindings reach the Java methods they wrap, and that Java listener calls come
 * back as managed events. The Java layer these tests run against prints a "java: " line for each
 * constructor, virtual call and non-virtual call. Calls captures those lines by swapping
 * Console.Out around an action, and InOrder checks that the expected lines appear in order. Other
 * tests play the Java side through JNIEnv, firing listener methods or making virtual calls on
 * managed peers. Console.Out is process-wide, so the assembly attribute turns off parallel runs to
 * keep captures from mixing.
 */
using System;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Github.Alnerex.Simplertmp;
using Com.Github.Alnerex.Simplertmp.Amf;
using Com.Github.Alnerex.Simplertmp.IO;
using Com.Googlecode.Mp4parser.Authoring.Tracks;
using Com.Zenrevex.Magicfilter.Utils;
using Net.Sydabex.Yasea;
using Xunit;

// The stand-in prints on Console.Out, which the tests swap: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Com.Tests {
	/// <summary>
	/// Every test compares captured lines, so each one relies on no other test redirecting
	/// Console.Out at the same time.
	/// </summary>
	public class BindingTests {
		// Runs the action and returns the Java calls the stand-in printed.
		static string[] Calls (Action action)
		{
			// The previous writer is kept so the finally block can restore it even if the action
			// throws; without that, later output would go into an abandoned StringWriter.
			var old = Console.Out;
			var text = new StringWriter ();
			Console.SetOut (text);
			try {
				action ();
			} finally {
				Console.SetOut (old);
			}
			// RemoveEmptyEntries drops the empty piece after the final newline, and TrimEnd strips
			// a trailing '\r' or spaces so the ordinal StartsWith in InOrder still matches.
			return text.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries).Select (l => l.TrimEnd ()).ToArray ();
		}

		// Each expected call was printed, in this order (an object argument up to its "Class@").
		static void InOrder (string[] calls, params string[] expected)
		{
			// at is the first index still open to the search, and each match moves it just past
			// the found line. Expected entries must therefore appear in order, though other lines
			// may sit between them. For example, calls [A, X, B] match A then B, with at going 0,
			// 1, 3.
			int at = 0;
			foreach (var e in expected) {
				// Matching is by prefix after "java: ", which is why expected object arguments
				// stop at "Class@": nothing printed after that point is compared.
				var i = Array.FindIndex (calls, at, c => c.StartsWith ("java: " + e, StringComparison.Ordinal));
				Assert.True (i >= 0, $"missing or out of order: {e}\nin:\n{string.Join ("\n", calls)}");
				// Starting the next search after this match also makes a repeated expected line
				// need a second printed occurrence.
				at = i + 1;
			}
		}

		/// <summary>
		/// Package prefixes use the slash form found in JNI type names. Rtmp ends with a slash, so
		/// subpackages such as io/ and amf/ are appended directly.
		/// </summary>
		const string Yasea = "net/sydabex/yasea/", Rtmp = "com/github/alnerex/simplertmp/";

		[Fact]
		public void Publisher_ReachesItsJavaMethods ()
		{
			var calls = Calls (() => {
				// The camera view is built from the application context, which is why the first
				// expected line shows an Application object as its argument.
				var publisher = new SrsPublisher (new SrsCameraView (Android.App.Application.Context));
				// Each handler gets a listener Implementor with a null sender; this test checks
				// only construction and the setter calls, not events.
				publisher.SetEncodeHandler (new SrsEncodeHandler (new SrsEncodeHandler.ISrsEncodeListenerImplementor (null)));
				publisher.SetRtmpHandler (new RtmpHandler (new RtmpHandler.IRtmpListenerImplementor (null)));
				publisher.SetRecordHandler (new SrsRecordHandler (new SrsRecordHandler.ISrsRecordListenerImplementor (null)));
				publisher.StartCamera ();
				publisher.SetOutputResolution (360, 640);
				publisher.StartPublish ("rtmp://example.org/live/a");
				publisher.SwitchCameraFace (1);
				// The managed enum value reaches Java as the enum constant, printed as
				// MagicFilterType.SKETCH; the Z in the signature is the bool result, which is
				// ignored here.
				publisher.SwitchCameraFilter (MagicFilterType.Sketch);
				publisher.SwitchToSoftEncoder ();
				publisher.StartRecord ("/sdcard/a.mp4");
				publisher.StopRecord ();
				publisher.StopPublish ();
				publisher.StopCamera ();
			});
			// The list follows the call order above. Constructor lines left out, such as those for
			// RtmpHandler and SrsRecordHandler, may appear in between because InOrder skips lines
			// it does not match.
			InOrder (calls,
				$"new {Yasea}SrsCameraView.<init> (Landroid/content/Context;)V Application@",
				$"new {Yasea}SrsPublisher.<init> (L{Yasea}SrsCameraView;)V SrsCameraView@",
				$"new {Yasea}SrsEncodeHandler.<init> (L{Yasea}SrsEncodeHandler$SrsEncodeListener;)V SrsEncodeHandler_SrsEncodeListenerImplementor@",
				$"call {Yasea}SrsPublisher.setEncodeHandler (L{Yasea}SrsEncodeHandler;)V SrsEncodeHandler@",
				$"call {Yasea}SrsPublisher.setRtmpHandler (L{Rtmp}RtmpHandler;)V RtmpHandler@",
				$"call {Yasea}SrsPublisher.setRecordHandler (L{Yasea}SrsRecordHandler;)V SrsRecordHandler@",
				$"call {Yasea}SrsPublisher.startCamera ()V",
				$"call {Yasea}SrsPublisher.setOutputResolution (II)V 360, 640",
				$"call {Yasea}SrsPublisher.startPublish (Ljava/lang/String;)V \"rtmp://example.org/live/a\"",
				$"call {Yasea}SrsPublisher.switchCameraFace (I)V 1",
				$"call {Yasea}SrsPublisher.switchCameraFilter (Lcom/zenrevex/magicfilter/utils/MagicFilterType;)Z MagicFilterType.SKETCH",
				$"call {Yasea}SrsPublisher.switchToSoftEncoder ()V",
				$"call {Yasea}SrsPublisher.startRecord (Ljava/lang/String;)Z \"/sdcard/a.mp4\"",
				$"call {Yasea}SrsPublisher.stopRecord ()V",
				$"call {Yasea}SrsPublisher.stopPublish ()V",
				$"call {Yasea}SrsPublisher.stopCamera ()V");
		}

		[Fact]
		public void Handlers_TurnJavaListenerCallsIntoEvents ()
		{
			// Each Implementor passes this object as the sender of its events, and the connected
			// handler checks it by reference.
			var sender = new object ();
			var rtmp = new RtmpHandler.IRtmpListenerImplementor (sender);
			var encode = new SrsEncodeHandler.ISrsEncodeListenerImplementor (sender);
			var record = new SrsRecordHandler.ISrsRecordListenerImplementor (sender);
			string connected = null, started = null;
			double fps = 0;
			int weak = 0;
			// P0 is the first argument of the Java listener method; a wrong sender stores a marker
			// string so the final assertion fails with a readable value.
			rtmp.OnRtmpConnectedHandler += (s, e) => connected = s == sender ? e.P0 : "wrong sender";
			rtmp.OnRtmpVideoFpsChangedHandler += (s, e) => fps = e.P0;
			encode.OnNetworkWeakHandler += (s, e) => weak++;
			record.OnRecordStartedHandler += (s, e) => started = e.P0;
			// Java calls each listener, as the handlers do on Android.
			JavaCalls (rtmp, Rtmp + "RtmpHandler$RtmpListener", "onRtmpConnected", "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString ("connected to x")));
			// The signature string must name the Java method exactly as declared for GetMethodID
			// to find it; here (D)V takes one double.
			JavaCalls (rtmp, Rtmp + "RtmpHandler$RtmpListener", "onRtmpVideoFpsChanged", "(D)V", new JValue (24.5));
			// onNetworkWeak takes no arguments, so no JValue is passed, and the counter must reach
			// exactly 1.
			JavaCalls (encode, Yasea + "SrsEncodeHandler$SrsEncodeListener", "onNetworkWeak", "()V");
			JavaCalls (record, Yasea + "SrsRecordHandler$SrsRecordListener", "onRecordStarted", "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString ("/a.mp4")));
			// Comparing one tuple reports all four values together when any event is missing or
			// carries the wrong data.
			Assert.Equal (("connected to x", 24.5, 1, "/a.mp4"), (connected, fps, weak, started));
		}

		/// <summary>
		/// Looks the method up on the named class or interface and calls it on the target's Java
		/// handle, so dispatch is virtual and reaches whatever the object's class implements.
		/// </summary>
		static void JavaCalls (IJavaObject target, string cls, string method, string sig, params JValue[] args)
			=> JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (cls), method, sig), args);

		[Fact]
		public void RtmpClientAndTrackClasses_ReachTheirJavaMethods ()
		{
			var calls = Calls (() => {
				// One handler with a null-sender listener is shared by both publishers below.
				var handler = new RtmpHandler (new RtmpHandler.IRtmpListenerImplementor (null));
				var publisher = new DefaultRtmpPublisher (handler);
				publisher.Connect ("rtmp://example.org/live/b");
				publisher.Publish ("live");
				// The byte array prints as decimal values, so 0x65 appears as 101 in the expected
				// line; 4 and 40 are the two int arguments after the array.
				publisher.PublishVideoData (new byte [] { 0, 0, 1, 0x65 }, 4, 40);
				publisher.SetVideoResolution (720, 1280);
				publisher.Close ();
				// connection is typed as the interface, yet the expected lines show Connect and
				// PublishAudioData landing on RtmpConnection's own Java methods, where 0xAF prints
				// as 175.
				IRtmpPublisher connection = new RtmpConnection (handler);
				connection.Connect ("rtmp://example.org/live/c");
				connection.PublishAudioData (new byte [] { 0xAF, 1 }, 2, 60);
				var session = new RtmpSessionInfo ();
				session.SetAcknowledgmentWindowSize (2500000);
				session.AddInvokedCommand (3, "connect");
				// The decoder is built only to check its constructor binding, and the instance is
				// dropped.
				new RtmpDecoder (session);
				var amf = new AmfObject ();
				// Each SetProperty overload picks a different Java signature: String, double (D)
				// and boolean (Z). 3191.0 is a double, so the D overload is chosen and prints as
				// 3191.
				amf.SetProperty ("app", "live");
				amf.SetProperty ("audioCodecs", 3191.0);
				amf.SetProperty ("fpad", false);
				// An empty MemoryStream is passed where Java expects an InputStream, and the
				// expected line shows it as an InputStream@ argument.
				new H264TrackImpl (new MemoryStream (), "eng", 90000);
			});
			InOrder (calls,
				$"new {Rtmp}DefaultRtmpPublisher.<init> (L{Rtmp}RtmpHandler;)V RtmpHandler@",
				$"call {Rtmp}DefaultRtmpPublisher.connect (Ljava/lang/String;)Z \"rtmp://example.org/live/b\"",
				$"call {Rtmp}DefaultRtmpPublisher.publish (Ljava/lang/String;)Z \"live\"",
				$"call {Rtmp}DefaultRtmpPublisher.publishVideoData ([BII)V [0, 0, 1, 101], 4, 40",
				$"call {Rtmp}DefaultRtmpPublisher.setVideoResolution (II)V 720, 1280",
				$"call {Rtmp}DefaultRtmpPublisher.close ()V",
				$"new {Rtmp}io/RtmpConnection.<init> (L{Rtmp}RtmpHandler;)V RtmpHandler@",
				$"call {Rtmp}io/RtmpConnection.connect (Ljava/lang/String;)Z \"rtmp://example.org/live/c\"",
				$"call {Rtmp}io/RtmpConnection.publishAudioData ([BII)V [175, 1], 2, 60",
				$"new {Rtmp}io/RtmpSessionInfo.<init> ()V",
				$"call {Rtmp}io/RtmpSessionInfo.setAcknowledgmentWindowSize (I)V 2500000",
				$"call {Rtmp}io/RtmpSessionInfo.addInvokedCommand (ILjava/lang/String;)Ljava/lang/String; 3, \"connect\"",
				$"new {Rtmp}io/RtmpDecoder.<init> (L{Rtmp}io/RtmpSessionInfo;)V RtmpSessionInfo@",
				$"new {Rtmp}amf/AmfObject.<init> ()V",
				$"call {Rtmp}amf/AmfObject.setProperty (Ljava/lang/String;Ljava/lang/String;)V \"app\", \"live\"",
				$"call {Rtmp}amf/AmfObject.setProperty (Ljava/lang/String;D)V \"audioCodecs\", 3191",
				$"call {Rtmp}amf/AmfObject.setProperty (Ljava/lang/String;Z)V \"fpad\", false",
				"new com/googlecode/mp4parser/authoring/tracks/H264TrackImpl.<init> (Ljava/io/InputStream;Ljava/lang/String;I)V InputStream@");
			// InOrder compares only up to the "@" of the InputStream argument, so EndsWith checks
			// the remaining constructor arguments. This requires the H264TrackImpl constructor to
			// be the last printed line.
			Assert.EndsWith ("\"eng\", 90000", calls.Last ());
		}

		// A managed subclass: Java's virtual call reaches its override, and its base call goes to
		// the Java method non-virtually (a virtual call would come back to the override forever).
		class CountingPublisher : DefaultRtmpPublisher {
			/// <summary>
			/// Counts how many times Java's call entered the override.
			/// </summary>
			public int Connects;
			/// <summary>
			/// The cast picks the constructor overload that takes RtmpHandler; null prints as null
			/// in the expected constructor line.
			/// </summary>
			public CountingPublisher () : base ((RtmpHandler) null) { }
			public override bool Connect (string url)
			{
				Connects++;
				// This base call must reach Java non-virtually; it is the "nonvirtual" line
				// expected right after the virtual call.
				return base.Connect (url);
			}
		}

		[Fact]
		public void ManagedSubclass_CallsTheJavaBaseNonVirtually ()
		{
			CountingPublisher publisher = null;
			var calls = Calls (() => {
				// The subclass is created inside the capture so that its constructor line is
				// recorded.
				publisher = new CountingPublisher ();
				// A virtual Java call on the managed peer's handle dispatches into the Connect
				// override, which counts and then calls the Java base.
				JavaCalls (publisher, Rtmp + "DefaultRtmpPublisher", "connect", "(Ljava/lang/String;)Z", new JValue (JNIEnv.NewString ("rtmp://h/x")));
			});
			// Exactly one entry shows that the base call did not loop back into the override.
			Assert.Equal (1, publisher.Connects);
			// The first expected line shows the managed subclass as a Java class under mono/,
			// named after its nesting type with an underscore.
			InOrder (calls,
				$"new mono/Com/Tests/BindingTests_CountingPublisher.<init> (L{Rtmp}RtmpHandler;)V null",
				$"call {Rtmp}DefaultRtmpPublisher.connect (Ljava/lang/String;)Z \"rtmp://h/x\"",
				$"nonvirtual {Rtmp}DefaultRtmpPublisher.connect (Ljava/lang/String;)Z \"rtmp://h/x\"");
		}

		[Fact]
		public void Peers_AreFoundForHandles_OrMadeThroughInvokers ()
		{
			// The test requires that reading the same enum member twice gives the same managed
			// object.
			Assert.Same (MagicFilterType.Warm, MagicFilterType.Warm);
			var publisher = new DefaultRtmpPublisher ((RtmpHandler) null);
			// DoNotTransfer leaves the handle owned by publisher; the lookup must return that
			// existing peer rather than a new wrapper.
			Assert.Same (publisher, Java.Lang.Object.GetObject<IRtmpPublisher> (publisher.Handle, JniHandleOwnership.DoNotTransfer));
			// A Java object without a managed peer, seen through its interface, gets the Invoker,
			// which calls the object's own class.
			var cls = JNIEnv.FindClass (Rtmp + "io/RtmpConnection");
			// StartCreateInstance makes the Java object from its no-argument constructor, with no
			// managed object created for it.
			var javaOnly = JNIEnv.StartCreateInstance (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
			// TransferLocalRef hands the local reference to the returned wrapper. With no peer for
			// this handle, the Publish call is printed against RtmpConnection itself.
			var calls = Calls (() => Java.Lang.Object.GetObject<IRtmpPublisher> (javaOnly, JniHandleOwnership.TransferLocalRef).Publish ("live"));
			InOrder (calls, $"call {Rtmp}io/RtmpConnection.publish (Ljava/lang/String;)Z \"live\"");
		}
	}
}
