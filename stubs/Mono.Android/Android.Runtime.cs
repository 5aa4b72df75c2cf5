// Stand-in for .NET for Android: the Android.Runtime members of Mono.Android that the binding
// calls, over the JVM that JNIEnv starts.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	/// <summary>
	/// Names the Java class, method or field that a managed member binds. On a class the name is
	/// what Java.Lang.Object.GetObject matches a Java object's class against; on an interface the
	/// third argument names its invoker.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// The signature is for the JNI lookups that the binding does itself; only the connector
		/// is read here.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Connector = connector;
		}

		public string Name { get; }

		public string Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {

		/// <summary>
		/// Nothing in this stand-in registers native methods with the JVM, so the delegate is
		/// handed back as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>
	/// One jvalue: eight bytes that hold a reference or an int, as the Call...MethodA functions
	/// read them.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {

		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;

		public JValue (IntPtr value)
		{
			l = value;
		}

		public JValue (int value)
		{
			i = value;
		}
	}

	public static class JavaList<T> where T : IJavaObject {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (JavaList<T>));

		/// <summary>
		/// Copies the items into a new java.util.ArrayList and returns a local reference to it,
		/// which the caller deletes.
		/// </summary>
		public static unsafe IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = _members.InstanceMethods.StartCreateInstance ("()V", typeof (JavaList<T>), null).Handle;
			JValue* __args = stackalloc JValue [1];
			foreach (var item in items) {
				__args [0] = new JValue (item == null ? IntPtr.Zero : item.Handle);
				JNIEnv.CallBooleanMethod (list, _members.InstanceMethods.MethodId ("add.(Ljava/lang/Object;)Z"), __args);
			}
			return list;
		}
	}
}
