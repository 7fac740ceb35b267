/*
 * Exposes a Java enum of status codes to .NET. The codes cover communication and socket
 * exceptions, invalid channel, country, password, power and SSID settings, socket connect and
 * disconnect warnings, an authentication warning, and NONE. Each constant property caches only its
 * JNI field ID and reads the Java static field on every access, wrapping the returned reference as
 * a Messages object. The Java class is found lazily through class_ref, and ValueOf and Values
 * forward to the Java enum's static methods of the same names. This is the type that
 * ICabControlEvents.OnSystemEventRaised receives.
 */
using System;
using Android.Runtime;

namespace Com.Norrezo.Wifi
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']"
    [global::Android.Runtime.Register("com/norrezo/wifi/Messages", DoNotGenerateAcw = true)]
    public sealed class Messages : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_EXCEPTION_ON_COMM_INIT']"
        [Register("ERROR_EXCEPTION_ON_COMM_INIT")]
        public static global::Com.Norrezo.Wifi.Messages ErrorExceptionOnCommInit
        {
            // The field ID is looked up once and kept in a static field, but the static field
            // value is read again on every access. GetStaticObjectField returns a local reference,
            // and TransferLocalRef hands it to GetObject, which then owns and releases it.
            get
            {
                if (ERROR_EXCEPTION_ON_COMM_INIT_jfieldId == IntPtr.Zero)
                    ERROR_EXCEPTION_ON_COMM_INIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_EXCEPTION_ON_COMM_INIT", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_EXCEPTION_ON_COMM_INIT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_EXCEPTION_ON_SOCKET_CLOSE']"
        [Register("ERROR_EXCEPTION_ON_SOCKET_CLOSE")]
        public static global::Com.Norrezo.Wifi.Messages ErrorExceptionOnSocketClose
        {
            // Same pattern as ErrorExceptionOnCommInit: a cached field ID and a fresh read of the
            // Java constant on each access.
            get
            {
                if (ERROR_EXCEPTION_ON_SOCKET_CLOSE_jfieldId == IntPtr.Zero)
                    ERROR_EXCEPTION_ON_SOCKET_CLOSE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_EXCEPTION_ON_SOCKET_CLOSE", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_EXCEPTION_ON_SOCKET_CLOSE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_EXCEPTION_ON_SOCKET_READ']"
        [Register("ERROR_EXCEPTION_ON_SOCKET_READ")]
        public static global::Com.Norrezo.Wifi.Messages ErrorExceptionOnSocketRead
        {
            // Looks up the field by its exact Java name and type signature, so a name or signature
            // that does not match the Java class makes GetStaticFieldID fail on first access
            // rather than at build time.
            get
            {
                if (ERROR_EXCEPTION_ON_SOCKET_READ_jfieldId == IntPtr.Zero)
                    ERROR_EXCEPTION_ON_SOCKET_READ_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_EXCEPTION_ON_SOCKET_READ", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_EXCEPTION_ON_SOCKET_READ_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_EXCEPTION_ON_SOCKET_WRITE']"
        [Register("ERROR_EXCEPTION_ON_SOCKET_WRITE")]
        public static global::Com.Norrezo.Wifi.Messages ErrorExceptionOnSocketWrite
        {
            // Reads the socket-write error constant; its field ID stays zero until this getter
            // first runs.
            get
            {
                if (ERROR_EXCEPTION_ON_SOCKET_WRITE_jfieldId == IntPtr.Zero)
                    ERROR_EXCEPTION_ON_SOCKET_WRITE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_EXCEPTION_ON_SOCKET_WRITE", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_EXCEPTION_ON_SOCKET_WRITE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_CHANNEL']"
        [Register("ERROR_INVALID_CHANNEL")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidChannel
        {
            // Each getter has its own static field-ID slot, so the first access to
            // ErrorInvalidChannel does a lookup even if other constants were already read.
            get
            {
                if (ERROR_INVALID_CHANNEL_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_CHANNEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_CHANNEL", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_CHANNEL_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_COUNTRY']"
        [Register("ERROR_INVALID_COUNTRY")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidCountry
        {
            // A Java enum constant is the same object on every read; only the lookup of its field
            // ID is cached here, not the returned wrapper.
            get
            {
                if (ERROR_INVALID_COUNTRY_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_COUNTRY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_COUNTRY", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_COUNTRY_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_PASSWORD']"
        [Register("ERROR_INVALID_PASSWORD")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidPassword
        {
            // ERROR_INVALID_PASSWORD is a separate constant from ERROR_INVALID_SSID_PASSWORD
            // below; each has its own field ID and JNI name.
            get
            {
                if (ERROR_INVALID_PASSWORD_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_PASSWORD", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_PASSWORD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_POWER']"
        [Register("ERROR_INVALID_POWER")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidPower
        {
            // Same lazy field-ID lookup and per-access read as the other constants, here for
            // ERROR_INVALID_POWER.
            get
            {
                if (ERROR_INVALID_POWER_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_POWER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_POWER", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_POWER_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_SSID']"
        [Register("ERROR_INVALID_SSID")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidSsid
        {
            // Like every getter here, it first reads class_ref, which resolves the Java class the
            // first time any member of Messages is used.
            get
            {
                if (ERROR_INVALID_SSID_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_SSID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_SSID", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_SSID_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='ERROR_INVALID_SSID_PASSWORD']"
        [Register("ERROR_INVALID_SSID_PASSWORD")]
        public static global::Com.Norrezo.Wifi.Messages ErrorInvalidSsidPassword
        {
            // The lookup uses the Java name ERROR_INVALID_SSID_PASSWORD; the C# name
            // ErrorInvalidSsidPassword is used only on the .NET side.
            get
            {
                if (ERROR_INVALID_SSID_PASSWORD_jfieldId == IntPtr.Zero)
                    ERROR_INVALID_SSID_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_INVALID_SSID_PASSWORD", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ERROR_INVALID_SSID_PASSWORD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='NONE']"
        [Register("NONE")]
        public static global::Com.Norrezo.Wifi.Messages None
        {
            // None wraps the Java constant NONE. It is an actual enum object, distinct from a null
            // Messages reference.
            get
            {
                if (NONE_jfieldId == IntPtr.Zero)
                    NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NONE", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, NONE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='WARNING_SOCKET_CONNECTED']"
        [Register("WARNING_SOCKET_CONNECTED")]
        public static global::Com.Norrezo.Wifi.Messages WarningSocketConnected
        {
            // Returns WARNING_SOCKET_CONNECTED through the same cached field-ID lookup and
            // TransferLocalRef wrapping as the error constants.
            get
            {
                if (WARNING_SOCKET_CONNECTED_jfieldId == IntPtr.Zero)
                    WARNING_SOCKET_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WARNING_SOCKET_CONNECTED", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, WARNING_SOCKET_CONNECTED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='WARNING_SOCKET_DISCONNECTED']"
        [Register("WARNING_SOCKET_DISCONNECTED")]
        public static global::Com.Norrezo.Wifi.Messages WarningSocketDisconnected
        {
            // Same pattern, for WARNING_SOCKET_DISCONNECTED.
            get
            {
                if (WARNING_SOCKET_DISCONNECTED_jfieldId == IntPtr.Zero)
                    WARNING_SOCKET_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WARNING_SOCKET_DISCONNECTED", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, WARNING_SOCKET_DISCONNECTED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/field[@name='WARNING_UNABLE_TO_AUTHENTICATE']"
        [Register("WARNING_UNABLE_TO_AUTHENTICATE")]
        public static global::Com.Norrezo.Wifi.Messages WarningUnableToAuthenticate
        {
            // Last constant property; its field-ID slot is declared with the others at the end of
            // the class.
            get
            {
                if (WARNING_UNABLE_TO_AUTHENTICATE_jfieldId == IntPtr.Zero)
                    WARNING_UNABLE_TO_AUTHENTICATE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WARNING_UNABLE_TO_AUTHENTICATE", "Lcom/norrezo/wifi/Messages;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, WARNING_UNABLE_TO_AUTHENTICATE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// FindClass with the ref argument resolves the Java class on first use and stores the
        /// handle in java_class_handle, so later reads return the cached handle. Every field and
        /// method lookup in this class goes through it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/norrezo/wifi/Messages", ref java_class_handle); }
        }

        /// <summary>
        /// Gives the base class the Java class and .NET type that this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Messages); }
        }

        /// <summary>
        /// Internal, so code outside the assembly cannot create Messages objects; instances come
        /// from the constant properties, ValueOf and Values, which wrap references obtained from
        /// Java.
        /// </summary>
        internal Messages(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/Messages;", "")]
        public static unsafe Com.Norrezo.Wifi.Messages ValueOf(string p0)
        {
            // The method ID is cached in a static after the first call. p0 must be the exact Java
            // constant name: "NONE" gives the same constant as None, while "None" matches nothing
            // and makes Java's valueOf throw. The finally block deletes the temporary Java string
            // whether the call returns or throws.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/Messages;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                global::Com.Norrezo.Wifi.Messages __ret = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='Messages']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/norrezo/wifi/Messages;", "")]
        public static unsafe Com.Norrezo.Wifi.Messages[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/norrezo/wifi/Messages;");
            // Java values() returns a new array of all constants in declaration order. GetArray
            // copies it into a managed Messages[] and, through TransferLocalRef, releases the Java
            // array reference.
            return (Com.Norrezo.Wifi.Messages[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(Com.Norrezo.Wifi.Messages));
        }

        /// <summary>
        /// Field IDs for the constant properties; each is zero until its getter first runs and is
        /// then reused for the rest of the process.
        /// </summary>
        static IntPtr ERROR_EXCEPTION_ON_COMM_INIT_jfieldId;
        static IntPtr ERROR_EXCEPTION_ON_SOCKET_CLOSE_jfieldId;
        static IntPtr ERROR_EXCEPTION_ON_SOCKET_READ_jfieldId;
        static IntPtr ERROR_EXCEPTION_ON_SOCKET_WRITE_jfieldId;
        static IntPtr ERROR_INVALID_CHANNEL_jfieldId;
        static IntPtr ERROR_INVALID_COUNTRY_jfieldId;
        static IntPtr ERROR_INVALID_PASSWORD_jfieldId;
        static IntPtr ERROR_INVALID_POWER_jfieldId;
        static IntPtr ERROR_INVALID_SSID_jfieldId;
        static IntPtr ERROR_INVALID_SSID_PASSWORD_jfieldId;
        static IntPtr NONE_jfieldId;
        static IntPtr WARNING_SOCKET_CONNECTED_jfieldId;
        static IntPtr WARNING_SOCKET_DISCONNECTED_jfieldId;
        static IntPtr WARNING_UNABLE_TO_AUTHENTICATE_jfieldId;
        /// <summary>
        /// Method IDs for ValueOf and Values, filled on first call in the same way.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;
        /// <summary>
        /// Backing slot for class_ref, written by JNIEnv.FindClass on the first lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
    }
}
