// Stand-in for the Android host's Android.Runtime namespace (Mono.Android), written from the callers.
// There is no Java VM here: handles are IntPtr.Zero, calls into Java return defaults, arrays and strings come back null.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    /// <summary>An object that stands for a Java object.</summary>
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    /// <summary>One argument of a JNI call.</summary>
    public struct JValue
    {
        private readonly long _value;

        public JValue(int value)
        {
            _value = value;
        }

        public JValue(long value)
        {
            _value = value;
        }

        public JValue(IntPtr value)
        {
            _value = (long)value;
        }

        public JValue(IJavaObject value)
        {
            _value = value == null ? 0 : (long)value.Handle;
        }
    }

    /// <summary>
    /// Mono.Android's JNIEnv calls into the Java VM, but most calls here return a default: zero
    /// handles, null strings and arrays, false or 0. Void calls do nothing.
    /// </summary>
    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text) => IntPtr.Zero;

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        public static void DeleteLocalRef(IntPtr handle)
        {
        }

        /// <summary>
        /// The same handle comes back here, while Android makes a new global reference with a
        /// handle of its own.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;

        public static void DeleteGlobalRef(IntPtr handle)
        {
        }

        public static IntPtr GetObjectClass(IntPtr handle) => IntPtr.Zero;

        /// <summary>
        /// Any non-zero handle counts as an instance of any class here. Android checks the object
        /// against the class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => handle != IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr handle) => null;

        /// <summary>
        /// Here the JNI name is the managed full name with dots made slashes, so
        /// Android.App.Activity gives Android/App/Activity. Android gives the type's registered
        /// Java name.
        /// </summary>
        public static string GetJniName(Type type) => type.FullName?.Replace('.', '/');

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => IntPtr.Zero;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => null;

        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;

        public static void CopyArray<T>(T[] source, IntPtr destination)
        {
        }

        public static void CopyArray<T>(IntPtr source, T[] destination)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => 0;

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
        }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    }

    public static class JNINativeWrapper
    {
        /// <summary>Java calls the delegate directly here, so the wrapper is the delegate itself.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class JavaArray<T>
    {
        /// <summary>
        /// Gives null for every handle here, where Mono.Android wraps the Java array.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> value) => IntPtr.Zero;
    }

    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList items) => IntPtr.Zero;
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }

    public class JavaDictionary
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => IntPtr.Zero;
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
    }

    /// <summary>Maps Java class names to managed types, per Java package.</summary>
    public static class TypeManager
    {
        /// <summary>Only Java asks packages for their types, and there is no Java here.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        /// <summary>Each mapping reads "java/class/Name:Managed.Type"; gives the managed name, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
            {
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return mapping.Substring(prefix.Length);
                }
            }
            return null;
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>Library resource ids need no renumbering here: there is one app and no libraries.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
