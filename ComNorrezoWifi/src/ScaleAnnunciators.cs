/*
 * Wraps a Java object of class com/norrezo/wifi/ScaleAnnunciators so that managed code can read
 * and write its boolean fields and call its resetAll, resetNegative and resetPositive methods over
 * JNI. Each property looks up its Java field ID on first use and keeps it in a static field shared
 * by all instances. After that it reads or writes the field on the Java object behind Handle, so
 * no value is held on the managed side. Every field and method ID is looked up against class_ref,
 * which keeps the found class in java_class_handle. The three reset methods choose between a
 * virtual and a nonvirtual Java call by checking whether the instance is a managed subclass. Each
 * also has a static callback path, so calls made from Java land on managed overrides.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Norrezo.Wifi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']"
	[global::Android.Runtime.Register("com/norrezo/wifi/ScaleAnnunciators", DoNotGenerateAcw=true)]
	public class ScaleAnnunciators : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='CAL_45_Neg']"
		[Register ("CAL_45_Neg")]
		public bool CAL45Neg {
			// The field ID is found on first use rather than when the type loads. The class lookup
			// and the JNI field search therefore run only if this property is ever touched. After
			// that, every instance and both accessors reuse the ID.
			get {
				if (CAL_45_Neg_jfieldId == IntPtr.Zero)
					CAL_45_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "CAL_45_Neg", "Z");
				// Each read goes to the Java object behind Handle, so a change made on the Java
				// side shows up on the next read; the managed side keeps no copy of the flag.
				return JNIEnv.GetBooleanField (Handle, CAL_45_Neg_jfieldId);
			}
			// The setter repeats the lookup guard because it may be the first accessor used.
			// Getter and setter share one cached ID, so whichever runs first does the lookup.
			set {
				if (CAL_45_Neg_jfieldId == IntPtr.Zero)
					CAL_45_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "CAL_45_Neg", "Z");
				try {
					// The value is written straight into the Java field, and Java code reading
					// CAL_45_Neg sees it at once.
					JNIEnv.SetField (Handle, CAL_45_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// This is static because a JNI field ID belongs to the class, not to one object, so it
		/// holds for every ScaleAnnunciators instance. IntPtr.Zero means the ID has not been looked
		/// up yet.
		/// </summary>
		static IntPtr CAL_45_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='CAL_45_Pos']"
		[Register ("CAL_45_Pos")]
		public bool CAL45Pos {
			// Trace: reading CAL45Pos on one instance stores the ID in CAL_45_Pos_jfieldId. A
			// later write on a different instance finds it non-zero and goes straight to SetField
			// with no lookup.
			get {
				if (CAL_45_Pos_jfieldId == IntPtr.Zero)
					CAL_45_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "CAL_45_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, CAL_45_Pos_jfieldId);
			}
			set {
				if (CAL_45_Pos_jfieldId == IntPtr.Zero)
					CAL_45_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "CAL_45_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, CAL_45_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr CAL_45_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='GrossDown_6_Neg']"
		[Register ("GrossDown_6_Neg")]
		public bool GrossDown6Neg {
			// The string passed to GetFieldID must match the Java field name exactly, underscores
			// and case included. The C# property name can differ, as GrossDown6Neg does from
			// GrossDown_6_Neg; JNI only sees the string.
			get {
				if (GrossDown_6_Neg_jfieldId == IntPtr.Zero)
					GrossDown_6_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "GrossDown_6_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, GrossDown_6_Neg_jfieldId);
			}
			set {
				if (GrossDown_6_Neg_jfieldId == IntPtr.Zero)
					GrossDown_6_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "GrossDown_6_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, GrossDown_6_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr GrossDown_6_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='GrossDown_6_Pos']"
		[Register ("GrossDown_6_Pos")]
		public bool GrossDown6Pos {
			// The "Z" argument is the JNI type signature for boolean. If the Java field had
			// another type, this lookup would not find it.
			get {
				if (GrossDown_6_Pos_jfieldId == IntPtr.Zero)
					GrossDown_6_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "GrossDown_6_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, GrossDown_6_Pos_jfieldId);
			}
			set {
				if (GrossDown_6_Pos_jfieldId == IntPtr.Zero)
					GrossDown_6_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "GrossDown_6_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, GrossDown_6_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr GrossDown_6_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='ID_2_Neg']"
		[Register ("ID_2_Neg")]
		public bool ID2Neg {
			// If GetFieldID throws, the assignment never happens and ID_2_Neg_jfieldId stays zero,
			// so the next access tries the lookup again.
			get {
				if (ID_2_Neg_jfieldId == IntPtr.Zero)
					ID_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "ID_2_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, ID_2_Neg_jfieldId);
			}
			set {
				if (ID_2_Neg_jfieldId == IntPtr.Zero)
					ID_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "ID_2_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, ID_2_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr ID_2_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='ID_2_Pos']"
		[Register ("ID_2_Pos")]
		public bool ID2Pos {
			get {
				if (ID_2_Pos_jfieldId == IntPtr.Zero)
					ID_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "ID_2_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, ID_2_Pos_jfieldId);
			}
			// This setter and the getter above share ID_2_Pos_jfieldId, so both must use the same
			// Java name and signature. If they differed, whichever accessor ran second would use
			// an ID found for the other one's field.
			set {
				if (ID_2_Pos_jfieldId == IntPtr.Zero)
					ID_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "ID_2_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, ID_2_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr ID_2_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='PrintRight_1_Neg']"
		[Register ("PrintRight_1_Neg")]
		public bool PrintRight1Neg {
			// Access needs a Java object attached to this wrapper: Handle is the reference set by
			// one of the constructors, and every read and write here goes through it.
			get {
				if (PrintRight_1_Neg_jfieldId == IntPtr.Zero)
					PrintRight_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "PrintRight_1_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, PrintRight_1_Neg_jfieldId);
			}
			set {
				if (PrintRight_1_Neg_jfieldId == IntPtr.Zero)
					PrintRight_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "PrintRight_1_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, PrintRight_1_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr PrintRight_1_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='PrintRight_1_Pos']"
		[Register ("PrintRight_1_Pos")]
		public bool PrintRight1Pos {
			// The lookup for PrintRight_1_Pos runs once while the static ID stays set, not once
			// per instance.
			get {
				if (PrintRight_1_Pos_jfieldId == IntPtr.Zero)
					PrintRight_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "PrintRight_1_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, PrintRight_1_Pos_jfieldId);
			}
			set {
				if (PrintRight_1_Pos_jfieldId == IntPtr.Zero)
					PrintRight_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "PrintRight_1_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, PrintRight_1_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr PrintRight_1_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='Right_arrow3_Neg']"
		[Register ("Right_arrow3_Neg")]
		public bool RightArrow3Neg {
			// The Java name starts with a capital R but keeps a lower-case arrow,
			// Right_arrow3_Neg, and the lookup string must keep that mix.
			get {
				if (Right_arrow3_Neg_jfieldId == IntPtr.Zero)
					Right_arrow3_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "Right_arrow3_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, Right_arrow3_Neg_jfieldId);
			}
			set {
				if (Right_arrow3_Neg_jfieldId == IntPtr.Zero)
					Right_arrow3_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "Right_arrow3_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, Right_arrow3_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr Right_arrow3_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='Right_arrow3_Pos']"
		[Register ("Right_arrow3_Pos")]
		public bool RightArrow3Pos {
			// Each property read is a separate JNI call, so reading several flags gives values
			// taken one after another, not one snapshot of the Java object.
			get {
				if (Right_arrow3_Pos_jfieldId == IntPtr.Zero)
					Right_arrow3_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "Right_arrow3_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, Right_arrow3_Pos_jfieldId);
			}
			set {
				if (Right_arrow3_Pos_jfieldId == IntPtr.Zero)
					Right_arrow3_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "Right_arrow3_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, Right_arrow3_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr Right_arrow3_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='colon_23_Neg']"
		[Register ("colon_23_Neg")]
		public bool Colon23Neg {
			// The Java field name starts with a lower-case letter, colon_23_Neg, while the
			// property is Colon23Neg; only the string passed to GetFieldID reaches JNI.
			get {
				if (colon_23_Neg_jfieldId == IntPtr.Zero)
					colon_23_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_23_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, colon_23_Neg_jfieldId);
			}
			set {
				if (colon_23_Neg_jfieldId == IntPtr.Zero)
					colon_23_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_23_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, colon_23_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr colon_23_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='colon_23_Pos']"
		[Register ("colon_23_Pos")]
		public bool Colon23Pos {
			get {
				if (colon_23_Pos_jfieldId == IntPtr.Zero)
					colon_23_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_23_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, colon_23_Pos_jfieldId);
			}
			// A write from managed code is seen by Java code at once, since the field exists only
			// in the Java object.
			set {
				if (colon_23_Pos_jfieldId == IntPtr.Zero)
					colon_23_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_23_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, colon_23_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr colon_23_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='colon_45_Neg']"
		[Register ("colon_45_Neg")]
		public bool Colon45Neg {
			// Each property has its own static ID field. Sharing one between colon_45_Neg and
			// colon_45_Pos would make one of them read the other's field.
			get {
				if (colon_45_Neg_jfieldId == IntPtr.Zero)
					colon_45_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_45_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, colon_45_Neg_jfieldId);
			}
			set {
				if (colon_45_Neg_jfieldId == IntPtr.Zero)
					colon_45_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_45_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, colon_45_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr colon_45_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='colon_45_Pos']"
		[Register ("colon_45_Pos")]
		public bool Colon45Pos {
			get {
				if (colon_45_Pos_jfieldId == IntPtr.Zero)
					colon_45_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_45_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, colon_45_Pos_jfieldId);
			}
			set {
				if (colon_45_Pos_jfieldId == IntPtr.Zero)
					colon_45_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "colon_45_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, colon_45_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// This stays zero until the first access to Colon45Pos and is never cleared afterwards.
		/// </summary>
		static IntPtr colon_45_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='down_2_Neg']"
		[Register ("down_2_Neg")]
		public bool Down2Neg {
			// class_ref is read only while the ID is still zero, so after the first access this
			// getter makes a single JNI call.
			get {
				if (down_2_Neg_jfieldId == IntPtr.Zero)
					down_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "down_2_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, down_2_Neg_jfieldId);
			}
			set {
				if (down_2_Neg_jfieldId == IntPtr.Zero)
					down_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "down_2_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, down_2_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr down_2_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='down_2_Pos']"
		[Register ("down_2_Pos")]
		public bool Down2Pos {
			get {
				if (down_2_Pos_jfieldId == IntPtr.Zero)
					down_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "down_2_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, down_2_Pos_jfieldId);
			}
			// The bool is written as given. Nothing here clears the matching Neg or Pos flag, so
			// both flags of a pair can be true at the same time.
			set {
				if (down_2_Pos_jfieldId == IntPtr.Zero)
					down_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "down_2_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, down_2_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr down_2_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='kg_5_Neg']"
		[Register ("kg_5_Neg")]
		public bool Kg5Neg {
			// The value is whatever the Java field holds at the moment of the read; no method of
			// this class is called on the way.
			get {
				if (kg_5_Neg_jfieldId == IntPtr.Zero)
					kg_5_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "kg_5_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, kg_5_Neg_jfieldId);
			}
			set {
				if (kg_5_Neg_jfieldId == IntPtr.Zero)
					kg_5_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "kg_5_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, kg_5_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr kg_5_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='kg_5_Pos']"
		[Register ("kg_5_Pos")]
		public bool Kg5Pos {
			get {
				if (kg_5_Pos_jfieldId == IntPtr.Zero)
					kg_5_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "kg_5_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, kg_5_Pos_jfieldId);
			}
			set {
				if (kg_5_Pos_jfieldId == IntPtr.Zero)
					kg_5_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "kg_5_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, kg_5_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// This is left at IntPtr.Zero until the first read or write of Kg5Pos.
		/// </summary>
		static IntPtr kg_5_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='lb_5_Neg']"
		[Register ("lb_5_Neg")]
		public bool Lb5Neg {
			get {
				if (lb_5_Neg_jfieldId == IntPtr.Zero)
					lb_5_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "lb_5_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, lb_5_Neg_jfieldId);
			}
			set {
				if (lb_5_Neg_jfieldId == IntPtr.Zero)
					lb_5_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "lb_5_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, lb_5_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr lb_5_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='lb_5_Pos']"
		[Register ("lb_5_Pos")]
		public bool Lb5Pos {
			get {
				if (lb_5_Pos_jfieldId == IntPtr.Zero)
					lb_5_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "lb_5_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, lb_5_Pos_jfieldId);
			}
			set {
				if (lb_5_Pos_jfieldId == IntPtr.Zero)
					lb_5_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "lb_5_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, lb_5_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr lb_5_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='load_down_4_Neg']"
		[Register ("load_down_4_Neg")]
		public bool LoadDown4Neg {
			// Multi-part Java names such as load_down_4_Neg become one capitalised word per part
			// in C#, LoadDown4Neg; only the Java spelling matters for the lookup.
			get {
				if (load_down_4_Neg_jfieldId == IntPtr.Zero)
					load_down_4_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "load_down_4_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, load_down_4_Neg_jfieldId);
			}
			set {
				if (load_down_4_Neg_jfieldId == IntPtr.Zero)
					load_down_4_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "load_down_4_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, load_down_4_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr load_down_4_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='load_down_4_Pos']"
		[Register ("load_down_4_Pos")]
		public bool LoadDown4Pos {
			get {
				if (load_down_4_Pos_jfieldId == IntPtr.Zero)
					load_down_4_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "load_down_4_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, load_down_4_Pos_jfieldId);
			}
			set {
				if (load_down_4_Pos_jfieldId == IntPtr.Zero)
					load_down_4_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "load_down_4_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, load_down_4_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr load_down_4_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='motion_up_1_Neg']"
		[Register ("motion_up_1_Neg")]
		public bool MotionUp1Neg {
			// The same lookup, caching and read pattern applies as for every other flag; only the
			// Java name string differs.
			get {
				if (motion_up_1_Neg_jfieldId == IntPtr.Zero)
					motion_up_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "motion_up_1_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, motion_up_1_Neg_jfieldId);
			}
			set {
				if (motion_up_1_Neg_jfieldId == IntPtr.Zero)
					motion_up_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "motion_up_1_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, motion_up_1_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr motion_up_1_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='motion_up_1_Pos']"
		[Register ("motion_up_1_Pos")]
		public bool MotionUp1Pos {
			get {
				if (motion_up_1_Pos_jfieldId == IntPtr.Zero)
					motion_up_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "motion_up_1_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, motion_up_1_Pos_jfieldId);
			}
			set {
				if (motion_up_1_Pos_jfieldId == IntPtr.Zero)
					motion_up_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "motion_up_1_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, motion_up_1_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr motion_up_1_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='net_down_1_Neg']"
		[Register ("net_down_1_Neg")]
		public bool NetDown1Neg {
			// Like each getter here, this reads the boolean field directly, with no mapping or
			// combination with other fields.
			get {
				if (net_down_1_Neg_jfieldId == IntPtr.Zero)
					net_down_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "net_down_1_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, net_down_1_Neg_jfieldId);
			}
			set {
				if (net_down_1_Neg_jfieldId == IntPtr.Zero)
					net_down_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "net_down_1_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, net_down_1_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr net_down_1_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='net_down_1_Pos']"
		[Register ("net_down_1_Pos")]
		public bool NetDown1Pos {
			get {
				if (net_down_1_Pos_jfieldId == IntPtr.Zero)
					net_down_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "net_down_1_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, net_down_1_Pos_jfieldId);
			}
			set {
				if (net_down_1_Pos_jfieldId == IntPtr.Zero)
					net_down_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "net_down_1_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, net_down_1_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr net_down_1_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_1_Neg']"
		[Register ("period_1_Neg")]
		public bool Period1Neg {
			// The period_1, period_2 and period_3 pairs are separate Java fields, each with its
			// own static ID, not elements of one array.
			get {
				if (period_1_Neg_jfieldId == IntPtr.Zero)
					period_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_1_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, period_1_Neg_jfieldId);
			}
			set {
				if (period_1_Neg_jfieldId == IntPtr.Zero)
					period_1_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_1_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, period_1_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_1_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_1_Pos']"
		[Register ("period_1_Pos")]
		public bool Period1Pos {
			get {
				if (period_1_Pos_jfieldId == IntPtr.Zero)
					period_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_1_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, period_1_Pos_jfieldId);
			}
			set {
				if (period_1_Pos_jfieldId == IntPtr.Zero)
					period_1_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_1_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, period_1_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_1_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_2_Neg']"
		[Register ("period_2_Neg")]
		public bool Period2Neg {
			get {
				if (period_2_Neg_jfieldId == IntPtr.Zero)
					period_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_2_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, period_2_Neg_jfieldId);
			}
			set {
				if (period_2_Neg_jfieldId == IntPtr.Zero)
					period_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_2_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, period_2_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_2_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_2_Pos']"
		[Register ("period_2_Pos")]
		public bool Period2Pos {
			get {
				if (period_2_Pos_jfieldId == IntPtr.Zero)
					period_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_2_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, period_2_Pos_jfieldId);
			}
			set {
				if (period_2_Pos_jfieldId == IntPtr.Zero)
					period_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_2_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, period_2_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_2_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_3_Neg']"
		[Register ("period_3_Neg")]
		public bool Period3Neg {
			get {
				if (period_3_Neg_jfieldId == IntPtr.Zero)
					period_3_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_3_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, period_3_Neg_jfieldId);
			}
			set {
				if (period_3_Neg_jfieldId == IntPtr.Zero)
					period_3_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "period_3_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, period_3_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_3_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='period_3_Pos']"
		[Register ("period_3_Pos")]
		public bool Period3Pos {
			get {
				if (period_3_Pos_jfieldId == IntPtr.Zero)
					period_3_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_3_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, period_3_Pos_jfieldId);
			}
			set {
				if (period_3_Pos_jfieldId == IntPtr.Zero)
					period_3_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "period_3_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, period_3_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr period_3_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='test_2_Neg']"
		[Register ("test_2_Neg")]
		public bool Test2Neg {
			// As with the other flags, an instance whose Handle refers to a Java object is needed
			// before this read means anything.
			get {
				if (test_2_Neg_jfieldId == IntPtr.Zero)
					test_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "test_2_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, test_2_Neg_jfieldId);
			}
			set {
				if (test_2_Neg_jfieldId == IntPtr.Zero)
					test_2_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "test_2_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, test_2_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr test_2_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='test_2_Pos']"
		[Register ("test_2_Pos")]
		public bool Test2Pos {
			get {
				if (test_2_Pos_jfieldId == IntPtr.Zero)
					test_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "test_2_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, test_2_Pos_jfieldId);
			}
			set {
				if (test_2_Pos_jfieldId == IntPtr.Zero)
					test_2_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "test_2_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, test_2_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr test_2_Pos_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='up_arrow_34_Neg']"
		[Register ("up_arrow_34_Neg")]
		public bool UpArrow34Neg {
			// The Java name is up_arrow_34_Neg, with a lower-case up, unlike Right_arrow3_Neg.
			// Copying one spelling pattern to the other would break the lookup.
			get {
				if (up_arrow_34_Neg_jfieldId == IntPtr.Zero)
					up_arrow_34_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "up_arrow_34_Neg", "Z");
				return JNIEnv.GetBooleanField (Handle, up_arrow_34_Neg_jfieldId);
			}
			set {
				if (up_arrow_34_Neg_jfieldId == IntPtr.Zero)
					up_arrow_34_Neg_jfieldId = JNIEnv.GetFieldID (class_ref, "up_arrow_34_Neg", "Z");
				try {
					JNIEnv.SetField (Handle, up_arrow_34_Neg_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr up_arrow_34_Neg_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/field[@name='up_arrow_34_Pos']"
		[Register ("up_arrow_34_Pos")]
		public bool UpArrow34Pos {
			get {
				if (up_arrow_34_Pos_jfieldId == IntPtr.Zero)
					up_arrow_34_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "up_arrow_34_Pos", "Z");
				return JNIEnv.GetBooleanField (Handle, up_arrow_34_Pos_jfieldId);
			}
			set {
				if (up_arrow_34_Pos_jfieldId == IntPtr.Zero)
					up_arrow_34_Pos_jfieldId = JNIEnv.GetFieldID (class_ref, "up_arrow_34_Pos", "Z");
				try {
					JNIEnv.SetField (Handle, up_arrow_34_Pos_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// This ID is shared by both accessors of UpArrow34Pos and by all instances.
		/// </summary>
		static IntPtr up_arrow_34_Pos_jfieldId;

		/// <summary>
		/// This is passed by ref to FindClass, which fills it on the first call so that later reads
		/// of class_ref reuse the same class reference instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID in this class is looked up against this class. The string
		/// must be the Java class's package path with slashes, not dots.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/norrezo/wifi/ScaleAnnunciators", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the managed and Java hierarchies meet. The
		/// reset methods compare GetType() with ThresholdType to choose a virtual or nonvirtual
		/// call, and pass ThresholdClass for the nonvirtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScaleAnnunciators); }
		}

		/// <summary>
		/// This wraps a Java object that already exists. transfer says whether this wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected ScaleAnnunciators (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the shared method ID of the no-argument Java constructor. Only the exact-type
		/// path below uses it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/constructor[@name='ScaleAnnunciators' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScaleAnnunciators () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the runtime type is a managed subclass, the Java object must be created
				// from that subclass's own Java callable wrapper type rather than from
				// com/norrezo/wifi/ScaleAnnunciators. Otherwise Java would hold a plain base
				// instance, and calls such as resetAll made from Java would never reach managed
				// overrides. The constructor ID cached below belongs to the base class only, so it
				// cannot be reused on this path, which returns early.
				if (GetType () != typeof (ScaleAnnunciators)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// "<init>" is the JNI name for a constructor, and "()V" is its no-argument, void
				// signature.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two. StartCreateInstance allocates the Java object and
				// SetHandle attaches it to this wrapper, taking over the local reference. Only
				// then does FinishCreateInstance run the Java constructor, so the wrapper is
				// already bound while that constructor body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// This holds the delegate for Java-to-managed calls of resetAll. Keeping it in a static
		/// field means it is built once and stays referenced while Java may call it.
		/// </summary>
		static Delegate cb_resetAll;
#pragma warning disable 0169
		/// <summary>
		/// ResetAll's Register attribute names this method, which is how the runtime finds the
		/// handler when it binds resetAll for a managed subclass. The delegate is built on the
		/// first request and returned unchanged after that.
		/// </summary>
		static Delegate GetResetAllHandler ()
		{
			if (cb_resetAll == null)
				cb_resetAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetAll);
			return cb_resetAll;
		}

		static void n_ResetAll (IntPtr jnienv, IntPtr native__this)
		{
			// This finds the managed object that belongs to the Java this reference. DoNotTransfer
			// is used because the reference belongs to the calling JNI frame, and the wrapper must
			// not take it over.
			ScaleAnnunciators __this = global::Java.Lang.Object.GetObject<ScaleAnnunciators> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual C# call, so a subclass's override runs. If that override calls
			// base.ResetAll, the nonvirtual branch in ResetAll keeps it from looping back here.
			__this.ResetAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID serves the virtual call only. The nonvirtual branch looks up its own ID on each
		/// call instead of using this one.
		/// </summary>
		static IntPtr id_resetAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/method[@name='resetAll' and count(parameter)=0]"
		[Register ("resetAll", "()V", "GetResetAllHandler")]
		public virtual unsafe void ResetAll ()
		{
			if (id_resetAll == IntPtr.Zero)
				id_resetAll = JNIEnv.GetMethodID (class_ref, "resetAll", "()V");
			try {
				// Example: for a plain ScaleAnnunciators, GetType() equals ThresholdType and Java
				// dispatches the call as usual. For a managed subclass Foo whose ResetAll override
				// calls base.ResetAll(), GetType() is Foo, so the call is made nonvirtually on
				// ThresholdClass. A virtual call would reach Foo's Java type, come back through
				// n_ResetAll into Foo.ResetAll, and recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetAll);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAll", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This delegate is cached for the resetNegative callback path and kept alive by this
		/// static field.
		/// </summary>
		static Delegate cb_resetNegative;
#pragma warning disable 0169
		/// <summary>
		/// This works like GetResetAllHandler but wraps n_ResetNegative. It is reached through the
		/// handler name in ResetNegative's Register attribute.
		/// </summary>
		static Delegate GetResetNegativeHandler ()
		{
			if (cb_resetNegative == null)
				cb_resetNegative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetNegative);
			return cb_resetNegative;
		}

		static void n_ResetNegative (IntPtr jnienv, IntPtr native__this)
		{
			// __this may be a subclass instance, which is why the C# call below dispatches
			// virtually to any override.
			ScaleAnnunciators __this = global::Java.Lang.Object.GetObject<ScaleAnnunciators> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetNegative ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for the virtual Java call of resetNegative. It is zero until the
		/// first exact-type call.
		/// </summary>
		static IntPtr id_resetNegative;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/method[@name='resetNegative' and count(parameter)=0]"
		[Register ("resetNegative", "()V", "GetResetNegativeHandler")]
		public virtual unsafe void ResetNegative ()
		{
			// It is found once against class_ref and reused by every instance of the exact type.
			if (id_resetNegative == IntPtr.Zero)
				id_resetNegative = JNIEnv.GetMethodID (class_ref, "resetNegative", "()V");
			try {
				// When the types differ, the resetNegative body declared on ThresholdClass runs
				// even though the Java object is of a subclass type. A base call from an override
				// therefore does not come back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetNegative);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetNegative", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This delegate is cached for the resetPositive callback path.
		/// </summary>
		static Delegate cb_resetPositive;
#pragma warning disable 0169
		/// <summary>
		/// After the first call this returns the same delegate every time, so the runtime always
		/// binds one handler for resetPositive.
		/// </summary>
		static Delegate GetResetPositiveHandler ()
		{
			if (cb_resetPositive == null)
				cb_resetPositive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPositive);
			return cb_resetPositive;
		}

		static void n_ResetPositive (IntPtr jnienv, IntPtr native__this)
		{
			// The lookup does not take over native__this; it only finds or makes the managed peer
			// for the duration of this call.
			ScaleAnnunciators __this = global::Java.Lang.Object.GetObject<ScaleAnnunciators> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPositive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the method ID for the virtual call of resetPositive, shared by all instances.
		/// </summary>
		static IntPtr id_resetPositive;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/class[@name='ScaleAnnunciators']/method[@name='resetPositive' and count(parameter)=0]"
		[Register ("resetPositive", "()V", "GetResetPositiveHandler")]
		public virtual unsafe void ResetPositive ()
		{
			// It is found on first use like the other method IDs; IntPtr.Zero means it has not
			// been looked up yet.
			if (id_resetPositive == IntPtr.Zero)
				id_resetPositive = JNIEnv.GetMethodID (class_ref, "resetPositive", "()V");
			try {
				// GetType() is compared with ThresholdType on every call, because the choice
				// depends on the runtime type of this instance, not on the static type a caller
				// holds.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetPositive);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPositive", "()V"));
			} finally {
			}
		}

	}
}
