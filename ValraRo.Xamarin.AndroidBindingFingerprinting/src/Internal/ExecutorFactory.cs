/*
 * Exposes a Java class and its nested Runnable to managed code through JNI, with every member
 * routed through a static JniPeerMembers table that holds the JNI class name and the managed type.
 * Managed code can read a static Executor field, create a new Java instance and call its
 * no-argument "if" method. The nested WorkerTask only wraps Java objects that already exist and
 * forwards Run to Java. Each call is bound by a name-and-signature string, so those strings must
 * match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Threatmetrix.TrustDefender.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF']"
	[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/EF", DoNotGenerateAcw=true)]
	public class ExecutorFactory : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF']/field[@name='new']"
		[Register ("new")]
		public static global::Java.Util.Concurrent.IExecutor SharedExecutor {
			get {
				const string __id = "new.Ljava/util/concurrent/Executor;";
				// The field is read from Java on every get, with no managed cache;
				// TransferLocalRef gives the local reference returned by the read to GetObject so
				// it is released rather than leaked.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExecutorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every member of this class resolves its JNI calls against this table by name plus
		/// signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/EF", typeof (ExecutorFactory));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF']/constructor[@name='EF' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExecutorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object first and the runtime is only
			// building this wrapper, so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocation, SetHandle and FinishCreateInstance must run in this order, so the Java
			// object is bound to this wrapper before its constructor finishes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF']/method[@name='if' and count(parameter)=0]"
		[Register ("if", "()V", "")]
		public unsafe void Activate ()
		{
			// A nonvirtual call runs EF's own "if" even when the Java object is a subclass that
			// overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("if.()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF.I']"
		[global::Android.Runtime.Register ("com/threatmetrix/TrustDefender/internal/EF$I", DoNotGenerateAcw=true)]
		public sealed class WorkerTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This internal handle-taking constructor is the only one, so managed code cannot
			/// create a WorkerTask and only wraps Java objects handed back through JNI.
			/// </summary>
			internal WorkerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/threatmetrix/TrustDefender/internal/EF$I", typeof (WorkerTask));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.threatmetrix.TrustDefender.internal']/class[@name='EF.I']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "")]
			public unsafe void Run ()
			{
				// A nonvirtual call, so EF$I's own run body executes on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("run.()V", this, null);
			}

		}
	}
}
