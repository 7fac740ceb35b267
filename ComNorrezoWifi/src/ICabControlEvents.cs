/*
 * Lets .NET code and Java code exchange the seven callbacks of the Java CabControlEvents
 * interface, which report string updates, a string array, alarm and annunciator objects, and a
 * Messages value. Each interface method carries its Java name, its JNI signature and a connector
 * string that names a static handler in the invoker class. When .NET code calls a method on an
 * invoker, the invoker looks up the Java method ID once on the wrapped object's class and calls it
 * through JNI with converted arguments. When Java calls into a .NET implementation, the runtime
 * gets a delegate from the connector's handler; that delegate points to an n_ method, which turns
 * raw JNI handles into managed values and calls the interface method.
 */
using System;
using Android.Runtime;

namespace Com.Norrezo.Wifi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']"
    [global::Android.Runtime.Register("com/norrezo/wifi/CabControlEvents", "", "Com.Norrezo.Wifi.ICabControlEventsInvoker")]
    public partial interface ICabControlEvents : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='on560LoadRecordUpdate']"
        [global::Android.Runtime.Register("on560LoadRecordUpdate", "(Ljava/lang/String;)V", "GetOn560LoadRecordUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void On560LoadRecordUpdate(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onAlarmUpdate']"
        [global::Android.Runtime.Register("onAlarmUpdate", "(Lcom/norrezo/wifi/ScaleAlarms;)V", "GetOnAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnAlarmUpdate(global::Com.Norrezo.Wifi.ScaleAlarms p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onAnnunciatorUpdate']"
        [global::Android.Runtime.Register("onAnnunciatorUpdate", "(Lcom/norrezo/wifi/ScaleAnnunciators;)V", "GetOnAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnAnnunciatorUpdate(global::Com.Norrezo.Wifi.ScaleAnnunciators p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onLoadRecordUpdate']"
        [global::Android.Runtime.Register("onLoadRecordUpdate", "(Ljava/lang/String;)V", "GetOnLoadRecordUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnLoadRecordUpdate(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onSixCharUpdate']"
        [global::Android.Runtime.Register("onSixCharUpdate", "(Ljava/lang/String;)V", "GetOnSixCharUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnSixCharUpdate(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onSystemEventRaised']"
        [global::Android.Runtime.Register("onSystemEventRaised", "(Lcom/norrezo/wifi/Messages;)V", "GetOnSystemEventRaised_Lcom_norrezo_wifi_Messages_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnSystemEventRaised(global::Com.Norrezo.Wifi.Messages p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onThreeLineUpdate']"
        [global::Android.Runtime.Register("onThreeLineUpdate", "([Ljava/lang/String;)V", "GetOnThreeLineUpdate_arrayLjava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
        void OnThreeLineUpdate(string[] p0);

    }

    /// <summary>
    /// Wraps a Java object that already implements the interface, so .NET code can call it through
    /// ICabControlEvents. DoNotGenerateAcw keeps the build from emitting a Java class for this
    /// type, because the Java object it stands for already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/norrezo/wifi/CabControlEvents", DoNotGenerateAcw = true)]
    class ICabControlEventsInvoker : global::Java.Lang.Object, ICabControlEvents
    {

        /// <summary>
        /// Resolved once, when the type is first used, and read only by Validate to check that a
        /// handle given to the constructor really implements the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/norrezo/wifi/CabControlEvents");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a subclass of
        /// the interface's class. Every method-ID lookup in this class uses it, and it is zero once
        /// Dispose has run.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this wrapper stands for; here that is
        /// the instance's own class rather than the interface.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ICabControlEventsInvoker); }
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
        /// before the base object takes ownership of it. GetObjectClass returns a local reference
        /// that is only valid during the current JNI frame, so it is promoted to a global reference
        /// for class_ref and the local one is deleted at once to free its slot.
        /// </summary>
        public ICabControlEventsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr lrefClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(lrefClass);
            JNIEnv.DeleteLocalRef(lrefClass);
        }

        /// <summary>
        /// Hides the base GetObject so callers get the wrapper typed as ICabControlEvents; the
        /// transfer value decides whether ownership of handle passes to the returned wrapper.
        /// </summary>
        public static new ICabControlEvents GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICabControlEvents>(handle, transfer);
        }

        /// <summary>
        /// Returns handle unchanged so it can sit inside the base(...) call. On a mismatch, the
        /// exception message names the Java class the handle actually has, so a plain
        /// java.lang.Object would be reported as that.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(String.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.norrezo.wifi.CabControlEvents"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference before the base class releases the object handle, and
        /// sets it to zero so a second Dispose call skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared by all instances and built on first request, so every registration of this
        /// callback reuses one delegate.
        /// </summary>
        static Delegate cb_on560LoadRecordUpdate_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the connector string on ICabControlEvents.On560LoadRecordUpdate
        /// when a .NET class implementing the interface is registered with Java.
        /// JNINativeWrapper.CreateDelegate wraps n_On560LoadRecordUpdate_Ljava_lang_String_ so that
        /// it can be called from native code.
        /// </summary>
        static Delegate GetOn560LoadRecordUpdate_Ljava_lang_String_Handler()
        {
            if (cb_on560LoadRecordUpdate_Ljava_lang_String_ == null)
                cb_on560LoadRecordUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On560LoadRecordUpdate_Ljava_lang_String_);
            return cb_on560LoadRecordUpdate_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for calls from Java. native__this is mapped back to the managed object that
        /// implements the interface, and native_p0 is read into a .NET string. Both use
        /// DoNotTransfer because the references belong to the calling Java frame and must not be
        /// released here.
        /// </summary>
        static void n_On560LoadRecordUpdate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On560LoadRecordUpdate(p0);
        }
#pragma warning restore 0169

        IntPtr id_on560LoadRecordUpdate_Ljava_lang_String_;
        /// <summary>
        /// Calls the Java method on the wrapped object. The method ID is looked up on class_ref the
        /// first time and then cached per instance. The .NET string is copied into a new Java
        /// string, and that local reference is deleted after the call so that repeated calls do not
        /// pile up local references.
        /// </summary>
        public unsafe void On560LoadRecordUpdate(string p0)
        {
            if (id_on560LoadRecordUpdate_Ljava_lang_String_ == IntPtr.Zero)
                id_on560LoadRecordUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "on560LoadRecordUpdate", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_on560LoadRecordUpdate_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Same lazy, shared delegate cache as the one above, for the ScaleAlarms callback.
        /// </summary>
        static Delegate cb_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_;
#pragma warning disable 0169
        static Delegate GetOnAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_Handler()
        {
            if (cb_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_ == null)
                cb_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_);
            return cb_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_;
        }

        /// <summary>
        /// The ScaleAlarms argument is wrapped with DoNotTransfer, so the managed wrapper does not
        /// take over the caller's local reference.
        /// </summary>
        static void n_OnAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Norrezo.Wifi.ScaleAlarms p0 = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleAlarms>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAlarmUpdate(p0);
        }
#pragma warning restore 0169

        IntPtr id_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_;
        /// <summary>
        /// Unlike the string callbacks, the ScaleAlarms argument is already a Java object, so its
        /// handle goes straight into the JValue and no local reference is created or deleted here.
        /// </summary>
        public unsafe void OnAlarmUpdate(global::Com.Norrezo.Wifi.ScaleAlarms p0)
        {
            if (id_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_ == IntPtr.Zero)
                id_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_ = JNIEnv.GetMethodID(class_ref, "onAlarmUpdate", "(Lcom/norrezo/wifi/ScaleAlarms;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_, __args);
        }

        static Delegate cb_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_;
#pragma warning disable 0169
        static Delegate GetOnAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_Handler()
        {
            if (cb_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_ == null)
                cb_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_);
            return cb_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_;
        }

        /// <summary>
        /// Same pattern as the alarm callback: the annunciator argument is wrapped without taking
        /// ownership of the caller's reference.
        /// </summary>
        static void n_OnAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Norrezo.Wifi.ScaleAnnunciators p0 = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleAnnunciators>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAnnunciatorUpdate(p0);
        }
#pragma warning restore 0169

        IntPtr id_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_;
        /// <summary>
        /// Passes the ScaleAnnunciators handle directly; like the other invoker methods, it caches
        /// the method ID per instance on first use.
        /// </summary>
        public unsafe void OnAnnunciatorUpdate(global::Com.Norrezo.Wifi.ScaleAnnunciators p0)
        {
            if (id_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_ == IntPtr.Zero)
                id_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_ = JNIEnv.GetMethodID(class_ref, "onAnnunciatorUpdate", "(Lcom/norrezo/wifi/ScaleAnnunciators;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_, __args);
        }

        static Delegate cb_onLoadRecordUpdate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnLoadRecordUpdate_Ljava_lang_String_Handler()
        {
            if (cb_onLoadRecordUpdate_Ljava_lang_String_ == null)
                cb_onLoadRecordUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnLoadRecordUpdate_Ljava_lang_String_);
            return cb_onLoadRecordUpdate_Ljava_lang_String_;
        }

        /// <summary>
        /// Same shape as the 560 load-record callback, but dispatches to OnLoadRecordUpdate, whose
        /// Java signature differs only in its name.
        /// </summary>
        static void n_OnLoadRecordUpdate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadRecordUpdate(p0);
        }
#pragma warning restore 0169

        IntPtr id_onLoadRecordUpdate_Ljava_lang_String_;
        /// <summary>
        /// Same string marshalling as On560LoadRecordUpdate: a temporary Java string is created for
        /// the argument, and its local reference is deleted once the call returns.
        /// </summary>
        public unsafe void OnLoadRecordUpdate(string p0)
        {
            if (id_onLoadRecordUpdate_Ljava_lang_String_ == IntPtr.Zero)
                id_onLoadRecordUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onLoadRecordUpdate", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onLoadRecordUpdate_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onSixCharUpdate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnSixCharUpdate_Ljava_lang_String_Handler()
        {
            if (cb_onSixCharUpdate_Ljava_lang_String_ == null)
                cb_onSixCharUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSixCharUpdate_Ljava_lang_String_);
            return cb_onSixCharUpdate_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument and forwards it to OnSixCharUpdate on the managed
        /// implementation.
        /// </summary>
        static void n_OnSixCharUpdate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSixCharUpdate(p0);
        }
#pragma warning restore 0169

        IntPtr id_onSixCharUpdate_Ljava_lang_String_;
        /// <summary>
        /// Calls Java onSixCharUpdate with a temporary Java string copied from p0.
        /// </summary>
        public unsafe void OnSixCharUpdate(string p0)
        {
            if (id_onSixCharUpdate_Ljava_lang_String_ == IntPtr.Zero)
                id_onSixCharUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onSixCharUpdate", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onSixCharUpdate_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate cb_onSystemEventRaised_Lcom_norrezo_wifi_Messages_;
#pragma warning disable 0169
        static Delegate GetOnSystemEventRaised_Lcom_norrezo_wifi_Messages_Handler()
        {
            if (cb_onSystemEventRaised_Lcom_norrezo_wifi_Messages_ == null)
                cb_onSystemEventRaised_Lcom_norrezo_wifi_Messages_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSystemEventRaised_Lcom_norrezo_wifi_Messages_);
            return cb_onSystemEventRaised_Lcom_norrezo_wifi_Messages_;
        }

        static void n_OnSystemEventRaised_Lcom_norrezo_wifi_Messages_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Messages argument is mapped to the managed Messages enum wrapper without taking
            // ownership of the reference.
            global::Com.Norrezo.Wifi.Messages p0 = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.Messages>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSystemEventRaised(p0);
        }
#pragma warning restore 0169

        IntPtr id_onSystemEventRaised_Lcom_norrezo_wifi_Messages_;
        /// <summary>
        /// Passes the Messages wrapper's handle straight to Java; no temporary reference is made.
        /// </summary>
        public unsafe void OnSystemEventRaised(global::Com.Norrezo.Wifi.Messages p0)
        {
            if (id_onSystemEventRaised_Lcom_norrezo_wifi_Messages_ == IntPtr.Zero)
                id_onSystemEventRaised_Lcom_norrezo_wifi_Messages_ = JNIEnv.GetMethodID(class_ref, "onSystemEventRaised", "(Lcom/norrezo/wifi/Messages;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onSystemEventRaised_Lcom_norrezo_wifi_Messages_, __args);
        }

        static Delegate cb_onThreeLineUpdate_arrayLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnThreeLineUpdate_arrayLjava_lang_String_Handler()
        {
            if (cb_onThreeLineUpdate_arrayLjava_lang_String_ == null)
                cb_onThreeLineUpdate_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnThreeLineUpdate_arrayLjava_lang_String_);
            return cb_onThreeLineUpdate_arrayLjava_lang_String_;
        }

        static void n_OnThreeLineUpdate_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Norrezo.Wifi.ICabControlEvents __this = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ICabControlEvents>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a new .NET string[], so the handler works on a copy.
            // After the handler returns, the elements are copied back into the Java array, which
            // lets element changes made by the handler reach the Java caller. When p0 is null, the
            // copy-back is skipped.
            string[] p0 = (string[]) JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
            __this.OnThreeLineUpdate(p0);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        IntPtr id_onThreeLineUpdate_arrayLjava_lang_String_;
        public unsafe void OnThreeLineUpdate(string[] p0)
        {
            if (id_onThreeLineUpdate_arrayLjava_lang_String_ == IntPtr.Zero)
                id_onThreeLineUpdate_arrayLjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onThreeLineUpdate", "([Ljava/lang/String;)V");
            // NewArray builds a Java array from p0 for the call. Afterwards its elements are
            // copied back into p0, so if the Java method replaces element 1, the caller sees the
            // new string in p0[1]. When p0 is null, both the copy-back and DeleteLocalRef are
            // skipped.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onThreeLineUpdate_arrayLjava_lang_String_, __args);
            if (p0 != null) {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }

}
