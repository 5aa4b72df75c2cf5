// Stand-in for .NET for Android: the JNIEnv of Mono.Android. It loads the JDK's libjvm.so into this
// process, starts one JVM with every jar beside the program on its class path, and calls the JNI
// function table through function pointers (indices as include/jni.h orders them).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		static readonly object start_lock = new object ();
		static IntPtr vm;
		static IntPtr object_toString, class_getName;

		/// <summary>
		/// A JNIEnv pointer belongs to one thread, so each thread attaches itself on its first call
		/// and keeps its own.
		/// </summary>
		[ThreadStatic]
		static IntPtr env;

		static IntPtr Env => env != IntPtr.Zero ? env : (env = Attach ());

		static IntPtr Function (int index) => (*(IntPtr**) Env) [index];

		static IntPtr Attach ()
		{
			lock (start_lock) {
				if (vm == IntPtr.Zero)
					vm = CreateJavaVM ();
			}
			IntPtr e;
			// AttachCurrentThread, entry 4 of the JavaVM table, hands back the thread's JNIEnv.
			if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("This thread could not attach to the JVM.");
			return e;
		}

		static IntPtr CreateJavaVM ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			string classPath = string.Join (':', Directory.GetFiles (AppContext.BaseDirectory, "*.jar"));
			IntPtr [] options = { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath), Marshal.StringToCoTaskMemUTF8 ("-Djava.awt.headless=true") };
			try {
				JavaVMOption* vmOptions = stackalloc JavaVMOption [options.Length];
				for (int i = 0; i < options.Length; i++)
					vmOptions [i] = new JavaVMOption { optionString = options [i], extraInfo = IntPtr.Zero };
				// 0x00010008 is JNI_VERSION_1_8, the newest that every JDK from 8 on accepts.
				var args = new JavaVMInitArgs { version = 0x00010008, nOptions = options.Length, options = vmOptions };
				IntPtr created, mainEnv;
				int result = create (&created, &mainEnv, &args);
				if (result != 0)
					throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {result}.");
				return created;
			} finally {
				foreach (var option in options)
					Marshal.FreeCoTaskMem (option);
			}
		}

		/// <summary>
		/// JAVA_HOME names the JDK; else it is found from the java on PATH, whose links (such as
		/// /usr/bin/java to /etc/alternatives/java) are followed to the JDK's own bin/java.
		/// </summary>
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':').Select (dir => Path.Combine (dir, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JVM found: set JAVA_HOME or put java on PATH.");
				java = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (java));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		/// <summary>
		/// A Java exception left pending would poison the next JNI call, so it is cleared here and
		/// thrown in C# with the text of its toString.
		/// </summary>
		static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Function (228)) (Env) == 0)
				return result;
			IntPtr exception = ((delegate* unmanaged<IntPtr, IntPtr>) Function (15)) (Env);
			((delegate* unmanaged<IntPtr, void>) Function (17)) (Env);
			if (object_toString == IntPtr.Zero)
				object_toString = MethodOf ("java/lang/Object", "toString", "()Ljava/lang/String;");
			string text = GetString (CallObjectMethod (exception, object_toString), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (exception);
			throw new Java.Lang.Throwable (text);
		}

		static IntPtr MethodOf (string className, string name, string signature)
		{
			IntPtr klass = FindClass (className);
			try {
				return GetMethodID (klass, name, signature);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (163)) (Env, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (164)) (Env, value);
			char* chars = (char*) Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, IntPtr>) Function (165)) (Env, value, null));
			try {
				return new string (chars, 0, length);
			} finally {
				((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (166)) (Env, value, chars);
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteLocalRef (value);
			}
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Function (23)) (Env, handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (21)) (Env, handle);

		public static void DeleteGlobalRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Function (22)) (Env, handle);
		}

		/// <summary>
		/// A new local reference, which the caller (often Java, through a callback's return) then
		/// owns; the wrapper keeps its own global one.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (25)) (Env, value.Handle);

		public static IntPtr GetObjectClass (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (31)) (Env, handle);

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (32)) (Env, handle, klass) != 0;

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			IntPtr klass = GetObjectClass (handle);
			try {
				return GetClassName (klass);
			} finally {
				DeleteLocalRef (klass);
			}
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => GetId (33, klass, name, signature);

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr method) => CallObjectMethod (handle, method, null);

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr method, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (36)) (Env, handle, method, args));

		/// <summary>
		/// The class name as Java gives it, such as com.zenlaza.textdrawable.TextDrawable$Builder.
		/// </summary>
		internal static string GetClassName (IntPtr klass)
		{
			if (class_getName == IntPtr.Zero)
				class_getName = MethodOf ("java/lang/Class", "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (klass, class_getName), JniHandleOwnership.TransferLocalRef);
		}

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* utf8 = Encoding.UTF8.GetBytes (name + "\0"))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (6)) (Env, utf8));
		}

		internal static IntPtr GetSuperclass (IntPtr klass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (10)) (Env, klass);

		internal static IntPtr GetFieldID (IntPtr klass, string name, string signature) => GetId (94, klass, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => GetId (113, klass, name, signature);

		internal static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) => GetId (144, klass, name, signature);

		/// <summary>
		/// GetMethodID, GetFieldID and their static forms share one C signature and differ only by
		/// their entry in the table.
		/// </summary>
		static IntPtr GetId (int index, IntPtr klass, string name, string signature)
		{
			fixed (byte* utf8Name = Encoding.UTF8.GetBytes (name + "\0"))
			fixed (byte* utf8Signature = Encoding.UTF8.GetBytes (signature + "\0"))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (index)) (Env, klass, utf8Name, utf8Signature));
		}

		internal static IntPtr NewObject (IntPtr klass, IntPtr constructor, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (30)) (Env, klass, constructor, args));

		internal static bool CallBooleanMethod (IntPtr handle, IntPtr method, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (39)) (Env, handle, method, args)) != 0;

		internal static int CallIntMethod (IntPtr handle, IntPtr method, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Function (51)) (Env, handle, method, args));

		internal static void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Function (63)) (Env, handle, method, args);
			Check (0);
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr method, JValue* args) =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (116)) (Env, klass, method, args));

		internal static int GetIntField (IntPtr handle, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Function (100)) (Env, handle, field);

		internal static float GetFloatField (IntPtr handle, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) Function (102)) (Env, handle, field);

		internal static void SetIntField (IntPtr handle, IntPtr field, int value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Function (109)) (Env, handle, field, value);

		internal static void SetFloatField (IntPtr handle, IntPtr field, float value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) Function (111)) (Env, handle, field, value);

		internal static IntPtr GetStaticObjectField (IntPtr klass, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Function (145)) (Env, klass, field);

		internal static void SetStaticObjectField (IntPtr klass, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Function (154)) (Env, klass, field, value);
	}
}
