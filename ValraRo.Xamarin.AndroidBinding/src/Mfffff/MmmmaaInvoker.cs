/*
 * Gives Java objects of the abstract class a concrete managed peer when no managed subclass
 * exists, implementing every abstract method by calling the Java method through JNI. The
 * InvokeAbstract calls dispatch virtually, so the implementation of the Java object's actual class
 * runs. It keeps its own _members, a plain JniPeerMembers for the same Java class name, and its
 * Register attributes carry the same signatures and handler names as the abstract declarations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {
	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='mmmmaa']"
	[global::Android.Runtime.Register ("mfffff/mmmmaa", DoNotGenerateAcw=true)]
	internal class MmmmaaInvoker : global::Mfffff.Mmmmaa {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing references; there is no constructor that creates a Java object,
		/// since the Java class cannot be instantiated directly.
		/// </summary>
		public MmmmaaInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("b041E041E041EОО041E", "(I)I", "GetB041E041E041EОО041E_IHandler")]
		public override unsafe int B041E041E041EОО041E (int p0)
		{
			// Id is the Java method name, a dot, then its JNI signature; it must match the Java
			// class exactly.
			const string __id = "b041E041E041EОО041E.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("b041EОО041EО041E", "()I", "GetB041EОО041EО041EHandler")]
		public override unsafe int B041EОО041EО041E ()
		{
			const string __id = "b041EОО041EО041E.()I";
			// No arguments, so null is passed in place of an argument buffer.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("bО041E041EОО041E", "(I)I", "GetBО041E041EОО041E_IHandler")]
		public override unsafe int BО041E041EОО041E (int p0)
		{
			const string __id = "bО041E041EОО041E.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same shape as the first int method, with a different Java method name in the id.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("bО041EО041EО041E", "(I)Z", "GetBО041EО041EО041E_IHandler")]
		public override unsafe bool BО041EО041EО041E (int p0)
		{
			const string __id = "bО041EО041EО041E.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean result as a managed bool.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mfffff/mmmmaa", typeof (MmmmaaInvoker));
	}
}
