/*
 * Declares the Java RtmpPublisher interface for .NET. Each method's Register attribute gives the
 * Java name, its JNI signature and the handler in IRtmpPublisherInvoker of the Yasea assembly,
 * used when Java calls a .NET implementation. Connect and Publish take a string and return the
 * Java boolean. The two publish-data methods take a byte array and two ints, and
 * SetVideoResolution takes two ints.
 */
using System;
using Android.Runtime;

namespace Com.Github.Alnerex.Simplertmp {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.alnerex.simplertmp']/interface[@name='RtmpPublisher']"
	[Register ("com/github/alnerex/simplertmp/RtmpPublisher", "", "Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker")]
	public partial interface IRtmpPublisher : IJavaObject {

		[Register ("close", "()V", "GetCloseHandler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		void Close ();

		[Register ("connect", "(Ljava/lang/String;)Z", "GetConnect_Ljava_lang_String_Handler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		bool Connect (string p0);

		[Register ("publish", "(Ljava/lang/String;)Z", "GetPublish_Ljava_lang_String_Handler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		bool Publish (string p0);

		[Register ("publishAudioData", "([BII)V", "GetPublishAudioData_arrayBIIHandler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		void PublishAudioData (byte[] p0, int p1, int p2);

		[Register ("publishVideoData", "([BII)V", "GetPublishVideoData_arrayBIIHandler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		void PublishVideoData (byte[] p0, int p1, int p2);

		[Register ("setVideoResolution", "(II)V", "GetSetVideoResolution_IIHandler:Com.Github.Alnerex.Simplertmp.IRtmpPublisherInvoker, Yasea")]
		void SetVideoResolution (int p0, int p1);
	}
}
