// Stand-in for .NET for Android: Java.Lang.Object, Integer and Throwable of Mono.Android, over the
// JVM that Android.Runtime.JNIEnv starts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Bound Java class names to the managed classes that bind them, filled from every loaded
		/// assembly that uses this runtime, again whenever more assemblies have loaded.
		/// </summary>
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();
		static int scanned_assemblies;

		IntPtr handle;

		/// <summary>
		/// The wrapper keeps its own global reference, so it may outlive the call that handed it
		/// the handle; TransferLocalRef also frees the local reference it was given.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return;
			this.handle = JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
		}

		~Object ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// Lets a C# string go where Java takes an Object, such as a GetColor key.
		/// </summary>
		public static implicit operator Object (string value) =>
			value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// Wraps the handle in the managed class bound to the object's own Java class, found by
		/// walking up its superclasses, when that is a T; else in T's invoker when T is an
		/// interface, else in T.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			Type type = RegisteredType (handle);
			if (!typeof (T).IsAssignableFrom (type))
				type = typeof (T).IsInterface ? Invoker (typeof (T)) : typeof (T);
			try {
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		static Type Invoker (Type type)
		{
			string name = type.GetCustomAttribute<RegisterAttribute> (false).Connector;
			return type.Assembly.GetType (name.Replace ('/', '+'), true);
		}

		static Type RegisteredType (IntPtr handle)
		{
			IntPtr klass = JNIEnv.GetObjectClass (handle);
			while (true) {
				// java/lang/Object is always registered, so the walk ends at the latest there.
				if (Registered (JNIEnv.GetClassName (klass).Replace ('.', '/')) is Type type) {
					JNIEnv.DeleteLocalRef (klass);
					return type;
				}
				IntPtr super = JNIEnv.GetSuperclass (klass);
				JNIEnv.DeleteLocalRef (klass);
				klass = super;
			}
		}

		static Type Registered (string javaName)
		{
			lock (registered) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (assemblies.Length != scanned_assemblies) {
					scanned_assemblies = assemblies.Length;
					var bindings = assemblies.Where (a => a == typeof (Object).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"));
					foreach (var type in bindings.SelectMany (a => a.GetTypes ()).Where (t => !t.IsInterface))
						if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute register)
							registered [register.Name] = type;
				}
				return registered.GetValueOrDefault (javaName);
			}
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));

		Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Integer (int value) : base (Create (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		static unsafe IntPtr Create (int value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return _members.InstanceMethods.StartCreateInstance ("(I)V", typeof (Integer), __args).Handle;
		}
	}

	/// <summary>
	/// A Java exception that reached C#, carrying the text of the Java exception's toString.
	/// </summary>
	public class Throwable : Exception {

		public Throwable (string message) : base (message)
		{
		}
	}
}
