/*
 * Exposes a Java enum of filter types to C# through JNI, so that managed code sees each Java
 * constant as a static property of one wrapper class. Each property read goes through
 * GetStaticValue, which looks up the Java field ID once, caches it in that constant's own static
 * slot, and then reads the field from the JVM on every access. ValueOf and Values call the enum's
 * static Java methods in the same way, with their method IDs cached the same way. All these
 * lookups share class_ref, which resolves the Java class once and stores its handle in
 * java_class_handle. Instances come only from these static members, because the wrapping
 * constructor is internal.
 */
using System;
using Android.Runtime;

namespace Com.Zenrevex.Magicfilter.Utils
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this type, so the
    /// C# class binds directly onto the existing Java class at the registered path.
    /// </summary>
    [Register("com/zenrevex/magicfilter/utils/MagicFilterType", DoNotGenerateAcw = true)]
    public sealed class MagicFilterType : Java.Lang.Enum
    {
        /// <summary>
        /// JNI type descriptor passed when looking up every constant's static field; it must name
        /// the same class as class_ref, or the field lookups fail.
        /// </summary>
        const string FieldSignature = "Lcom/zenrevex/magicfilter/utils/MagicFilterType;";

        /// <summary>
        /// Per-constant cache of the JNI static field ID, starting at IntPtr.Zero; GetStaticValue
        /// treats zero as "not yet looked up" and fills it on first read of the matching property.
        /// </summary>
        static IntPtr AMARO_jfieldId;
        static IntPtr ANTIQUE_jfieldId;
        static IntPtr BEAUTY_jfieldId;
        static IntPtr BLACKCAT_jfieldId;
        static IntPtr BRANNAN_jfieldId;
        static IntPtr BRIGHTNESS_jfieldId;
        static IntPtr BROOKLYN_jfieldId;
        static IntPtr CALM_jfieldId;
        static IntPtr CONTRAST_jfieldId;
        static IntPtr COOL_jfieldId;
        static IntPtr CRAYON_jfieldId;
        static IntPtr EARLYBIRD_jfieldId;
        static IntPtr EMERALD_jfieldId;
        static IntPtr EVERGREEN_jfieldId;
        static IntPtr EXPOSURE_jfieldId;
        static IntPtr FAIRYTALE_jfieldId;
        static IntPtr FREUD_jfieldId;
        static IntPtr HEALTHY_jfieldId;
        static IntPtr HEFE_jfieldId;
        static IntPtr HUDSON_jfieldId;
        static IntPtr HUE_jfieldId;
        static IntPtr IMAGE_ADJUST_jfieldId;
        static IntPtr INKWELL_jfieldId;
        static IntPtr KEVIN_jfieldId;
        static IntPtr LATTE_jfieldId;
        static IntPtr LOCKUP_jfieldId;
        static IntPtr LOMO_jfieldId;
        static IntPtr N1977_jfieldId;
        static IntPtr NASHVILLE_jfieldId;
        static IntPtr NONE_jfieldId;
        static IntPtr NOSTALGIA_jfieldId;
        static IntPtr PIXAR_jfieldId;
        static IntPtr RISE_jfieldId;
        static IntPtr ROMANCE_jfieldId;
        static IntPtr SAKURA_jfieldId;
        static IntPtr SATURATION_jfieldId;
        static IntPtr SHARPEN_jfieldId;
        static IntPtr SIERRA_jfieldId;
        static IntPtr SKETCH_jfieldId;
        static IntPtr SKINWHITEN_jfieldId;
        static IntPtr SUNRISE_jfieldId;
        static IntPtr SUNSET_jfieldId;
        static IntPtr SUTRO_jfieldId;
        static IntPtr SWEETS_jfieldId;
        static IntPtr TENDER_jfieldId;
        static IntPtr TOASTER2_jfieldId;
        static IntPtr VALENCIA_jfieldId;
        static IntPtr WALDEN_jfieldId;
        static IntPtr WARM_jfieldId;
        static IntPtr WHITECAT_jfieldId;
        static IntPtr XPROII_jfieldId;

        /// <summary>
        /// Holds the Java class handle once class_ref has resolved it; it stays zero until the
        /// first member that needs the class is used.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached JNI method IDs for the enum's valueOf and values methods, filled lazily on first
        /// call with the same zero-means-unset rule as the field caches.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        /// <summary>
        /// Passing java_class_handle by ref lets JNIEnv.FindClass store the resolved handle there,
        /// so later calls reuse it instead of searching for the class by name again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/zenrevex/magicfilter/utils/MagicFilterType", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(MagicFilterType); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer tells the base class
        /// whether it takes over that handle or must leave it to the caller.
        /// </summary>
        internal MagicFilterType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared reader for every constant property: the field ID is looked up only when the
        /// cached slot is still zero, but the field value is fetched from the JVM on every call.
        /// For example, the first read of Amaro finds AMARO_jfieldId at zero, resolves "AMARO" with
        /// FieldSignature, and stores the ID there; a second read skips the lookup and goes
        /// straight to GetStaticObjectField.
        /// </summary>
        static MagicFilterType GetStaticValue(string name, ref IntPtr fieldId)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, name, FieldSignature);
            IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
            // TransferLocalRef hands the local reference returned by GetStaticObjectField to the
            // wrapper, so this method does not delete it itself.
            return Java.Lang.Object.GetObject<MagicFilterType>(handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each property pairs a Java constant name with that constant's own cache slot; the
        /// string, the Register name and the ref'd field must all name the same constant, or the
        /// property returns a different constant or pollutes another constant's cached ID.
        /// </summary>
        [Register("AMARO")]
        public static MagicFilterType Amaro { get { return GetStaticValue("AMARO", ref AMARO_jfieldId); } }

        [Register("ANTIQUE")]
        public static MagicFilterType Antique { get { return GetStaticValue("ANTIQUE", ref ANTIQUE_jfieldId); } }

        [Register("BEAUTY")]
        public static MagicFilterType Beauty { get { return GetStaticValue("BEAUTY", ref BEAUTY_jfieldId); } }

        [Register("BLACKCAT")]
        public static MagicFilterType Blackcat { get { return GetStaticValue("BLACKCAT", ref BLACKCAT_jfieldId); } }

        [Register("BRANNAN")]
        public static MagicFilterType Brannan { get { return GetStaticValue("BRANNAN", ref BRANNAN_jfieldId); } }

        [Register("BRIGHTNESS")]
        public static MagicFilterType Brightness { get { return GetStaticValue("BRIGHTNESS", ref BRIGHTNESS_jfieldId); } }

        [Register("BROOKLYN")]
        public static MagicFilterType Brooklyn { get { return GetStaticValue("BROOKLYN", ref BROOKLYN_jfieldId); } }

        [Register("CALM")]
        public static MagicFilterType Calm { get { return GetStaticValue("CALM", ref CALM_jfieldId); } }

        [Register("CONTRAST")]
        public static MagicFilterType Contrast { get { return GetStaticValue("CONTRAST", ref CONTRAST_jfieldId); } }

        [Register("COOL")]
        public static MagicFilterType Cool { get { return GetStaticValue("COOL", ref COOL_jfieldId); } }

        [Register("CRAYON")]
        public static MagicFilterType Crayon { get { return GetStaticValue("CRAYON", ref CRAYON_jfieldId); } }

        [Register("EARLYBIRD")]
        public static MagicFilterType Earlybird { get { return GetStaticValue("EARLYBIRD", ref EARLYBIRD_jfieldId); } }

        [Register("EMERALD")]
        public static MagicFilterType Emerald { get { return GetStaticValue("EMERALD", ref EMERALD_jfieldId); } }

        [Register("EVERGREEN")]
        public static MagicFilterType Evergreen { get { return GetStaticValue("EVERGREEN", ref EVERGREEN_jfieldId); } }

        [Register("EXPOSURE")]
        public static MagicFilterType Exposure { get { return GetStaticValue("EXPOSURE", ref EXPOSURE_jfieldId); } }

        [Register("FAIRYTALE")]
        public static MagicFilterType Fairytale { get { return GetStaticValue("FAIRYTALE", ref FAIRYTALE_jfieldId); } }

        [Register("FREUD")]
        public static MagicFilterType Freud { get { return GetStaticValue("FREUD", ref FREUD_jfieldId); } }

        [Register("HEALTHY")]
        public static MagicFilterType Healthy { get { return GetStaticValue("HEALTHY", ref HEALTHY_jfieldId); } }

        [Register("HEFE")]
        public static MagicFilterType Hefe { get { return GetStaticValue("HEFE", ref HEFE_jfieldId); } }

        [Register("HUDSON")]
        public static MagicFilterType Hudson { get { return GetStaticValue("HUDSON", ref HUDSON_jfieldId); } }

        [Register("HUE")]
        public static MagicFilterType Hue { get { return GetStaticValue("HUE", ref HUE_jfieldId); } }

        [Register("IMAGE_ADJUST")]
        public static MagicFilterType ImageAdjust { get { return GetStaticValue("IMAGE_ADJUST", ref IMAGE_ADJUST_jfieldId); } }

        [Register("INKWELL")]
        public static MagicFilterType Inkwell { get { return GetStaticValue("INKWELL", ref INKWELL_jfieldId); } }

        [Register("KEVIN")]
        public static MagicFilterType Kevin { get { return GetStaticValue("KEVIN", ref KEVIN_jfieldId); } }

        [Register("LATTE")]
        public static MagicFilterType Latte { get { return GetStaticValue("LATTE", ref LATTE_jfieldId); } }

        [Register("LOCKUP")]
        public static MagicFilterType Lockup { get { return GetStaticValue("LOCKUP", ref LOCKUP_jfieldId); } }

        [Register("LOMO")]
        public static MagicFilterType Lomo { get { return GetStaticValue("LOMO", ref LOMO_jfieldId); } }

        [Register("N1977")]
        public static MagicFilterType N1977 { get { return GetStaticValue("N1977", ref N1977_jfieldId); } }

        [Register("NASHVILLE")]
        public static MagicFilterType Nashville { get { return GetStaticValue("NASHVILLE", ref NASHVILLE_jfieldId); } }

        /// <summary>
        /// Returns the Java NONE constant, an actual enum instance rather than a null reference.
        /// </summary>
        [Register("NONE")]
        public static MagicFilterType None { get { return GetStaticValue("NONE", ref NONE_jfieldId); } }

        [Register("NOSTALGIA")]
        public static MagicFilterType Nostalgia { get { return GetStaticValue("NOSTALGIA", ref NOSTALGIA_jfieldId); } }

        [Register("PIXAR")]
        public static MagicFilterType Pixar { get { return GetStaticValue("PIXAR", ref PIXAR_jfieldId); } }

        [Register("RISE")]
        public static MagicFilterType Rise { get { return GetStaticValue("RISE", ref RISE_jfieldId); } }

        [Register("ROMANCE")]
        public static MagicFilterType Romance { get { return GetStaticValue("ROMANCE", ref ROMANCE_jfieldId); } }

        [Register("SAKURA")]
        public static MagicFilterType Sakura { get { return GetStaticValue("SAKURA", ref SAKURA_jfieldId); } }

        [Register("SATURATION")]
        public static MagicFilterType Saturation { get { return GetStaticValue("SATURATION", ref SATURATION_jfieldId); } }

        [Register("SHARPEN")]
        public static MagicFilterType Sharpen { get { return GetStaticValue("SHARPEN", ref SHARPEN_jfieldId); } }

        [Register("SIERRA")]
        public static MagicFilterType Sierra { get { return GetStaticValue("SIERRA", ref SIERRA_jfieldId); } }

        [Register("SKETCH")]
        public static MagicFilterType Sketch { get { return GetStaticValue("SKETCH", ref SKETCH_jfieldId); } }

        [Register("SKINWHITEN")]
        public static MagicFilterType Skinwhiten { get { return GetStaticValue("SKINWHITEN", ref SKINWHITEN_jfieldId); } }

        [Register("SUNRISE")]
        public static MagicFilterType Sunrise { get { return GetStaticValue("SUNRISE", ref SUNRISE_jfieldId); } }

        [Register("SUNSET")]
        public static MagicFilterType Sunset { get { return GetStaticValue("SUNSET", ref SUNSET_jfieldId); } }

        [Register("SUTRO")]
        public static MagicFilterType Sutro { get { return GetStaticValue("SUTRO", ref SUTRO_jfieldId); } }

        [Register("SWEETS")]
        public static MagicFilterType Sweets { get { return GetStaticValue("SWEETS", ref SWEETS_jfieldId); } }

        [Register("TENDER")]
        public static MagicFilterType Tender { get { return GetStaticValue("TENDER", ref TENDER_jfieldId); } }

        [Register("TOASTER2")]
        public static MagicFilterType Toaster2 { get { return GetStaticValue("TOASTER2", ref TOASTER2_jfieldId); } }

        [Register("VALENCIA")]
        public static MagicFilterType Valencia { get { return GetStaticValue("VALENCIA", ref VALENCIA_jfieldId); } }

        [Register("WALDEN")]
        public static MagicFilterType Walden { get { return GetStaticValue("WALDEN", ref WALDEN_jfieldId); } }

        [Register("WARM")]
        public static MagicFilterType Warm { get { return GetStaticValue("WARM", ref WARM_jfieldId); } }

        [Register("WHITECAT")]
        public static MagicFilterType Whitecat { get { return GetStaticValue("WHITECAT", ref WHITECAT_jfieldId); } }

        [Register("XPROII")]
        public static MagicFilterType Xproii { get { return GetStaticValue("XPROII", ref XPROII_jfieldId); } }

        /// <summary>
        /// Hands the name to the Java enum's valueOf, which matches constant names exactly and
        /// case-sensitively: "AMARO" yields the Amaro constant, while "Amaro" or an unknown name is
        /// rejected on the Java side.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/zenrevex/magicfilter/utils/MagicFilterType;", "")]
        public static MagicFilterType ValueOf(string name)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zenrevex/magicfilter/utils/MagicFilterType;");
            // NewString creates a JNI local reference holding the Java copy of the name; the
            // finally block deletes it whether the Java call returns normally or throws, so
            // repeated calls don't pile up local references.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                // JNI takes static method arguments as a JValue array, here a single element
                // holding the Java string.
                JValue[] args = new JValue[] { new JValue(nativeName) };
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, args);
                // Wraps the returned enum reference and gives the wrapper ownership of the local
                // reference, mirroring GetStaticValue.
                return Java.Lang.Object.GetObject<MagicFilterType>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Returns every constant in the Java enum's declaration order, as reported by its values
        /// method.
        /// </summary>
        [Register("values", "()[Lcom/zenrevex/magicfilter/utils/MagicFilterType;", "")]
        public static MagicFilterType[] Values()
        {
            // The method ID is resolved only on first use; the call itself runs on every
            // invocation, and Java's values returns a new array each time, so callers get a fresh
            // managed array as well.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/zenrevex/magicfilter/utils/MagicFilterType;");
            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            // GetArray converts the Java array into a managed array of wrappers and takes over the
            // array's local reference through TransferLocalRef.
            return (MagicFilterType[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(MagicFilterType));
        }
    }
}
