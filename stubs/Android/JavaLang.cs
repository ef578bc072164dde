// Stand-in for the Android host's Java.* and Javax.* bindings (Mono.Android), written from the callers.
// There is no Java VM here: objects keep the handle they are given (IntPtr.Zero in practice) and look-ups of Java
// objects by handle find none.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    /// <summary>Base of every bound Java class.</summary>
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => null;

        public Class Class => new Class(GetType());

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        /// <summary>No Java object exists for any handle here.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            return null;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            return null;
        }

        /// <summary>A Java int[] held in an Object; none reaches here, so the array is null.</summary>
        public static explicit operator int[](Object value)
        {
            return null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }
    }

    /// <summary>Base of every bound Java exception.</summary>
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        public Throwable()
        {
        }

        public Throwable(string message)
            : base(message)
        {
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message)
            : base(message)
        {
        }

        protected Exception(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    public sealed class Integer : Object
    {
        public Integer(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public interface ICharSequence : IJavaObject
    {
        int Length();
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string _text;

        public String(string text)
        {
            _text = text ?? string.Empty;
        }

        public int Length() => _text.Length;

        public override string ToString() => _text;
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    /// <summary>The Java class of an object: here, its managed type.</summary>
    public sealed class Class : Object
    {
        public Class(Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        public static Class FromType(Type type) => new Class(type);

        public Reflect.Field GetDeclaredField(string name) => new Reflect.Field(name);
    }
}

namespace Java.Lang.Reflect
{
    public interface IType : IJavaObject
    {
    }

    public class AccessibleObject : Java.Lang.Object
    {
        public virtual bool Accessible { get; set; }
    }

    /// <summary>A Java field; there are no Java fields here, so its value is null.</summary>
    public sealed class Field : AccessibleObject
    {
        public Field(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Java.Lang.Object Get(Java.Lang.Object obj) => null;
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject
    {
    }
}

namespace Java.Security
{
    public interface IKey : IJavaObject
    {
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }

    /// <summary>The phone's language is the culture the host runs with.</summary>
    public class Locale : Java.Lang.Object
    {
        private readonly string _tag;

        private Locale(string tag)
        {
            _tag = tag;
        }

        public static Locale Default => new Locale(System.Globalization.CultureInfo.CurrentUICulture.Name);

        /// <summary>An IETF tag such as "en-US"; "und" when no language is set.</summary>
        public virtual string ToLanguageTag() => string.IsNullOrEmpty(_tag) ? "und" : _tag;
    }

    public class HashSet : Java.Lang.Object
    {
    }

    public class HashMap : Java.Lang.Object
    {
        public HashMap()
        {
        }

        protected HashMap(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}

namespace Java.Util.Concurrent
{
    public interface IExecutor : IJavaObject
    {
    }

    public interface IExecutorService : IExecutor
    {
    }
}

namespace Javax.Crypto.Spec
{
    public class SecretKeySpec : Java.Lang.Object
    {
    }
}
