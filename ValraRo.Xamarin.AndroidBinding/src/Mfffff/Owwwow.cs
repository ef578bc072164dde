/*
 * Exposes the Java class mfffff/owwwow to C# as a sealed managed peer, and routes every member
 * through the single JniPeerMembers table `_members`. Static properties read and write the Java
 * class's static fields. Static methods call the Java static methods, and the instance overrides
 * call the matching Java methods on the object behind Handle. An instance gets its Java object in
 * one of two ways: the parameterless constructor creates a new one, and the reference-taking
 * constructor wraps one that already exists. No Register attribute here names a callback handler,
 * so none of these methods is set up for Java code to call into C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mfffff {

	// Metadata.xml XPath class reference: path="/api/package[@name='mfffff']/class[@name='owwwow']"
	[global::Android.Runtime.Register ("mfffff/owwwow", DoNotGenerateAcw=true)]
	public sealed class Owwwow : global::Mfffff.Wowwww {

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/field[@name='b04170417ЗЗ04170417']"
		[Register ("b04170417ЗЗ04170417")]
		public static int B04170417ЗЗ04170417 {
			get {
				return _members.StaticFields.GetInt32Value ("b04170417ЗЗ04170417.I");
			}
			// Writes the Java static field directly, so Java code and every C# caller see the new
			// value at once.
			set {
				_members.StaticFields.SetValue ("b04170417ЗЗ04170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/field[@name='b0417З0417З04170417']"
		[Register ("b0417З0417З04170417")]
		public static int B0417З0417З04170417 {
			get {
				return _members.StaticFields.GetInt32Value ("b0417З0417З04170417.I");
			}
			set {
				_members.StaticFields.SetValue ("b0417З0417З04170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/field[@name='bЗ04170417З04170417']"
		[Register ("bЗ04170417З04170417")]
		public static int BЗ04170417З04170417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗ04170417З04170417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗ04170417З04170417.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/field[@name='bЗ0417ЗЗ04170417']"
		[Register ("bЗ0417ЗЗ04170417")]
		public static bool BЗ0417ЗЗ04170417 {
			// Z is the JNI type code for boolean. This field has a getter only, so C# can read it
			// but not change it.
			get {
				return _members.StaticFields.GetBooleanValue ("bЗ0417ЗЗ04170417.Z");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/field[@name='bЗЗ0417З04170417']"
		[Register ("bЗЗ0417З04170417")]
		public static int BЗЗ0417З04170417 {
			get {
				return _members.StaticFields.GetInt32Value ("bЗЗ0417З04170417.I");
			}
			set {
				_members.StaticFields.SetValue ("bЗЗ0417З04170417.I", value);
			}
		}

		/// <summary>
		/// The raw handle of the JNI class reference that `_members` holds for mfffff/owwwow.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/constructor[@name='owwwow' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Owwwow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero value means a Java object is
			// already bound and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			   // GetType() keeps the runtime type of the instance being built. The result is a
			   // local reference to the new Java object.
			   JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer the owner of that reference. The handle has to be
			// set here because the next call is given `this`.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction by running the Java no-argument constructor, signature ()V, on
			// the object now bound to `this`.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='b0420Р0420РР0420' and count(parameter)=0]"
		[Register ("b0420Р0420РР0420", "()I", "")]
		public override unsafe int B0420Р0420РР0420 ()
		{
			const string __id = "b0420Р0420РР0420.()I";
			// Null stands in for the argument array because there are no arguments. The call
			// targets the Java object behind `this`.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='b0420РР0420Р0420' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b0420РР0420Р0420", "(I)Z", "")]
		public override unsafe bool B0420РР0420Р0420 (int p0)
		{
			const string __id = "b0420РР0420Р0420.(I)Z";

			// One stack slot per Java parameter. stackalloc memory lasts only for this call and
			// needs no freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// (I)Z means one int in and a boolean out. For p0 = 7, slot 0 holds 7, and the Java
			// method's boolean is returned unchanged.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='b0432043204320432вв' and count(parameter)=0]"
		[Register ("b0432043204320432вв", "()I", "")]
		public static unsafe int B0432043204320432вв ()
		{
			const string __id = "b0432043204320432вв.()I";
			// A static call on the Java class itself, so no instance is involved.
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='bР04200420РР0420' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bР04200420РР0420", "(I)I", "")]
		public override unsafe int BР04200420РР0420 (int p0)
		{
			const string __id = "bР04200420РР0420.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='bР0420Р0420Р0420' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bР0420Р0420Р0420", "(I)I", "")]
		public override unsafe int BР0420Р0420Р0420 (int p0)
		{
			const string __id = "bР0420Р0420Р0420.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='bв043204320432вв' and count(parameter)=0]"
		[Register ("bв043204320432вв", "()I", "")]
		public static unsafe int Bв043204320432вв ()
		{
			const string __id = "bв043204320432вв.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mfffff']/class[@name='owwwow']/method[@name='bвввв0432в' and count(parameter)=0]"
		[Register ("bвввв0432в", "()I", "")]
		public static unsafe int Bвввв0432в ()
		{
			const string __id = "bвввв0432в.()I";
			int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		/// <summary>
		/// The `new` modifier hides the base class's `_members`, so every member here resolves
		/// fields and methods against mfffff/owwwow rather than the parent Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("mfffff/owwwow", typeof (Owwwow));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType hand the base peer code this class's JNI class and
		/// managed type. Both come from the same `_members`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// This constructor is not used by the Xamarin Android managed type system. It only exists to
		// workaround ctor invocations made by some native runtimes.
		//
		internal Owwwow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
