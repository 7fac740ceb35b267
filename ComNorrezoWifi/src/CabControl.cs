/*
 * Wraps a Java CabControl object and reaches it through JNI. The public constructor creates the
 * Java instance from a string and an int. Connect, Disconnect and IsConnected each call the Java
 * method of the same name on that instance. The class handle and each method ID are looked up on
 * first use and then cached in static fields that every instance shares. The internal constructor
 * wraps an existing Java reference instead of creating a new object.
 */
using System;
using Android.Runtime;

namespace Com.Norrezo.Wifi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='CabControl']"
	[global::Android.Runtime.Register ("com/norrezo/wifi/CabControl", DoNotGenerateAcw=true)]
	public sealed class CabControl : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norrezo/wifi/CabControl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class and type are reported to the Java.Lang.Object base, which uses them for calls
		/// made through this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CabControl); }
		}

		internal CabControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='CabControl']/constructor[@name='CabControl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public CabControl (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block deletes it whether or
			// not creating the instance throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Looked up once through class_ref, which may itself trigger the class lookup on
				// the first call.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				// Creation is split into a start call and a finish call that use the same class,
				// constructor ID and arguments. TransferLocalRef hands the returned local
				// reference to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_isConnected;
		public bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='CabControl']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				try {
					// Returns the Java boolean from isConnected on this instance's handle.
					return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
				} finally {
				}
			}
		}

		static IntPtr id_connect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='CabControl']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "")]
		public void Connect ()
		{
			// Same caching as in the constructor: the method ID for connect is looked up only
			// while the static field is still zero.
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_connect);
			} finally {
			}
		}

		static IntPtr id_disconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='CabControl']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "")]
		public void Disconnect ()
		{
			// Same caching pattern, for disconnect.
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_disconnect);
			} finally {
			}
		}
	}
}
