/*
 * Wraps the Java class com.norrezo.wifi.ScaleCommands and its two nested Java enums, CC and GT460,
 * for C# through JNI. Every member follows the same path: resolve the Java class through
 * class_ref, resolve a field or method ID, make the JNI call, then wrap the returned local
 * reference as a managed object. Each class handle and each field or method ID is looked up on
 * first use and kept in a static IntPtr, with zero meaning "not looked up yet". The outer class
 * only offers construction. CC and GT460 expose each enum constant as a static property, plus
 * ValueOf for lookup by name and Values for the full set.
 */
using System;
using Android.Runtime;

namespace Com.Norrezo.Wifi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands']"
	[global::Android.Runtime.Register ("com/norrezo/wifi/ScaleCommands", DoNotGenerateAcw=true)]
	public class ScaleCommands : global::Java.Lang.Object {
		/// <summary>
		/// Static slot for this class's JNI class reference. It stays zero until class_ref first
		/// runs, and FindClass fills it through the ref parameter. Every later lookup in the outer
		/// class then reuses the stored handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The field IDs and method IDs of the outer class are all resolved against the class this
		/// property returns. The Java class must therefore be loadable by the time any member is
		/// first used; otherwise that first use fails.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass returns the cached handle when java_class_handle is already set.
				// Otherwise it looks the class up by its internal slash-separated name and stores
				// the result in java_class_handle, so the string lookup is only paid on first use.
				return JNIEnv.FindClass ("com/norrezo/wifi/ScaleCommands", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType must stay paired, because they report the same class to
		/// the Java.Lang.Object base: the JNI handle and the managed typeof both name
		/// ScaleCommands. The nested enums override both again with their own pair, so neither
		/// inherits the outer class's values.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScaleCommands); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating any Java object. The
		/// transfer flag tells the base whether this wrapper now owns the reference or must leave
		/// it to the caller, so passing the wrong flag frees or leaks the reference.
		/// </summary>
		protected ScaleCommands (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes no arguments; zero means it has
		/// not been looked up yet. Only the exact-type path of the public constructor reads this
		/// ID; managed subclasses never use it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands']/constructor[@name='ScaleCommands' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScaleCommands () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero with DoNotTransfer, so normally no handle exists at
			// this point. If a Java object is already bound to this instance, returning here keeps
			// the constructor from creating a second Java object for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java-side class, not of
				// com/norrezo/wifi/ScaleCommands. So creation goes by the runtime Type and the
				// plain ()V signature. The cached id_ctor belongs only to the base Java class and
				// cannot construct a subclass instance.
				if (GetType () != typeof (ScaleCommands)) {
					// Allocation and the constructor call are separate steps. SetHandle binds the
					// allocated Java object to this managed instance, taking over the local
					// reference, before FinishCreateInstance runs the Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps execution out of the exact-type path below, which would
					// otherwise allocate a second Java object and overwrite the handle just bound.
					return;
				}

				// JNI names every constructor <init>. The ()V descriptor picks the overload with
				// no parameters and a void result. The ID is resolved once and reused by every
				// later construction of an exact ScaleCommands.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step order as the subclass path: allocate against class_ref, then bind
				// with SetHandle. Only after that does the constructor run through id_ctor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// If the Java constructor throws, this call fails after SetHandle has already
				// bound the allocated object. Handle is then nonzero even though construction
				// never completed.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']"
		[global::Android.Runtime.Register ("com/norrezo/wifi/ScaleCommands$CC", DoNotGenerateAcw=true)]
		public sealed class CC : global::Java.Lang.Enum {

			/// <summary>
			/// One static field ID slot per Java enum constant, each zero until its own property is
			/// first read. The six slots are independent, so reading Enter does not resolve Pause,
			/// Tare or any other constant.
			/// </summary>
			static IntPtr Enter_jfieldId;

			/// <summary>
			/// Slot for the Java field Gross_Net. The C# property drops the underscore and is named
			/// GrossNet, but the cached slot and the JNI lookup string both keep the Java spelling.
			/// </summary>
			static IntPtr Gross_Net_jfieldId;

			static IntPtr Pause_jfieldId;

			static IntPtr Print_jfieldId;

			static IntPtr Tare_jfieldId;

			static IntPtr Zero_jfieldId;
			/// <summary>
			/// CC keeps its own class handle and class_ref. Without them, the unqualified class_ref
			/// used by the members below would resolve to the enclosing ScaleCommands class, and
			/// the field lookups for Enter, Tare and the rest would search the wrong Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in ScaleCommands$CC is the JVM's internal separator for a nested
					// class. Writing a dot instead would name a class that FindClass cannot find.
					return JNIEnv.FindClass ("com/norrezo/wifi/ScaleCommands$CC", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same pairing as in the outer class, but both overrides point at the nested enum CC
			/// rather than at ScaleCommands.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleCommands.CC); }
			}

			/// <summary>
			/// Internal because callers obtain CC values only through the static properties,
			/// ValueOf and Values, all of which wrap constants that already exist on the Java side.
			/// Java enums cannot be instantiated from outside, so no public constructor is offered.
			/// </summary>
			internal CC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Enter']"
			[Register ("Enter")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC Enter {
				// Each read asks Java for the static field's value again rather than keeping a
				// managed copy, so every access is a JNI call. The constant behind it is the same
				// Java object every time, since a Java enum constant is a single static final
				// instance.
				get {
					// The descriptor Lcom/norrezo/wifi/ScaleCommands$CC; declares that the field's
					// type is CC itself. If the name or the descriptor does not match the Java
					// class, the lookup fails at the first read of this property, not when the
					// project is built.
					if (Enter_jfieldId == IntPtr.Zero)
						Enter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Enter", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					// GetStaticObjectField yields a fresh local reference that belongs to this
					// call and has to be passed on or released.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Enter_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, which wraps it as
					// a CC and takes charge of releasing it. Deleting it here as well would
					// release it twice.
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Gross_Net']"
			[Register ("Gross_Net")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC GrossNet {
				get {
					// The cached slot and the lookup both use Gross_Net, the Java spelling.
					// Renaming the C# property GrossNet has no effect on JNI, but changing this
					// string breaks the lookup.
					if (Gross_Net_jfieldId == IntPtr.Zero)
						Gross_Net_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gross_Net", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Gross_Net_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Pause']"
			[Register ("Pause")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC Pause {
				get {
					// If two threads reach this check together, both may perform the lookup. Each
					// then writes an ID for the same Java field into the slot.
					if (Pause_jfieldId == IntPtr.Zero)
						Pause_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pause", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Pause_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Print']"
			[Register ("Print")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC Print {
				get {
					// Pause, Print, Tare and Zero differ from Enter only in the field name and in
					// the static slot that caches the ID. When copying a getter, change both: a
					// getter that keeps another constant's slot silently reads that other
					// constant.
					if (Print_jfieldId == IntPtr.Zero)
						Print_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Print", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Print_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Tare']"
			[Register ("Tare")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC Tare {
				get {
					// The field ID is only valid with the class it was looked up on. The same
					// class_ref must therefore be passed to GetStaticFieldID and to
					// GetStaticObjectField.
					if (Tare_jfieldId == IntPtr.Zero)
						Tare_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tare", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Tare_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/field[@name='Zero']"
			[Register ("Zero")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.CC Zero {
				get {
					// The property named Zero and IntPtr.Zero meet in this getter. The check is
					// qualified with IntPtr, so it compares against the null handle, not against
					// this enum constant.
					if (Zero_jfieldId == IntPtr.Zero)
						Zero_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zero", "Lcom/norrezo/wifi/ScaleCommands$CC;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Zero_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID of Java's static valueOf(String) on CC, shared by every call to ValueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/ScaleCommands$CC;", "")]
			public static unsafe global::Com.Norrezo.Wifi.ScaleCommands.CC ValueOf (string p0)
			{
				// Java's built-in valueOf on an enum returns the constant whose name matches p0
				// exactly. ValueOf("Gross_Net") finds the constant exposed as GrossNet, while
				// ValueOf("GrossNet") matches nothing, and Java then throws.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/ScaleCommands$CC;");
				// Converts p0 into a new Java string local reference. The finally block releases
				// it whether the call returns normally or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single JValue slot on the stack holds the one argument. stackalloc memory
					// disappears when the method returns, so nothing has to be freed for it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result comes back as a local reference and goes to GetObject with
					// TransferLocalRef, the same hand-off the property getters use.
					global::Com.Norrezo.Wifi.ScaleCommands.CC __ret = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.CC> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Only the argument string is released here. The result reference already
					// belongs to GetObject and must not be deleted a second time.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of Java's static values() on CC, resolved on the first call to Values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.CC']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/norrezo/wifi/ScaleCommands$CC;", "")]
			public static unsafe global::Com.Norrezo.Wifi.ScaleCommands.CC[] Values ()
			{
				// Java's values() returns a new array of all constants in their declaration order,
				// so each call yields a separate array. That order follows the Java enum, which
				// need not match the alphabetical order of the properties in this class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/norrezo/wifi/ScaleCommands$CC;");
				try {
					// GetArray turns the Java array into a managed array by wrapping each element
					// as CC, and TransferLocalRef hands it the array reference. The cast is needed
					// because GetArray returns a general Array typed by its last argument.
					return (global::Com.Norrezo.Wifi.ScaleCommands.CC[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Norrezo.Wifi.ScaleCommands.CC));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']"
		[global::Android.Runtime.Register ("com/norrezo/wifi/ScaleCommands$GT460", DoNotGenerateAcw=true)]
		public sealed class GT460 : global::Java.Lang.Enum {

			/// <summary>
			/// One field ID slot per GT460 constant, each zero until its own property is first
			/// read. The names cover the letters A to Z, the spelled-out digits Zero to Nine,
			/// punctuation marks and named keys such as Esc or Keypad_Up, each matching its Java
			/// field.
			/// </summary>
			static IntPtr A_jfieldId;

			static IntPtr Ampersand_jfieldId;

			static IntPtr Apostrophe_jfieldId;

			static IntPtr Asterisk_jfieldId;

			static IntPtr AtSign_jfieldId;

			static IntPtr B_jfieldId;

			static IntPtr BackSlash_jfieldId;

			static IntPtr BackSpace_jfieldId;

			static IntPtr C_jfieldId;

			static IntPtr Caret_jfieldId;

			static IntPtr CheckCombine_jfieldId;

			static IntPtr Clear_jfieldId;

			static IntPtr ClearAll_jfieldId;

			static IntPtr Colon_jfieldId;

			static IntPtr Comma_jfieldId;

			static IntPtr D_jfieldId;

			static IntPtr DoubleQuote_jfieldId;

			static IntPtr E_jfieldId;

			static IntPtr Eight_jfieldId;

			/// <summary>
			/// This Enter slot is separate from the Enter slot in CC. A field ID belongs to one
			/// Java class, so an ID from one enum cannot be used to read the other.
			/// </summary>
			static IntPtr Enter_jfieldId;

			static IntPtr EqualSign_jfieldId;

			static IntPtr Esc_jfieldId;

			static IntPtr Exclamation_jfieldId;

			static IntPtr F_jfieldId;

			static IntPtr Field_jfieldId;

			static IntPtr Five_jfieldId;

			static IntPtr Four_jfieldId;

			static IntPtr Function_jfieldId;

			static IntPtr G_jfieldId;

			static IntPtr GreaterThan_jfieldId;

			static IntPtr H_jfieldId;

			static IntPtr Help_jfieldId;

			static IntPtr Hyphen_jfieldId;

			static IntPtr I_jfieldId;

			/// <summary>
			/// Slot for the Java field ID. The C# property is named Id, but the slot name and the
			/// lookup string keep the capitals.
			/// </summary>
			static IntPtr ID_jfieldId;

			static IntPtr J_jfieldId;

			static IntPtr K_jfieldId;

			/// <summary>
			/// The Keypad_ fields keep their underscore in Java and in these slot names. Only the
			/// C# properties drop it, becoming KeypadDown, KeypadEnter, KeypadLeft, KeypadRight and
			/// KeypadUp.
			/// </summary>
			static IntPtr Keypad_Down_jfieldId;

			static IntPtr Keypad_Enter_jfieldId;

			static IntPtr Keypad_Left_jfieldId;

			static IntPtr Keypad_Right_jfieldId;

			static IntPtr Keypad_Up_jfieldId;

			static IntPtr L_jfieldId;

			static IntPtr LeftBracket_jfieldId;

			static IntPtr LeftParenthesis_jfieldId;

			static IntPtr LessThan_jfieldId;

			static IntPtr M_jfieldId;

			static IntPtr N_jfieldId;

			static IntPtr Nine_jfieldId;

			static IntPtr NumberSign_jfieldId;

			static IntPtr O_jfieldId;

			static IntPtr Off_jfieldId;

			static IntPtr On_jfieldId;

			static IntPtr One_jfieldId;

			static IntPtr P_jfieldId;

			static IntPtr PercentSign_jfieldId;

			static IntPtr Period_jfieldId;

			static IntPtr PlusSign_jfieldId;

			static IntPtr Q_jfieldId;

			static IntPtr QuestionMark_jfieldId;

			static IntPtr R_jfieldId;

			static IntPtr RightBracket_jfieldId;

			static IntPtr RightParenthesis_jfieldId;

			static IntPtr S_jfieldId;

			static IntPtr Select_jfieldId;

			static IntPtr SemiColon_jfieldId;

			static IntPtr Seven_jfieldId;

			static IntPtr ShiftLock_jfieldId;

			static IntPtr Six_jfieldId;

			static IntPtr Slash_jfieldId;

			static IntPtr Space_jfieldId;

			static IntPtr StartStop_jfieldId;

			static IntPtr T_jfieldId;

			static IntPtr Three_jfieldId;

			static IntPtr Two_jfieldId;

			static IntPtr U_jfieldId;

			static IntPtr Underscore_jfieldId;

			static IntPtr V_jfieldId;

			static IntPtr W_jfieldId;

			static IntPtr X_jfieldId;

			static IntPtr Y_jfieldId;

			static IntPtr Z_jfieldId;

			/// <summary>
			/// Zero and ZeroScale are two distinct Java fields with separate slots, so resolving
			/// one leaves the other unresolved.
			/// </summary>
			static IntPtr Zero_jfieldId;

			static IntPtr ZeroScale_jfieldId;
			/// <summary>
			/// As in CC, GT460 keeps its own class handle, so the unqualified class_ref below
			/// resolves to ScaleCommands$GT460 rather than to the enclosing class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// Every field lookup below passes this class. A constant that is missing from
					// the Java GT460 enum therefore fails only when its own property is first
					// read.
					return JNIEnv.FindClass ("com/norrezo/wifi/ScaleCommands$GT460", ref java_class_handle);
				}
			}

			/// <summary>
			/// Paired with ThresholdType below. Both name GT460, so the base associates wrappers of
			/// this type with the nested Java enum.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScaleCommands.GT460); }
			}

			/// <summary>
			/// Internal for the same reason as in CC: GT460 values come only from the static
			/// properties, ValueOf and Values, which wrap Java constants that already exist.
			/// </summary>
			internal GT460 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='A']"
			[Register ("A")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 A {
				// A single-letter Java field name is looked up exactly as written, with the
				// descriptor naming GT460 as the field's type. Letter constants follow the same
				// three steps as every other getter: resolve the ID once, read the static field,
				// wrap the local reference.
				get {
					if (A_jfieldId == IntPtr.Zero)
						A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "A", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, A_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Ampersand']"
			[Register ("Ampersand")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Ampersand {
				get {
					// No lock guards this check. Concurrent first reads may each call
					// GetStaticFieldID, and each writes the ID of the same field.
					if (Ampersand_jfieldId == IntPtr.Zero)
						Ampersand_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ampersand", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ampersand_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Apostrophe']"
			[Register ("Apostrophe")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Apostrophe {
				get {
					if (Apostrophe_jfieldId == IntPtr.Zero)
						Apostrophe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Apostrophe", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Apostrophe_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Asterisk']"
			[Register ("Asterisk")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Asterisk {
				get {
					// If GetStaticFieldID throws, the assignment never happens and the slot stays
					// zero. The next read of this property therefore tries the lookup again
					// instead of reusing a failed result.
					if (Asterisk_jfieldId == IntPtr.Zero)
						Asterisk_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Asterisk", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Asterisk_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='AtSign']"
			[Register ("AtSign")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 AtSign {
				get {
					if (AtSign_jfieldId == IntPtr.Zero)
						AtSign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AtSign", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AtSign_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='B']"
			[Register ("B")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 B {
				get {
					// class_ref is evaluated twice per read, once for the lookup and once for the
					// field access. Both calls return the cached class handle once it has been
					// stored.
					if (B_jfieldId == IntPtr.Zero)
						B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "B", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, B_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='BackSlash']"
			[Register ("BackSlash")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 BackSlash {
				get {
					if (BackSlash_jfieldId == IntPtr.Zero)
						BackSlash_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BackSlash", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BackSlash_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='BackSpace']"
			[Register ("BackSpace")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 BackSpace {
				get {
					if (BackSpace_jfieldId == IntPtr.Zero)
						BackSpace_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BackSpace", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BackSpace_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='C']"
			[Register ("C")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 C {
				get {
					// A cached field ID stays usable only as long as its Java class is loaded. The
					// stored class handle in class_ref is what these reads keep using alongside
					// it.
					if (C_jfieldId == IntPtr.Zero)
						C_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "C", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, C_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Caret']"
			[Register ("Caret")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Caret {
				get {
					if (Caret_jfieldId == IntPtr.Zero)
						Caret_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caret", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Caret_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='CheckCombine']"
			[Register ("CheckCombine")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 CheckCombine {
				get {
					// Here the property name and the Java field name are identical, so no renaming
					// rule applies. That differs from Id and the Keypad constants.
					if (CheckCombine_jfieldId == IntPtr.Zero)
						CheckCombine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CheckCombine", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CheckCombine_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Clear']"
			[Register ("Clear")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Clear {
				get {
					if (Clear_jfieldId == IntPtr.Zero)
						Clear_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Clear", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Clear_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='ClearAll']"
			[Register ("ClearAll")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 ClearAll {
				get {
					// Clear and ClearAll are separate Java fields, each with its own slot. Reading
					// ClearAll does not resolve Clear.
					if (ClearAll_jfieldId == IntPtr.Zero)
						ClearAll_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ClearAll", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ClearAll_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Colon']"
			[Register ("Colon")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Colon {
				get {
					if (Colon_jfieldId == IntPtr.Zero)
						Colon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Colon", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Colon_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Comma']"
			[Register ("Comma")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Comma {
				get {
					if (Comma_jfieldId == IntPtr.Zero)
						Comma_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Comma", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Comma_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='D']"
			[Register ("D")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 D {
				get {
					// Each read creates exactly one local reference and hands it straight to
					// GetObject. A loop that reads many constants therefore does not pile up local
					// references in this getter.
					if (D_jfieldId == IntPtr.Zero)
						D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "D", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, D_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='DoubleQuote']"
			[Register ("DoubleQuote")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 DoubleQuote {
				get {
					if (DoubleQuote_jfieldId == IntPtr.Zero)
						DoubleQuote_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DoubleQuote", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DoubleQuote_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='E']"
			[Register ("E")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 E {
				get {
					if (E_jfieldId == IntPtr.Zero)
						E_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "E", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, E_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Eight']"
			[Register ("Eight")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Eight {
				get {
					// Digit constants are spelled out because a Java identifier cannot start with
					// a digit. Eight is the name of a constant, not the number 8, so ValueOf("8")
					// finds nothing.
					if (Eight_jfieldId == IntPtr.Zero)
						Eight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Eight", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Eight_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Enter']"
			[Register ("Enter")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Enter {
				get {
					// GT460.Enter and CC.Enter are different Java types. A member that expects one
					// does not accept the other, even though both are named Enter.
					if (Enter_jfieldId == IntPtr.Zero)
						Enter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Enter", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Enter_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='EqualSign']"
			[Register ("EqualSign")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 EqualSign {
				get {
					if (EqualSign_jfieldId == IntPtr.Zero)
						EqualSign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EqualSign", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EqualSign_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Esc']"
			[Register ("Esc")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Esc {
				get {
					// Reading a constant only reads a static field. No Java method runs, and no
					// Java state changes.
					if (Esc_jfieldId == IntPtr.Zero)
						Esc_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Esc", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Esc_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Exclamation']"
			[Register ("Exclamation")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Exclamation {
				get {
					if (Exclamation_jfieldId == IntPtr.Zero)
						Exclamation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Exclamation", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Exclamation_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='F']"
			[Register ("F")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 F {
				get {
					if (F_jfieldId == IntPtr.Zero)
						F_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "F", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, F_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Field']"
			[Register ("Field")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Field {
				get {
					// Field here is simply the name of an enum constant. Its ID is cached in
					// Field_jfieldId like every other constant's.
					if (Field_jfieldId == IntPtr.Zero)
						Field_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Field", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Field_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Five']"
			[Register ("Five")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Five {
				get {
					if (Five_jfieldId == IntPtr.Zero)
						Five_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Five", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Five_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Four']"
			[Register ("Four")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Four {
				get {
					if (Four_jfieldId == IntPtr.Zero)
						Four_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Four", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Four_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Function']"
			[Register ("Function")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Function {
				get {
					// JNI failures such as a missing field surface as exceptions at the first read
					// of the property. They do not surface when the class is loaded or when
					// another constant is read.
					if (Function_jfieldId == IntPtr.Zero)
						Function_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Function", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Function_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='G']"
			[Register ("G")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 G {
				get {
					if (G_jfieldId == IntPtr.Zero)
						G_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "G", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, G_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='GreaterThan']"
			[Register ("GreaterThan")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 GreaterThan {
				get {
					if (GreaterThan_jfieldId == IntPtr.Zero)
						GreaterThan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GreaterThan", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GreaterThan_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='H']"
			[Register ("H")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 H {
				get {
					// The descriptor string, the generic argument to GetObject and the property's
					// return type must all name GT460. A mismatch would wrap the Java object under
					// the wrong managed type.
					if (H_jfieldId == IntPtr.Zero)
						H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "H", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, H_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Help']"
			[Register ("Help")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Help {
				get {
					if (Help_jfieldId == IntPtr.Zero)
						Help_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Help", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Help_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Hyphen']"
			[Register ("Hyphen")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Hyphen {
				get {
					if (Hyphen_jfieldId == IntPtr.Zero)
						Hyphen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hyphen", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Hyphen_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='I']"
			[Register ("I")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 I {
				get {
					if (I_jfieldId == IntPtr.Zero)
						I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "I", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, I_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='ID']"
			[Register ("ID")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Id {
				// The property is Id, but the Java name is ID. Code that goes through ValueOf must
				// therefore pass "ID"; "Id" matches nothing.
				get {
					if (ID_jfieldId == IntPtr.Zero)
						ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ID", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='J']"
			[Register ("J")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 J {
				get {
					if (J_jfieldId == IntPtr.Zero)
						J_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "J", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, J_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='K']"
			[Register ("K")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 K {
				get {
					if (K_jfieldId == IntPtr.Zero)
						K_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "K", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, K_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Keypad_Down']"
			[Register ("Keypad_Down")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 KeypadDown {
				get {
					// The lookup string keeps the underscore, Keypad_Down. ValueOf likewise needs
					// "Keypad_Down", not the property name KeypadDown.
					if (Keypad_Down_jfieldId == IntPtr.Zero)
						Keypad_Down_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Keypad_Down", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Keypad_Down_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Keypad_Enter']"
			[Register ("Keypad_Enter")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 KeypadEnter {
				get {
					// Keypad_Enter and Enter are two distinct constants with separate slots.
					// Reading one never returns the other.
					if (Keypad_Enter_jfieldId == IntPtr.Zero)
						Keypad_Enter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Keypad_Enter", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Keypad_Enter_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Keypad_Left']"
			[Register ("Keypad_Left")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 KeypadLeft {
				get {
					if (Keypad_Left_jfieldId == IntPtr.Zero)
						Keypad_Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Keypad_Left", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Keypad_Left_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Keypad_Right']"
			[Register ("Keypad_Right")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 KeypadRight {
				get {
					if (Keypad_Right_jfieldId == IntPtr.Zero)
						Keypad_Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Keypad_Right", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Keypad_Right_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Keypad_Up']"
			[Register ("Keypad_Up")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 KeypadUp {
				get {
					if (Keypad_Up_jfieldId == IntPtr.Zero)
						Keypad_Up_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Keypad_Up", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Keypad_Up_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='L']"
			[Register ("L")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 L {
				get {
					// Single-letter constants are independent of one another. Reading L does not
					// resolve K or M, because each has its own slot.
					if (L_jfieldId == IntPtr.Zero)
						L_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "L", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, L_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='LeftBracket']"
			[Register ("LeftBracket")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 LeftBracket {
				get {
					if (LeftBracket_jfieldId == IntPtr.Zero)
						LeftBracket_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LeftBracket", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LeftBracket_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='LeftParenthesis']"
			[Register ("LeftParenthesis")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 LeftParenthesis {
				get {
					if (LeftParenthesis_jfieldId == IntPtr.Zero)
						LeftParenthesis_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LeftParenthesis", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LeftParenthesis_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='LessThan']"
			[Register ("LessThan")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 LessThan {
				get {
					// LessThan and GreaterThan are separate fields. Each is resolved only when its
					// own property is read.
					if (LessThan_jfieldId == IntPtr.Zero)
						LessThan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LessThan", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LessThan_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='M']"
			[Register ("M")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 M {
				get {
					if (M_jfieldId == IntPtr.Zero)
						M_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "M", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, M_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='N']"
			[Register ("N")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 N {
				get {
					if (N_jfieldId == IntPtr.Zero)
						N_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "N", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, N_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Nine']"
			[Register ("Nine")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Nine {
				get {
					// ValueOf("Nine") returns this constant, while ValueOf("9") makes Java throw,
					// because enum lookup matches constant names only.
					if (Nine_jfieldId == IntPtr.Zero)
						Nine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Nine", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Nine_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='NumberSign']"
			[Register ("NumberSign")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 NumberSign {
				get {
					if (NumberSign_jfieldId == IntPtr.Zero)
						NumberSign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NumberSign", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NumberSign_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='O']"
			[Register ("O")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 O {
				get {
					if (O_jfieldId == IntPtr.Zero)
						O_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "O", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, O_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Off']"
			[Register ("Off")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Off {
				get {
					// Off and On are separate constants with separate slots. Reading one never
					// resolves or returns the other.
					if (Off_jfieldId == IntPtr.Zero)
						Off_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Off", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Off_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='On']"
			[Register ("On")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 On {
				get {
					if (On_jfieldId == IntPtr.Zero)
						On_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "On", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, On_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='One']"
			[Register ("One")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 One {
				get {
					if (One_jfieldId == IntPtr.Zero)
						One_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "One", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, One_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='P']"
			[Register ("P")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 P {
				get {
					if (P_jfieldId == IntPtr.Zero)
						P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "P", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, P_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='PercentSign']"
			[Register ("PercentSign")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 PercentSign {
				get {
					// PercentSign, NumberSign and the other sign constants use spelled-out names.
					// The characters themselves are not valid Java identifiers, so ValueOf("%")
					// matches nothing.
					if (PercentSign_jfieldId == IntPtr.Zero)
						PercentSign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PercentSign", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PercentSign_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Period']"
			[Register ("Period")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Period {
				get {
					if (Period_jfieldId == IntPtr.Zero)
						Period_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Period", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Period_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='PlusSign']"
			[Register ("PlusSign")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 PlusSign {
				get {
					if (PlusSign_jfieldId == IntPtr.Zero)
						PlusSign_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PlusSign", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PlusSign_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Q']"
			[Register ("Q")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Q {
				get {
					// The property always returns the Q constant's Java object. Only the managed
					// wrapper around it is produced by GetObject on each read.
					if (Q_jfieldId == IntPtr.Zero)
						Q_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Q", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Q_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='QuestionMark']"
			[Register ("QuestionMark")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 QuestionMark {
				get {
					if (QuestionMark_jfieldId == IntPtr.Zero)
						QuestionMark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QuestionMark", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QuestionMark_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='R']"
			[Register ("R")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 R {
				get {
					if (R_jfieldId == IntPtr.Zero)
						R_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "R", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, R_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='RightBracket']"
			[Register ("RightBracket")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 RightBracket {
				get {
					// RightBracket pairs by name with LeftBracket, but the two are unrelated at
					// the JNI level: separate fields, separate IDs.
					if (RightBracket_jfieldId == IntPtr.Zero)
						RightBracket_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RightBracket", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RightBracket_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='RightParenthesis']"
			[Register ("RightParenthesis")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 RightParenthesis {
				get {
					if (RightParenthesis_jfieldId == IntPtr.Zero)
						RightParenthesis_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RightParenthesis", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RightParenthesis_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='S']"
			[Register ("S")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 S {
				get {
					if (S_jfieldId == IntPtr.Zero)
						S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "S", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, S_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Select']"
			[Register ("Select")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Select {
				get {
					// Select is read through the same cached-ID path. A C# property name that
					// happens to match a common method name does not affect the Java field lookup.
					if (Select_jfieldId == IntPtr.Zero)
						Select_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Select", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Select_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='SemiColon']"
			[Register ("SemiColon")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 SemiColon {
				get {
					if (SemiColon_jfieldId == IntPtr.Zero)
						SemiColon_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SemiColon", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SemiColon_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Seven']"
			[Register ("Seven")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Seven {
				get {
					if (Seven_jfieldId == IntPtr.Zero)
						Seven_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Seven", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Seven_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='ShiftLock']"
			[Register ("ShiftLock")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 ShiftLock {
				get {
					// ShiftLock is a single constant. The lookup string has no separator and must
					// match the Java field name exactly, including case.
					if (ShiftLock_jfieldId == IntPtr.Zero)
						ShiftLock_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ShiftLock", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ShiftLock_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Six']"
			[Register ("Six")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Six {
				get {
					if (Six_jfieldId == IntPtr.Zero)
						Six_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Six", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Six_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Slash']"
			[Register ("Slash")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Slash {
				get {
					if (Slash_jfieldId == IntPtr.Zero)
						Slash_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Slash", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Slash_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Space']"
			[Register ("Space")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Space {
				get {
					// The constant's name is Space. ValueOf(" ") matches nothing, because the
					// lookup compares against constant names, not the characters they may stand
					// for.
					if (Space_jfieldId == IntPtr.Zero)
						Space_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Space", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Space_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='StartStop']"
			[Register ("StartStop")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 StartStop {
				get {
					// StartStop is one Java field, not two, so there is a single slot and a single
					// lookup for it.
					if (StartStop_jfieldId == IntPtr.Zero)
						StartStop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "StartStop", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, StartStop_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='T']"
			[Register ("T")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 T {
				get {
					if (T_jfieldId == IntPtr.Zero)
						T_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "T", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, T_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Three']"
			[Register ("Three")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Three {
				get {
					if (Three_jfieldId == IntPtr.Zero)
						Three_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Three", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Three_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Two']"
			[Register ("Two")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Two {
				get {
					// Two follows the spelled-out digit naming. Its ID is resolved independently
					// of One and Three.
					if (Two_jfieldId == IntPtr.Zero)
						Two_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Two", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Two_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='U']"
			[Register ("U")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 U {
				get {
					if (U_jfieldId == IntPtr.Zero)
						U_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "U", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, U_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Underscore']"
			[Register ("Underscore")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Underscore {
				get {
					if (Underscore_jfieldId == IntPtr.Zero)
						Underscore_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Underscore", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Underscore_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='V']"
			[Register ("V")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 V {
				get {
					// Each letter's getter must pair its own slot with its own name. V_jfieldId
					// with the string "V" keeps this read from landing on a neighbouring letter.
					if (V_jfieldId == IntPtr.Zero)
						V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "V", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, V_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='W']"
			[Register ("W")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 W {
				get {
					if (W_jfieldId == IntPtr.Zero)
						W_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "W", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, W_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='X']"
			[Register ("X")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 X {
				get {
					if (X_jfieldId == IntPtr.Zero)
						X_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "X", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, X_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Y']"
			[Register ("Y")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Y {
				get {
					// The wrapper returned here is typed as GT460, so it can be passed wherever
					// the binding expects a GT460 value.
					if (Y_jfieldId == IntPtr.Zero)
						Y_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Y", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Y_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Z']"
			[Register ("Z")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Z {
				get {
					if (Z_jfieldId == IntPtr.Zero)
						Z_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Z", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Z_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='Zero']"
			[Register ("Zero")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 Zero {
				get {
					// GT460.Zero and CC.Zero are different types, and the check still compares
					// against IntPtr.Zero, the null handle. The qualification keeps it from
					// resolving to this property.
					if (Zero_jfieldId == IntPtr.Zero)
						Zero_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zero", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Zero_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/field[@name='ZeroScale']"
			[Register ("ZeroScale")]
			public static global::Com.Norrezo.Wifi.ScaleCommands.GT460 ZeroScale {
				get {
					// ZeroScale is resolved separately from Zero. Renaming either C# property
					// leaves the Java lookup strings untouched.
					if (ZeroScale_jfieldId == IntPtr.Zero)
						ZeroScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZeroScale", "Lcom/norrezo/wifi/ScaleCommands$GT460;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZeroScale_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID of Java's static valueOf(String) on GT460. It is separate from CC's slot
			/// because the method belongs to a different class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/ScaleCommands$GT460;", "")]
			public static unsafe global::Com.Norrezo.Wifi.ScaleCommands.GT460 ValueOf (string p0)
			{
				// The descriptor returns GT460, so this ID only finds constants of this enum. A CC
				// name such as Tare matches nothing here, and Java throws.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/ScaleCommands$GT460;");
				// The argument string becomes a Java local reference that the finally block
				// deletes, whether valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single argument sits in one stack slot that lasts only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Ownership of the result passes to GetObject, so only the argument string is
					// released afterwards.
					global::Com.Norrezo.Wifi.ScaleCommands.GT460 __ret = global::Java.Lang.Object.GetObject<global::Com.Norrezo.Wifi.ScaleCommands.GT460> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releasing the argument here keeps repeated ValueOf calls from accumulating
					// string references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of Java's static values() on GT460, resolved on the first call to Values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleCommands.GT460']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/norrezo/wifi/ScaleCommands$GT460;", "")]
			public static unsafe global::Com.Norrezo.Wifi.ScaleCommands.GT460[] Values ()
			{
				// Each call returns a new array, in the Java declaration order rather than the
				// alphabetical order of the properties above. Code that indexes into the array
				// depends on that Java order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/norrezo/wifi/ScaleCommands$GT460;");
				try {
					// GetArray wraps every element as GT460 and returns a general Array, which the
					// cast turns into GT460[]. The whole enum is converted on every call.
					return (global::Com.Norrezo.Wifi.ScaleCommands.GT460[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Norrezo.Wifi.ScaleCommands.GT460));
				} finally {
				}
			}

		}
	}

}
