/*
 * Lets C# code use a Java encoder class through JNI. Static int and string properties read and
 * write the Java class's static fields. A constructor takes an SrsEncodeHandler, and instance
 * members forward to Java methods that are looked up by name and signature. Each field, method and
 * class handle is resolved on first use and cached in a static IntPtr. Calls from C# use virtual
 * dispatch for a plain SrsEncoder and non-virtual dispatch for a managed subclass. In the other
 * direction, each overridable member has an n_ callback and a Get...Handler delegate that let Java
 * reach C# overrides, and array arguments are copied across in both directions.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Net.Sydabex.Yasea {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']"
	[global::Android.Runtime.Register ("net/sydabex/yasea/SrsEncoder", DoNotGenerateAcw=true)]
	public class SrsEncoder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='ABITRATE']"
		[Register ("ABITRATE")]
		public const int Abitrate = (int) 65536;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='ACODEC']"
		[Register ("ACODEC")]
		public const string Acodec = (string) "audio/mp4a-latm";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='ASAMPLERATE']"
		[Register ("ASAMPLERATE")]
		public const int Asamplerate = (int) 44100;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='VCODEC']"
		[Register ("VCODEC")]
		public const string Vcodec = (string) "video/avc";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='VFPS']"
		[Register ("VFPS")]
		public const int Vfps = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='VGOP']"
		[Register ("VGOP")]
		public const int Vgop = (int) 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='aChannelConfig']"
		[Register ("aChannelConfig")]
		public static int AChannelConfig {
			// Resolves the JNI field ID only while the cached ID is still IntPtr.Zero and reuses
			// it afterwards. The value itself is not cached, so each read crosses into Java and
			// returns the current static field, whose signature "I" means a Java int.
			get {
				if (aChannelConfig_jfieldId == IntPtr.Zero)
				aChannelConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "aChannelConfig", "I");
				return JNIEnv.GetStaticIntField (class_ref, aChannelConfig_jfieldId);
			}
			// Writes straight into the Java static field, so the new value is shared by every Java
			// and C# user of the class. The lookup guard is repeated here because the setter may
			// run before any getter has cached the ID.
			set {
				if (aChannelConfig_jfieldId == IntPtr.Zero)
				aChannelConfig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "aChannelConfig", "I");
				JNIEnv.SetStaticField (class_ref, aChannelConfig_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vBitrate']"
		[Register ("vBitrate")]
		public static int VBitrate {
			// Follows the same lazy pattern as AChannelConfig: whichever accessor runs first
			// caches vBitrate_jfieldId, and both accessors then share that one ID.
			get {
				if (vBitrate_jfieldId == IntPtr.Zero)
				vBitrate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vBitrate", "I");
				return JNIEnv.GetStaticIntField (class_ref, vBitrate_jfieldId);
			}
			// No range check is made on this side; the int goes to Java unchanged.
			set {
				if (vBitrate_jfieldId == IntPtr.Zero)
				vBitrate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vBitrate", "I");
				JNIEnv.SetStaticField (class_ref, vBitrate_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vLandscapeHeight']"
		[Register ("vLandscapeHeight")]
		public static int VLandscapeHeight {
			// Reads the live Java value on every call, so a value just set here or by Java code is
			// seen by the next read.
			get {
				if (vLandscapeHeight_jfieldId == IntPtr.Zero)
				vLandscapeHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vLandscapeHeight", "I");
				return JNIEnv.GetStaticIntField (class_ref, vLandscapeHeight_jfieldId);
			}
			// Shares vLandscapeHeight_jfieldId with the getter; the first of the two to run
			// performs the lookup.
			set {
				if (vLandscapeHeight_jfieldId == IntPtr.Zero)
				vLandscapeHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vLandscapeHeight", "I");
				JNIEnv.SetStaticField (class_ref, vLandscapeHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vLandscapeWidth']"
		[Register ("vLandscapeWidth")]
		public static int VLandscapeWidth {
			// Reads the Java static int named "vLandscapeWidth"; the name passed to
			// GetStaticFieldID must match the Java field exactly, or the lookup fails at first
			// access rather than at load time.
			get {
				if (vLandscapeWidth_jfieldId == IntPtr.Zero)
				vLandscapeWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vLandscapeWidth", "I");
				return JNIEnv.GetStaticIntField (class_ref, vLandscapeWidth_jfieldId);
			}
			// The value is stored only in Java, so there is no managed copy to keep in sync.
			set {
				if (vLandscapeWidth_jfieldId == IntPtr.Zero)
				vLandscapeWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vLandscapeWidth", "I");
				JNIEnv.SetStaticField (class_ref, vLandscapeWidth_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vOutHeight']"
		[Register ("vOutHeight")]
		public static int VOutHeight {
			// Reads the Java static field "vOutHeight" through the cached field ID.
			get {
				if (vOutHeight_jfieldId == IntPtr.Zero)
				vOutHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vOutHeight", "I");
				return JNIEnv.GetStaticIntField (class_ref, vOutHeight_jfieldId);
			}
			// Writes the Java static field, so OutputHeight or any Java code reading vOutHeight
			// sees the change only as far as that Java code reads the field.
			set {
				if (vOutHeight_jfieldId == IntPtr.Zero)
				vOutHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vOutHeight", "I");
				JNIEnv.SetStaticField (class_ref, vOutHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vOutWidth']"
		[Register ("vOutWidth")]
		public static int VOutWidth {
			// Reads the Java static field "vOutWidth"; the lookup happens once per process while
			// the cache stays set.
			get {
				if (vOutWidth_jfieldId == IntPtr.Zero)
				vOutWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vOutWidth", "I");
				return JNIEnv.GetStaticIntField (class_ref, vOutWidth_jfieldId);
			}
			// Sets the Java static field without validation.
			set {
				if (vOutWidth_jfieldId == IntPtr.Zero)
				vOutWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vOutWidth", "I");
				JNIEnv.SetStaticField (class_ref, vOutWidth_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vPortraitHeight']"
		[Register ("vPortraitHeight")]
		public static int VPortraitHeight {
			// Reads the Java static field "vPortraitHeight" on each access.
			get {
				if (vPortraitHeight_jfieldId == IntPtr.Zero)
				vPortraitHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPortraitHeight", "I");
				return JNIEnv.GetStaticIntField (class_ref, vPortraitHeight_jfieldId);
			}
			// Writes the Java static field; instance method SetPortraitResolution is a separate
			// path to Java and is not called from here.
			set {
				if (vPortraitHeight_jfieldId == IntPtr.Zero)
				vPortraitHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPortraitHeight", "I");
				JNIEnv.SetStaticField (class_ref, vPortraitHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vPortraitWidth']"
		[Register ("vPortraitWidth")]
		public static int VPortraitWidth {
			// Reads the Java static field "vPortraitWidth" through the cached ID.
			get {
				if (vPortraitWidth_jfieldId == IntPtr.Zero)
				vPortraitWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPortraitWidth", "I");
				return JNIEnv.GetStaticIntField (class_ref, vPortraitWidth_jfieldId);
			}
			// Writes the Java static field directly.
			set {
				if (vPortraitWidth_jfieldId == IntPtr.Zero)
				vPortraitWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPortraitWidth", "I");
				JNIEnv.SetStaticField (class_ref, vPortraitWidth_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vPrevHeight']"
		[Register ("vPrevHeight")]
		public static int VPrevHeight {
			// Reads the Java static field "vPrevHeight" on each access.
			get {
				if (vPrevHeight_jfieldId == IntPtr.Zero)
				vPrevHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPrevHeight", "I");
				return JNIEnv.GetStaticIntField (class_ref, vPrevHeight_jfieldId);
			}
			// Writes the Java static field, which is distinct from calling SetPreviewResolution on
			// an instance.
			set {
				if (vPrevHeight_jfieldId == IntPtr.Zero)
				vPrevHeight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPrevHeight", "I");
				JNIEnv.SetStaticField (class_ref, vPrevHeight_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='vPrevWidth']"
		[Register ("vPrevWidth")]
		public static int VPrevWidth {
			// Reads the Java static field "vPrevWidth" through the cached ID.
			get {
				if (vPrevWidth_jfieldId == IntPtr.Zero)
				vPrevWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPrevWidth", "I");
				return JNIEnv.GetStaticIntField (class_ref, vPrevWidth_jfieldId);
			}
			// Writes the Java static field without any managed-side check.
			set {
				if (vPrevWidth_jfieldId == IntPtr.Zero)
				vPrevWidth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "vPrevWidth", "I");
				JNIEnv.SetStaticField (class_ref, vPrevWidth_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/field[@name='x264Preset']"
		[Register ("x264Preset")]
		public static string X264Preset {
			// The "Ljava/lang/String;" signature makes this an object field. The getter fetches a
			// local reference, and GetString turns it into a .NET string. TransferLocalRef hands
			// that reference to GetString, which releases it after copying the characters.
			get {
				if (x264Preset_jfieldId == IntPtr.Zero)
				x264Preset_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "x264Preset", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, x264Preset_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (x264Preset_jfieldId == IntPtr.Zero)
				x264Preset_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "x264Preset", "Ljava/lang/String;");
				// NewString creates a Java string from value as a local reference. The finally
				// block deletes it even if SetStaticField throws. The static field keeps its own
				// reference to the string, so deleting the local one does not clear the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, x264Preset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached JNI field IDs, one per bound static field. IntPtr.Zero means the ID has
		/// not been looked up yet, which is the condition each accessor tests before calling
		/// GetStaticFieldID.
		/// </summary>
		static IntPtr aChannelConfig_jfieldId;
		static IntPtr vBitrate_jfieldId;
		static IntPtr vLandscapeHeight_jfieldId;
		static IntPtr vLandscapeWidth_jfieldId;
		static IntPtr vOutHeight_jfieldId;
		static IntPtr vOutWidth_jfieldId;
		static IntPtr vPortraitHeight_jfieldId;
		static IntPtr vPortraitWidth_jfieldId;
		static IntPtr vPrevHeight_jfieldId;
		static IntPtr vPrevWidth_jfieldId;
		static IntPtr x264Preset_jfieldId;
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in. It is passed by ref, so
		/// the first lookup stores the handle here and later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this class goes through class_ref, so it
		/// is the single place where the Java class name "net/sydabex/yasea/SrsEncoder" is bound.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/sydabex/yasea/SrsEncoder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual branches call when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each bound member compares GetType() with this value. Equal means the object is a plain
		/// SrsEncoder and a virtual JNI call is used. Different means a C# subclass, which switches
		/// the call to the non-virtual form.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SrsEncoder); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer tells the base class
		/// whether it takes over javaReference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected SrsEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Caches the constructor method ID for the exact-type path below. Subclasses never use it,
		/// because they go through the signature-string overload of StartCreateInstance.
		/// </summary>
		static IntPtr id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/constructor[@name='SrsEncoder' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsEncodeHandler']]"
		[Register (".ctor", "(Lnet/sydabex/yasea/SrsEncodeHandler;)V", "")]
		public unsafe SrsEncoder (global::Net.Sydabex.Yasea.SrsEncodeHandler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this managed object is already bound to a Java object, so
			// the constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The single JNI argument is the handler's Java reference. The stack buffer lives
			// until the constructor returns, and both JNI creation calls finish before then.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (handler);
			// For a C# subclass, the Java object is created from the Java type tied to GetType(),
			// so Java-side overrides route back into the managed overrides. The signature string
			// selects the matching Java constructor.
			if (GetType () != typeof (SrsEncoder)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lnet/sydabex/yasea/SrsEncodeHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. StartCreateInstance allocates the object and SetHandle
				// binds it to this peer; then FinishCreateInstance runs the Java constructor with
				// the same arguments. This way the handle is already set if that constructor calls
				// overridden members.
				JNIEnv.FinishCreateInstance (Handle, "(Lnet/sydabex/yasea/SrsEncodeHandler;)V", __args);
				return;
			}

			// The exact-type path resolves the "<init>" method ID once and caches it. It then
			// follows the same allocate, bind, construct order as the subclass path.
			if (id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_ == IntPtr.Zero)
				id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lnet/sydabex/yasea/SrsEncodeHandler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lnet_sydabex_yasea_SrsEncodeHandler_, __args);
		}

		/// <summary>
		/// Caches the delegate Java invokes when a managed subclass overrides IsEnabled. Holding it
		/// in a static field keeps the delegate alive for as long as native code may call it.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Not called from C# code here. The Register attribute on IsEnabled names this method, and
		/// the runtime finds it by that name when it wires Java's native method to managed code.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			// Builds the delegate around n_IsEnabled once; every later call returns the same
			// instance.
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Java enters managed code here. It finds the managed peer for native__this with
		/// DoNotTransfer, because that reference belongs to the JNI call and must not be released
		/// here. It then reads the virtual property, so a managed override supplies the answer.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual call path; IntPtr.Zero until the first read of
		/// IsEnabled.
		/// </summary>
		static IntPtr id_isEnabled;
		public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// Resolves the "()Z" method ID, a no-argument method returning a Java boolean, on
				// first use and caches it.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Virtual dispatch is used only when the object is exactly SrsEncoder. Suppose a
				// subclass overrides IsEnabled and calls base.IsEnabled: a virtual JNI call would
				// reach the Java override, which calls n_IsEnabled, which runs the C# override
				// again, looping without end. The non-virtual call runs the SrsEncoder Java body
				// directly; its method ID is looked up on each call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to reach a managed override of IsSoftEncoder; it is
		/// created lazily by GetIsSoftEncoderHandler.
		/// </summary>
		static Delegate cb_isSoftEncoder;
#pragma warning disable 0169
		static Delegate GetIsSoftEncoderHandler ()
		{
			if (cb_isSoftEncoder == null)
				cb_isSoftEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoftEncoder);
			return cb_isSoftEncoder;
		}

		/// <summary>
		/// Reports the managed value of IsSoftEncoder to Java, so a subclass override decides what
		/// Java callers see.
		/// </summary>
		static bool n_IsSoftEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSoftEncoder;
		}
#pragma warning restore 0169

		static IntPtr id_isSoftEncoder;
		public virtual bool IsSoftEncoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='isSoftEncoder' and count(parameter)=0]"
			[Register ("isSoftEncoder", "()Z", "GetIsSoftEncoderHandler")]
			get {
				// Resolves the Java method "isSoftEncoder" with signature "()Z" once per process.
				if (id_isSoftEncoder == IntPtr.Zero)
					id_isSoftEncoder = JNIEnv.GetMethodID (class_ref, "isSoftEncoder", "()Z");
				// Uses the same dispatch rule as IsEnabled: plain instances call isSoftEncoder
				// virtually, and subclasses call the Java body non-virtually to avoid recursion
				// through their own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSoftEncoder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoftEncoder", "()Z"));
			}
		}

		/// <summary>
		/// Caches the delegate for getOutputHeight; its Func&lt;IntPtr, IntPtr, int&gt; shape
		/// matches a Java method taking no arguments and returning int.
		/// </summary>
		static Delegate cb_getOutputHeight;
#pragma warning disable 0169
		static Delegate GetGetOutputHeightHandler ()
		{
			if (cb_getOutputHeight == null)
				cb_getOutputHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOutputHeight);
			return cb_getOutputHeight;
		}

		/// <summary>
		/// Returns the managed OutputHeight to Java, so a subclass override supplies the value Java
		/// reads.
		/// </summary>
		static int n_GetOutputHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OutputHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getOutputHeight;
		public virtual int OutputHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='getOutputHeight' and count(parameter)=0]"
			[Register ("getOutputHeight", "()I", "GetGetOutputHeightHandler")]
			get {
				// "()I" means no arguments and a Java int result, read back with CallIntMethod.
				if (id_getOutputHeight == IntPtr.Zero)
					id_getOutputHeight = JNIEnv.GetMethodID (class_ref, "getOutputHeight", "()I");
				// For a subclass, CallNonvirtualIntMethod runs the SrsEncoder Java implementation,
				// so base.OutputHeight from an override does not call back into that override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOutputHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputHeight", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for getOutputWidth, built on the first request.
		/// </summary>
		static Delegate cb_getOutputWidth;
#pragma warning disable 0169
		static Delegate GetGetOutputWidthHandler ()
		{
			if (cb_getOutputWidth == null)
				cb_getOutputWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOutputWidth);
			return cb_getOutputWidth;
		}

		/// <summary>
		/// Forwards Java's call to the virtual OutputWidth property.
		/// </summary>
		static int n_GetOutputWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OutputWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getOutputWidth;
		public virtual int OutputWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='getOutputWidth' and count(parameter)=0]"
			[Register ("getOutputWidth", "()I", "GetGetOutputWidthHandler")]
			get {
				// Resolves and caches the ID of Java "getOutputWidth".
				if (id_getOutputWidth == IntPtr.Zero)
					id_getOutputWidth = JNIEnv.GetMethodID (class_ref, "getOutputWidth", "()I");
				// Plain instances dispatch virtually; subclasses call the Java body directly,
				// resolving the method ID again each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOutputWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputWidth", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for getPreviewHeight.
		/// </summary>
		static Delegate cb_getPreviewHeight;
#pragma warning disable 0169
		static Delegate GetGetPreviewHeightHandler ()
		{
			if (cb_getPreviewHeight == null)
				cb_getPreviewHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviewHeight);
			return cb_getPreviewHeight;
		}

		/// <summary>
		/// Hands the managed PreviewHeight value back to Java.
		/// </summary>
		static int n_GetPreviewHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreviewHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getPreviewHeight;
		public virtual int PreviewHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='getPreviewHeight' and count(parameter)=0]"
			[Register ("getPreviewHeight", "()I", "GetGetPreviewHeightHandler")]
			get {
				// Resolves and caches the ID of Java "getPreviewHeight" with signature "()I".
				if (id_getPreviewHeight == IntPtr.Zero)
					id_getPreviewHeight = JNIEnv.GetMethodID (class_ref, "getPreviewHeight", "()I");
				// Chooses virtual or non-virtual dispatch by comparing GetType() with
				// ThresholdType, as the other members do.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPreviewHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewHeight", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for getPreviewWidth.
		/// </summary>
		static Delegate cb_getPreviewWidth;
#pragma warning disable 0169
		static Delegate GetGetPreviewWidthHandler ()
		{
			if (cb_getPreviewWidth == null)
				cb_getPreviewWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreviewWidth);
			return cb_getPreviewWidth;
		}

		/// <summary>
		/// Forwards Java's call to the virtual PreviewWidth property.
		/// </summary>
		static int n_GetPreviewWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreviewWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getPreviewWidth;
		public virtual int PreviewWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='getPreviewWidth' and count(parameter)=0]"
			[Register ("getPreviewWidth", "()I", "GetGetPreviewWidthHandler")]
			get {
				// Resolves and caches the ID of Java "getPreviewWidth".
				if (id_getPreviewWidth == IntPtr.Zero)
					id_getPreviewWidth = JNIEnv.GetMethodID (class_ref, "getPreviewWidth", "()I");
				// Subclasses go non-virtual so their own override is not re-entered from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPreviewWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviewWidth", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for canHardEncode. Unlike the getters above, this is bound as a
		/// method, so the callback calls CanHardEncode() instead of reading a property.
		/// </summary>
		static Delegate cb_canHardEncode;
#pragma warning disable 0169
		static Delegate GetCanHardEncodeHandler ()
		{
			if (cb_canHardEncode == null)
				cb_canHardEncode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanHardEncode);
			return cb_canHardEncode;
		}

		/// <summary>
		/// Returns the managed override's answer to Java as a JNI boolean.
		/// </summary>
		static bool n_CanHardEncode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanHardEncode ();
		}
#pragma warning restore 0169

		static IntPtr id_canHardEncode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='canHardEncode' and count(parameter)=0]"
		[Register ("canHardEncode", "()Z", "GetCanHardEncodeHandler")]
		public virtual bool CanHardEncode ()
		{
			// Resolves and caches the ID of Java "canHardEncode" with signature "()Z".
			if (id_canHardEncode == IntPtr.Zero)
				id_canHardEncode = JNIEnv.GetMethodID (class_ref, "canHardEncode", "()Z");
			// Uses virtual JNI dispatch for a plain instance and a direct call to the SrsEncoder
			// Java body for a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canHardEncode);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canHardEncode", "()Z"));
		}

		/// <summary>
		/// Caches the delegate for canSoftEncode.
		/// </summary>
		static Delegate cb_canSoftEncode;
#pragma warning disable 0169
		static Delegate GetCanSoftEncodeHandler ()
		{
			if (cb_canSoftEncode == null)
				cb_canSoftEncode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanSoftEncode);
			return cb_canSoftEncode;
		}

		/// <summary>
		/// Forwards Java's call to the virtual CanSoftEncode method.
		/// </summary>
		static bool n_CanSoftEncode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSoftEncode ();
		}
#pragma warning restore 0169

		static IntPtr id_canSoftEncode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='canSoftEncode' and count(parameter)=0]"
		[Register ("canSoftEncode", "()Z", "GetCanSoftEncodeHandler")]
		public virtual bool CanSoftEncode ()
		{
			// Resolves and caches the ID of Java "canSoftEncode".
			if (id_canSoftEncode == IntPtr.Zero)
				id_canSoftEncode = JNIEnv.GetMethodID (class_ref, "canSoftEncode", "()Z");
			// Takes the non-virtual path for subclasses so base.CanSoftEncode() inside an override
			// reaches Java's implementation and stops there.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_canSoftEncode);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canSoftEncode", "()Z"));
		}

		/// <summary>
		/// Caches the delegate for chooseAudioRecord, whose Func returns an IntPtr because the Java
		/// result is an object reference.
		/// </summary>
		static Delegate cb_chooseAudioRecord;
#pragma warning disable 0169
		static Delegate GetChooseAudioRecordHandler ()
		{
			if (cb_chooseAudioRecord == null)
				cb_chooseAudioRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ChooseAudioRecord);
			return cb_chooseAudioRecord;
		}

		/// <summary>
		/// The managed override returns an AudioRecord wrapper. ToLocalJniHandle turns it into a
		/// local JNI reference, which Java receives as the method's return value.
		/// </summary>
		static IntPtr n_ChooseAudioRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChooseAudioRecord ());
		}
#pragma warning restore 0169

		static IntPtr id_chooseAudioRecord;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='chooseAudioRecord' and count(parameter)=0]"
		[Register ("chooseAudioRecord", "()Landroid/media/AudioRecord;", "GetChooseAudioRecordHandler")]
		public virtual global::Android.Media.AudioRecord ChooseAudioRecord ()
		{
			// Resolves the ID of Java "chooseAudioRecord"; the "Landroid/media/AudioRecord;" part
			// of the signature names the return type.
			if (id_chooseAudioRecord == IntPtr.Zero)
				id_chooseAudioRecord = JNIEnv.GetMethodID (class_ref, "chooseAudioRecord", "()Landroid/media/AudioRecord;");
			// CallObjectMethod returns a local reference. GetObject with TransferLocalRef gives
			// that reference to the wrapper it returns, so the caller has no reference to delete.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Media.AudioRecord> (JNIEnv.CallObjectMethod  (Handle, id_chooseAudioRecord), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Media.AudioRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "chooseAudioRecord", "()Landroid/media/AudioRecord;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the three-argument onGetArgbFrame; it is kept separate from the
		/// four-argument overload's delegate because the two have different Java signatures.
		/// </summary>
		static Delegate cb_onGetArgbFrame_arrayIII;
#pragma warning disable 0169
		static Delegate GetOnGetArgbFrame_arrayIIIHandler ()
		{
			if (cb_onGetArgbFrame_arrayIII == null)
				cb_onGetArgbFrame_arrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnGetArgbFrame_arrayIII);
			return cb_onGetArgbFrame_arrayIII;
		}

		/// <summary>
		/// Java calls this with a Java int array, a width and a height, and expects any change the
		/// override makes to the pixels to be visible in that same array.
		/// </summary>
		static void n_OnGetArgbFrame_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int array into a new managed int[], so the override works
			// on a copy, not on Java's memory.
			int[] data = (int[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnGetArgbFrame (data, width, height);
			// Writes the managed array back into the Java array after the override returns, so
			// pixel edits made in C# reach the Java caller. When data is null, the copy-back is
			// skipped.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onGetArgbFrame_arrayIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='onGetArgbFrame' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onGetArgbFrame", "([III)V", "GetOnGetArgbFrame_arrayIIIHandler")]
		public virtual unsafe void OnGetArgbFrame (int[] data, int width, int height)
		{
			// Resolves the ID of Java "onGetArgbFrame" with signature "([III)V": an int array and
			// two ints, returning nothing.
			if (id_onGetArgbFrame_arrayIII == IntPtr.Zero)
				id_onGetArgbFrame_arrayIII = JNIEnv.GetMethodID (class_ref, "onGetArgbFrame", "([III)V");
			// NewArray copies data into a fresh Java int array. If data holds a 640 × 480 frame,
			// that is 307,200 ints, or 1,228,800 bytes, copied into Java here and the same amount
			// copied back in the finally block, on every call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Fills three JValue slots in JNI parameter order: the array reference, then
				// width, then height, matching "([III)V".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetArgbFrame_arrayIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetArgbFrame", "([III)V"), __args);
			} finally {
				// The finally block runs even if the Java call throws. It copies Java's possibly
				// modified contents back into data and frees the local array reference, but only
				// when data is not null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the onGetArgbFrame overload that also takes an
		/// android.graphics.Rect.
		/// </summary>
		static Delegate cb_onGetArgbFrame_arrayIIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetOnGetArgbFrame_arrayIIILandroid_graphics_Rect_Handler ()
		{
			if (cb_onGetArgbFrame_arrayIIILandroid_graphics_Rect_ == null)
				cb_onGetArgbFrame_arrayIIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnGetArgbFrame_arrayIIILandroid_graphics_Rect_);
			return cb_onGetArgbFrame_arrayIIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Like the three-argument callback, except that a bounding box reference arrives as a
		/// sixth native argument.
		/// </summary>
		static void n_OnGetArgbFrame_arrayIIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, IntPtr native_boundingBox)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] data = (int[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The Rect wrapper refers to the same Java object Java passed in, unlike the int
			// array. Field changes on it therefore act on Java's Rect directly and need no
			// copy-back.
			global::Android.Graphics.Rect boundingBox = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_boundingBox, JniHandleOwnership.DoNotTransfer);
			__this.OnGetArgbFrame (data, width, height, boundingBox);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onGetArgbFrame_arrayIIILandroid_graphics_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='onGetArgbFrame' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect']]"
		[Register ("onGetArgbFrame", "([IIILandroid/graphics/Rect;)V", "GetOnGetArgbFrame_arrayIIILandroid_graphics_Rect_Handler")]
		public virtual unsafe void OnGetArgbFrame (int[] data, int width, int height, global::Android.Graphics.Rect boundingBox)
		{
			// Has its own method ID cache, separate from the three-argument overload, because the
			// JNI signature differs by the trailing Rect parameter.
			if (id_onGetArgbFrame_arrayIIILandroid_graphics_Rect_ == IntPtr.Zero)
				id_onGetArgbFrame_arrayIIILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onGetArgbFrame", "([IIILandroid/graphics/Rect;)V");
			// The array is copied into Java and back, as in the three-argument overload; only the
			// Rect is passed by reference.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				// The fourth slot carries the Rect's Java reference. Unlike data, the Rect is
				// passed as the object itself, with no copy in either direction.
				__args [3] = new JValue (boundingBox);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetArgbFrame_arrayIIILandroid_graphics_Rect_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetArgbFrame", "([IIILandroid/graphics/Rect;)V"), __args);
			} finally {
				// Copies Java's changes back into data and frees the local array reference,
				// whether or not the call threw.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for onGetPcmFrame, whose arguments are a byte array and an int.
		/// </summary>
		static Delegate cb_onGetPcmFrame_arrayBI;
#pragma warning disable 0169
		static Delegate GetOnGetPcmFrame_arrayBIHandler ()
		{
			if (cb_onGetPcmFrame_arrayBI == null)
				cb_onGetPcmFrame_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnGetPcmFrame_arrayBI);
			return cb_onGetPcmFrame_arrayBI;
		}

		/// <summary>
		/// Java passes a byte buffer and a size; the managed override receives both.
		/// </summary>
		static void n_OnGetPcmFrame_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int size)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the whole Java byte array, whatever size says; size is only passed on to
			// OnGetPcmFrame.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnGetPcmFrame (data, size);
			// Copies the managed bytes back over the Java array when data is not null, so the
			// override's changes reach Java.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onGetPcmFrame_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='onGetPcmFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("onGetPcmFrame", "([BI)V", "GetOnGetPcmFrame_arrayBIHandler")]
		public virtual unsafe void OnGetPcmFrame (byte[] data, int size)
		{
			// Resolves the ID of Java "onGetPcmFrame" with signature "([BI)V".
			if (id_onGetPcmFrame_arrayBI == IntPtr.Zero)
				id_onGetPcmFrame_arrayBI = JNIEnv.GetMethodID (class_ref, "onGetPcmFrame", "([BI)V");
			// data crosses into Java as a copy and is copied back afterwards. size travels
			// separately as an int and is not used to trim either copy, so a large buffer costs
			// its full length each way.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Fills two slots: the Java array reference, then size.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (size);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetPcmFrame_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetPcmFrame", "([BI)V"), __args);
			} finally {
				// Runs on both normal and exceptional exit. It refreshes data from the Java array,
				// then deletes the local reference so repeated calls do not build up local
				// references.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for onGetRgbaFrame, which takes the frame as bytes rather than ints.
		/// </summary>
		static Delegate cb_onGetRgbaFrame_arrayBII;
#pragma warning disable 0169
		static Delegate GetOnGetRgbaFrame_arrayBIIHandler ()
		{
			if (cb_onGetRgbaFrame_arrayBII == null)
				cb_onGetRgbaFrame_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnGetRgbaFrame_arrayBII);
			return cb_onGetRgbaFrame_arrayBII;
		}

		/// <summary>
		/// Receives the RGBA byte array with its width and height from Java.
		/// </summary>
		static void n_OnGetRgbaFrame_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed byte[] for the override.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnGetRgbaFrame (data, width, height);
			// Copies the managed bytes back over the Java array when data is not null, so changes
			// reach Java.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onGetRgbaFrame_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='onGetRgbaFrame' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onGetRgbaFrame", "([BII)V", "GetOnGetRgbaFrame_arrayBIIHandler")]
		public virtual unsafe void OnGetRgbaFrame (byte[] data, int width, int height)
		{
			// Resolves the ID of Java "onGetRgbaFrame" with signature "([BII)V".
			if (id_onGetRgbaFrame_arrayBII == IntPtr.Zero)
				id_onGetRgbaFrame_arrayBII = JNIEnv.GetMethodID (class_ref, "onGetRgbaFrame", "([BII)V");
			// Creates a Java byte array from data; its contents are copied back into data in the
			// finally block.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Fills three slots in order: array reference, width, height.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetRgbaFrame_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetRgbaFrame", "([BII)V"), __args);
			} finally {
				// Copies Java's changes back into data and deletes the local array reference, only
				// when data is not null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for onGetYuvNV21Frame, the byte-array frame overload that carries a
		/// Rect.
		/// </summary>
		static Delegate cb_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetOnGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_Handler ()
		{
			if (cb_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_ == null)
				cb_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_);
			return cb_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Receives an NV21 byte array, its width and height, and a bounding box reference from
		/// Java.
		/// </summary>
		static void n_OnGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, IntPtr native_boundingBox)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed byte[] for the override to work on.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Wraps Java's Rect without taking over the reference, which stays owned by the JNI
			// call.
			global::Android.Graphics.Rect boundingBox = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_boundingBox, JniHandleOwnership.DoNotTransfer);
			__this.OnGetYuvNV21Frame (data, width, height, boundingBox);
			// Copies the managed bytes back over the Java array when data is not null; the Rect
			// needs no copy-back.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static IntPtr id_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='onGetYuvNV21Frame' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect']]"
		[Register ("onGetYuvNV21Frame", "([BIILandroid/graphics/Rect;)V", "GetOnGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_Handler")]
		public virtual unsafe void OnGetYuvNV21Frame (byte[] data, int width, int height, global::Android.Graphics.Rect boundingBox)
		{
			// Resolves the ID of Java "onGetYuvNV21Frame" with signature
			// "([BIILandroid/graphics/Rect;)V".
			if (id_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_ == IntPtr.Zero)
				id_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "onGetYuvNV21Frame", "([BIILandroid/graphics/Rect;)V");
			// The byte array goes to Java as a copy and comes back in the finally block;
			// boundingBox is passed by reference.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Fills four slots: array reference, width, height and the Rect's Java reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (width);
				__args [2] = new JValue (height);
				__args [3] = new JValue (boundingBox);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGetYuvNV21Frame_arrayBIILandroid_graphics_Rect_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGetYuvNV21Frame", "([BIILandroid/graphics/Rect;)V"), __args);
			} finally {
				// Copies Java's changes back into data and frees the local array reference, even
				// if the Java call threw.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for setCameraBackFace, a no-argument void method.
		/// </summary>
		static Delegate cb_setCameraBackFace;
#pragma warning disable 0169
		static Delegate GetSetCameraBackFaceHandler ()
		{
			if (cb_setCameraBackFace == null)
				cb_setCameraBackFace = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetCameraBackFace);
			return cb_setCameraBackFace;
		}

		/// <summary>
		/// Forwards Java's call to the virtual C# method, so a subclass override runs in place of
		/// the Java body.
		/// </summary>
		static void n_SetCameraBackFace (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraBackFace ();
		}
#pragma warning restore 0169

		static IntPtr id_setCameraBackFace;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setCameraBackFace' and count(parameter)=0]"
		[Register ("setCameraBackFace", "()V", "GetSetCameraBackFaceHandler")]
		public virtual void SetCameraBackFace ()
		{
			// Resolves and caches the ID of Java "setCameraBackFace" with signature "()V".
			if (id_setCameraBackFace == IntPtr.Zero)
				id_setCameraBackFace = JNIEnv.GetMethodID (class_ref, "setCameraBackFace", "()V");
			// With no arguments there is no JValue buffer; the call takes only the handle and the
			// method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCameraBackFace);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraBackFace", "()V"));
		}

		/// <summary>
		/// Caches the delegate for setCameraFrontFace.
		/// </summary>
		static Delegate cb_setCameraFrontFace;
#pragma warning disable 0169
		static Delegate GetSetCameraFrontFaceHandler ()
		{
			if (cb_setCameraFrontFace == null)
				cb_setCameraFrontFace = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetCameraFrontFace);
			return cb_setCameraFrontFace;
		}

		/// <summary>
		/// Forwards Java's call to the virtual SetCameraFrontFace.
		/// </summary>
		static void n_SetCameraFrontFace (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraFrontFace ();
		}
#pragma warning restore 0169

		static IntPtr id_setCameraFrontFace;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setCameraFrontFace' and count(parameter)=0]"
		[Register ("setCameraFrontFace", "()V", "GetSetCameraFrontFaceHandler")]
		public virtual void SetCameraFrontFace ()
		{
			// Resolves and caches the ID of Java "setCameraFrontFace".
			if (id_setCameraFrontFace == IntPtr.Zero)
				id_setCameraFrontFace = JNIEnv.GetMethodID (class_ref, "setCameraFrontFace", "()V");
			// Plain instances dispatch virtually; subclasses call the Java body non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCameraFrontFace);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraFrontFace", "()V"));
		}

		/// <summary>
		/// Caches the delegate for setFlvMuxer, which takes one object argument.
		/// </summary>
		static Delegate cb_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_;
#pragma warning disable 0169
		static Delegate GetSetFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_Handler ()
		{
			if (cb_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_ == null)
				cb_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_);
			return cb_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_;
		}

		/// <summary>
		/// Receives the muxer as a raw JNI reference alongside the target instance.
		/// </summary>
		static void n_SetFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flvMuxer)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java muxer without taking over its reference, because the
			// reference is owned by the JNI call frame.
			global::Net.Sydabex.Yasea.SrsFlvMuxer flvMuxer = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsFlvMuxer> (native_flvMuxer, JniHandleOwnership.DoNotTransfer);
			__this.SetFlvMuxer (flvMuxer);
		}
#pragma warning restore 0169

		static IntPtr id_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setFlvMuxer' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsFlvMuxer']]"
		[Register ("setFlvMuxer", "(Lnet/sydabex/yasea/SrsFlvMuxer;)V", "GetSetFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_Handler")]
		public virtual unsafe void SetFlvMuxer (global::Net.Sydabex.Yasea.SrsFlvMuxer flvMuxer)
		{
			// Resolves the ID of Java "setFlvMuxer"; the parameter type in the signature must name
			// the Java muxer class exactly.
			if (id_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_ == IntPtr.Zero)
				id_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_ = JNIEnv.GetMethodID (class_ref, "setFlvMuxer", "(Lnet/sydabex/yasea/SrsFlvMuxer;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue holds the muxer's Java handle, so Java receives the existing muxer object
			// itself rather than a copy.
			__args [0] = new JValue (flvMuxer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFlvMuxer_Lnet_sydabex_yasea_SrsFlvMuxer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlvMuxer", "(Lnet/sydabex/yasea/SrsFlvMuxer;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setLandscapeResolution, which takes two ints.
		/// </summary>
		static Delegate cb_setLandscapeResolution_II;
#pragma warning disable 0169
		static Delegate GetSetLandscapeResolution_IIHandler ()
		{
			if (cb_setLandscapeResolution_II == null)
				cb_setLandscapeResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetLandscapeResolution_II);
			return cb_setLandscapeResolution_II;
		}

		/// <summary>
		/// Passes Java's width and height to the virtual C# method unchanged.
		/// </summary>
		static void n_SetLandscapeResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLandscapeResolution (width, height);
		}
#pragma warning restore 0169

		static IntPtr id_setLandscapeResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setLandscapeResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setLandscapeResolution", "(II)V", "GetSetLandscapeResolution_IIHandler")]
		public virtual unsafe void SetLandscapeResolution (int width, int height)
		{
			// Resolves and caches the ID of Java "setLandscapeResolution" with signature "(II)V".
			if (id_setLandscapeResolution_II == IntPtr.Zero)
				id_setLandscapeResolution_II = JNIEnv.GetMethodID (class_ref, "setLandscapeResolution", "(II)V");
			// Width goes in slot 0 and height in slot 1, matching "(II)V". Swapping them would
			// hand Java the values in the wrong order with no error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLandscapeResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLandscapeResolution", "(II)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setMp4Muxer.
		/// </summary>
		static Delegate cb_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_;
#pragma warning disable 0169
		static Delegate GetSetMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_Handler ()
		{
			if (cb_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_ == null)
				cb_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_);
			return cb_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_;
		}

		/// <summary>
		/// Receives the MP4 muxer as a raw JNI reference.
		/// </summary>
		static void n_SetMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mp4Muxer)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java muxer without taking over its reference, as the FLV variant does.
			global::Net.Sydabex.Yasea.SrsMp4Muxer mp4Muxer = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsMp4Muxer> (native_mp4Muxer, JniHandleOwnership.DoNotTransfer);
			__this.SetMp4Muxer (mp4Muxer);
		}
#pragma warning restore 0169

		static IntPtr id_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setMp4Muxer' and count(parameter)=1 and parameter[1][@type='net.sydabex.yasea.SrsMp4Muxer']]"
		[Register ("setMp4Muxer", "(Lnet/sydabex/yasea/SrsMp4Muxer;)V", "GetSetMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_Handler")]
		public virtual unsafe void SetMp4Muxer (global::Net.Sydabex.Yasea.SrsMp4Muxer mp4Muxer)
		{
			// Resolves and caches the ID of Java "setMp4Muxer".
			if (id_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_ == IntPtr.Zero)
				id_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_ = JNIEnv.GetMethodID (class_ref, "setMp4Muxer", "(Lnet/sydabex/yasea/SrsMp4Muxer;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the muxer's Java handle, so Java gets the same object.
			__args [0] = new JValue (mp4Muxer);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMp4Muxer_Lnet_sydabex_yasea_SrsMp4Muxer_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMp4Muxer", "(Lnet/sydabex/yasea/SrsMp4Muxer;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setPortraitResolution.
		/// </summary>
		static Delegate cb_setPortraitResolution_II;
#pragma warning disable 0169
		static Delegate GetSetPortraitResolution_IIHandler ()
		{
			if (cb_setPortraitResolution_II == null)
				cb_setPortraitResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPortraitResolution_II);
			return cb_setPortraitResolution_II;
		}

		/// <summary>
		/// Forwards width and height from Java to the virtual C# method.
		/// </summary>
		static void n_SetPortraitResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPortraitResolution (width, height);
		}
#pragma warning restore 0169

		static IntPtr id_setPortraitResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setPortraitResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPortraitResolution", "(II)V", "GetSetPortraitResolution_IIHandler")]
		public virtual unsafe void SetPortraitResolution (int width, int height)
		{
			// Resolves and caches the ID of Java "setPortraitResolution" with signature "(II)V".
			if (id_setPortraitResolution_II == IntPtr.Zero)
				id_setPortraitResolution_II = JNIEnv.GetMethodID (class_ref, "setPortraitResolution", "(II)V");
			// Fills two slots in Java parameter order: width, then height.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPortraitResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPortraitResolution", "(II)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setPreviewResolution.
		/// </summary>
		static Delegate cb_setPreviewResolution_II;
#pragma warning disable 0169
		static Delegate GetSetPreviewResolution_IIHandler ()
		{
			if (cb_setPreviewResolution_II == null)
				cb_setPreviewResolution_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPreviewResolution_II);
			return cb_setPreviewResolution_II;
		}

		/// <summary>
		/// Forwards width and height from Java to the virtual C# method.
		/// </summary>
		static void n_SetPreviewResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewResolution (width, height);
		}
#pragma warning restore 0169

		static IntPtr id_setPreviewResolution_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setPreviewResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPreviewResolution", "(II)V", "GetSetPreviewResolution_IIHandler")]
		public virtual unsafe void SetPreviewResolution (int width, int height)
		{
			// Resolves and caches the ID of Java "setPreviewResolution".
			if (id_setPreviewResolution_II == IntPtr.Zero)
				id_setPreviewResolution_II = JNIEnv.GetMethodID (class_ref, "setPreviewResolution", "(II)V");
			// Fills two slots: width first, height second, as "(II)V" requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreviewResolution_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviewResolution", "(II)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setScreenOrientation, whose one argument is an int.
		/// </summary>
		static Delegate cb_setScreenOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetScreenOrientation_IHandler ()
		{
			if (cb_setScreenOrientation_I == null)
				cb_setScreenOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenOrientation_I);
			return cb_setScreenOrientation_I;
		}

		/// <summary>
		/// Passes Java's orientation value to the virtual C# method unchanged.
		/// </summary>
		static void n_SetScreenOrientation_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreenOrientation (orientation);
		}
#pragma warning restore 0169

		static IntPtr id_setScreenOrientation_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setScreenOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScreenOrientation", "(I)V", "GetSetScreenOrientation_IHandler")]
		public virtual unsafe void SetScreenOrientation (int orientation)
		{
			// Resolves and caches the ID of Java "setScreenOrientation" with signature "(I)V".
			if (id_setScreenOrientation_I == IntPtr.Zero)
				id_setScreenOrientation_I = JNIEnv.GetMethodID (class_ref, "setScreenOrientation", "(I)V");
			// The orientation int is forwarded unchanged; what each value means is decided by the
			// Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (orientation);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScreenOrientation_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenOrientation", "(I)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for setVideoHDMode.
		/// </summary>
		static Delegate cb_setVideoHDMode;
#pragma warning disable 0169
		static Delegate GetSetVideoHDModeHandler ()
		{
			if (cb_setVideoHDMode == null)
				cb_setVideoHDMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoHDMode);
			return cb_setVideoHDMode;
		}

		/// <summary>
		/// Forwards Java's call to the virtual SetVideoHDMode.
		/// </summary>
		static void n_SetVideoHDMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoHDMode ();
		}
#pragma warning restore 0169

		static IntPtr id_setVideoHDMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setVideoHDMode' and count(parameter)=0]"
		[Register ("setVideoHDMode", "()V", "GetSetVideoHDModeHandler")]
		public virtual void SetVideoHDMode ()
		{
			// Resolves and caches the ID of Java "setVideoHDMode".
			if (id_setVideoHDMode == IntPtr.Zero)
				id_setVideoHDMode = JNIEnv.GetMethodID (class_ref, "setVideoHDMode", "()V");
			// Plain instances dispatch virtually; subclasses reach the Java body non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVideoHDMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoHDMode", "()V"));
		}

		/// <summary>
		/// Caches the delegate for setVideoSmoothMode.
		/// </summary>
		static Delegate cb_setVideoSmoothMode;
#pragma warning disable 0169
		static Delegate GetSetVideoSmoothModeHandler ()
		{
			if (cb_setVideoSmoothMode == null)
				cb_setVideoSmoothMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetVideoSmoothMode);
			return cb_setVideoSmoothMode;
		}

		/// <summary>
		/// Forwards Java's call to the virtual SetVideoSmoothMode.
		/// </summary>
		static void n_SetVideoSmoothMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSmoothMode ();
		}
#pragma warning restore 0169

		static IntPtr id_setVideoSmoothMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='setVideoSmoothMode' and count(parameter)=0]"
		[Register ("setVideoSmoothMode", "()V", "GetSetVideoSmoothModeHandler")]
		public virtual void SetVideoSmoothMode ()
		{
			// Resolves and caches the ID of Java "setVideoSmoothMode".
			if (id_setVideoSmoothMode == IntPtr.Zero)
				id_setVideoSmoothMode = JNIEnv.GetMethodID (class_ref, "setVideoSmoothMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVideoSmoothMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSmoothMode", "()V"));
		}

		/// <summary>
		/// Caches the delegate for start, which returns a boolean to Java.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Returns the managed override's result to Java as the JNI boolean that "()Z" expects.
		/// </summary>
		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()Z", "GetStartHandler")]
		public virtual bool Start ()
		{
			// Resolves and caches the ID of Java "start".
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()Z");
			// Returns whatever boolean the Java method returns; nothing on the C# side interprets
			// it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_start);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()Z"));
		}

		/// <summary>
		/// Caches the delegate for stop.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's call to the virtual Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			// Resolves and caches the ID of Java "stop" with signature "()V".
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// Subclasses call the Java body non-virtually, so base.Stop() inside an override ends
			// in Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		/// <summary>
		/// Caches the delegate for switchToHardEncoder.
		/// </summary>
		static Delegate cb_switchToHardEncoder;
#pragma warning disable 0169
		static Delegate GetSwitchToHardEncoderHandler ()
		{
			if (cb_switchToHardEncoder == null)
				cb_switchToHardEncoder = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchToHardEncoder);
			return cb_switchToHardEncoder;
		}

		/// <summary>
		/// Forwards Java's call to the virtual SwitchToHardEncoder.
		/// </summary>
		static void n_SwitchToHardEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToHardEncoder ();
		}
#pragma warning restore 0169

		static IntPtr id_switchToHardEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='switchToHardEncoder' and count(parameter)=0]"
		[Register ("switchToHardEncoder", "()V", "GetSwitchToHardEncoderHandler")]
		public virtual void SwitchToHardEncoder ()
		{
			// Resolves and caches the ID of Java "switchToHardEncoder".
			if (id_switchToHardEncoder == IntPtr.Zero)
				id_switchToHardEncoder = JNIEnv.GetMethodID (class_ref, "switchToHardEncoder", "()V");
			// Uses virtual dispatch for plain instances and non-virtual dispatch for subclasses,
			// as every bound method here does.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_switchToHardEncoder);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchToHardEncoder", "()V"));
		}

		/// <summary>
		/// Caches the delegate for switchToSoftEncoder.
		/// </summary>
		static Delegate cb_switchToSoftEncoder;
#pragma warning disable 0169
		static Delegate GetSwitchToSoftEncoderHandler ()
		{
			if (cb_switchToSoftEncoder == null)
				cb_switchToSoftEncoder = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchToSoftEncoder);
			return cb_switchToSoftEncoder;
		}

		/// <summary>
		/// Forwards Java's call to the virtual SwitchToSoftEncoder.
		/// </summary>
		static void n_SwitchToSoftEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sydabex.Yasea.SrsEncoder __this = global::Java.Lang.Object.GetObject<global::Net.Sydabex.Yasea.SrsEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchToSoftEncoder ();
		}
#pragma warning restore 0169

		static IntPtr id_switchToSoftEncoder;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.sydabex.yasea']/class[@name='SrsEncoder']/method[@name='switchToSoftEncoder' and count(parameter)=0]"
		[Register ("switchToSoftEncoder", "()V", "GetSwitchToSoftEncoderHandler")]
		public virtual void SwitchToSoftEncoder ()
		{
			// Resolves and caches the ID of Java "switchToSoftEncoder".
			if (id_switchToSoftEncoder == IntPtr.Zero)
				id_switchToSoftEncoder = JNIEnv.GetMethodID (class_ref, "switchToSoftEncoder", "()V");
			// For a subclass, the non-virtual call looks up the method ID on ThresholdClass each
			// time instead of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_switchToSoftEncoder);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchToSoftEncoder", "()V"));
		}

	}
}
