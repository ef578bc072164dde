/*
 * Binds a Java class together with three nested Java types: two enums and a small object that
 * pairs one enum constant with a string. The outer class holds nothing beyond the binding
 * plumbing. Each nested class has its own _members table, which hides the outer one inside it, so
 * its field and method lookups resolve against the nested Java class named in its own Register
 * attribute. Enum constants are read from Java static fields on every access. ValueOf, Values and
 * Lookup call static methods of the Java enums, and Snapshot links a ScanMode constant to text
 * through its two instance fields.
 */
namespace Com.Threatmetrix.TrustDefender.Internal;

using System;
using Android.Runtime;
using Java.Interop;

[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/TB", DoNotGenerateAcw=true)]
public class ScanState : global::Java.Lang.Object {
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

	/// <summary>
	/// Only the runtime creates ScanState wrappers, for Java instances that already exist; no Java
	/// constructor is bound.
	/// </summary>
	protected ScanState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Declared after the members that use it, but as a static readonly initializer it is set
	/// before its first read, so its position in the class does not matter.
	/// </summary>
	internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/TB", typeof (ScanState));

	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/TB$I", DoNotGenerateAcw=true)]
	public sealed class ScanMode : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("byte")]
		public static ScanMode ByteState {
			// Each read makes a new JNI fetch of the static field and wraps the constant; nothing
			// is stored on the managed side.
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("byte.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("case")]
		public static ScanMode CaseState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("case.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("char")]
		public static ScanMode CharState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("char.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("do")]
		public static ScanMode DoState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("do.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("else")]
		public static ScanMode ElseState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("else.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("for")]
		public static ScanMode ForState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("for.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("if")]
		public static ScanMode IfState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("if.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("int")]
		public static ScanMode IntState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("int.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("long")]
		public global::Com.Threatmetrix.TrustDefender.THMStatusCode StatusCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Threatmetrix.TrustDefender.THMStatusCode> (_members.InstanceFields.GetObjectValue ("long.Lcom/threatmetrix/TrustDefender/THMStatusCode;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The status object gets a local reference here, which is removed in finally once
				// the field holds it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("long.Lcom/threatmetrix/TrustDefender/THMStatusCode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("new")]
		public static ScanMode NewState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("new.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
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
		public static ScanMode TryState {
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.StaticFields.GetObjectValue ("try.Lcom/threatmetrix/TrustDefender/internal/TB$I;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal new static IntPtr class_ref {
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

		internal ScanMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the base Java.Lang.Enum type, so callers cast to ScanMode; as with any Java
		/// enum, an unknown name makes valueOf throw, and that Java exception reaches the C#
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
		public static unsafe global::Java.Lang.Enum ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The call is static, so only the argument array is passed and no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name reference is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/threatmetrix/TrustDefender/internal/TB$I;", "")]
		public static unsafe ScanMode[] Values ()
		{
			const string __id = "values.()[Lcom/threatmetrix/TrustDefender/internal/TB$I;";
			// values takes no arguments, so null stands in for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed ScanMode[] and releases the
			// local array reference.
			return (ScanMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ScanMode));
		}

		/// <summary>
		/// "TB$I" is the JNI name of the nested Java enum; all ScanMode lookups go through this
		/// table, not through ScanState's.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/TB$I", typeof (ScanState.ScanMode));
	}

	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/TB$L", DoNotGenerateAcw=true)]
	public sealed class Snapshot : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("if")]
		public ScanMode Source {
			// The "if" field holds a ScanMode constant; reading a null field gives null.
			get { return global::Java.Lang.Object.GetObject<ScanMode> (_members.InstanceFields.GetObjectValue ("if.Lcom/threatmetrix/TrustDefender/internal/TB$I;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Writing stores a reference to the given constant in the Java field, then the
				// temporary local reference is released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("if.Lcom/threatmetrix/TrustDefender/internal/TB$I;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("new")]
		public string NewText {
			// Strings are copied across JNI in both directions, so changing the returned string
			// does not touch the Java field.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("new.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("new.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal new static IntPtr class_ref {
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

		internal Snapshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/TB$L", typeof (ScanState.Snapshot));
	}

	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/TB$W", DoNotGenerateAcw=true)]
	public sealed class FallbackMode : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("if")]
		public static FallbackMode DefaultState {
			// Same as the ScanMode constants: a fresh JNI read of the static field on each call.
			get { return global::Java.Lang.Object.GetObject<FallbackMode> (_members.StaticFields.GetObjectValue ("if.Lcom/threatmetrix/TrustDefender/internal/TB$W;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("new")]
		public static FallbackMode NewState {
			get { return global::Java.Lang.Object.GetObject<FallbackMode> (_members.StaticFields.GetObjectValue ("new.Lcom/threatmetrix/TrustDefender/internal/TB$W;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal new static IntPtr class_ref {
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

		internal FallbackMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The static Java method "for" maps a string to an enum value; like ValueOf it returns the
		/// base Java.Lang.Enum type, so the caller must cast.
		/// </summary>
		[global::Android.Runtime.Register ("for", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
		public static unsafe global::Java.Lang.Enum Lookup (string p0)
		{
			const string __id = "for.(Ljava/lang/String;)Ljava/lang/Enum;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is released whether "for" returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
		public static unsafe global::Java.Lang.Enum ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/threatmetrix/TrustDefender/internal/TB$W;", "")]
		public static unsafe FallbackMode[] Values ()
		{
			const string __id = "values.()[Lcom/threatmetrix/TrustDefender/internal/TB$W;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array of constants is converted into a managed FallbackMode[].
			return (FallbackMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (FallbackMode));
		}

		/// <summary>
		/// "TB$W" names the second nested Java enum, and FallbackMode's lookups use only this
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/TB$W", typeof (ScanState.FallbackMode));
	}
}
