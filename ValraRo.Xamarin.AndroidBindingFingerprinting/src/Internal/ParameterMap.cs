/*
 * Binds a Java HashMap subclass, so instances act as Java.Util.HashMap from C#. It adds access to
 * one map-valued field and to a method that takes two strings and a flag and returns a value of
 * the same type. The public constructor builds the Java object through JNI, and that must happen
 * before any method can be called on it.
 */
namespace Com.Threatmetrix.TrustDefender.Internal;

using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/S", DoNotGenerateAcw=true)]
public class ParameterMap : global::Java.Util.HashMap {
	internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/S", typeof (ParameterMap));

	[global::Android.Runtime.Register ("if")]
	public global::System.Collections.IDictionary Options {
		// The "if" field is itself a HashMap stored inside this map object; the getter wraps it as
		// an IDictionary, or returns null if the field is null.
		get { return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("if.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		set {
			IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("if.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected ParameterMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ParameterMap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A handle that is already set means the runtime is wrapping a Java object made elsewhere,
		// so a second one is not created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// StartCreateInstance produces the Java object for the runtime type of this, SetHandle
		// binds it to this wrapper, and FinishCreateInstance completes construction; the handle
		// has to be set between those two calls.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	[global::Android.Runtime.Register ("do", "(Ljava/lang/String;Ljava/lang/String;Z)Lcom/threatmetrix/TrustDefender/internal/S;", "")]
	public unsafe global::Com.Threatmetrix.TrustDefender.Internal.ParameterMap Configure (string p0, string p1, bool p2)
	{
		const string __id = "do.(Ljava/lang/String;Ljava/lang/String;Z)Lcom/threatmetrix/TrustDefender/internal/S;";

		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			// The three JNI arguments live on the stack, in the order the signature needs: string,
			// string, then boolean ("Z").
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (p2);
			// A nonvirtual call runs the Java method declared on this class, even if a Java
			// subclass overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The returned Java object is wrapped as a ParameterMap, and a null Java result gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.Internal.ParameterMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both string references are released whether the Java call returns normally or
			// throws.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
