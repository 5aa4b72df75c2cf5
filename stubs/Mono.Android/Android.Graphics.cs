// Stand-in for .NET for Android: the Android.Graphics bindings of Mono.Android that the binding and
// its host use, over the Android framework stand-in in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {

	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public class Typeface : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Typeface", typeof (Typeface));

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("create", "(Ljava/lang/String;I)Landroid/graphics/Typeface;", "")]
		public static unsafe Typeface Create (string familyName, TypefaceStyle style)
		{
			IntPtr native_familyName = JNIEnv.NewString (familyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_familyName);
				__args [1] = new JniArgumentValue ((int) style);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;I)Landroid/graphics/Typeface;", __args);
				return GetObject<Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_familyName);
			}
		}
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

		Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "")]
		public static unsafe Bitmap CreateBitmap (int width, int height, Config config)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", __args);
			GC.KeepAlive (config);
			return GetObject<Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The colour of one pixel as an ARGB int, 0 where nothing was drawn.
		/// </summary>
		[Register ("getPixel", "(II)I", "")]
		public unsafe int GetPixel (int x, int y)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPixel.(II)I", this, __args);
		}

		/// <summary>
		/// Config derives straight from Java.Lang.Object in this stub; Mono.Android binds this Java
		/// enum as a class derived from Java.Lang.Enum.
		/// </summary>
		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw=true)]
		public sealed class Config : Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));

			Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public override JniPeerMembers JniPeerMembers => _members;

			[Register ("ARGB_8888")]
			public static Config Argb8888 =>
				GetObject<Config> (_members.StaticFields.GetObjectValue ("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Canvas", typeof (Canvas));

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public Canvas (Bitmap bitmap) : base (Create (bitmap), JniHandleOwnership.TransferLocalRef)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		static unsafe IntPtr Create (Bitmap bitmap)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : bitmap.Handle);
			IntPtr handle = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Bitmap;)V", typeof (Canvas), __args).Handle;
			GC.KeepAlive (bitmap);
			return handle;
		}
	}
}

namespace Android.Graphics.Drawables {

	/// <summary>
	/// Drawable is a concrete class in this stub, and Draw calls the Java draw through JNI; in
	/// Mono.Android, Drawable and its Draw are abstract, and an invoker class wraps Java drawables
	/// that have no bound subclass.
	/// </summary>
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// -1 where the drawable has no intrinsic width.
		/// </summary>
		public virtual unsafe int IntrinsicWidth {
			[Register ("getIntrinsicWidth", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicWidth.()I", this, null); }
		}

		public virtual unsafe int IntrinsicHeight {
			[Register ("getIntrinsicHeight", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicHeight.()I", this, null); }
		}

		[Register ("setBounds", "(IIII)V", "")]
		public virtual unsafe void SetBounds (int left, int top, int right, int bottom)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBounds.(IIII)V", this, __args);
		}

		/// <summary>
		/// A virtual call, so the Java subclass's own draw runs.
		/// </summary>
		[Register ("draw", "(Landroid/graphics/Canvas;)V", "")]
		public virtual unsafe void Draw (Canvas canvas)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : canvas.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("draw.(Landroid/graphics/Canvas;)V", this, __args);
			GC.KeepAlive (canvas);
		}
	}

	/// <summary>
	/// The only constructor in this stub wraps an existing handle, so C# cannot create a new
	/// ShapeDrawable; Mono.Android also has public constructors that create the Java object.
	/// </summary>
	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw=true)]
	public class ShapeDrawable : Drawable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/ShapeDrawable", typeof (ShapeDrawable));

		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
