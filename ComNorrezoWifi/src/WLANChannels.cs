/*
 * Exposes a Java enum to C# through JNI, so managed code can read its constants, look one up by
 * name or list them all. Each constant property, ValueOf and Values first resolve the Java class
 * through class_ref. On first use they look up a field or method ID and cache it in a static
 * IntPtr, then read the Java value and wrap it as a managed WLANChannels. The cached IDs and the
 * class handle are static state shared by every caller. Instances come only from wrapping existing
 * Java objects, never from constructing new enum values in C#.
 */
using System;
using Android.Runtime;

namespace Com.Norrezo.Wifi
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.norrezo.wifi']/enum[@name='WLANChannels']"
	[Register ("com/norrezo/wifi/WLANChannels", DoNotGenerateAcw=true)]
	public sealed class WLANChannels : Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for the Eight constant: zero means it has not been looked up yet, and
		/// once set it is reused by every later read.
		/// </summary>
		static IntPtr Eight_jfieldId;

	[Register ("Eight")]
	public static Com.Norrezo.Wifi.WLANChannels Eight {
		get {
			// The lookup runs only on first access, and the descriptor must match the Java field's
			// type exactly. Every constant below repeats this lazy pattern with its own cache
			// field.
			if (Eight_jfieldId == IntPtr.Zero)
				Eight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Eight", "Lcom/norrezo/wifi/WLANChannels;");
			// GetStaticObjectField yields a new local reference, and TransferLocalRef hands it to
			// GetObject to own, so this getter never deletes it itself.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Eight_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Same lazy caching as Eight_jfieldId, for the Eleven constant.
		/// </summary>
		static IntPtr Eleven_jfieldId;

	[Register ("Eleven")]
	public static Com.Norrezo.Wifi.WLANChannels Eleven {
		get {
			if (Eleven_jfieldId == IntPtr.Zero)
				Eleven_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Eleven", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Eleven_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Five_jfieldId;

	[Register ("Five")]
	public static Com.Norrezo.Wifi.WLANChannels Five {
		get {
			if (Five_jfieldId == IntPtr.Zero)
				Five_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Five", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Five_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Four_jfieldId;

	[Register ("Four")]
	public static Com.Norrezo.Wifi.WLANChannels Four {
		get {
			if (Four_jfieldId == IntPtr.Zero)
				Four_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Four", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Four_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Nine_jfieldId;

	[Register ("Nine")]
	public static Com.Norrezo.Wifi.WLANChannels Nine {
		get {
			if (Nine_jfieldId == IntPtr.Zero)
				Nine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nine", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Nine_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Same lazy caching as Eight_jfieldId, for the One constant.
		/// </summary>
		static IntPtr One_jfieldId;

	[Register ("One")]
	public static Com.Norrezo.Wifi.WLANChannels One {
		get {
			if (One_jfieldId == IntPtr.Zero)
				One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, One_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Seven_jfieldId;

	[Register ("Seven")]
	public static Com.Norrezo.Wifi.WLANChannels Seven {
		get {
			if (Seven_jfieldId == IntPtr.Zero)
				Seven_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Seven", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Seven_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Six_jfieldId;

	[Register ("Six")]
	public static Com.Norrezo.Wifi.WLANChannels Six {
		get {
			if (Six_jfieldId == IntPtr.Zero)
				Six_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Six", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Six_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Ten_jfieldId;

	[Register ("Ten")]
	public static Com.Norrezo.Wifi.WLANChannels Ten {
		get {
			if (Ten_jfieldId == IntPtr.Zero)
				Ten_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ten", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ten_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Three_jfieldId;

	[Register ("Three")]
	public static Com.Norrezo.Wifi.WLANChannels Three {
		get {
			if (Three_jfieldId == IntPtr.Zero)
				Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Three_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		static IntPtr Two_jfieldId;

	[Register ("Two")]
	public static Com.Norrezo.Wifi.WLANChannels Two {
		get {
			if (Two_jfieldId == IntPtr.Zero)
				Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/norrezo/wifi/WLANChannels;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Two_jfieldId);
			return global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

		/// <summary>
		/// Global class handle shared by every member here; class_ref passes it by ref so FindClass
		/// fills it once and returns it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through this property, so a missing
		/// Java class makes each of them fail.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norrezo/wifi/WLANChannels", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WLANChannels); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// over that reference, as GetObject does with TransferLocalRef.
		/// </summary>
		internal WLANChannels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/enum[@name='WLANChannels']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/WLANChannels;", "")]
		public static unsafe Com.Norrezo.Wifi.WLANChannels ValueOf (string p0)
		{
			// The method ID is cached on first call, the same way the constant properties cache
			// field IDs.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/WLANChannels;");
			// Copies the managed string into a new Java string held by a local reference. The
			// finally block deletes it whether the call returns or throws, so repeated calls do
			// not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack carries the single string argument, and stackalloc
				// needs the method's unsafe context. The name must match a Java constant name such
				// as "Eight" exactly, or Java's valueOf throws instead of returning null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				Com.Norrezo.Wifi.WLANChannels __ret = global::Java.Lang.Object.GetObject<Com.Norrezo.Wifi.WLANChannels> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/enum[@name='WLANChannels']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/norrezo/wifi/WLANChannels;", "")]
		public static unsafe global::Com.Norrezo.Wifi.WLANChannels[] Values ()
		{
			// Method ID cached lazily, as in ValueOf.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/norrezo/wifi/WLANChannels;");
			try {
				// Java's values() returns a fresh array of all constants in Java declaration
				// order. GetArray takes ownership of that local array reference and converts each
				// element into a managed WLANChannels wrapper.
				return (Com.Norrezo.Wifi.WLANChannels[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Norrezo.Wifi.WLANChannels));
			} finally {
			}
		}

	}
}
