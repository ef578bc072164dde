/*
 * Exposes the instance fields of one Java object to C# as properties. Each access reads or writes
 * the field through JNI, and nothing is cached in managed memory. Every accessor names its field
 * as "name.signature", and the JNI type signature picks the call: "I" is a 32-bit int, "J" a
 * 64-bit long, "[S" a short array, and an "L...;" class type an object reference. Object setters
 * share one pattern. They build a local JNI reference for the value, store it in the field, then
 * delete the local reference in finally so that repeated writes do not fill the local-reference
 * table.
 */
namespace Com.Threatmetrix.TrustDefender.Internal;

using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

/// <summary>
/// DoNotGenerateAcw stops the build from emitting a Java wrapper class, so this type only binds the
/// existing Java class named here.
/// </summary>
[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/P3", DoNotGenerateAcw=true)]
public class DeviceProfile : global::Java.Lang.Object {
	/// <summary>
	/// Lookup table for the Java class's fields and methods, keyed by the JNI class name; every
	/// property below resolves its field through it.
	/// </summary>
	internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/P3", typeof (DeviceProfile));

	[global::Android.Runtime.Register ("byte")]
	public global::Java.Util.HashSet ByteSet {
		// GetObjectValue returns a new local reference, and TransferLocalRef lets GetObject take
		// it over and release it; a null Java field gives a zero handle and a null result.
		get { return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceFields.GetObjectValue ("byte.Ljava/util/HashSet;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// The Java field holds its own reference to the set once stored, which is why the
				// local reference can be deleted straight after.
				_members.InstanceFields.SetValue ("byte.Ljava/util/HashSet;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("case")]
	public int CaseValue {
		// A primitive int field needs no reference handling, so it is read and written directly by
		// value.
		get { return _members.InstanceFields.GetInt32Value ("case.I", this); }
		set { _members.InstanceFields.SetValue ("case.I", this, value); }
	}

	[global::Android.Runtime.Register ("char")]
	public global::System.Collections.Generic.IList<short> CharValues {
		// "[S" is a Java short[]; JavaArray wraps it as an IList<short>, and a null array yields
		// null.
		get { return global::Android.Runtime.JavaArray<short>.FromJniHandle (_members.InstanceFields.GetObjectValue ("char.[S", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// ToLocalJniHandle turns the managed list into a Java short array held by a local
			// reference.
			IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("char.[S", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("do")]
	public global::System.Collections.IList DoEntries {
		// The field is declared as a Java ArrayList, and the getter wraps it as a non-generic
		// IList.
		get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("do.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("do.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("else")]
	public string ElseText {
		// GetString copies the Java string into a managed string and releases the local reference
		// it was given.
		get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("else.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			// NewString creates a Java string from the value; the field keeps it alive after the
			// local reference is removed in finally.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("else.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("for")]
	public long ForTimestamp {
		// "J" marks a 64-bit Java long, so the whole long range passes through unchanged.
		get { return _members.InstanceFields.GetInt64Value ("for.J", this); }
		set { _members.InstanceFields.SetValue ("for.J", this, value); }
	}

	[global::Android.Runtime.Register ("goto")]
	public global::System.Collections.IList GotoEntries {
		get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("goto.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("goto.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("if")]
	public string IfText {
		get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("if.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("if.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("int")]
	public long IntCounter {
		get { return _members.InstanceFields.GetInt64Value ("int.J", this); }
		set { _members.InstanceFields.SetValue ("int.J", this, value); }
	}

	[global::Android.Runtime.Register ("long")]
	public string LongText {
		get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("long.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("long.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("new")]
	public global::System.Collections.IList NewEntries {
		get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("new.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("new.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("this")]
	public string ThisText {
		get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("this.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("this.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[global::Android.Runtime.Register ("try")]
	public string TryText {
		get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("try.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("try.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// JNI handle of the bound Java class, taken from _members and shared by every instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
	/// Java.Lang.Object base, which compares them with an instance's actual type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java instance that already exists; transfer says whether the
	/// wrapper takes over the passed reference.
	/// </summary>
	protected DeviceProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
