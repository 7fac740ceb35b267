/*
 * Exposes the constants of the Java enum com/norrezo/wifi/Countries to C# as static properties of
 * a sealed wrapper class, and also wraps the enum's static valueOf and values methods. Each
 * property looks up the JNI field ID for its constant on first use and caches it in its own static
 * IntPtr. It then reads the static field and wraps the returned local reference in a Countries
 * instance. Every JNI call gets the Java class through class_ref, which resolves the class once
 * and keeps the handle in java_class_handle. ValueOf and Values use the same pattern, with cached
 * method IDs. No call order is needed, because each member sets up what it uses the first time it
 * runs.
 */
using Android.Runtime;
using System;

namespace Com.Norrezo.Wifi {
	/// <summary>
	/// This Register attribute ties the managed type to the Java class path in slash form, the same
	/// path used by class_ref and in every field descriptor below. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java callable wrapper for this type, because the Java enum
	/// already exists in the bound library and this class only proxies it. If the Java class is
	/// renamed, this string, the FindClass argument in class_ref and every descriptor must all
	/// change together.
	/// </summary>
	[Register ("com/norrezo/wifi/Countries", DoNotGenerateAcw=true)]
	public sealed class Countries : Java.Lang.Enum {

		/// <summary>
		/// The Register string is the constant's Java field name as JNI knows it, and the getter
		/// below passes the same text to GetStaticFieldID. Managed callers write Afghanistan, but
		/// the JVM only answers to AFGHANISTAN, so the attribute records the mapping between the
		/// two spellings. Every property in this class repeats this shape: an attribute with the
		/// Java name, a static getter, and a field-ID slot declared in the block near the end of
		/// the class.
		/// </summary>
		[Register ("AFGHANISTAN")]
		public static Countries Afghanistan {
			// The getter keeps no copy of the constant on the managed side. Only the field ID is
			// cached, and each read fetches the Java static field again through JNI.
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet. On the first read
				// of Afghanistan the getter pays for GetStaticFieldID, and class_ref may also have
				// to resolve the Java class. Every later read skips straight to the field fetch
				// with the stored ID.
				if (AFGHANISTAN_jfieldId == IntPtr.Zero)
					AFGHANISTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AFGHANISTAN", "Lcom/norrezo/wifi/Countries;");
				// GetStaticObjectField returns a JNI local reference to the constant. A local
				// reference is valid only on the calling thread and only while the current native
				// frame lives, so it cannot be stored in a field or handed to another thread as it
				// is. The next line turns it into a managed wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AFGHANISTAN_jfieldId);
				// TransferLocalRef passes ownership of __ret to GetObject, which builds or finds
				// the Countries wrapper and releases the local reference itself. That is why no
				// DeleteLocalRef appears in this getter. A different ownership mode here would
				// either leak the local reference or release it twice.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ALBANIA")]
		public static Countries Albania {
			get {
				// The descriptor on the next line is JNI's encoding of an object type: an L, the
				// slash-separated class path, then a semicolon. GetStaticFieldID matches the name
				// and the descriptor together, so a Java field named ALBANIA with any other type
				// would not be found and the lookup would fail.
				if (ALBANIA_jfieldId == IntPtr.Zero)
					ALBANIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALBANIA", "Lcom/norrezo/wifi/Countries;");
				// Once ALBANIA_jfieldId is set, it is reused for the rest of the process. JNI
				// field IDs stay valid while their class stays loaded, and class_ref keeps the
				// class handle cached in java_class_handle, so this getter never refreshes the ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALBANIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ALGERIA")]
		public static Countries Algeria {
			get {
				// No lock guards the cache. If two threads read Algeria for the first time at the
				// same moment, both may see zero and both call GetStaticFieldID. Each stores the
				// same ID for the same field, so the overlap only costs a duplicate lookup, and
				// later reads agree.
				if (ALGERIA_jfieldId == IntPtr.Zero)
					ALGERIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALGERIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALGERIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Property names come from the Java names by dropping the underscores and title-casing
		/// each all-caps word, so AMERICAN_SAMOA becomes AmericanSamoa. Only the managed side
		/// changes. The Register string keeps the Java spelling, and that is the form ValueOf
		/// expects.
		/// </summary>
		[Register ("AMERICAN_SAMOA")]
		public static Countries AmericanSamoa {
			get {
				// If no field with this name and descriptor exists, JNI reports a
				// NoSuchFieldError, which the binding layer raises as an exception before the
				// assignment runs. AMERICAN_SAMOA_jfieldId then stays zero, and the next read of
				// AmericanSamoa retries the lookup instead of using an invalid ID.
				if (AMERICAN_SAMOA_jfieldId == IntPtr.Zero)
					AMERICAN_SAMOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMERICAN_SAMOA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMERICAN_SAMOA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ANDORRA")]
		public static Countries Andorra {
			get {
				// On a first read of Andorra, class_ref is evaluated twice: once for the lookup
				// and once for the fetch. On every later read it is evaluated once. After the
				// first resolution, class_ref only returns the handle already stored in
				// java_class_handle, so the repeat costs little.
				if (ANDORRA_jfieldId == IntPtr.Zero)
					ANDORRA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDORRA", "Lcom/norrezo/wifi/Countries;");
				// Even with the field ID cached, every read of Andorra crosses into the JVM and
				// creates a new local reference. Code that compares many items against one country
				// inside a loop can read the property once into a local variable and reuse it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANDORRA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ANGOLA")]
		public static Countries Angola {
			get {
				// Under the JNI specification, GetStaticFieldID initializes the Java class if it
				// has not been initialized yet. For an enum, that runs the static initializer that
				// creates all of its constants. So whichever property is read first, Angola or any
				// other, pays for building the whole set.
				if (ANGOLA_jfieldId == IntPtr.Zero)
					ANGOLA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANGOLA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANGOLA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ANGUILLA")]
		public static Countries Anguilla {
			get {
				if (ANGUILLA_jfieldId == IntPtr.Zero)
					ANGUILLA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANGUILLA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANGUILLA_jfieldId);
				// The type argument tells GetObject to produce a Countries. When it has to create
				// a new wrapper, it uses the internal (IntPtr, JniHandleOwnership) constructor
				// declared further down, which is the only constructor this class has. No public
				// path lets managed code create a Countries directly.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ANTARCTICA")]
		public static Countries Antarctica {
			get {
				if (ANTARCTICA_jfieldId == IntPtr.Zero)
					ANTARCTICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANTARCTICA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANTARCTICA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector words are title-cased like the others, so ANTIGUA_AND_BARBUDA becomes
		/// AntiguaAndBarbuda rather than keeping a lower-case "and". To find a constant by its Java
		/// name, search the Register strings, not the property names.
		/// </summary>
		[Register ("ANTIGUA_AND_BARBUDA")]
		public static Countries AntiguaAndBarbuda {
			get {
				if (ANTIGUA_AND_BARBUDA_jfieldId == IntPtr.Zero)
					ANTIGUA_AND_BARBUDA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANTIGUA_AND_BARBUDA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANTIGUA_AND_BARBUDA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARGENTINA")]
		public static Countries Argentina {
			get {
				// Each constant has its own cache slot. Reading Argentina fills only
				// ARGENTINA_jfieldId; the slots for neighbouring constants such as Armenia stay
				// zero until those properties are read.
				if (ARGENTINA_jfieldId == IntPtr.Zero)
					ARGENTINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ARGENTINA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ARGENTINA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARMENIA")]
		public static Countries Armenia {
			get {
				if (ARMENIA_jfieldId == IntPtr.Zero)
					ARMENIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ARMENIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ARMENIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARUBA")]
		public static Countries Aruba {
			get {
				if (ARUBA_jfieldId == IntPtr.Zero)
					ARUBA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ARUBA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ARUBA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUSTRALIA")]
		public static Countries Australia {
			get {
				// Neighbouring Java names such as AUSTRALIA and AUSTRIA differ by only a few
				// letters, and both fields exist. If a copied getter used the wrong name in this
				// lookup, the code would compile and run without error and simply return the other
				// country. The Register string, the GetStaticFieldID name and the cache slot must
				// all name the same constant.
				if (AUSTRALIA_jfieldId == IntPtr.Zero)
					AUSTRALIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUSTRALIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUSTRALIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUSTRIA")]
		public static Countries Austria {
			get {
				if (AUSTRIA_jfieldId == IntPtr.Zero)
					AUSTRIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUSTRIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUSTRIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AZERBAIJAN")]
		public static Countries Azerbaijan {
			get {
				if (AZERBAIJAN_jfieldId == IntPtr.Zero)
					AZERBAIJAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AZERBAIJAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AZERBAIJAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAHAMAS")]
		public static Countries Bahamas {
			get {
				if (BAHAMAS_jfieldId == IntPtr.Zero)
					BAHAMAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAHAMAS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAHAMAS_jfieldId);
				// The returned object is a Java.Lang.Enum subclass, so general enum behaviour such
				// as the constant's name and ordinal comes from that base class rather than from
				// anything declared in this file.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BAHRAIN")]
		public static Countries Bahrain {
			get {
				if (BAHRAIN_jfieldId == IntPtr.Zero)
					BAHRAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAHRAIN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAHRAIN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANGLADESH")]
		public static Countries Bangladesh {
			get {
				// There is no static constructor, and nothing runs when the managed type loads. A
				// program that never reads Bangladesh or any other member never touches the Java
				// field or class.
				if (BANGLADESH_jfieldId == IntPtr.Zero)
					BANGLADESH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANGLADESH", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BANGLADESH_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARBADOS")]
		public static Countries Barbados {
			get {
				if (BARBADOS_jfieldId == IntPtr.Zero)
					BARBADOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BARBADOS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BARBADOS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BELARUS")]
		public static Countries Belarus {
			get {
				if (BELARUS_jfieldId == IntPtr.Zero)
					BELARUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELARUS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BELARUS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BELGIUM")]
		public static Countries Belgium {
			get {
				// These properties are run-time lookups, not compile-time constants. A C# switch
				// therefore cannot use Belgium or any other country as a constant case label, and
				// code that branches on a country has to compare values at run time.
				if (BELGIUM_jfieldId == IntPtr.Zero)
					BELGIUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELGIUM", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BELGIUM_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BELIZE")]
		public static Countries Belize {
			get {
				if (BELIZE_jfieldId == IntPtr.Zero)
					BELIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELIZE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BELIZE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BENIN")]
		public static Countries Benin {
			get {
				if (BENIN_jfieldId == IntPtr.Zero)
					BENIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BENIN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BENIN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BERMUDA")]
		public static Countries Bermuda {
			get {
				if (BERMUDA_jfieldId == IntPtr.Zero)
					BERMUDA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BERMUDA", "Lcom/norrezo/wifi/Countries;");
				// Ownership of __ret moves to GetObject on the next line. Because of that,
				// repeated reads of Bermuda in a tight loop do not pile up local references in the
				// current JNI frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BERMUDA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BHUTAN")]
		public static Countries Bhutan {
			get {
				if (BHUTAN_jfieldId == IntPtr.Zero)
					BHUTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BHUTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BHUTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOLIVIA")]
		public static Countries Bolivia {
			get {
				if (BOLIVIA_jfieldId == IntPtr.Zero)
					BOLIVIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOLIVIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOLIVIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOSNIA")]
		public static Countries Bosnia {
			get {
				if (BOSNIA_jfieldId == IntPtr.Zero)
					BOSNIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOSNIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOSNIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTSWANA")]
		public static Countries Botswana {
			get {
				if (BOTSWANA_jfieldId == IntPtr.Zero)
					BOTSWANA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTSWANA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTSWANA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java names that mix upper and lower case, such as BOUVET_ISLAND_Norway, are not
		/// title-cased. The underscores are dropped and the letters are kept as they are, giving
		/// BOUVETISLANDNorway. Only fully upper-case names get the AmericanSamoa style, so you
		/// cannot predict a constant's managed name without looking at its Java name.
		/// </summary>
		[Register ("BOUVET_ISLAND_Norway")]
		public static Countries BOUVETISLANDNorway {
			get {
				// JNI compares field names case-sensitively, so this lookup string must keep the
				// exact mix of capital and lower-case letters used by the Java field. Passing
				// "BOUVET_ISLAND_NORWAY" would fail with NoSuchFieldError.
				if (BOUVET_ISLAND_Norway_jfieldId == IntPtr.Zero)
					BOUVET_ISLAND_Norway_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOUVET_ISLAND_Norway", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOUVET_ISLAND_Norway_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRAZIL")]
		public static Countries Brazil {
			get {
				if (BRAZIL_jfieldId == IntPtr.Zero)
					BRAZIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRAZIL", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BRAZIL_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRITISH_INDIAN_OCEAN_TERRITORY")]
		public static Countries BritishIndianOceanTerritory {
			get {
				if (BRITISH_INDIAN_OCEAN_TERRITORY_jfieldId == IntPtr.Zero)
					BRITISH_INDIAN_OCEAN_TERRITORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRITISH_INDIAN_OCEAN_TERRITORY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BRITISH_INDIAN_OCEAN_TERRITORY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRUNEI_DARUSSALAM")]
		public static Countries BruneiDarussalam {
			get {
				if (BRUNEI_DARUSSALAM_jfieldId == IntPtr.Zero)
					BRUNEI_DARUSSALAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRUNEI_DARUSSALAM", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BRUNEI_DARUSSALAM_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BULGARIA")]
		public static Countries Bulgaria {
			get {
				if (BULGARIA_jfieldId == IntPtr.Zero)
					BULGARIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BULGARIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BULGARIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BURKINA_FASO")]
		public static Countries BurkinaFaso {
			get {
				if (BURKINA_FASO_jfieldId == IntPtr.Zero)
					BURKINA_FASO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BURKINA_FASO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BURKINA_FASO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BURUNDI")]
		public static Countries Burundi {
			get {
				if (BURUNDI_jfieldId == IntPtr.Zero)
					BURUNDI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BURUNDI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BURUNDI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMBODIA")]
		public static Countries Cambodia {
			get {
				if (CAMBODIA_jfieldId == IntPtr.Zero)
					CAMBODIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMBODIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAMBODIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMEROON")]
		public static Countries Cameroon {
			get {
				// Like every other slot, CAMEROON_jfieldId is written in only one place, this
				// getter. Nothing in the class resets a slot to zero, so once filled it stays
				// filled.
				if (CAMEROON_jfieldId == IntPtr.Zero)
					CAMEROON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMEROON", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAMEROON_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CANADA")]
		public static Countries Canada {
			get {
				if (CANADA_jfieldId == IntPtr.Zero)
					CANADA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANADA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANADA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAPE_VERDE")]
		public static Countries CapeVerde {
			get {
				if (CAPE_VERDE_jfieldId == IntPtr.Zero)
					CAPE_VERDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPE_VERDE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAPE_VERDE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAYMAN_ISLANDS")]
		public static Countries CaymanIslands {
			get {
				if (CAYMAN_ISLANDS_jfieldId == IntPtr.Zero)
					CAYMAN_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAYMAN_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAYMAN_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CENTRAL_AFRICAN_REPUBLIC")]
		public static Countries CentralAfricanRepublic {
			get {
				if (CENTRAL_AFRICAN_REPUBLIC_jfieldId == IntPtr.Zero)
					CENTRAL_AFRICAN_REPUBLIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTRAL_AFRICAN_REPUBLIC", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CENTRAL_AFRICAN_REPUBLIC_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHAD")]
		public static Countries Chad {
			get {
				if (CHAD_jfieldId == IntPtr.Zero)
					CHAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAD", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAD_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHILE")]
		public static Countries Chile {
			get {
				if (CHILE_jfieldId == IntPtr.Zero)
					CHILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHILE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHILE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHINA")]
		public static Countries China {
			get {
				if (CHINA_jfieldId == IntPtr.Zero)
					CHINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHINA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHINA_jfieldId);
				// A Java enum has exactly one instance per constant. Any two reads of China
				// therefore refer to the same Java object, whatever managed wrapper each read
				// returns.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHRISTMAS_ISLAND")]
		public static Countries ChristmasIsland {
			get {
				if (CHRISTMAS_ISLAND_jfieldId == IntPtr.Zero)
					CHRISTMAS_ISLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHRISTMAS_ISLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHRISTMAS_ISLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// COCOS_KEELING_ISLANDS_Austrailia follows the same mixed-case rule and maps to
		/// COCOSKEELINGISLANDSAustrailia. ValueOf needs the Java name character for character, so a
		/// caller must pass "COCOS_KEELING_ISLANDS_Austrailia" exactly as written here. Java
		/// rejects any other spelling or letter case.
		/// </summary>
		[Register ("COCOS_KEELING_ISLANDS_Austrailia")]
		public static Countries COCOSKEELINGISLANDSAustrailia {
			get {
				if (COCOS_KEELING_ISLANDS_Austrailia_jfieldId == IntPtr.Zero)
					COCOS_KEELING_ISLANDS_Austrailia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COCOS_KEELING_ISLANDS_Austrailia", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COCOS_KEELING_ISLANDS_Austrailia_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COLOMBIA")]
		public static Countries Colombia {
			get {
				if (COLOMBIA_jfieldId == IntPtr.Zero)
					COLOMBIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLOMBIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COLOMBIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COMOROS")]
		public static Countries Comoros {
			get {
				if (COMOROS_jfieldId == IntPtr.Zero)
					COMOROS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMOROS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMOROS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CONGO and CONGO_THE_DRC are two separate Java fields with separate cache slots. JNI
		/// matches whole names only, so the shorter name never picks up the longer field, and Congo
		/// and CongoTheDrc return different constants.
		/// </summary>
		[Register ("CONGO")]
		public static Countries Congo {
			get {
				if (CONGO_jfieldId == IntPtr.Zero)
					CONGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONGO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONGO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONGO_THE_DRC")]
		public static Countries CongoTheDrc {
			get {
				if (CONGO_THE_DRC_jfieldId == IntPtr.Zero)
					CONGO_THE_DRC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONGO_THE_DRC", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONGO_THE_DRC_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COOK_ISLANDS")]
		public static Countries CookIslands {
			get {
				if (COOK_ISLANDS_jfieldId == IntPtr.Zero)
					COOK_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COOK_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COOK_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COSTA_RICA")]
		public static Countries CostaRica {
			get {
				if (COSTA_RICA_jfieldId == IntPtr.Zero)
					COSTA_RICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COSTA_RICA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COSTA_RICA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single-letter part becomes a word of its own, so COTE_D_IVOIRE maps to CoteDIvoire.
		/// The name to pass to ValueOf is the underscore form in the Register string.
		/// </summary>
		[Register ("COTE_D_IVOIRE")]
		public static Countries CoteDIvoire {
			get {
				if (COTE_D_IVOIRE_jfieldId == IntPtr.Zero)
					COTE_D_IVOIRE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COTE_D_IVOIRE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COTE_D_IVOIRE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CROATIA")]
		public static Countries Croatia {
			get {
				if (CROATIA_jfieldId == IntPtr.Zero)
					CROATIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CROATIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CROATIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUBA")]
		public static Countries Cuba {
			get {
				if (CUBA_jfieldId == IntPtr.Zero)
					CUBA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUBA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CUBA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CYPRUS")]
		public static Countries Cyprus {
			get {
				if (CYPRUS_jfieldId == IntPtr.Zero)
					CYPRUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CYPRUS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CYPRUS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CZECH_REPUBLIC")]
		public static Countries CzechRepublic {
			get {
				if (CZECH_REPUBLIC_jfieldId == IntPtr.Zero)
					CZECH_REPUBLIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CZECH_REPUBLIC", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CZECH_REPUBLIC_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DENMARK")]
		public static Countries Denmark {
			get {
				if (DENMARK_jfieldId == IntPtr.Zero)
					DENMARK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DENMARK", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DENMARK_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DJIBOUTI")]
		public static Countries Djibouti {
			get {
				if (DJIBOUTI_jfieldId == IntPtr.Zero)
					DJIBOUTI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DJIBOUTI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DJIBOUTI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOMINICA")]
		public static Countries Dominica {
			get {
				if (DOMINICA_jfieldId == IntPtr.Zero)
					DOMINICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOMINICA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOMINICA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// DOMINICA and DOMINICAN_REPUBLIC are distinct constants whose names share a prefix.
		/// Dominica returns only the first, so code that must handle both has to test for each.
		/// </summary>
		[Register ("DOMINICAN_REPUBLIC")]
		public static Countries DominicanRepublic {
			get {
				if (DOMINICAN_REPUBLIC_jfieldId == IntPtr.Zero)
					DOMINICAN_REPUBLIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOMINICAN_REPUBLIC", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOMINICAN_REPUBLIC_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EAST_TIMOR")]
		public static Countries EastTimor {
			get {
				if (EAST_TIMOR_jfieldId == IntPtr.Zero)
					EAST_TIMOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAST_TIMOR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAST_TIMOR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ECUADOR")]
		public static Countries Ecuador {
			get {
				if (ECUADOR_jfieldId == IntPtr.Zero)
					ECUADOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ECUADOR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ECUADOR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EGYPT")]
		public static Countries Egypt {
			get {
				if (EGYPT_jfieldId == IntPtr.Zero)
					EGYPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EGYPT", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EGYPT_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EL_SALVADOR")]
		public static Countries ElSalvador {
			get {
				if (EL_SALVADOR_jfieldId == IntPtr.Zero)
					EL_SALVADOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EL_SALVADOR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EL_SALVADOR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EQUATORIAL_GUINEA")]
		public static Countries EquatorialGuinea {
			get {
				if (EQUATORIAL_GUINEA_jfieldId == IntPtr.Zero)
					EQUATORIAL_GUINEA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EQUATORIAL_GUINEA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EQUATORIAL_GUINEA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERITREA")]
		public static Countries Eritrea {
			get {
				if (ERITREA_jfieldId == IntPtr.Zero)
					ERITREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERITREA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERITREA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ESTONIA")]
		public static Countries Estonia {
			get {
				if (ESTONIA_jfieldId == IntPtr.Zero)
					ESTONIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ESTONIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ESTONIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ETHIOPIA")]
		public static Countries Ethiopia {
			get {
				if (ETHIOPIA_jfieldId == IntPtr.Zero)
					ETHIOPIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETHIOPIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ETHIOPIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every part of FALKLAND_ISLANDS_MALVINAS is kept in the managed name
		/// FalklandIslandsMalvinas. The name mapping drops underscores but no words.
		/// </summary>
		[Register ("FALKLAND_ISLANDS_MALVINAS")]
		public static Countries FalklandIslandsMalvinas {
			get {
				if (FALKLAND_ISLANDS_MALVINAS_jfieldId == IntPtr.Zero)
					FALKLAND_ISLANDS_MALVINAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FALKLAND_ISLANDS_MALVINAS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FALKLAND_ISLANDS_MALVINAS_jfieldId);
				// The wrapper returned by GetObject holds its own reference to the Java constant,
				// separate from __ret. The returned FalklandIslandsMalvinas stays usable after
				// this getter has given up the local reference.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FAROE_ISLANDS")]
		public static Countries FaroeIslands {
			get {
				if (FAROE_ISLANDS_jfieldId == IntPtr.Zero)
					FAROE_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAROE_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAROE_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FIJI")]
		public static Countries Fiji {
			get {
				if (FIJI_jfieldId == IntPtr.Zero)
					FIJI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIJI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIJI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINLAND")]
		public static Countries Finland {
			get {
				if (FINLAND_jfieldId == IntPtr.Zero)
					FINLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FINLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRANCE")]
		public static Countries France {
			get {
				if (FRANCE_jfieldId == IntPtr.Zero)
					FRANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRANCE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRANCE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FRANCE and FRANCE_METROPOLITAN are separate constants; France never returns
		/// FranceMetropolitan or the reverse. Code that treats them alike must check for both.
		/// </summary>
		[Register ("FRANCE_METROPOLITAN")]
		public static Countries FranceMetropolitan {
			get {
				if (FRANCE_METROPOLITAN_jfieldId == IntPtr.Zero)
					FRANCE_METROPOLITAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRANCE_METROPOLITAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRANCE_METROPOLITAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRENCH_GUIANA")]
		public static Countries FrenchGuiana {
			get {
				if (FRENCH_GUIANA_jfieldId == IntPtr.Zero)
					FRENCH_GUIANA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRENCH_GUIANA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRENCH_GUIANA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRENCH_POLYNESIA")]
		public static Countries FrenchPolynesia {
			get {
				if (FRENCH_POLYNESIA_jfieldId == IntPtr.Zero)
					FRENCH_POLYNESIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRENCH_POLYNESIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRENCH_POLYNESIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRENCH_SOUTHERN_TERRITORIES")]
		public static Countries FrenchSouthernTerritories {
			get {
				if (FRENCH_SOUTHERN_TERRITORIES_jfieldId == IntPtr.Zero)
					FRENCH_SOUTHERN_TERRITORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRENCH_SOUTHERN_TERRITORIES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRENCH_SOUTHERN_TERRITORIES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GABON")]
		public static Countries Gabon {
			get {
				if (GABON_jfieldId == IntPtr.Zero)
					GABON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GABON", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GABON_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GAMBIA")]
		public static Countries Gambia {
			get {
				if (GAMBIA_jfieldId == IntPtr.Zero)
					GAMBIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAMBIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAMBIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GEORGIA and SOUTH_GEORGIA_AND_SOUTH_SS are unrelated fields as far as JNI is concerned.
		/// Each getter resolves only its own name, and filling Georgia's cache slot has no effect
		/// on SouthGeorgiaAndSouthSs.
		/// </summary>
		[Register ("GEORGIA")]
		public static Countries Georgia {
			get {
				if (GEORGIA_jfieldId == IntPtr.Zero)
					GEORGIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GEORGIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GEORGIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GERMANY")]
		public static Countries Germany {
			get {
				if (GERMANY_jfieldId == IntPtr.Zero)
					GERMANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GERMANY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GERMANY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GHANA")]
		public static Countries Ghana {
			get {
				if (GHANA_jfieldId == IntPtr.Zero)
					GHANA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GHANA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GHANA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GIBRALTAR")]
		public static Countries Gibraltar {
			get {
				if (GIBRALTAR_jfieldId == IntPtr.Zero)
					GIBRALTAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GIBRALTAR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GIBRALTAR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GREECE")]
		public static Countries Greece {
			get {
				if (GREECE_jfieldId == IntPtr.Zero)
					GREECE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREECE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GREECE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GREENLAND")]
		public static Countries Greenland {
			get {
				if (GREENLAND_jfieldId == IntPtr.Zero)
					GREENLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREENLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GREENLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRENADA")]
		public static Countries Grenada {
			get {
				if (GRENADA_jfieldId == IntPtr.Zero)
					GRENADA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRENADA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GRENADA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUADELOUPE")]
		public static Countries Guadeloupe {
			get {
				if (GUADELOUPE_jfieldId == IntPtr.Zero)
					GUADELOUPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUADELOUPE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUADELOUPE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUAM")]
		public static Countries Guam {
			get {
				if (GUAM_jfieldId == IntPtr.Zero)
					GUAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUAM", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUAM_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUATEMALA")]
		public static Countries Guatemala {
			get {
				if (GUATEMALA_jfieldId == IntPtr.Zero)
					GUATEMALA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUATEMALA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUATEMALA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUINEA")]
		public static Countries Guinea {
			get {
				if (GUINEA_jfieldId == IntPtr.Zero)
					GUINEA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUINEA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUINEA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GUINEA_BISSAU maps to GuineaBissau and is a different constant from Guinea and from
		/// EquatorialGuinea. Each of the three has its own field and its own cache slot.
		/// </summary>
		[Register ("GUINEA_BISSAU")]
		public static Countries GuineaBissau {
			get {
				if (GUINEA_BISSAU_jfieldId == IntPtr.Zero)
					GUINEA_BISSAU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUINEA_BISSAU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUINEA_BISSAU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUYANA")]
		public static Countries Guyana {
			get {
				if (GUYANA_jfieldId == IntPtr.Zero)
					GUYANA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUYANA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GUYANA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HAITI")]
		public static Countries Haiti {
			get {
				if (HAITI_jfieldId == IntPtr.Zero)
					HAITI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HAITI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HAITI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Two-letter parts are title-cased like longer ones, so HEARD_AND_MC_DONALD_ISLANDS gives
		/// HeardAndMcDonaldIslands.
		/// </summary>
		[Register ("HEARD_AND_MC_DONALD_ISLANDS")]
		public static Countries HeardAndMcDonaldIslands {
			get {
				if (HEARD_AND_MC_DONALD_ISLANDS_jfieldId == IntPtr.Zero)
					HEARD_AND_MC_DONALD_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEARD_AND_MC_DONALD_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEARD_AND_MC_DONALD_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HOLY_SEE_VATICAN_CITY_STATE")]
		public static Countries HolySeeVaticanCityState {
			get {
				if (HOLY_SEE_VATICAN_CITY_STATE_jfieldId == IntPtr.Zero)
					HOLY_SEE_VATICAN_CITY_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOLY_SEE_VATICAN_CITY_STATE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOLY_SEE_VATICAN_CITY_STATE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HONDURAS")]
		public static Countries Honduras {
			get {
				if (HONDURAS_jfieldId == IntPtr.Zero)
					HONDURAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HONDURAS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HONDURAS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HONG_KONG")]
		public static Countries HongKong {
			get {
				if (HONG_KONG_jfieldId == IntPtr.Zero)
					HONG_KONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HONG_KONG", "Lcom/norrezo/wifi/Countries;");
				// Java compiles enum constants as static final fields, so this fetch yields the
				// same Java object on every call. The getter re-reads the field each time because
				// it stores IDs, not objects.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HONG_KONG_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HUNGARY")]
		public static Countries Hungary {
			get {
				if (HUNGARY_jfieldId == IntPtr.Zero)
					HUNGARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUNGARY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HUNGARY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ICELAND")]
		public static Countries Iceland {
			get {
				if (ICELAND_jfieldId == IntPtr.Zero)
					ICELAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ICELAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ICELAND_jfieldId);
				// If the Java constant already has a registered managed wrapper, GetObject can
				// return that existing object; otherwise it creates one. Either way, the caller
				// gets a Countries bound to the same Java instance that the ICELAND field holds.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INDIA")]
		public static Countries India {
			get {
				if (INDIA_jfieldId == IntPtr.Zero)
					INDIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INDIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INDONESIA")]
		public static Countries Indonesia {
			get {
				if (INDONESIA_jfieldId == IntPtr.Zero)
					INDONESIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDONESIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INDONESIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Trailing words stay in order, so IRAN_ISLAMIC_REPUBLIC_OF gives IranIslamicRepublicOf.
		/// The same rule produces KoreaRepublicOf, MoldovaRepublicOf and TanzaniaUnitedRepublicOf
		/// further down.
		/// </summary>
		[Register ("IRAN_ISLAMIC_REPUBLIC_OF")]
		public static Countries IranIslamicRepublicOf {
			get {
				if (IRAN_ISLAMIC_REPUBLIC_OF_jfieldId == IntPtr.Zero)
					IRAN_ISLAMIC_REPUBLIC_OF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IRAN_ISLAMIC_REPUBLIC_OF", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IRAN_ISLAMIC_REPUBLIC_OF_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IRAQ")]
		public static Countries Iraq {
			get {
				if (IRAQ_jfieldId == IntPtr.Zero)
					IRAQ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IRAQ", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IRAQ_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IRELAND")]
		public static Countries Ireland {
			get {
				if (IRELAND_jfieldId == IntPtr.Zero)
					IRELAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IRELAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IRELAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ISRAEL")]
		public static Countries Israel {
			get {
				if (ISRAEL_jfieldId == IntPtr.Zero)
					ISRAEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISRAEL", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISRAEL_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ITALY")]
		public static Countries Italy {
			get {
				if (ITALY_jfieldId == IntPtr.Zero)
					ITALY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITALY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ITALY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JAMAICA")]
		public static Countries Jamaica {
			get {
				if (JAMAICA_jfieldId == IntPtr.Zero)
					JAMAICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAMAICA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JAMAICA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JAPAN")]
		public static Countries Japan {
			get {
				if (JAPAN_jfieldId == IntPtr.Zero)
					JAPAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAPAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JAPAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter's behaviour depends only on the string it passes to GetStaticFieldID, not on
		/// the Register attribute. The attribute is read by the binding tools and runtime. Both
		/// must carry the same name, or the metadata and the actual lookup will disagree.
		/// </summary>
		[Register ("JORDAN")]
		public static Countries Jordan {
			get {
				if (JORDAN_jfieldId == IntPtr.Zero)
					JORDAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JORDAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JORDAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KAZAKHSTAN")]
		public static Countries Kazakhstan {
			get {
				if (KAZAKHSTAN_jfieldId == IntPtr.Zero)
					KAZAKHSTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KAZAKHSTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KAZAKHSTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KENYA")]
		public static Countries Kenya {
			get {
				if (KENYA_jfieldId == IntPtr.Zero)
					KENYA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KENYA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KENYA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KIRIBATI")]
		public static Countries Kiribati {
			get {
				if (KIRIBATI_jfieldId == IntPtr.Zero)
					KIRIBATI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KIRIBATI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KIRIBATI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// KOREA_DPRO is used as it stands and maps to KoreaDpro. It is a different constant from
		/// KOREA_REPUBLIC_OF, which the next property reads.
		/// </summary>
		[Register ("KOREA_DPRO")]
		public static Countries KoreaDpro {
			get {
				if (KOREA_DPRO_jfieldId == IntPtr.Zero)
					KOREA_DPRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOREA_DPRO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOREA_DPRO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KOREA_REPUBLIC_OF")]
		public static Countries KoreaRepublicOf {
			get {
				if (KOREA_REPUBLIC_OF_jfieldId == IntPtr.Zero)
					KOREA_REPUBLIC_OF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOREA_REPUBLIC_OF", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KOREA_REPUBLIC_OF_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KUWAIT")]
		public static Countries Kuwait {
			get {
				if (KUWAIT_jfieldId == IntPtr.Zero)
					KUWAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KUWAIT", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KUWAIT_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KYRGYZSTAN")]
		public static Countries Kyrgyzstan {
			get {
				if (KYRGYZSTAN_jfieldId == IntPtr.Zero)
					KYRGYZSTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KYRGYZSTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KYRGYZSTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LAOS")]
		public static Countries Laos {
			get {
				if (LAOS_jfieldId == IntPtr.Zero)
					LAOS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAOS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAOS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LATVIA")]
		public static Countries Latvia {
			get {
				if (LATVIA_jfieldId == IntPtr.Zero)
					LATVIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LATVIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LATVIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEBANON")]
		public static Countries Lebanon {
			get {
				if (LEBANON_jfieldId == IntPtr.Zero)
					LEBANON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEBANON", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEBANON_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LESOTHO")]
		public static Countries Lesotho {
			get {
				if (LESOTHO_jfieldId == IntPtr.Zero)
					LESOTHO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LESOTHO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LESOTHO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIBERIA")]
		public static Countries Liberia {
			get {
				if (LIBERIA_jfieldId == IntPtr.Zero)
					LIBERIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIBERIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIBERIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIBYAN_ARAB_JAMAHIRIYA")]
		public static Countries LibyanArabJamahiriya {
			get {
				if (LIBYAN_ARAB_JAMAHIRIYA_jfieldId == IntPtr.Zero)
					LIBYAN_ARAB_JAMAHIRIYA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIBYAN_ARAB_JAMAHIRIYA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIBYAN_ARAB_JAMAHIRIYA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIECHTENSTEIN")]
		public static Countries Liechtenstein {
			get {
				if (LIECHTENSTEIN_jfieldId == IntPtr.Zero)
					LIECHTENSTEIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIECHTENSTEIN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIECHTENSTEIN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LITHUANIA")]
		public static Countries Lithuania {
			get {
				if (LITHUANIA_jfieldId == IntPtr.Zero)
					LITHUANIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LITHUANIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LITHUANIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LUXEMBOURG")]
		public static Countries Luxembourg {
			get {
				if (LUXEMBOURG_jfieldId == IntPtr.Zero)
					LUXEMBOURG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LUXEMBOURG", "Lcom/norrezo/wifi/Countries;");
				// __ret is a plain IntPtr with no managed tracking. If the GetObject call on the
				// next line were removed or reordered, nothing would release the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LUXEMBOURG_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MACAU")]
		public static Countries Macau {
			get {
				if (MACAU_jfieldId == IntPtr.Zero)
					MACAU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MACAU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MACAU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MACEDONIA")]
		public static Countries Macedonia {
			get {
				if (MACEDONIA_jfieldId == IntPtr.Zero)
					MACEDONIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MACEDONIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MACEDONIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MADAGASCAR")]
		public static Countries Madagascar {
			get {
				if (MADAGASCAR_jfieldId == IntPtr.Zero)
					MADAGASCAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MADAGASCAR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MADAGASCAR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MALAWI")]
		public static Countries Malawi {
			get {
				if (MALAWI_jfieldId == IntPtr.Zero)
					MALAWI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALAWI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALAWI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MALAYSIA")]
		public static Countries Malaysia {
			get {
				if (MALAYSIA_jfieldId == IntPtr.Zero)
					MALAYSIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALAYSIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALAYSIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MALDIVES")]
		public static Countries Maldives {
			get {
				if (MALDIVES_jfieldId == IntPtr.Zero)
					MALDIVES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALDIVES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALDIVES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MALI")]
		public static Countries Mali {
			get {
				if (MALI_jfieldId == IntPtr.Zero)
					MALI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALI", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALI_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MALTA")]
		public static Countries Malta {
			get {
				if (MALTA_jfieldId == IntPtr.Zero)
					MALTA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALTA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALTA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MARSHALL_ISLANDS")]
		public static Countries MarshallIslands {
			get {
				if (MARSHALL_ISLANDS_jfieldId == IntPtr.Zero)
					MARSHALL_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARSHALL_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MARSHALL_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MARTINIQUE")]
		public static Countries Martinique {
			get {
				if (MARTINIQUE_jfieldId == IntPtr.Zero)
					MARTINIQUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARTINIQUE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MARTINIQUE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAURITANIA")]
		public static Countries Mauritania {
			get {
				if (MAURITANIA_jfieldId == IntPtr.Zero)
					MAURITANIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAURITANIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAURITANIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAURITIUS")]
		public static Countries Mauritius {
			get {
				if (MAURITIUS_jfieldId == IntPtr.Zero)
					MAURITIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAURITIUS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAURITIUS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAYOTTE")]
		public static Countries Mayotte {
			get {
				if (MAYOTTE_jfieldId == IntPtr.Zero)
					MAYOTTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAYOTTE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAYOTTE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MEXICO")]
		public static Countries Mexico {
			get {
				if (MEXICO_jfieldId == IntPtr.Zero)
					MEXICO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEXICO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEXICO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MICRONESIA_FEDERATED_STATES_OF")]
		public static Countries MicronesiaFederatedStatesOf {
			get {
				if (MICRONESIA_FEDERATED_STATES_OF_jfieldId == IntPtr.Zero)
					MICRONESIA_FEDERATED_STATES_OF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MICRONESIA_FEDERATED_STATES_OF", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MICRONESIA_FEDERATED_STATES_OF_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOLDOVA_REPUBLIC_OF")]
		public static Countries MoldovaRepublicOf {
			get {
				if (MOLDOVA_REPUBLIC_OF_jfieldId == IntPtr.Zero)
					MOLDOVA_REPUBLIC_OF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOLDOVA_REPUBLIC_OF", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOLDOVA_REPUBLIC_OF_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MONACO")]
		public static Countries Monaco {
			get {
				if (MONACO_jfieldId == IntPtr.Zero)
					MONACO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONACO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONACO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MONGOLIA")]
		public static Countries Mongolia {
			get {
				if (MONGOLIA_jfieldId == IntPtr.Zero)
					MONGOLIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONGOLIA", "Lcom/norrezo/wifi/Countries;");
				// The fetch runs on whatever thread reads Mongolia. The local reference belongs to
				// that thread's JNI frame, which is why the conversion to a wrapper happens
				// immediately, in the same getter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONGOLIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MONTENEGRO")]
		public static Countries Montenegro {
			get {
				if (MONTENEGRO_jfieldId == IntPtr.Zero)
					MONTENEGRO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTENEGRO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONTENEGRO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MONTSERRAT")]
		public static Countries Montserrat {
			get {
				if (MONTSERRAT_jfieldId == IntPtr.Zero)
					MONTSERRAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTSERRAT", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MONTSERRAT_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOROCCO")]
		public static Countries Morocco {
			get {
				if (MOROCCO_jfieldId == IntPtr.Zero)
					MOROCCO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOROCCO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOROCCO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOZAMBIQUE")]
		public static Countries Mozambique {
			get {
				if (MOZAMBIQUE_jfieldId == IntPtr.Zero)
					MOZAMBIQUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOZAMBIQUE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOZAMBIQUE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MYANMAR_Burma is another mixed-case Java name, so its property is MYANMARBurma. A
		/// case-sensitive search for Myanmar in managed code would not find it, because the
		/// property keeps the upper-case part.
		/// </summary>
		[Register ("MYANMAR_Burma")]
		public static Countries MYANMARBurma {
			get {
				if (MYANMAR_Burma_jfieldId == IntPtr.Zero)
					MYANMAR_Burma_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MYANMAR_Burma", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MYANMAR_Burma_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NAMIBIA")]
		public static Countries Namibia {
			get {
				if (NAMIBIA_jfieldId == IntPtr.Zero)
					NAMIBIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAMIBIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NAMIBIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NAURU")]
		public static Countries Nauru {
			get {
				if (NAURU_jfieldId == IntPtr.Zero)
					NAURU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAURU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NAURU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NEPAL")]
		public static Countries Nepal {
			get {
				if (NEPAL_jfieldId == IntPtr.Zero)
					NEPAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEPAL", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEPAL_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETHERLANDS")]
		public static Countries Netherlands {
			get {
				if (NETHERLANDS_jfieldId == IntPtr.Zero)
					NETHERLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETHERLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETHERLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NETHERLANDS_ANTILLES is a field of its own beside NETHERLANDS. Reading either property
		/// fills only its own cache slot.
		/// </summary>
		[Register ("NETHERLANDS_ANTILLES")]
		public static Countries NetherlandsAntilles {
			get {
				if (NETHERLANDS_ANTILLES_jfieldId == IntPtr.Zero)
					NETHERLANDS_ANTILLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETHERLANDS_ANTILLES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETHERLANDS_ANTILLES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NEW_CALEDONIA")]
		public static Countries NewCaledonia {
			get {
				if (NEW_CALEDONIA_jfieldId == IntPtr.Zero)
					NEW_CALEDONIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW_CALEDONIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEW_CALEDONIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NEW_ZEALAND")]
		public static Countries NewZealand {
			get {
				if (NEW_ZEALAND_jfieldId == IntPtr.Zero)
					NEW_ZEALAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEW_ZEALAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEW_ZEALAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NICARAGUA")]
		public static Countries Nicaragua {
			get {
				if (NICARAGUA_jfieldId == IntPtr.Zero)
					NICARAGUA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NICARAGUA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NICARAGUA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NIGER")]
		public static Countries Niger {
			get {
				if (NIGER_jfieldId == IntPtr.Zero)
					NIGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NIGER", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NIGER_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NIGERIA")]
		public static Countries Nigeria {
			get {
				if (NIGERIA_jfieldId == IntPtr.Zero)
					NIGERIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NIGERIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NIGERIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NIUE")]
		public static Countries Niue {
			get {
				if (NIUE_jfieldId == IntPtr.Zero)
					NIUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NIUE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NIUE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NORFOLK_ISLAND")]
		public static Countries NorfolkIsland {
			get {
				// The class path inside the descriptor is repeated in every getter rather than
				// shared. If the Java package is renamed, each occurrence must be changed. A
				// missed one still compiles and fails only when its own property is first read.
				if (NORFOLK_ISLAND_jfieldId == IntPtr.Zero)
					NORFOLK_ISLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORFOLK_ISLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORFOLK_ISLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NORTHERN_MARIANA_ISLANDS")]
		public static Countries NorthernMarianaIslands {
			get {
				if (NORTHERN_MARIANA_ISLANDS_jfieldId == IntPtr.Zero)
					NORTHERN_MARIANA_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORTHERN_MARIANA_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORTHERN_MARIANA_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NORWAY")]
		public static Countries Norway {
			get {
				if (NORWAY_jfieldId == IntPtr.Zero)
					NORWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORWAY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORWAY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OMAN")]
		public static Countries Oman {
			get {
				if (OMAN_jfieldId == IntPtr.Zero)
					OMAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OMAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OMAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAKISTAN")]
		public static Countries Pakistan {
			get {
				if (PAKISTAN_jfieldId == IntPtr.Zero)
					PAKISTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAKISTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAKISTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PALAU")]
		public static Countries Palau {
			get {
				if (PALAU_jfieldId == IntPtr.Zero)
					PALAU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PALAU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PALAU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PANAMA")]
		public static Countries Panama {
			get {
				if (PANAMA_jfieldId == IntPtr.Zero)
					PANAMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PANAMA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PANAMA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAPUA_NEW_GUINEA")]
		public static Countries PapuaNewGuinea {
			get {
				if (PAPUA_NEW_GUINEA_jfieldId == IntPtr.Zero)
					PAPUA_NEW_GUINEA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAPUA_NEW_GUINEA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAPUA_NEW_GUINEA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARAGUAY")]
		public static Countries Paraguay {
			get {
				// After the first read, the extra cost of Paraguay over a plain field access is
				// this IntPtr comparison plus one JNI field fetch and the wrapping step.
				if (PARAGUAY_jfieldId == IntPtr.Zero)
					PARAGUAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARAGUAY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARAGUAY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PERU")]
		public static Countries Peru {
			get {
				if (PERU_jfieldId == IntPtr.Zero)
					PERU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PERU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PERU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PHILIPPINES")]
		public static Countries Philippines {
			get {
				if (PHILIPPINES_jfieldId == IntPtr.Zero)
					PHILIPPINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHILIPPINES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHILIPPINES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PITCAIRN")]
		public static Countries Pitcairn {
			get {
				if (PITCAIRN_jfieldId == IntPtr.Zero)
					PITCAIRN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PITCAIRN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PITCAIRN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POLAND")]
		public static Countries Poland {
			get {
				if (POLAND_jfieldId == IntPtr.Zero)
					POLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PORTUGAL")]
		public static Countries Portugal {
			get {
				if (PORTUGAL_jfieldId == IntPtr.Zero)
					PORTUGAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTUGAL", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORTUGAL_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PUERTO_RICO")]
		public static Countries PuertoRico {
			get {
				if (PUERTO_RICO_jfieldId == IntPtr.Zero)
					PUERTO_RICO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUERTO_RICO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUERTO_RICO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QATAR")]
		public static Countries Qatar {
			get {
				if (QATAR_jfieldId == IntPtr.Zero)
					QATAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QATAR", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QATAR_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REUNION")]
		public static Countries Reunion {
			get {
				if (REUNION_jfieldId == IntPtr.Zero)
					REUNION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REUNION", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REUNION_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ROMANIA")]
		public static Countries Romania {
			get {
				if (ROMANIA_jfieldId == IntPtr.Zero)
					ROMANIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROMANIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROMANIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RUSSIAN_FEDERATION")]
		public static Countries RussianFederation {
			get {
				if (RUSSIAN_FEDERATION_jfieldId == IntPtr.Zero)
					RUSSIAN_FEDERATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUSSIAN_FEDERATION", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RUSSIAN_FEDERATION_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RWANDA")]
		public static Countries Rwanda {
			get {
				if (RWANDA_jfieldId == IntPtr.Zero)
					RWANDA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RWANDA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RWANDA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SAINT_KITTS_AND_NEVIS, SAINT_LUCIA and SAINT_VINCENT_AND_THE_GRENADINES spell the prefix
		/// out, while ST_HELENA and ST_PIERRE_AND_MIQUELON use ST. ValueOf must be given whichever
		/// form the Java name uses, so "SAINT_HELENA" would be rejected.
		/// </summary>
		[Register ("SAINT_KITTS_AND_NEVIS")]
		public static Countries SaintKittsAndNevis {
			get {
				if (SAINT_KITTS_AND_NEVIS_jfieldId == IntPtr.Zero)
					SAINT_KITTS_AND_NEVIS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAINT_KITTS_AND_NEVIS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAINT_KITTS_AND_NEVIS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAINT_LUCIA")]
		public static Countries SaintLucia {
			get {
				if (SAINT_LUCIA_jfieldId == IntPtr.Zero)
					SAINT_LUCIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAINT_LUCIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAINT_LUCIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAINT_VINCENT_AND_THE_GRENADINES")]
		public static Countries SaintVincentAndTheGrenadines {
			get {
				if (SAINT_VINCENT_AND_THE_GRENADINES_jfieldId == IntPtr.Zero)
					SAINT_VINCENT_AND_THE_GRENADINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAINT_VINCENT_AND_THE_GRENADINES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAINT_VINCENT_AND_THE_GRENADINES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SAMOA and AMERICAN_SAMOA are distinct constants; Samoa returns only the first.
		/// </summary>
		[Register ("SAMOA")]
		public static Countries Samoa {
			get {
				if (SAMOA_jfieldId == IntPtr.Zero)
					SAMOA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAMOA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAMOA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAN_MARINO")]
		public static Countries SanMarino {
			get {
				if (SAN_MARINO_jfieldId == IntPtr.Zero)
					SAN_MARINO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAN_MARINO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAN_MARINO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAO_TOME_AND_PRINCIPE")]
		public static Countries SaoTomeAndPrincipe {
			get {
				if (SAO_TOME_AND_PRINCIPE_jfieldId == IntPtr.Zero)
					SAO_TOME_AND_PRINCIPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAO_TOME_AND_PRINCIPE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAO_TOME_AND_PRINCIPE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAUDI_ARABIA")]
		public static Countries SaudiArabia {
			get {
				if (SAUDI_ARABIA_jfieldId == IntPtr.Zero)
					SAUDI_ARABIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAUDI_ARABIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SAUDI_ARABIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SENEGAL")]
		public static Countries Senegal {
			get {
				if (SENEGAL_jfieldId == IntPtr.Zero)
					SENEGAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SENEGAL", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SENEGAL_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SERBIA")]
		public static Countries Serbia {
			get {
				if (SERBIA_jfieldId == IntPtr.Zero)
					SERBIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERBIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERBIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SEYCHELLES")]
		public static Countries Seychelles {
			get {
				if (SEYCHELLES_jfieldId == IntPtr.Zero)
					SEYCHELLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEYCHELLES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEYCHELLES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SIERRA_LEONE")]
		public static Countries SierraLeone {
			get {
				if (SIERRA_LEONE_jfieldId == IntPtr.Zero)
					SIERRA_LEONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIERRA_LEONE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIERRA_LEONE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SINGAPORE")]
		public static Countries Singapore {
			get {
				if (SINGAPORE_jfieldId == IntPtr.Zero)
					SINGAPORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGAPORE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SINGAPORE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SLOVAKIA_Slovak_Republic keeps both its upper-case and lower-case parts, giving the
		/// property SLOVAKIASlovakRepublic. ValueOf needs the underscored Java form with its exact
		/// letter case.
		/// </summary>
		[Register ("SLOVAKIA_Slovak_Republic")]
		public static Countries SLOVAKIASlovakRepublic {
			get {
				if (SLOVAKIA_Slovak_Republic_jfieldId == IntPtr.Zero)
					SLOVAKIA_Slovak_Republic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SLOVAKIA_Slovak_Republic", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SLOVAKIA_Slovak_Republic_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SLOVENIA")]
		public static Countries Slovenia {
			get {
				if (SLOVENIA_jfieldId == IntPtr.Zero)
					SLOVENIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SLOVENIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SLOVENIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOLOMON_ISLANDS")]
		public static Countries SolomonIslands {
			get {
				if (SOLOMON_ISLANDS_jfieldId == IntPtr.Zero)
					SOLOMON_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOLOMON_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOLOMON_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOMALIA")]
		public static Countries Somalia {
			get {
				if (SOMALIA_jfieldId == IntPtr.Zero)
					SOMALIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOMALIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOMALIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOUTH_AFRICA")]
		public static Countries SouthAfrica {
			get {
				if (SOUTH_AFRICA_jfieldId == IntPtr.Zero)
					SOUTH_AFRICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_AFRICA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOUTH_AFRICA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SOUTH_GEORGIA_AND_SOUTH_SS is used as it stands and maps word by word to
		/// SouthGeorgiaAndSouthSs, with the two-letter SS becoming Ss.
		/// </summary>
		[Register ("SOUTH_GEORGIA_AND_SOUTH_SS")]
		public static Countries SouthGeorgiaAndSouthSs {
			get {
				if (SOUTH_GEORGIA_AND_SOUTH_SS_jfieldId == IntPtr.Zero)
					SOUTH_GEORGIA_AND_SOUTH_SS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_GEORGIA_AND_SOUTH_SS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOUTH_GEORGIA_AND_SOUTH_SS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// SOUTH_SUDAN and SUDAN are separate fields, so SouthSudan and Sudan return different
		/// constants.
		/// </summary>
		[Register ("SOUTH_SUDAN")]
		public static Countries SouthSudan {
			get {
				if (SOUTH_SUDAN_jfieldId == IntPtr.Zero)
					SOUTH_SUDAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_SUDAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOUTH_SUDAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SPAIN")]
		public static Countries Spain {
			get {
				if (SPAIN_jfieldId == IntPtr.Zero)
					SPAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SPAIN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SPAIN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SRI_LANKA")]
		public static Countries SriLanka {
			get {
				if (SRI_LANKA_jfieldId == IntPtr.Zero)
					SRI_LANKA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SRI_LANKA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SRI_LANKA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ST_HELENA maps to StHelena. It uses the short prefix, unlike the SAINT_ properties
		/// above.
		/// </summary>
		[Register ("ST_HELENA")]
		public static Countries StHelena {
			get {
				if (ST_HELENA_jfieldId == IntPtr.Zero)
					ST_HELENA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ST_HELENA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ST_HELENA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ST_PIERRE_AND_MIQUELON")]
		public static Countries StPierreAndMiquelon {
			get {
				if (ST_PIERRE_AND_MIQUELON_jfieldId == IntPtr.Zero)
					ST_PIERRE_AND_MIQUELON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ST_PIERRE_AND_MIQUELON", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ST_PIERRE_AND_MIQUELON_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUDAN")]
		public static Countries Sudan {
			get {
				if (SUDAN_jfieldId == IntPtr.Zero)
					SUDAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUDAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUDAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SURINAME")]
		public static Countries Suriname {
			get {
				if (SURINAME_jfieldId == IntPtr.Zero)
					SURINAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SURINAME", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SURINAME_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SVALBARD_AND_JAN_MAYEN_ISLANDS")]
		public static Countries SvalbardAndJanMayenIslands {
			get {
				if (SVALBARD_AND_JAN_MAYEN_ISLANDS_jfieldId == IntPtr.Zero)
					SVALBARD_AND_JAN_MAYEN_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SVALBARD_AND_JAN_MAYEN_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SVALBARD_AND_JAN_MAYEN_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWAZILAND")]
		public static Countries Swaziland {
			get {
				if (SWAZILAND_jfieldId == IntPtr.Zero)
					SWAZILAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWAZILAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWAZILAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWEDEN")]
		public static Countries Sweden {
			get {
				if (SWEDEN_jfieldId == IntPtr.Zero)
					SWEDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEDEN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWEDEN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWITZERLAND")]
		public static Countries Switzerland {
			get {
				if (SWITZERLAND_jfieldId == IntPtr.Zero)
					SWITZERLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWITZERLAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWITZERLAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SYRIAN_ARAB_REPUBLIC")]
		public static Countries SyrianArabRepublic {
			get {
				if (SYRIAN_ARAB_REPUBLIC_jfieldId == IntPtr.Zero)
					SYRIAN_ARAB_REPUBLIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYRIAN_ARAB_REPUBLIC", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYRIAN_ARAB_REPUBLIC_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TAIWAN_PROVINCE_OF_CHINA")]
		public static Countries TaiwanProvinceOfChina {
			get {
				if (TAIWAN_PROVINCE_OF_CHINA_jfieldId == IntPtr.Zero)
					TAIWAN_PROVINCE_OF_CHINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAIWAN_PROVINCE_OF_CHINA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAIWAN_PROVINCE_OF_CHINA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TAJIKISTAN")]
		public static Countries Tajikistan {
			get {
				if (TAJIKISTAN_jfieldId == IntPtr.Zero)
					TAJIKISTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAJIKISTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAJIKISTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TANZANIA_UNITED_REPUBLIC_OF")]
		public static Countries TanzaniaUnitedRepublicOf {
			get {
				if (TANZANIA_UNITED_REPUBLIC_OF_jfieldId == IntPtr.Zero)
					TANZANIA_UNITED_REPUBLIC_OF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TANZANIA_UNITED_REPUBLIC_OF", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TANZANIA_UNITED_REPUBLIC_OF_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THAILAND")]
		public static Countries Thailand {
			get {
				if (THAILAND_jfieldId == IntPtr.Zero)
					THAILAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THAILAND", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, THAILAND_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOGO")]
		public static Countries Togo {
			get {
				if (TOGO_jfieldId == IntPtr.Zero)
					TOGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOGO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOGO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOKELAU")]
		public static Countries Tokelau {
			get {
				if (TOKELAU_jfieldId == IntPtr.Zero)
					TOKELAU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOKELAU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOKELAU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TONGA")]
		public static Countries Tonga {
			get {
				if (TONGA_jfieldId == IntPtr.Zero)
					TONGA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TONGA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TONGA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TRINIDAD_AND_TOBAGO")]
		public static Countries TrinidadAndTobago {
			get {
				if (TRINIDAD_AND_TOBAGO_jfieldId == IntPtr.Zero)
					TRINIDAD_AND_TOBAGO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRINIDAD_AND_TOBAGO", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRINIDAD_AND_TOBAGO_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TUNISIA")]
		public static Countries Tunisia {
			get {
				if (TUNISIA_jfieldId == IntPtr.Zero)
					TUNISIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TUNISIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TUNISIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TURKEY")]
		public static Countries Turkey {
			get {
				if (TURKEY_jfieldId == IntPtr.Zero)
					TURKEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TURKEY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TURKEY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TURKMENISTAN")]
		public static Countries Turkmenistan {
			get {
				if (TURKMENISTAN_jfieldId == IntPtr.Zero)
					TURKMENISTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TURKMENISTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TURKMENISTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TURKS_AND_CAICOS_ISLANDS")]
		public static Countries TurksAndCaicosIslands {
			get {
				if (TURKS_AND_CAICOS_ISLANDS_jfieldId == IntPtr.Zero)
					TURKS_AND_CAICOS_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TURKS_AND_CAICOS_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TURKS_AND_CAICOS_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TUVALU")]
		public static Countries Tuvalu {
			get {
				if (TUVALU_jfieldId == IntPtr.Zero)
					TUVALU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TUVALU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TUVALU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UGANDA")]
		public static Countries Uganda {
			get {
				if (UGANDA_jfieldId == IntPtr.Zero)
					UGANDA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UGANDA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UGANDA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UKRAINE")]
		public static Countries Ukraine {
			get {
				if (UKRAINE_jfieldId == IntPtr.Zero)
					UKRAINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKRAINE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UKRAINE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNITED_ARAB_EMIRATES")]
		public static Countries UnitedArabEmirates {
			get {
				if (UNITED_ARAB_EMIRATES_jfieldId == IntPtr.Zero)
					UNITED_ARAB_EMIRATES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITED_ARAB_EMIRATES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNITED_ARAB_EMIRATES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNITED_KINGDOM")]
		public static Countries UnitedKingdom {
			get {
				if (UNITED_KINGDOM_jfieldId == IntPtr.Zero)
					UNITED_KINGDOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITED_KINGDOM", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNITED_KINGDOM_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UNITED_STATES and US_MINOR_ISLANDS are distinct constants. The second one's property is
		/// UsMinorIslands, with US title-cased to Us, and neither property returns the other's
		/// constant.
		/// </summary>
		[Register ("UNITED_STATES")]
		public static Countries UnitedStates {
			get {
				if (UNITED_STATES_jfieldId == IntPtr.Zero)
					UNITED_STATES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITED_STATES", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNITED_STATES_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("URUGUAY")]
		public static Countries Uruguay {
			get {
				if (URUGUAY_jfieldId == IntPtr.Zero)
					URUGUAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URUGUAY", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URUGUAY_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("US_MINOR_ISLANDS")]
		public static Countries UsMinorIslands {
			get {
				if (US_MINOR_ISLANDS_jfieldId == IntPtr.Zero)
					US_MINOR_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "US_MINOR_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, US_MINOR_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UZBEKISTAN")]
		public static Countries Uzbekistan {
			get {
				if (UZBEKISTAN_jfieldId == IntPtr.Zero)
					UZBEKISTAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UZBEKISTAN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UZBEKISTAN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VANUATU")]
		public static Countries Vanuatu {
			get {
				if (VANUATU_jfieldId == IntPtr.Zero)
					VANUATU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VANUATU", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VANUATU_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VENEZUELA")]
		public static Countries Venezuela {
			get {
				if (VENEZUELA_jfieldId == IntPtr.Zero)
					VENEZUELA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VENEZUELA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VENEZUELA_jfieldId);
				// Disposing a returned Countries releases only that wrapper's handle. The Java
				// constant stays reachable through its static field, and the next read of
				// Venezuela fetches it again.
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIETNAM")]
		public static Countries Vietnam {
			get {
				if (VIETNAM_jfieldId == IntPtr.Zero)
					VIETNAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIETNAM", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIETNAM_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIRGIN_ISLANDS_BRITISH")]
		public static Countries VirginIslandsBritish {
			get {
				if (VIRGIN_ISLANDS_BRITISH_jfieldId == IntPtr.Zero)
					VIRGIN_ISLANDS_BRITISH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIRGIN_ISLANDS_BRITISH", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIRGIN_ISLANDS_BRITISH_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// VIRGIN_ISLANDS_US becomes VirginIslandsUs, the counterpart of VirginIslandsBritish
		/// above. The two share a prefix but are separate fields with separate cache slots.
		/// </summary>
		[Register ("VIRGIN_ISLANDS_US")]
		public static Countries VirginIslandsUs {
			get {
				if (VIRGIN_ISLANDS_US_jfieldId == IntPtr.Zero)
					VIRGIN_ISLANDS_US_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIRGIN_ISLANDS_US", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIRGIN_ISLANDS_US_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WALLIS_AND_FUTUNA_ISLANDS")]
		public static Countries WallisAndFutunaIslands {
			get {
				if (WALLIS_AND_FUTUNA_ISLANDS_jfieldId == IntPtr.Zero)
					WALLIS_AND_FUTUNA_ISLANDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WALLIS_AND_FUTUNA_ISLANDS", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WALLIS_AND_FUTUNA_ISLANDS_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WESTERN_SAHARA")]
		public static Countries WesternSahara {
			get {
				if (WESTERN_SAHARA_jfieldId == IntPtr.Zero)
					WESTERN_SAHARA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WESTERN_SAHARA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WESTERN_SAHARA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YEMEN")]
		public static Countries Yemen {
			get {
				if (YEMEN_jfieldId == IntPtr.Zero)
					YEMEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YEMEN", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, YEMEN_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZAMBIA")]
		public static Countries Zambia {
			get {
				if (ZAMBIA_jfieldId == IntPtr.Zero)
					ZAMBIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZAMBIA", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZAMBIA_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zimbabwe is the last property and follows the same lookup, fetch and wrap steps as the
		/// others. A constant added after it needs its own slot in the field block that follows.
		/// </summary>
		[Register ("ZIMBABWE")]
		public static Countries Zimbabwe {
			get {
				if (ZIMBABWE_jfieldId == IntPtr.Zero)
					ZIMBABWE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZIMBABWE", "Lcom/norrezo/wifi/Countries;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZIMBABWE_jfieldId);
				return Java.Lang.Object.GetObject<Countries> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds one cached JNI field ID per constant. Static IntPtr fields start as IntPtr.Zero,
		/// which each getter reads as "not looked up yet", and each slot is written only by its own
		/// property. The slots are private by default, so no other class can pre-fill or reset
		/// them. To add a Java constant to this binding, add a property with its Register name and
		/// a slot here; the property will not compile without the slot. If a constant is removed
		/// from the Java library but its property is kept, the code still compiles and fails only
		/// on the first read.
		/// </summary>
		static IntPtr
			AFGHANISTAN_jfieldId,
			ALBANIA_jfieldId,
			ALGERIA_jfieldId,
			AMERICAN_SAMOA_jfieldId,
			ANDORRA_jfieldId,
			ANGOLA_jfieldId,
			ANGUILLA_jfieldId,
			ANTARCTICA_jfieldId,
			ANTIGUA_AND_BARBUDA_jfieldId,
			ARGENTINA_jfieldId,
			ARMENIA_jfieldId,
			ARUBA_jfieldId,
			AUSTRALIA_jfieldId,
			AUSTRIA_jfieldId,
			AZERBAIJAN_jfieldId,
			BAHAMAS_jfieldId,
			BAHRAIN_jfieldId,
			BANGLADESH_jfieldId,
			BARBADOS_jfieldId,
			BELARUS_jfieldId,
			BELGIUM_jfieldId,
			BELIZE_jfieldId,
			BENIN_jfieldId,
			BERMUDA_jfieldId,
			BHUTAN_jfieldId,
			BOLIVIA_jfieldId,
			BOSNIA_jfieldId,
			BOTSWANA_jfieldId,
			BOUVET_ISLAND_Norway_jfieldId,
			BRAZIL_jfieldId,
			BRITISH_INDIAN_OCEAN_TERRITORY_jfieldId,
			BRUNEI_DARUSSALAM_jfieldId,
			BULGARIA_jfieldId,
			BURKINA_FASO_jfieldId,
			BURUNDI_jfieldId,
			CAMBODIA_jfieldId,
			CAMEROON_jfieldId,
			CANADA_jfieldId,
			CAPE_VERDE_jfieldId,
			CAYMAN_ISLANDS_jfieldId,
			CENTRAL_AFRICAN_REPUBLIC_jfieldId,
			CHAD_jfieldId,
			CHILE_jfieldId,
			CHINA_jfieldId,
			CHRISTMAS_ISLAND_jfieldId,
			COCOS_KEELING_ISLANDS_Austrailia_jfieldId,
			COLOMBIA_jfieldId,
			COMOROS_jfieldId,
			CONGO_jfieldId,
			CONGO_THE_DRC_jfieldId,
			COOK_ISLANDS_jfieldId,
			COSTA_RICA_jfieldId,
			COTE_D_IVOIRE_jfieldId,
			CROATIA_jfieldId,
			CUBA_jfieldId,
			CYPRUS_jfieldId,
			CZECH_REPUBLIC_jfieldId,
			DENMARK_jfieldId,
			DJIBOUTI_jfieldId,
			DOMINICA_jfieldId,
			DOMINICAN_REPUBLIC_jfieldId,
			EAST_TIMOR_jfieldId,
			ECUADOR_jfieldId,
			EGYPT_jfieldId,
			EL_SALVADOR_jfieldId,
			EQUATORIAL_GUINEA_jfieldId,
			ERITREA_jfieldId,
			ESTONIA_jfieldId,
			ETHIOPIA_jfieldId,
			FALKLAND_ISLANDS_MALVINAS_jfieldId,
			FAROE_ISLANDS_jfieldId,
			FIJI_jfieldId,
			FINLAND_jfieldId,
			FRANCE_jfieldId,
			FRANCE_METROPOLITAN_jfieldId,
			FRENCH_GUIANA_jfieldId,
			FRENCH_POLYNESIA_jfieldId,
			FRENCH_SOUTHERN_TERRITORIES_jfieldId,
			GABON_jfieldId,
			GAMBIA_jfieldId,
			GEORGIA_jfieldId,
			GERMANY_jfieldId,
			GHANA_jfieldId,
			GIBRALTAR_jfieldId,
			GREECE_jfieldId,
			GREENLAND_jfieldId,
			GRENADA_jfieldId,
			GUADELOUPE_jfieldId,
			GUAM_jfieldId,
			GUATEMALA_jfieldId,
			GUINEA_jfieldId,
			GUINEA_BISSAU_jfieldId,
			GUYANA_jfieldId,
			HAITI_jfieldId,
			HEARD_AND_MC_DONALD_ISLANDS_jfieldId,
			HOLY_SEE_VATICAN_CITY_STATE_jfieldId,
			HONDURAS_jfieldId,
			HONG_KONG_jfieldId,
			HUNGARY_jfieldId,
			ICELAND_jfieldId,
			INDIA_jfieldId,
			INDONESIA_jfieldId,
			IRAN_ISLAMIC_REPUBLIC_OF_jfieldId,
			IRAQ_jfieldId,
			IRELAND_jfieldId,
			ISRAEL_jfieldId,
			ITALY_jfieldId,
			JAMAICA_jfieldId,
			JAPAN_jfieldId,
			JORDAN_jfieldId,
			KAZAKHSTAN_jfieldId,
			KENYA_jfieldId,
			KIRIBATI_jfieldId,
			KOREA_DPRO_jfieldId,
			KOREA_REPUBLIC_OF_jfieldId,
			KUWAIT_jfieldId,
			KYRGYZSTAN_jfieldId,
			LAOS_jfieldId,
			LATVIA_jfieldId,
			LEBANON_jfieldId,
			LESOTHO_jfieldId,
			LIBERIA_jfieldId,
			LIBYAN_ARAB_JAMAHIRIYA_jfieldId,
			LIECHTENSTEIN_jfieldId,
			LITHUANIA_jfieldId,
			LUXEMBOURG_jfieldId,
			MACAU_jfieldId,
			MACEDONIA_jfieldId,
			MADAGASCAR_jfieldId,
			MALAWI_jfieldId,
			MALAYSIA_jfieldId,
			MALDIVES_jfieldId,
			MALI_jfieldId,
			MALTA_jfieldId,
			MARSHALL_ISLANDS_jfieldId,
			MARTINIQUE_jfieldId,
			MAURITANIA_jfieldId,
			MAURITIUS_jfieldId,
			MAYOTTE_jfieldId,
			MEXICO_jfieldId,
			MICRONESIA_FEDERATED_STATES_OF_jfieldId,
			MOLDOVA_REPUBLIC_OF_jfieldId,
			MONACO_jfieldId,
			MONGOLIA_jfieldId,
			MONTENEGRO_jfieldId,
			MONTSERRAT_jfieldId,
			MOROCCO_jfieldId,
			MOZAMBIQUE_jfieldId,
			MYANMAR_Burma_jfieldId,
			NAMIBIA_jfieldId,
			NAURU_jfieldId,
			NEPAL_jfieldId,
			NETHERLANDS_jfieldId,
			NETHERLANDS_ANTILLES_jfieldId,
			NEW_CALEDONIA_jfieldId,
			NEW_ZEALAND_jfieldId,
			NICARAGUA_jfieldId,
			NIGER_jfieldId,
			NIGERIA_jfieldId,
			NIUE_jfieldId,
			NORFOLK_ISLAND_jfieldId,
			NORTHERN_MARIANA_ISLANDS_jfieldId,
			NORWAY_jfieldId,
			OMAN_jfieldId,
			PAKISTAN_jfieldId,
			PALAU_jfieldId,
			PANAMA_jfieldId,
			PAPUA_NEW_GUINEA_jfieldId,
			PARAGUAY_jfieldId,
			PERU_jfieldId,
			PHILIPPINES_jfieldId,
			PITCAIRN_jfieldId,
			POLAND_jfieldId,
			PORTUGAL_jfieldId,
			PUERTO_RICO_jfieldId,
			QATAR_jfieldId,
			REUNION_jfieldId,
			ROMANIA_jfieldId,
			RUSSIAN_FEDERATION_jfieldId,
			RWANDA_jfieldId,
			SAINT_KITTS_AND_NEVIS_jfieldId,
			SAINT_LUCIA_jfieldId,
			SAINT_VINCENT_AND_THE_GRENADINES_jfieldId,
			SAMOA_jfieldId,
			SAN_MARINO_jfieldId,
			SAO_TOME_AND_PRINCIPE_jfieldId,
			SAUDI_ARABIA_jfieldId,
			SENEGAL_jfieldId,
			SERBIA_jfieldId,
			SEYCHELLES_jfieldId,
			SIERRA_LEONE_jfieldId,
			SINGAPORE_jfieldId,
			SLOVAKIA_Slovak_Republic_jfieldId,
			SLOVENIA_jfieldId,
			SOLOMON_ISLANDS_jfieldId,
			SOMALIA_jfieldId,
			SOUTH_AFRICA_jfieldId,
			SOUTH_GEORGIA_AND_SOUTH_SS_jfieldId,
			SOUTH_SUDAN_jfieldId,
			SPAIN_jfieldId,
			SRI_LANKA_jfieldId,
			ST_HELENA_jfieldId,
			ST_PIERRE_AND_MIQUELON_jfieldId,
			SUDAN_jfieldId,
			SURINAME_jfieldId,
			SVALBARD_AND_JAN_MAYEN_ISLANDS_jfieldId,
			SWAZILAND_jfieldId,
			SWEDEN_jfieldId,
			SWITZERLAND_jfieldId,
			SYRIAN_ARAB_REPUBLIC_jfieldId,
			TAIWAN_PROVINCE_OF_CHINA_jfieldId,
			TAJIKISTAN_jfieldId,
			TANZANIA_UNITED_REPUBLIC_OF_jfieldId,
			THAILAND_jfieldId,
			TOGO_jfieldId,
			TOKELAU_jfieldId,
			TONGA_jfieldId,
			TRINIDAD_AND_TOBAGO_jfieldId,
			TUNISIA_jfieldId,
			TURKEY_jfieldId,
			TURKMENISTAN_jfieldId,
			TURKS_AND_CAICOS_ISLANDS_jfieldId,
			TUVALU_jfieldId,
			UGANDA_jfieldId,
			UKRAINE_jfieldId,
			UNITED_ARAB_EMIRATES_jfieldId,
			UNITED_KINGDOM_jfieldId,
			UNITED_STATES_jfieldId,
			URUGUAY_jfieldId,
			US_MINOR_ISLANDS_jfieldId,
			UZBEKISTAN_jfieldId,
			VANUATU_jfieldId,
			VENEZUELA_jfieldId,
			VIETNAM_jfieldId,
			VIRGIN_ISLANDS_BRITISH_jfieldId,
			VIRGIN_ISLANDS_US_jfieldId,
			WALLIS_AND_FUTUNA_ISLANDS_jfieldId,
			WESTERN_SAHARA_jfieldId,
			YEMEN_jfieldId,
			ZAMBIA_jfieldId,
			ZIMBABWE_jfieldId;

		/// <summary>
		/// Every JNI call in this class gets the Java class through this property. JNIEnv.FindClass
		/// with a ref handle resolves the class on the first call and stores the handle in
		/// java_class_handle. Later calls see a nonzero handle and return it without another
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass takes the class path with slashes, matching the Register attribute on
				// the class and the descriptors used by the getters. A dotted Java name would not
				// be found.
				return JNIEnv.FindClass ("com/norrezo/wifi/Countries", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base class reads ThresholdClass and ThresholdType to learn which
		/// Java class and managed type this binding represents. ThresholdClass returns the same
		/// cached handle as class_ref, so it costs no extra lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Countries is sealed, so no managed subclass exists, and the runtime type of every
		/// wrapper equals this value.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Countries); }
		}

		/// <summary>
		/// Backing store for the class_ref cache, zero until the first JNI call made through
		/// class_ref. It is internal, so other code in the same assembly can see it. Overwriting it
		/// would change which class every lookup in this file uses.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached method ID for the Java static valueOf(String). It is filled on the first ValueOf
		/// call and reused afterwards, with the same zero-means-unresolved rule as the field slots.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Cached method ID for the Java static values(), filled by the first Values call.
		/// </summary>
		static IntPtr id_values;

		/// <summary>
		/// Activation constructor. The binding runtime calls it when it must wrap an existing Java
		/// reference, as GetObject does in the getters. transfer states who owns javaReference and
		/// is passed to the base class, which handles the reference according to that mode. Because
		/// it is internal, outside code cannot build a Countries; instances only come from Java.
		/// </summary>
		internal Countries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute binds ValueOf to the Java method valueOf with the JNI signature
		/// "(Ljava/lang/String;)Lcom/norrezo/wifi/Countries;", meaning one String parameter and a
		/// Countries result. The method is unsafe only because it builds its argument list with
		/// stackalloc.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/Countries;", "")]
		public unsafe static Countries ValueOf (string p0)
		{
			// On the first call, GetStaticMethodID resolves valueOf by name and signature against
			// class_ref; after that, the stored ID is reused. The signature in this lookup must
			// match the one in the Register attribute.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norrezo/wifi/Countries;");
			// NewString creates a Java string from p0 and returns a local reference that this
			// method owns. The finally block releases it whether or not the Java call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue slot holds the one argument. stackalloc places it in the current
				// stack frame, so it needs no pinning or freeing and disappears when the method
				// returns.
				JValue* __args = stackalloc JValue [1];
				// The JValue wraps the Java string handle, not the managed string, because JNI
				// arguments must be Java references.
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf matches the name exactly and case-sensitively, and it
				// searches by string on every call, unlike the properties, which resolve their
				// fields only once. ValueOf("ALBANIA") returns the same constant as the Albania
				// property. ValueOf("Albania") or any unknown name makes Java throw
				// IllegalArgumentException, which surfaces as a managed exception before the next
				// line runs.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				// The returned local reference passes to GetObject under TransferLocalRef, so this
				// method does not delete __rm. Only native_p0, which the method created itself, is
				// released below.
				return Java.Lang.Object.GetObject<Com.Norrezo.Wifi.Countries> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after a normal return and after an exception from valueOf alike, so an
				// unknown name does not leave the Java string's local reference behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds Values to the Java static values(). Its signature
		/// "()[Lcom/norrezo/wifi/Countries;" means no parameters and an array of Countries as the
		/// result; the leading [ marks the array.
		/// </summary>
		[Register ("values", "()[Lcom/norrezo/wifi/Countries;", "")]
		public static Countries[] Values ()
		{
			// Same lazy method-ID cache as ValueOf, stored in id_values.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/norrezo/wifi/Countries;");
			try {
				// Java's values() returns a new array of all the constants, in their Java
				// declaration order, on every call. GetArray takes ownership of that array's local
				// reference and builds a managed Countries[] with one wrapper per element.
				// Rearranging or overwriting entries in the returned array therefore changes
				// nothing in Java or in later calls. Iterating this result is the way to visit
				// every constant without naming each property.
				return (Countries[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Countries));
			} finally {
			}
		}
	}
}
