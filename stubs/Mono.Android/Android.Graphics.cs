// Stand-in for .NET for Android: the Android.Graphics bindings of Mono.Android that the binding
// uses, over the Android framework stand-in in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {

	[Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public class Typeface : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Typeface", typeof (Typeface));

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw=true)]
	public class ShapeDrawable : Drawable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/ShapeDrawable", typeof (ShapeDrawable));

		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
