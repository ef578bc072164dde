// Stand-in for the Android host's Java.Interop library (written from the callers in the binding parts).
// There is no Java VM here: every reference is null (IntPtr.Zero) and every call returns its default.
using System;

namespace Java.Interop
{
    /// <summary>A managed object that stands for a Java object.</summary>
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
            : this(handle, JniObjectReferenceType.Local)
        {
        }

        public JniObjectReference(IntPtr handle, JniObjectReferenceType type)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }
    }

    /// <summary>One argument of a Java call.</summary>
    public struct JniArgumentValue
    {
        private readonly long _value;

        public JniArgumentValue(bool value)
        {
            _value = value ? 1 : 0;
        }

        public JniArgumentValue(char value)
        {
            _value = value;
        }

        public JniArgumentValue(int value)
        {
            _value = value;
        }

        public JniArgumentValue(long value)
        {
            _value = value;
        }

        public JniArgumentValue(IntPtr value)
        {
            _value = (long)value;
        }
    }

    public class JniType
    {
        public JniType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Gives a default, invalid reference in this stub, unlike Java.Interop, where a JniType
        /// holds a reference to the Java class it looked up by name.
        /// </summary>
        public JniObjectReference PeerReference => default;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    /// <summary>The Java members of one bound class; calls into Java return defaults here.</summary>
    public unsafe class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        /// <summary>
        /// Every invoke here, and in JniStaticMethods, is a no-op or returns a default (an invalid
        /// reference, false or 0), unlike Java.Interop, which calls the named Java method through
        /// JNI.
        /// </summary>
        public sealed class JniInstanceMethods
        {
            /// <summary>
            /// Returns a default, invalid reference here, and FinishCreateInstance does nothing,
            /// unlike Java.Interop, where these two create the Java object and run its constructor.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;

            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
            {
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;

            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
        }

        /// <summary>
        /// Field reads give defaults and writes are dropped here and in JniStaticFields, unlike
        /// Java.Interop, which reads and writes the Java field.
        /// </summary>
        public sealed class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;

            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;

            public long GetInt64Value(string encodedMember, IJavaPeerable self) => 0;

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
            }

            public void SetValue(string encodedMember, IJavaPeerable self, int value)
            {
            }

            public void SetValue(string encodedMember, IJavaPeerable self, long value)
            {
            }
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => default;

            public bool GetBooleanValue(string encodedMember) => false;

            public int GetInt32Value(string encodedMember) => 0;

            public void SetValue(string encodedMember, JniObjectReference value)
            {
            }

            public void SetValue(string encodedMember, bool value)
            {
            }

            public void SetValue(string encodedMember, int value)
            {
            }
        }
    }
}
