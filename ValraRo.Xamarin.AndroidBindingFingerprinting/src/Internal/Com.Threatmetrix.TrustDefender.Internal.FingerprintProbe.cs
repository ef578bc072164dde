/*
 * Wraps Java classes from the bound library as managed peers: a static call that sends an Android
 * Location and a flag to Java and wraps the returned object, a nested marker type, an enum type
 * with five constants, and a result type with a Context field and a constructor. Each type holds
 * one static JniPeerMembers, keyed by its JNI class name, and routes its field and method access
 * through it. Object references that come back from JNI are handed to GetObject or GetArray with
 * TransferLocalRef, so the managed wrapper takes them over and the caller must not delete them.
 */
using System;
using Android.Content;
using Android.Locations;
using Android.Runtime;
using Java.Interop;

namespace Com.Threatmetrix.TrustDefender.Internal {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is generated for this type, so the Java
	/// class it names must already exist in the bound library.
	/// </summary>
	[Register ("com/threatmetrix/TrustDefender/internal/X", DoNotGenerateAcw = true)]
	public class FingerprintProbe : Java.Lang.Object {
		/// <summary>
		/// Member lookups through this table use keys of the form "name.signature", as in the call
		/// strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/X", typeof (FingerprintProbe));

		/// <summary>
		/// This is the raw class handle taken from the resolved peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding maps to, and the binding's call dispatch checks against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java instance; transfer says whether
		/// the wrapper takes ownership of the reference.
		/// </summary>
		protected FingerprintProbe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register ("int", "(Landroid/location/Location;Z)Lcom/threatmetrix/TrustDefender/internal/CG$O;", "")]
		public static unsafe CG.O CreateLocationProbe (Location location, bool flag) {
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			// A null location becomes a null JNI reference instead of throwing.
			args [0] = new JniArgumentValue (location == null ? IntPtr.Zero : location.Handle);
			args [1] = new JniArgumentValue (flag);
			JniObjectReference returned = _members.StaticMethods.InvokeObjectMethod ("int.(Landroid/location/Location;Z)Lcom/threatmetrix/TrustDefender/internal/CG$O;", args);
			// If Java returns null, the handle is zero and GetObject yields null.
			CG.O result = Java.Lang.Object.GetObject<CG.O> (returned.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps location reachable until the JNI call has returned, so its handle stays valid
			// while Java uses it.
			GC.KeepAlive (location);
			return result;
		}

		/// <summary>
		/// Marker has only peer plumbing, and its constructor is internal, so only the runtime
		/// creates instances, by wrapping Java objects.
		/// </summary>
		[Register ("com/threatmetrix/TrustDefender/internal/X$E", DoNotGenerateAcw = true)]
		public sealed class Marker : Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/X$E", typeof (Marker));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}
		}

		[Register ("com/threatmetrix/TrustDefender/internal/X$I", DoNotGenerateAcw = true)]
		public sealed class ProbeMode : Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/X$I", typeof (ProbeMode));

			/// <summary>
			/// Each constant property does a fresh static field read and wraps the result; nothing
			/// is cached here.
			/// </summary>
			static ProbeMode ReadConstant (string field) {
				return Java.Lang.Object.GetObject<ProbeMode> (_members.StaticFields.GetObjectValue (field).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("do")]
			public static ProbeMode Run {
				// For example, Run reads the static field "do" of type X$I.
				get { return ReadConstant ("do.Lcom/threatmetrix/TrustDefender/internal/X$I;"); }
			}

			[Register ("for")]
			public static ProbeMode Iterate {
				get { return ReadConstant ("for.Lcom/threatmetrix/TrustDefender/internal/X$I;"); }
			}

			[Register ("if")]
			public static ProbeMode Check {
				get { return ReadConstant ("if.Lcom/threatmetrix/TrustDefender/internal/X$I;"); }
			}

			[Register ("int")]
			public static ProbeMode Integer {
				get { return ReadConstant ("int.Lcom/threatmetrix/TrustDefender/internal/X$I;"); }
			}

			[Register ("new")]
			public static ProbeMode Create {
				get { return ReadConstant ("new.Lcom/threatmetrix/TrustDefender/internal/X$I;"); }
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ProbeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// The temporary Java string is deleted in the finally block, so it is released even
			/// when valueOf throws. The result is typed as Java.Lang.Enum, so callers must cast it
			/// to ProbeMode.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe Java.Lang.Enum ValueOf (string name) {
				IntPtr nativeName = JNIEnv.NewString (name);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (nativeName);
					JniObjectReference returned = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ljava/lang/Enum;", args);
					return Java.Lang.Object.GetObject<Java.Lang.Enum> (returned.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (nativeName);
				}
			}

			[Register ("values", "()[Lcom/threatmetrix/TrustDefender/internal/X$I;", "")]
			public static unsafe ProbeMode[] Values () {
				// Null arguments are passed because values takes no parameters; GetArray copies
				// the Java array into a managed ProbeMode[].
				JniObjectReference returned = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/threatmetrix/TrustDefender/internal/X$I;", null);
				return (ProbeMode[]) JNIEnv.GetArray (returned.Handle, JniHandleOwnership.TransferLocalRef, typeof (ProbeMode));
			}
		}

		[Register ("com/threatmetrix/TrustDefender/internal/X$O", DoNotGenerateAcw = true)]
		public sealed class ProbeResult : Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/X$O", typeof (ProbeResult));

			[Register ("int")]
			public Context HostContext {
				get {
					// The getter reads the instance field "int" of type Context.
					return Java.Lang.Object.GetObject<Context> (_members.InstanceFields.GetObjectValue ("int.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A null value gives a zero handle, which stores null into the field. Once
					// SetValue returns, the Java field holds its own reference, so the temporary
					// local reference is deleted.
					IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("int.Landroid/content/Context;", this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
					} finally {
						JNIEnv.DeleteLocalRef (nativeValue);
					}
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal ProbeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe ProbeResult (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The handle is attached between StartCreateInstance and FinishCreateInstance, so
				// the wrapper owns the new local reference before construction finishes.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), args);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, args);
				// Keeps context alive until the Java constructor has run.
				GC.KeepAlive (context);
			}
		}
	}
}
