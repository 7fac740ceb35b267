// Stand-in for Java.Lang.Object (Mono.Android): base of every peer; Handle is a JNI global reference (zero for plain managed objects).
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        /// <summary>
        /// Mono.Android creates a java.lang.Object here, but this stub leaves Handle zero.
        /// </summary>
        public Object()
        {
        }

        protected Object(IntPtr javaReference, JniHandleOwnership transfer)
        {
            SetHandle(javaReference, transfer);
        }

        public IntPtr Handle
        {
            get { return handle; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return;
            handle = JNIEnv.NewGlobalRef(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef(value);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (handle != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(handle);
            handle = IntPtr.Zero;
        }

        public override string ToString()
        {
            return handle == IntPtr.Zero ? base.ToString() : JNIEnv.ToString(handle);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Object;
            if (handle == IntPtr.Zero || other == null || other.handle == IntPtr.Zero)
                return ReferenceEquals(this, obj);
            return JNIEnv.IsSameObject(handle, other.handle);
        }

        public override int GetHashCode()
        {
            return handle == IntPtr.Zero ? base.GetHashCode() : JNIEnv.HashCode(handle);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>A new peer of type (or, for an interface, its invoker) through its (IntPtr, JniHandleOwnership) constructor.</summary>
        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (type.IsInterface)
                type = type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector);
            // Each call makes a new peer, while Mono.Android first returns one already registered
            // for the handle.
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static implicit operator Object(Object[] value)
        {
            // The wrapper has no handle and drops the elements, while Mono.Android makes a Java
            // array of them.
            return value == null ? null : new ArrayWrapper();
        }

        sealed class ArrayWrapper : Object
        {
        }
    }
}
