// Stand-in for .NET for Android: the Java.Interop members that the binding calls. A peer-members
// table finds its Java class and member IDs by name on first use and calls them through JNIEnv.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
	}

	/// <summary>
	/// The type is taken as the binding passes it; this runtime frees each kind of reference where
	/// it made it, so it never reads it back.
	/// </summary>
	public struct JniObjectReference {

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Same eight-byte layout as JValue, so an argument block can go to JNI as it is.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {

		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}

		public JniArgumentValue (int value)
		{
			i = value;
		}
	}

	public sealed class JniType {

		/// <summary>
		/// The class is held as a global reference for the life of the process, so method and
		/// field IDs taken from it stay valid.
		/// </summary>
		internal JniType (string name)
		{
			IntPtr local = JNIEnv.FindClass (name);
			PeerReference = new JniObjectReference (JNIEnv.NewGlobalRef (local), JniObjectReferenceType.Global);
			JNIEnv.DeleteLocalRef (local);
		}

		public JniObjectReference PeerReference { get; }
	}

	public unsafe class JniPeerMembers {

		readonly Lazy<JniType> type;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		/// <summary>
		/// Nothing touches the JVM here, because bindings build their tables in static fields;
		/// the class is found on first use.
		/// </summary>
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => type.Value;

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// An encoded member is the Java name, a dot, then the JNI signature, as in
		/// "radius.F"; lookup is one of JNIEnv's Get...ID functions, and its ID is kept.
		/// </summary>
		IntPtr Id (string kind, string encodedMember, Func<IntPtr, string, string, IntPtr> lookup) =>
			ids.GetOrAdd (kind + encodedMember, _ => {
				int dot = encodedMember.IndexOf ('.');
				return lookup (JniPeerType.PeerReference.Handle, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
			});

		public sealed class JniInstanceMethods {

			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			internal IntPtr MethodId (string encodedMember) => members.Id ("m", encodedMember, JNIEnv.GetMethodID);

			/// <summary>
			/// Makes the Java object with the constructor of that signature in one step, and
			/// returns a local reference to it.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.NewObject (members.JniPeerType.PeerReference.Handle, MethodId ("<init>." + constructorSignature), (JValue*) parameters));

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, MethodId (encodedMember), (JValue*) parameters));

			public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) =>
				JNIEnv.CallIntMethod (self.Handle, MethodId (encodedMember), (JValue*) parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) =>
				JNIEnv.CallVoidMethod (self.Handle, MethodId (encodedMember), (JValue*) parameters);
		}

		public sealed class JniInstanceFields {

			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			IntPtr FieldId (string encodedMember) => members.Id ("f", encodedMember, JNIEnv.GetFieldID);

			public float GetSingleValue (string encodedMember, IJavaObject self) => JNIEnv.GetFloatField (self.Handle, FieldId (encodedMember));

			public int GetInt32Value (string encodedMember, IJavaObject self) => JNIEnv.GetIntField (self.Handle, FieldId (encodedMember));

			public void SetValue (string encodedMember, IJavaObject self, float value) => JNIEnv.SetFloatField (self.Handle, FieldId (encodedMember), value);

			public void SetValue (string encodedMember, IJavaObject self, int value) => JNIEnv.SetIntField (self.Handle, FieldId (encodedMember), value);
		}

		public sealed class JniStaticMethods {

			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.JniPeerType.PeerReference.Handle, members.Id ("M", encodedMember, JNIEnv.GetStaticMethodID), (JValue*) parameters));
		}

		public sealed class JniStaticFields {

			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			IntPtr FieldId (string encodedMember) => members.Id ("F", encodedMember, JNIEnv.GetStaticFieldID);

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JNIEnv.GetStaticObjectField (members.JniPeerType.PeerReference.Handle, FieldId (encodedMember)));

			public void SetValue (string encodedMember, JniObjectReference value) =>
				JNIEnv.SetStaticObjectField (members.JniPeerType.PeerReference.Handle, FieldId (encodedMember), value.Handle);
		}
	}
}
