// Stand-in for Android.Runtime.JNIEnv (Mono.Android): JNI calls from the bindings into a JVM of the machine's JDK,
// started once on first use with the *.jar files beside the app's assemblies on its class path.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        const int JNI_VERSION_1_6 = 0x00010006;

        // JNI functions by shape: return type (P pointer, V void, B jboolean, I jint, S with string arguments) and arity.
        delegate IntPtr P1(IntPtr env);
        delegate IntPtr P2(IntPtr env, IntPtr a);
        delegate IntPtr P3(IntPtr env, IntPtr a, IntPtr b);
        delegate IntPtr P4(IntPtr env, IntPtr a, IntPtr b, IntPtr c);
        delegate void V1(IntPtr env);
        delegate void V2(IntPtr env, IntPtr a);
        delegate void V3(IntPtr env, IntPtr a, IntPtr b);
        delegate void V4(IntPtr env, IntPtr a, IntPtr b, IntPtr c);
        delegate void V5(IntPtr env, IntPtr a, IntPtr b, IntPtr c, IntPtr d);
        delegate byte B3(IntPtr env, IntPtr a, IntPtr b);
        delegate byte B4(IntPtr env, IntPtr a, IntPtr b, IntPtr c);
        delegate int I2(IntPtr env, IntPtr a);
        delegate int I3(IntPtr env, IntPtr a, IntPtr b);
        delegate int I4(IntPtr env, IntPtr a, IntPtr b, IntPtr c);
        delegate IntPtr S2(IntPtr env, string a);
        delegate IntPtr S4(IntPtr env, IntPtr a, string b, string c);

        [StructLayout(LayoutKind.Sequential)]
        struct JavaVMInitArgs
        {
            public int version;
            public int nOptions;
            public IntPtr options;
            public byte ignoreUnrecognized;
        }

        /// <summary>
        /// Loading libjvm through glibc's libdl.so.2 ties this stub to Linux; Mono.Android needs no
        /// such step, as it runs inside the Android runtime's own VM.
        /// </summary>
        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        [DllImport("libdl.so.2")]
        static extern IntPtr dlsym(IntPtr handle, string name);

        [DllImport("libdl.so.2")]
        static extern IntPtr dlerror();

        static readonly object gate = new object();
        static IntPtr vm;
        [ThreadStatic] static IntPtr threadEnv;

        static I3 getEnv, attachCurrentThread;
        static S2 findClass;
        static P1 exceptionOccurred;
        static V1 exceptionClear;
        static P2 newGlobalRef, newLocalRef, allocObject, getObjectClass;
        static V2 deleteGlobalRef, deleteLocalRef;
        static B3 isSameObject, isInstanceOf, getBooleanField;
        static S4 getMethodID, getStaticMethodID, getFieldID, getStaticFieldID;
        static P4 callObjectMethod, callStaticObjectMethod, newObjectArray;
        static B4 callBooleanMethod;
        static I4 callIntMethod;
        static V4 callVoidMethod, setObjectField, setBooleanField, setObjectArrayElement;
        static V5 callNonvirtualVoidMethod;
        static P3 getObjectField, getStaticObjectField, getObjectArrayElement, newString, getStringChars;
        static V3 releaseStringChars;
        static I2 getStringLength, getArrayLength;

        static IntPtr objectClass, classClass, stringClass, id_toString, id_hashCode, id_getName;

        /// <summary>The JNIEnv of the current thread, which is attached to the JVM (started first if need be).</summary>
        static unsafe IntPtr Env
        {
            get
            {
                if (threadEnv != IntPtr.Zero)
                    return threadEnv;
                lock (gate)
                {
                    if (vm == IntPtr.Zero)
                        StartVM();
                }
                IntPtr env;
                if (getEnv(vm, (IntPtr)(&env), (IntPtr)JNI_VERSION_1_6) != 0 && attachCurrentThread(vm, (IntPtr)(&env), IntPtr.Zero) != 0)
                    throw new InvalidOperationException("Cannot attach this thread to the JVM.");
                return threadEnv = env;
            }
        }

        static unsafe void StartVM()
        {
            string javaHome = Environment.GetEnvironmentVariable("JAVA_HOME");
            string libjvm = new[] { javaHome }.Where(h => !string.IsNullOrEmpty(h))
                .Concat(Directory.Exists("/usr/lib/jvm") ? Directory.GetDirectories("/usr/lib/jvm").OrderBy(d => d, StringComparer.Ordinal) : Enumerable.Empty<string>())
                .Select(h => Path.Combine(h, "lib/server/libjvm.so")).FirstOrDefault(File.Exists);
            if (libjvm == null)
                throw new DllNotFoundException("libjvm.so: no JDK under JAVA_HOME or /usr/lib/jvm.");
            IntPtr lib = dlopen(libjvm, 0x102); // RTLD_NOW | RTLD_GLOBAL
            if (lib == IntPtr.Zero)
                throw new DllNotFoundException(Marshal.PtrToStringAnsi(dlerror()));
            I3 createJavaVM = Function<I3>(dlsym(lib, "JNI_CreateJavaVM"));

            // Classes then resolve only from the JDK and these jars, while Mono.Android's calls
            // reach the Android framework classes of the device.
            string classPath = string.Join(":", Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.jar"));
            IntPtr[] options = { Marshal.StringToHGlobalAnsi("-Xrs"), IntPtr.Zero, Marshal.StringToHGlobalAnsi("-Djava.class.path=" + classPath), IntPtr.Zero };
            try
            {
                fixed (IntPtr* o = options)
                {
                    var args = new JavaVMInitArgs { version = JNI_VERSION_1_6, nOptions = 2, options = (IntPtr)o };
                    IntPtr newVm, env;
                    int rc = createJavaVM((IntPtr)(&newVm), (IntPtr)(&env), (IntPtr)(&args));
                    if (rc != 0)
                        throw new InvalidOperationException("JNI_CreateJavaVM failed: " + rc);
                    Bind(Marshal.ReadIntPtr(newVm), Marshal.ReadIntPtr(env));
                    vm = newVm;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(options[0]);
                Marshal.FreeHGlobal(options[2]);
            }
        }

        static T Function<T>(IntPtr pointer)
        {
            return Marshal.GetDelegateForFunctionPointer<T>(pointer);
        }

        static T Function<T>(IntPtr table, int index)
        {
            return Function<T>(Marshal.ReadIntPtr(table, index * IntPtr.Size));
        }

        /// <summary>Takes the functions from the JavaVM's invoke table and the JNIEnv's function table (indices of jni.h).</summary>
        static void Bind(IntPtr vmTable, IntPtr t)
        {
            getEnv = Function<I3>(vmTable, 6);
            attachCurrentThread = Function<I3>(vmTable, 4);
            findClass = Function<S2>(t, 6);
            exceptionOccurred = Function<P1>(t, 15);
            exceptionClear = Function<V1>(t, 17);
            newGlobalRef = Function<P2>(t, 21);
            deleteGlobalRef = Function<V2>(t, 22);
            deleteLocalRef = Function<V2>(t, 23);
            isSameObject = Function<B3>(t, 24);
            newLocalRef = Function<P2>(t, 25);
            allocObject = Function<P2>(t, 27);
            getObjectClass = Function<P2>(t, 31);
            isInstanceOf = Function<B3>(t, 32);
            getMethodID = Function<S4>(t, 33);
            callObjectMethod = Function<P4>(t, 36);
            callBooleanMethod = Function<B4>(t, 39);
            callIntMethod = Function<I4>(t, 51);
            callVoidMethod = Function<V4>(t, 63);
            callNonvirtualVoidMethod = Function<V5>(t, 93);
            getFieldID = Function<S4>(t, 94);
            getObjectField = Function<P3>(t, 95);
            getBooleanField = Function<B3>(t, 96);
            setObjectField = Function<V4>(t, 104);
            setBooleanField = Function<V4>(t, 105);
            getStaticMethodID = Function<S4>(t, 113);
            callStaticObjectMethod = Function<P4>(t, 116);
            getStaticFieldID = Function<S4>(t, 144);
            getStaticObjectField = Function<P3>(t, 145);
            newString = Function<P3>(t, 163);
            getStringLength = Function<I2>(t, 164);
            getStringChars = Function<P3>(t, 165);
            releaseStringChars = Function<V3>(t, 166);
            getArrayLength = Function<I2>(t, 171);
            newObjectArray = Function<P4>(t, 172);
            getObjectArrayElement = Function<P3>(t, 173);
            setObjectArrayElement = Function<V4>(t, 174);
        }

        /// <summary>A pending Java exception becomes a managed one with the throwable's toString() as message.</summary>
        static void Check(IntPtr env)
        {
            IntPtr throwable = exceptionOccurred(env);
            if (throwable == IntPtr.Zero)
                return;
            exceptionClear(env);
            string text = ToString(throwable);
            deleteLocalRef(env, throwable);
            // The thrown type is plain System.Exception, so catch clauses for Java.Lang.Throwable
            // or its subclasses never match here, unlike Mono.Android, which throws a managed peer
            // of the Java throwable.
            throw new Exception(text);
        }

        static IntPtr Checked(IntPtr env, IntPtr result)
        {
            Check(env);
            return result;
        }

        /// <summary>Returns a global reference.</summary>
        public static IntPtr FindClass(string classname)
        {
            IntPtr env = Env;
            IntPtr local = Checked(env, findClass(env, classname));
            IntPtr global = newGlobalRef(env, local);
            deleteLocalRef(env, local);
            return global;
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
        {
            IntPtr env = Env;
            return Checked(env, getStaticFieldID(env, jclass, name, sig));
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return getStaticObjectField(Env, jclass, jfieldID);
        }

        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig)
        {
            IntPtr env = Env;
            return Checked(env, getFieldID(env, jclass, name, sig));
        }

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID)
        {
            return getBooleanField(Env, jobject, jfieldID) != 0;
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val)
        {
            setBooleanField(Env, jobject, jfieldID, (IntPtr)(val ? 1 : 0));
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            setObjectField(Env, jobject, jfieldID, val);
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
        {
            return getObjectField(Env, jobject, jfieldID);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : newLocalRef(Env, value.Handle);
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string sig)
        {
            IntPtr env = Env;
            return Checked(env, getMethodID(env, jclass, name, sig));
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            IntPtr env = Env;
            return Checked(env, getStaticMethodID(env, jclass, name, sig));
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            IntPtr env = Env;
            return Checked(env, callStaticObjectMethod(env, jclass, jmethod, (IntPtr)parms));
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod)
        {
            return CallStaticObjectMethod(jclass, jmethod, null);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            IntPtr env = Env;
            byte result = callBooleanMethod(env, jobject, jmethod, IntPtr.Zero);
            Check(env);
            return result != 0;
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
            CallVoidMethod(jobject, jmethod, null);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            IntPtr env = Env;
            callVoidMethod(env, jobject, jmethod, (IntPtr)parms);
            Check(env);
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            IntPtr env = Env;
            callNonvirtualVoidMethod(env, jobject, jclass, jmethod, IntPtr.Zero);
            Check(env);
        }

        public static unsafe IntPtr NewString(string text)
        {
            if (text == null)
                return IntPtr.Zero;
            IntPtr env = Env; // first, so that the JVM is started before newString is read
            fixed (char* chars = text)
                return newString(env, (IntPtr)chars, (IntPtr)text.Length);
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                deleteLocalRef(Env, jobject);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                deleteGlobalRef(Env, jobject);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return newGlobalRef(Env, jobject);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return getObjectClass(Env, jobject);
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return isInstanceOf(Env, obj, clazz) != 0;
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            IntPtr jclass = GetObjectClass(jobject);
            if (id_getName == IntPtr.Zero)
                id_getName = GetMethodID(FindClass("java/lang/Class", ref classClass), "getName", "()Ljava/lang/String;");
            string name = CallString(jclass, id_getName);
            DeleteLocalRef(jclass);
            return name;
        }

        /// <summary>Elements are strings or bound Java objects (new peers of element_type).</summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            IntPtr env = Env;
            // Only string and bound reference element types work: for a primitive element type
            // such as int, GetObject finds no (IntPtr, JniHandleOwnership) constructor and
            // Activator throws, while Mono.Android reads primitive arrays too.
            Array result = Array.CreateInstance(element_type, getArrayLength(env, array_ptr));
            for (int i = 0; i < result.Length; i++)
            {
                IntPtr item = getObjectArrayElement(env, array_ptr, (IntPtr)i);
                result.SetValue(element_type == typeof(string)
                    ? GetString(item, JniHandleOwnership.TransferLocalRef)
                    : Java.Lang.Object.GetObject(item, JniHandleOwnership.TransferLocalRef, element_type), i);
            }
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(array_ptr);
            return result;
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            IntPtr env = Env;
            int length = getStringLength(env, value);
            IntPtr chars = getStringChars(env, value, IntPtr.Zero);
            string text = Marshal.PtrToStringUni(chars, length);
            releaseStringChars(env, value, chars);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return text;
        }

        /// <summary>A new java.lang.String[] (string arrays are the only ones the bindings pass to Java).</summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            IntPtr env = Env;
            IntPtr result = Checked(env, newObjectArray(env, (IntPtr)array.Length, FindClass("java/lang/String", ref stringClass), IntPtr.Zero));
            CopyArray(array, result);
            return result;
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            IntPtr env = Env;
            for (int i = 0; i < src.Length; i++)
            {
                // For any T but string, this cast throws on a non-null element, and the reverse
                // CopyArray below also fails, while Mono.Android copies primitive and Java-object
                // arrays as well.
                IntPtr item = NewString((string)(object)src[i]);
                setObjectArrayElement(env, dest, (IntPtr)i, item);
                DeleteLocalRef(item);
            }
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            IntPtr env = Env;
            for (int i = 0; i < dest.Length; i++)
                dest[i] = (T)(object)GetString(getObjectArrayElement(env, src, (IntPtr)i), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>Allocates an instance of the Java class registered for type or its nearest bound base; FinishCreateInstance runs the constructor.</summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] parms)
        {
            IntPtr jclass = FindClass(type.GetCustomAttribute<RegisterAttribute>().Name);
            IntPtr instance = StartCreateInstance(jclass, IntPtr.Zero, parms);
            DeleteGlobalRef(jclass);
            return instance;
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] parms)
        {
            IntPtr env = Env;
            return Checked(env, allocObject(env, jclass));
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] parms)
        {
            IntPtr jclass = GetObjectClass(instance);
            FinishCreateInstance(instance, jclass, GetMethodID(jclass, "<init>", jniCtorSignature), parms);
            DeleteLocalRef(jclass);
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms)
        {
            IntPtr env = Env;
            fixed (JValue* args = parms)
                callNonvirtualVoidMethod(env, instance, jclass, constructorId, (IntPtr)args);
            Check(env);
        }

        internal static string ToString(IntPtr jobject)
        {
            if (id_toString == IntPtr.Zero)
                id_toString = GetMethodID(FindClass("java/lang/Object", ref objectClass), "toString", "()Ljava/lang/String;");
            return CallString(jobject, id_toString);
        }

        internal static bool IsSameObject(IntPtr a, IntPtr b)
        {
            return isSameObject(Env, a, b) != 0;
        }

        internal static int HashCode(IntPtr jobject)
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = GetMethodID(FindClass("java/lang/Object", ref objectClass), "hashCode", "()I");
            IntPtr env = Env;
            int result = callIntMethod(env, jobject, id_hashCode, IntPtr.Zero);
            Check(env);
            return result;
        }

        static string CallString(IntPtr jobject, IntPtr jmethod)
        {
            IntPtr env = Env;
            return GetString(Checked(env, callObjectMethod(env, jobject, jmethod, IntPtr.Zero)), JniHandleOwnership.TransferLocalRef);
        }
    }
}
