/*
 * Exposes a Java text-drawable library to C#. It wraps the Java TextDrawable class, its nested
 * Builder class and three builder interfaces, and every call crosses into Java through JNI. A
 * chain starts at TextDrawable.InvokeBuilder, which returns an IShapeBuilder. BeginConfig moves to
 * an IConfigBuilder, whose setters each return an IConfigBuilder so they can be chained, and
 * EndConfig goes back to the shape stage. A drawable then comes either from a Build* method there,
 * or from Rect/Round/RoundRect followed by IBuilder.Build. Builder implements all three
 * interfaces; the three Invoker classes wrap Java objects that implement one interface but have no
 * managed class, and the static n_* handlers carry calls from Java back into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object, global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder, global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder, global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder {

			/// <summary>
			/// Cached JNI callback delegates, one for each Java method Builder exposes. Each starts
			/// null and is filled on first use by its matching Get*Handler method. The delegate is
			/// created once per method, and this static field keeps it referenced so it is not
			/// collected while Java can still call it.
			/// </summary>
			static global::System.Delegate cb_beginConfig;
			static global::System.Delegate cb_bold;
			static global::System.Delegate cb_build_Ljava_lang_String_I;
			static global::System.Delegate cb_buildRect_Ljava_lang_String_I;
			static global::System.Delegate cb_buildRound_Ljava_lang_String_I;
			/// <summary>
			/// The II suffix mirrors the JNI signature of buildRoundRect: two int parameters, color
			/// and radius, follow the string.
			/// </summary>
			static global::System.Delegate cb_buildRoundRect_Ljava_lang_String_II;
			static global::System.Delegate cb_endConfig;
			static global::System.Delegate cb_fontSize_I;
			static global::System.Delegate cb_height_I;
			static global::System.Delegate cb_rect;
			static global::System.Delegate cb_round;
			static global::System.Delegate cb_roundRect_I;
			static global::System.Delegate cb_textColor_I;
			static global::System.Delegate cb_toUpperCase;
			static global::System.Delegate cb_useFont_Landroid_graphics_Typeface_;
			static global::System.Delegate cb_width_I;
			static global::System.Delegate cb_withBorder_I;

			/// <summary>
			/// Reads and writes the Java object's radius field directly, with no Java method call.
			/// The ".F" suffix in the key is the JNI descriptor for float, which is why the getter
			/// goes through GetSingleValue and the setter through the float overload of SetValue.
			/// </summary>
			[global::Android.Runtime.Register ("radius")]
			public float Radius {
				get {
					return _members.InstanceFields.GetSingleValue ("radius.F", this);
				}
				set {
					_members.InstanceFields.SetValue ("radius.F", this, value);
				}
			}

			/// <summary>
			/// Maps the Java int field textColor; ".I" is the JNI descriptor for int. Builder
			/// already has a method named TextColor (the chaining call to Java textColor), and a C#
			/// class can't hold a property of the same name, so the field accessor keeps this name
			/// as it stands.
			/// </summary>
			[global::Android.Runtime.Register ("textColor")]
			public int _textColor {
				get {
					return _members.InstanceFields.GetInt32Value ("textColor.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("textColor.I", this, value);
				}
			}

			/// <summary>
			/// Peer-member table for the Java class TextDrawable$Builder, where the $ marks a
			/// nested Java class. It resolves that class and looks up field and method IDs from the
			/// "name.signature" keys used throughout Builder, keeping them for reuse. A key that
			/// does not match the Java member exactly makes that lookup fail.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenlaza/textdrawable/TextDrawable$Builder", typeof (global::ZenlaZa.TextDrawableLib.TextDrawable.Builder));

			/// <summary>
			/// JNI handle of the Builder Java class as resolved by _members. The reference stays
			/// owned by _members, so callers must not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the Builder peer table, so member lookups made
			/// through the base resolve against TextDrawable$Builder.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// which managed type this wrapper binds. Both come from _members, so they agree with
			/// the class used for every Builder call below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder instance. The transfer value decides whether the
			/// wrapper takes over javaReference and releases it later, or only borrows it. The
			/// runtime uses this constructor when a Java Builder needs a managed wrapper.
			/// </summary>
			protected Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Register attribute on BeginConfig names this method, and the runtime asks it for
			/// the native callback when a managed subclass overrides beginConfig for Java. The null
			/// check wraps n_BeginConfig through JNINativeWrapper.CreateDelegate on the first
			/// request and returns the cached delegate after that.
			/// </summary>
			static Delegate GetBeginConfigHandler ()
			{
				if (cb_beginConfig == null)
					cb_beginConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BeginConfig);
				return cb_beginConfig;
			}

			/// <summary>
			/// Entry point for Java calls into a managed Builder. jnienv is the calling thread's
			/// JNI environment and native__this is the Java object. GetObject with DoNotTransfer
			/// finds or creates the managed peer without taking ownership, because the reference
			/// belongs to the Java caller. The managed result is then turned into a new JNI local
			/// reference, which Java receives as the return value.
			/// </summary>
			static IntPtr n_BeginConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BeginConfig ());
			}

			/// <summary>
			/// Calls Java beginConfig on this object to enter the configuration stage. The key
			/// joins the Java name and its JNI signature. "()L...;" means no arguments and an
			/// object return, so null is passed in place of an argument array.
			/// </summary>
			[global::Android.Runtime.Register ("beginConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetBeginConfigHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder BeginConfig ()
			{
				// InvokeVirtualObjectMethod compares this object's type with the declaring type to
				// choose between a virtual and a non-virtual Java call. As a result, a managed
				// subclass that overrides BeginConfig and calls base reaches the Java
				// implementation instead of re-entering its own override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("beginConfig.()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes care of releasing it, so no DeleteLocalRef follows. The object comes back
				// typed as IConfigBuilder, and it is wrapped by IConfigBuilderInvoker if its Java
				// class has no managed class of its own.
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetBoldHandler ()
			{
				if (cb_bold == null)
					cb_bold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Bold);
				return cb_bold;
			}

			/// <summary>
			/// Same callback shape as n_BeginConfig: it routes a Java call of bold() to a managed
			/// override of Bold and returns the result to Java as a local reference.
			/// </summary>
			static IntPtr n_Bold (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Bold ());
			}

			/// <summary>
			/// Calls Java bold() and returns the config stage for further chaining. The call takes
			/// no arguments, so the argument pointer is null.
			/// </summary>
			[global::Android.Runtime.Register ("bold", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetBoldHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Bold ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bold.()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Creates the callback for build(String, int) on first use. The Func type lists the
			/// JNI environment, the Java this, the string handle and the color int, and it returns
			/// the handle of the resulting drawable.
			/// </summary>
			static Delegate GetBuild_Ljava_lang_String_IHandler ()
			{
				if (cb_build_Ljava_lang_String_I == null)
					cb_build_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Build_Ljava_lang_String_I);
				return cb_build_Ljava_lang_String_I;
			}

			/// <summary>
			/// Copies the incoming Java string into a managed string without taking the caller's
			/// reference. It then returns the TextDrawable from the managed override to Java as a
			/// new local reference.
			/// </summary>
			static IntPtr n_Build_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (text, color));
			}

			/// <summary>
			/// Calls Java build(text, color) to produce the drawable. The signature
			/// (Ljava/lang/String;I) takes a string and then an int, and the arguments are packed
			/// in that order.
			/// </summary>
			[global::Android.Runtime.Register ("build", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuild_Ljava_lang_String_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable Build (string text, int color)
			{
				// NewString makes a Java copy of text as a local reference that this method owns.
				// The finally block deletes it whether the call returns or throws, so the
				// reference does not outlive the call.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					// Two stack slots are used: slot 0 holds the string handle and slot 1 the
					// color. The stackalloc memory lives until the method returns, and the Java
					// call has finished with it by then.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_text);
					__args [1] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", this, __args);
					// The returned drawable is wrapped as a TextDrawable, and the wrapper owns the
					// local reference it was handed.
					return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			static Delegate GetBuildRect_Ljava_lang_String_IHandler ()
			{
				if (cb_buildRect_Ljava_lang_String_I == null)
					cb_buildRect_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildRect_Ljava_lang_String_I);
				return cb_buildRect_Ljava_lang_String_I;
			}

			/// <summary>
			/// Routes a Java call of buildRect to a managed BuildRect override. The text reference
			/// is borrowed (DoNotTransfer), not released here.
			/// </summary>
			static IntPtr n_BuildRect_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRect (text, color));
			}

			/// <summary>
			/// Picks the rectangle shape and builds in one step by calling Java buildRect with text
			/// and color. Only the Java method key differs from Build; the marshaling is the same.
			/// </summary>
			[global::Android.Runtime.Register ("buildRect", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRect_Ljava_lang_String_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRect (string text, int color)
			{
				// As in Build, the Java string exists only until the finally block deletes it,
				// after the call has returned.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_text);
					__args [1] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildRect.(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			static Delegate GetBuildRound_Ljava_lang_String_IHandler ()
			{
				if (cb_buildRound_Ljava_lang_String_I == null)
					cb_buildRound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildRound_Ljava_lang_String_I);
				return cb_buildRound_Ljava_lang_String_I;
			}

			static IntPtr n_BuildRound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRound (text, color));
			}

			/// <summary>
			/// Calls Java buildRound with text and color. The marshaling matches Build and
			/// BuildRect, and the key is the only thing that selects which Java method runs.
			/// </summary>
			[global::Android.Runtime.Register ("buildRound", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRound_Ljava_lang_String_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRound (string text, int color)
			{
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_text);
					__args [1] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildRound.(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			/// <summary>
			/// Handler for buildRoundRect. Its callback takes one more int than the other build
			/// handlers: the radius.
			/// </summary>
			static Delegate GetBuildRoundRect_Ljava_lang_String_IIHandler ()
			{
				if (cb_buildRoundRect_Ljava_lang_String_II == null)
					cb_buildRoundRect_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_BuildRoundRect_Ljava_lang_String_II);
				return cb_buildRoundRect_Ljava_lang_String_II;
			}

			/// <summary>
			/// Forwards text, color and radius from Java to a managed BuildRoundRect override, in
			/// the order Java passed them.
			/// </summary>
			static IntPtr n_BuildRoundRect_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color, int radius)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRoundRect (text, color, radius));
			}

			/// <summary>
			/// Calls Java buildRoundRect(text, color, radius). The signature (Ljava/lang/String;II)
			/// has three parameters, so three argument slots are filled.
			/// </summary>
			[global::Android.Runtime.Register ("buildRoundRect", "(Ljava/lang/String;II)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRoundRect_Ljava_lang_String_IIHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRoundRect (string text, int color, int radius)
			{
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					// With text "AB", color c and radius 8, the slots become [handle of "AB", c,
					// 8], matching the descriptor from left to right. Slots 1 and 2 are both ints,
					// so swapping them would pass the radius as the color without any error being
					// raised.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_text);
					__args [1] = new JniArgumentValue (color);
					__args [2] = new JniArgumentValue (radius);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildRoundRect.(Ljava/lang/String;II)Lcom/zenlaza/textdrawable/TextDrawable;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted in finally, so the string reference is released even when
					// buildRoundRect throws.
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			static Delegate GetEndConfigHandler ()
			{
				if (cb_endConfig == null)
					cb_endConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EndConfig);
				return cb_endConfig;
			}

			static IntPtr n_EndConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EndConfig ());
			}

			/// <summary>
			/// Calls Java endConfig to leave the configuration stage. The result is typed
			/// IShapeBuilder, the stage where a shape or a Build* method is chosen.
			/// </summary>
			[global::Android.Runtime.Register ("endConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;", "GetEndConfigHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder EndConfig ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("endConfig.()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetFontSize_IHandler ()
			{
				if (cb_fontSize_I == null)
					cb_fontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FontSize_I);
				return cb_fontSize_I;
			}

			/// <summary>
			/// Passes the int from Java straight to a managed FontSize override and returns its
			/// IConfigBuilder to Java.
			/// </summary>
			static IntPtr n_FontSize_I (IntPtr jnienv, IntPtr native__this, int size)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FontSize (size));
			}

			/// <summary>
			/// Calls Java fontSize with one int; "(I)" in the signature is that single int
			/// parameter. The value is passed through unchanged, so any unit or range rule belongs
			/// to the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("fontSize", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetFontSize_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder FontSize (int size)
			{
				// One slot holds the single int argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fontSize.(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetHeight_IHandler ()
			{
				if (cb_height_I == null)
					cb_height_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Height_I);
				return cb_height_I;
			}

			static IntPtr n_Height_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Height (height));
			}

			/// <summary>
			/// Calls Java height with the given int and returns the config stage for further
			/// chaining. The int is not checked here.
			/// </summary>
			[global::Android.Runtime.Register ("height", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetHeight_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Height (int height)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("height.(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetRectHandler ()
			{
				if (cb_rect == null)
					cb_rect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Rect);
				return cb_rect;
			}

			static IntPtr n_Rect (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Rect ());
			}

			/// <summary>
			/// Selects the rectangle shape by calling Java rect(). It returns an IBuilder, whose
			/// only remaining step is Build(text, color).
			/// </summary>
			[global::Android.Runtime.Register ("rect", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRectHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Rect ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("rect.()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetRoundHandler ()
			{
				if (cb_round == null)
					cb_round = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Round);
				return cb_round;
			}

			static IntPtr n_Round (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Round ());
			}

			/// <summary>
			/// Selects the round shape through Java round(). Like Rect, it ends at an IBuilder.
			/// </summary>
			[global::Android.Runtime.Register ("round", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRoundHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Round ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("round.()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetRoundRect_IHandler ()
			{
				if (cb_roundRect_I == null)
					cb_roundRect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RoundRect_I);
				return cb_roundRect_I;
			}

			static IntPtr n_RoundRect_I (IntPtr jnienv, IntPtr native__this, int radius)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RoundRect (radius));
			}

			/// <summary>
			/// Calls Java roundRect with a radius and returns an IBuilder. Unlike BuildRoundRect,
			/// the radius is given here, and the later Build call supplies only text and color.
			/// </summary>
			[global::Android.Runtime.Register ("roundRect", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRoundRect_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder RoundRect (int radius)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (radius);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("roundRect.(I)Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetTextColor_IHandler ()
			{
				if (cb_textColor_I == null)
					cb_textColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TextColor_I);
				return cb_textColor_I;
			}

			static IntPtr n_TextColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColor (color));
			}

			/// <summary>
			/// Calls Java textColor(int) to set the text color in the config stage. The Java field
			/// of the same name is reached separately, through _textColor.
			/// </summary>
			[global::Android.Runtime.Register ("textColor", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetTextColor_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder TextColor (int color)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("textColor.(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetToUpperCaseHandler ()
			{
				if (cb_toUpperCase == null)
					cb_toUpperCase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToUpperCase);
				return cb_toUpperCase;
			}

			static IntPtr n_ToUpperCase (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToUpperCase ());
			}

			/// <summary>
			/// Calls Java toUpperCase(), a no-argument setter in the config stage that returns
			/// IConfigBuilder.
			/// </summary>
			[global::Android.Runtime.Register ("toUpperCase", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetToUpperCaseHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder ToUpperCase ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toUpperCase.()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The callback for useFont receives the Typeface as a raw handle, which is why the
			/// Func type has an extra IntPtr.
			/// </summary>
			static Delegate GetUseFont_Landroid_graphics_Typeface_Handler ()
			{
				if (cb_useFont_Landroid_graphics_Typeface_ == null)
					cb_useFont_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UseFont_Landroid_graphics_Typeface_);
				return cb_useFont_Landroid_graphics_Typeface_;
			}

			static IntPtr n_UseFont_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Typeface handle with DoNotTransfer, because the reference
				// belongs to the Java caller.
				global::Android.Graphics.Typeface font = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_font, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UseFont (font));
			}

			/// <summary>
			/// Calls Java useFont with a Typeface. A null font is sent as a null Java reference
			/// (IntPtr.Zero) rather than being dereferenced.
			/// </summary>
			[global::Android.Runtime.Register ("useFont", "(Landroid/graphics/Typeface;)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetUseFont_Landroid_graphics_Typeface_Handler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder UseFont (global::Android.Graphics.Typeface font)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : font.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("useFont.(Landroid/graphics/Typeface;)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps font reachable until the Java call has returned. Without this, the managed
				// Typeface could be collected once its Handle was read, and its Java reference
				// released while useFont still needed it.
				GC.KeepAlive (font);
				return __ret;
			}

			static Delegate GetWidth_IHandler ()
			{
				if (cb_width_I == null)
					cb_width_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Width_I);
				return cb_width_I;
			}

			static IntPtr n_Width_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Width (width));
			}

			/// <summary>
			/// Calls Java width with an int and returns the config stage. Height and Width are
			/// independent calls and can come in either order.
			/// </summary>
			[global::Android.Runtime.Register ("width", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetWidth_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Width (int width)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("width.(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetWithBorder_IHandler ()
			{
				if (cb_withBorder_I == null)
					cb_withBorder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithBorder_I);
				return cb_withBorder_I;
			}

			static IntPtr n_WithBorder_I (IntPtr jnienv, IntPtr native__this, int thickness)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.Builder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithBorder (thickness));
			}

			/// <summary>
			/// Calls Java withBorder with a thickness int. Like the other config setters, it
			/// returns IConfigBuilder so the chain can continue.
			/// </summary>
			[global::Android.Runtime.Register ("withBorder", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetWithBorder_IHandler")]
			public virtual unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder WithBorder (int thickness)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (thickness);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withBorder.(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable", DoNotGenerateAcw=true)]
	public partial class TextDrawable : global::Android.Graphics.Drawables.ShapeDrawable {

		/// <summary>
		/// Peer table for the Java TextDrawable class. It is used by the static builder call below
		/// and resolves its own Java class, separate from Builder's table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenlaza/textdrawable/TextDrawable", typeof (global::ZenlaZa.TextDrawableLib.TextDrawable));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java TextDrawable class and this managed
		/// type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when a Java TextDrawable needs a managed wrapper, for
		/// example the results of the Build* methods. transfer says whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected TextDrawable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Start of the builder chain: calls the static Java method builder() and returns its
		/// result as an IShapeBuilder. The C# name differs from the Java name because the nested
		/// class is already called Builder, and a C# member cannot share a nested type's name. The
		/// empty third Register argument means no callback handler, since Java cannot override a
		/// static method.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;", "")]
		public static unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder InvokeBuilder()
		{
			// A static call needs no instance, and builder() takes no arguments, so null fills the
			// argument parameter.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;", null);
			return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IBuilder", "", "ZenlaZa.TextDrawableLib.TextDrawable/IBuilderInvoker")]
		public partial interface IBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// Final stage of the chain: Build(text, color) returns the drawable. The connector
			/// names GetBuild_Ljava_lang_String_IHandler on IBuilderInvoker in the TextDrawable
			/// assembly. The runtime looks up the callback there when a managed class implements
			/// this interface for Java.
			/// </summary>
			[global::Android.Runtime.Register ("build", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuild_Ljava_lang_String_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable Build (string text, int color);

		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		/// <summary>
		/// Wraps a Java object known only as an IBuilder. Unlike Builder, it looks up method IDs on
		/// the object's own runtime class (class_ref), caches them per instance, and makes plain
		/// virtual JNI calls through JNIEnv.CallObjectMethod.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IBuilder", DoNotGenerateAcw=true)]
		internal class IBuilderInvoker : global::Java.Lang.Object, global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder {

			/// <summary>
			/// Peer table for the IBuilder Java interface. It supplies java_class_ref for the type
			/// check in Validate, and the managed type for ThresholdType.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zenlaza/textdrawable/TextDrawable$IBuilder", typeof (global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilderInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is created in
			/// the constructor and deleted in Dispose, and method IDs are looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// JNI handle of the interface itself; Validate tests instances against it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's concrete class, not the interface, as the threshold class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the inherited GetObject with a version whose result is typed IBuilder; it
			/// forwards handle and transfer unchanged.
			/// </summary>
			public static new global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so the handle is checked before the wrapper
			/// takes it over. A handle whose object does not implement IBuilder throws
			/// InvalidCastException naming that object's Java class. A handle that passes is
			/// returned unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenlaza.textdrawable.TextDrawable.IBuilder"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposes the object handle.
			/// Zeroing the field stops a second Dispose from deleting the reference twice, and the
			/// non-zero check covers a field that was never set.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current JNI
			/// frame. It is promoted to a global reference for use across later calls, and the
			/// local one is deleted at once.
			/// </summary>
			public IBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Callback cache for build, used when Java calls build on a managed class that
			/// implements IBuilder. The interface's Register connector points here.
			/// </summary>
			static Delegate cb_build_Ljava_lang_String_I;
			static Delegate GetBuild_Ljava_lang_String_IHandler ()
			{
				if (cb_build_Ljava_lang_String_I == null)
					cb_build_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Build_Ljava_lang_String_I);
				return cb_build_Ljava_lang_String_I;
			}

			/// <summary>
			/// Looks up the managed IBuilder behind native__this, forwards text and color to it,
			/// and returns the drawable to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (text, color));
			}

#pragma warning disable 0169
			/// <summary>
			/// Method ID for build on class_ref. It is looked up on the first call and reused after
			/// that, and it is kept per instance because class_ref can differ between wrapped
			/// objects.
			/// </summary>
			IntPtr id_build_Ljava_lang_String_I;
			/// <summary>
			/// Marshals text into a Java string, calls build with [string, color], and wraps the
			/// returned TextDrawable. The string reference is deleted only after the call, because
			/// Java reads it until the call returns.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable Build (string text, int color)
			{
				if (id_build_Ljava_lang_String_I == IntPtr.Zero)
					id_build_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "build", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;");
				IntPtr native_text = JNIEnv.NewString (text);
				// JValue is the argument type of the JNIEnv call API, where Builder uses
				// JniArgumentValue with JniPeerMembers. Either way there is one slot per
				// parameter, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (color);
				global::ZenlaZa.TextDrawableLib.TextDrawable __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (JNIEnv.CallObjectMethod (this.Handle, id_build_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				return __ret;
			}
#pragma warning restore 0169
		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IConfigBuilder", "", "ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker")]
		public partial interface IConfigBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// Config stage of the chain: each setter here returns IConfigBuilder so calls can be
			/// chained, and EndConfig returns to the shape stage. Every connector names a handler
			/// on IConfigBuilderInvoker in the TextDrawable assembly.
			/// </summary>
			[global::Android.Runtime.Register ("bold", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetBoldHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Bold ();

			[global::Android.Runtime.Register ("endConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;", "GetEndConfigHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder EndConfig ();

			[global::Android.Runtime.Register ("fontSize", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetFontSize_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder FontSize (int size);

			[global::Android.Runtime.Register ("height", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetHeight_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Height (int height);

			[global::Android.Runtime.Register ("textColor", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetTextColor_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder TextColor (int color);

			[global::Android.Runtime.Register ("toUpperCase", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetToUpperCaseHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder ToUpperCase ();

			/// <summary>
			/// useFont takes a Typeface, the only reference-type parameter in this interface; the
			/// other setters take ints or nothing.
			/// </summary>
			[global::Android.Runtime.Register ("useFont", "(Landroid/graphics/Typeface;)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetUseFont_Landroid_graphics_Typeface_Handler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder UseFont (global::Android.Graphics.Typeface font);

			[global::Android.Runtime.Register ("width", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetWidth_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Width (int width);

			[global::Android.Runtime.Register ("withBorder", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetWithBorder_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IConfigBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder WithBorder (int thickness);

		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		/// <summary>
		/// Wraps Java objects that implement IConfigBuilder. It has the same structure as
		/// IBuilderInvoker: one cached callback and one cached method ID for each interface method.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IConfigBuilder", DoNotGenerateAcw=true)]
		internal class IConfigBuilderInvoker : global::Java.Lang.Object, global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder {

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zenlaza/textdrawable/TextDrawable$IConfigBuilder", typeof (global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilderInvoker));

			/// <summary>
			/// Global reference to the wrapped object's class. This instance owns it until Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold class is the concrete class held in class_ref, not the IConfigBuilder
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against IConfigBuilder before the base constructor stores it. On a
			/// mismatch it throws and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenlaza.textdrawable.TextDrawable.IConfigBuilder"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and zeroes it, then lets the base release the
			/// object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference so the method-ID lookups in later
			/// calls can use it, and drops the temporary local reference.
			/// </summary>
			public IConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Callback cache for bold, used when Java calls bold on a managed IConfigBuilder
			/// implementation.
			/// </summary>
			static Delegate cb_bold;
			static Delegate GetBoldHandler ()
			{
				if (cb_bold == null)
					cb_bold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Bold);
				return cb_bold;
			}

			static IntPtr n_Bold (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Bold ());
			}

#pragma warning disable 0169
			/// <summary>
			/// Zero until the first Bold call on this wrapper; GetMethodID on class_ref then fills
			/// it for this instance.
			/// </summary>
			IntPtr id_bold;
			/// <summary>
			/// This call has no arguments, so CallObjectMethod receives no argument array. The
			/// returned local reference is owned by the new IConfigBuilder wrapper.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Bold ()
			{
				if (id_bold == IntPtr.Zero)
					id_bold = JNIEnv.GetMethodID (class_ref, "bold", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_bold), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_endConfig;
			static Delegate GetEndConfigHandler ()
			{
				if (cb_endConfig == null)
					cb_endConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EndConfig);
				return cb_endConfig;
			}

			static IntPtr n_EndConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EndConfig ());
			}

#pragma warning disable 0169
			IntPtr id_endConfig;
			/// <summary>
			/// Returns the shape stage wrapped as an IShapeBuilder. The wrapper owns the returned
			/// local reference, so it is not deleted here.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder EndConfig ()
			{
				if (id_endConfig == IntPtr.Zero)
					id_endConfig = JNIEnv.GetMethodID (class_ref, "endConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IShapeBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_endConfig), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_fontSize_I;
			static Delegate GetFontSize_IHandler ()
			{
				if (cb_fontSize_I == null)
					cb_fontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FontSize_I);
				return cb_fontSize_I;
			}

			static IntPtr n_FontSize_I (IntPtr jnienv, IntPtr native__this, int size)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FontSize (size));
			}

#pragma warning disable 0169
			IntPtr id_fontSize_I;
			/// <summary>
			/// Puts the single int in a one-slot JValue array and makes a virtual call on the
			/// wrapped object, using the ID cached on first use.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder FontSize (int size)
			{
				if (id_fontSize_I == IntPtr.Zero)
					id_fontSize_I = JNIEnv.GetMethodID (class_ref, "fontSize", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (size);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_fontSize_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_height_I;
			static Delegate GetHeight_IHandler ()
			{
				if (cb_height_I == null)
					cb_height_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Height_I);
				return cb_height_I;
			}

			static IntPtr n_Height_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Height (height));
			}

#pragma warning disable 0169
			IntPtr id_height_I;
			/// <summary>
			/// Same pattern as FontSize: the method ID is resolved once, then one int argument is
			/// passed.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Height (int height)
			{
				if (id_height_I == IntPtr.Zero)
					id_height_I = JNIEnv.GetMethodID (class_ref, "height", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (height);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_height_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_textColor_I;
			static Delegate GetTextColor_IHandler ()
			{
				if (cb_textColor_I == null)
					cb_textColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TextColor_I);
				return cb_textColor_I;
			}

			static IntPtr n_TextColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColor (color));
			}

#pragma warning disable 0169
			IntPtr id_textColor_I;
			/// <summary>
			/// Passes the color int unchanged to Java textColor and returns the config stage.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder TextColor (int color)
			{
				if (id_textColor_I == IntPtr.Zero)
					id_textColor_I = JNIEnv.GetMethodID (class_ref, "textColor", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (color);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_textColor_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_toUpperCase;
			static Delegate GetToUpperCaseHandler ()
			{
				if (cb_toUpperCase == null)
					cb_toUpperCase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToUpperCase);
				return cb_toUpperCase;
			}

			static IntPtr n_ToUpperCase (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToUpperCase ());
			}

#pragma warning disable 0169
			IntPtr id_toUpperCase;
			/// <summary>
			/// No-argument call to Java toUpperCase, with its method ID cached on first use.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder ToUpperCase ()
			{
				if (id_toUpperCase == IntPtr.Zero)
					id_toUpperCase = JNIEnv.GetMethodID (class_ref, "toUpperCase", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_toUpperCase), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_useFont_Landroid_graphics_Typeface_;
			static Delegate GetUseFont_Landroid_graphics_Typeface_Handler ()
			{
				if (cb_useFont_Landroid_graphics_Typeface_ == null)
					cb_useFont_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UseFont_Landroid_graphics_Typeface_);
				return cb_useFont_Landroid_graphics_Typeface_;
			}

			/// <summary>
			/// Wraps the borrowed Typeface handle and forwards it to the managed implementation's
			/// UseFont.
			/// </summary>
			static IntPtr n_UseFont_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Typeface font = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_font, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UseFont (font));
			}


#pragma warning disable 0169
			IntPtr id_useFont_Landroid_graphics_Typeface_;
			/// <summary>
			/// A null font becomes a null Java reference instead of being dereferenced. The method
			/// ID is resolved against the object's own class on first use.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder UseFont (global::Android.Graphics.Typeface font)
			{
				if (id_useFont_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_useFont_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "useFont", "(Landroid/graphics/Typeface;)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (font == null ? IntPtr.Zero : font.Handle);
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_useFont_Landroid_graphics_Typeface_, __args), JniHandleOwnership.TransferLocalRef);
				// As in Builder.UseFont: font stays reachable until useFont has returned.
				GC.KeepAlive (font);
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_width_I;
			static Delegate GetWidth_IHandler ()
			{
				if (cb_width_I == null)
					cb_width_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Width_I);
				return cb_width_I;
			}

			static IntPtr n_Width_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Width (width));
			}

#pragma warning disable 0169
			IntPtr id_width_I;
			/// <summary>
			/// Passes one int to Java width and returns the config stage.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder Width (int width)
			{
				if (id_width_I == IntPtr.Zero)
					id_width_I = JNIEnv.GetMethodID (class_ref, "width", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (width);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_width_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_withBorder_I;
			static Delegate GetWithBorder_IHandler ()
			{
				if (cb_withBorder_I == null)
					cb_withBorder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithBorder_I);
				return cb_withBorder_I;
			}

			static IntPtr n_WithBorder_I (IntPtr jnienv, IntPtr native__this, int thickness)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithBorder (thickness));
			}

#pragma warning disable 0169
			IntPtr id_withBorder_I;
			/// <summary>
			/// Passes the thickness int to Java withBorder. This is the last setter of the config
			/// stage in this wrapper.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder WithBorder (int thickness)
			{
				if (id_withBorder_I == IntPtr.Zero)
					id_withBorder_I = JNIEnv.GetMethodID (class_ref, "withBorder", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (thickness);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_withBorder_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169
		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IShapeBuilder", "", "ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker")]
		public partial interface IShapeBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			/// <summary>
			/// Shape stage of the chain: BeginConfig enters configuration, Rect/Round/RoundRect
			/// pick a shape and return IBuilder, and the Build* methods pick a shape and build in a
			/// single call.
			/// </summary>
			[global::Android.Runtime.Register ("beginConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;", "GetBeginConfigHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder BeginConfig ();

			[global::Android.Runtime.Register ("buildRect", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRect_Ljava_lang_String_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable BuildRect (string text, int color);

			[global::Android.Runtime.Register ("buildRound", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRound_Ljava_lang_String_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable BuildRound (string text, int color);

			/// <summary>
			/// The radius of buildRoundRect comes last, after text and color, in both the Java
			/// signature and the C# parameters.
			/// </summary>
			[global::Android.Runtime.Register ("buildRoundRect", "(Ljava/lang/String;II)Lcom/zenlaza/textdrawable/TextDrawable;", "GetBuildRoundRect_Ljava_lang_String_IIHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable BuildRoundRect (string text, int color, int radius);

			[global::Android.Runtime.Register ("rect", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRectHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Rect ();

			[global::Android.Runtime.Register ("round", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRoundHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Round ();

			[global::Android.Runtime.Register ("roundRect", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;", "GetRoundRect_IHandler:ZenlaZa.TextDrawableLib.TextDrawable/IShapeBuilderInvoker, TextDrawable")]
			global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder RoundRect (int radius);

		}
	}
}

namespace ZenlaZa.TextDrawableLib {

	public partial class TextDrawable {

		/// <summary>
		/// Wraps Java objects that implement IShapeBuilder. A call sent from InvokeBuilder,
		/// EndConfig or another method that returns this interface ends here when the Java object
		/// has no managed class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenlaza/textdrawable/TextDrawable$IShapeBuilder", DoNotGenerateAcw=true)]
		internal class IShapeBuilderInvoker : global::Java.Lang.Object, global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder {

			/// <summary>
			/// Peer table for the IShapeBuilder interface, used for the type check and the
			/// threshold type.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zenlaza/textdrawable/TextDrawable$IShapeBuilder", typeof (global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilderInvoker));

			/// <summary>
			/// Global reference to the class of the wrapped object, created in the constructor and
			/// deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against IShapeBuilder before the wrapper takes it over. A mismatch
			/// throws InvalidCastException naming the object's Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zenlaza.textdrawable.TextDrawable.IShapeBuilder"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once by zeroing it, then disposes the wrapped
			/// object through the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the local class reference into a global one that outlives this constructor's
			/// JNI frame, then deletes the local reference.
			/// </summary>
			public IShapeBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Callback cache for beginConfig, for managed IShapeBuilder implementations called
			/// from Java.
			/// </summary>
			static Delegate cb_beginConfig;
			static Delegate GetBeginConfigHandler ()
			{
				if (cb_beginConfig == null)
					cb_beginConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BeginConfig);
				return cb_beginConfig;
			}

			static IntPtr n_BeginConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BeginConfig ());
			}

#pragma warning disable 0169
			IntPtr id_beginConfig;
			/// <summary>
			/// Calls Java beginConfig on the wrapped object and returns the config stage.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder BeginConfig ()
			{
				if (id_beginConfig == IntPtr.Zero)
					id_beginConfig = JNIEnv.GetMethodID (class_ref, "beginConfig", "()Lcom/zenlaza/textdrawable/TextDrawable$IConfigBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IConfigBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_beginConfig), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_buildRect_Ljava_lang_String_I;
			static Delegate GetBuildRect_Ljava_lang_String_IHandler ()
			{
				if (cb_buildRect_Ljava_lang_String_I == null)
					cb_buildRect_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildRect_Ljava_lang_String_I);
				return cb_buildRect_Ljava_lang_String_I;
			}

			static IntPtr n_BuildRect_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRect (text, color));
			}

#pragma warning disable 0169
			IntPtr id_buildRect_Ljava_lang_String_I;
			/// <summary>
			/// Creates a Java string for text, calls buildRect with [string, color] and wraps the
			/// drawable. The string reference is deleted after the result is wrapped, not before,
			/// because Java reads it during the call.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRect (string text, int color)
			{
				if (id_buildRect_Ljava_lang_String_I == IntPtr.Zero)
					id_buildRect_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "buildRect", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;");
				IntPtr native_text = JNIEnv.NewString (text);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (color);
				global::ZenlaZa.TextDrawableLib.TextDrawable __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (JNIEnv.CallObjectMethod (this.Handle, id_buildRect_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_buildRound_Ljava_lang_String_I;
			static Delegate GetBuildRound_Ljava_lang_String_IHandler ()
			{
				if (cb_buildRound_Ljava_lang_String_I == null)
					cb_buildRound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildRound_Ljava_lang_String_I);
				return cb_buildRound_Ljava_lang_String_I;
			}

			static IntPtr n_BuildRound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRound (text, color));
			}

#pragma warning disable 0169
			IntPtr id_buildRound_Ljava_lang_String_I;
			/// <summary>
			/// Same steps as BuildRect, with the buildRound method ID cached separately.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRound (string text, int color)
			{
				if (id_buildRound_Ljava_lang_String_I == IntPtr.Zero)
					id_buildRound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "buildRound", "(Ljava/lang/String;I)Lcom/zenlaza/textdrawable/TextDrawable;");
				IntPtr native_text = JNIEnv.NewString (text);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (color);
				global::ZenlaZa.TextDrawableLib.TextDrawable __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (JNIEnv.CallObjectMethod (this.Handle, id_buildRound_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_buildRoundRect_Ljava_lang_String_II;
			static Delegate GetBuildRoundRect_Ljava_lang_String_IIHandler ()
			{
				if (cb_buildRoundRect_Ljava_lang_String_II == null)
					cb_buildRoundRect_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_BuildRoundRect_Ljava_lang_String_II);
				return cb_buildRoundRect_Ljava_lang_String_II;
			}

			static IntPtr n_BuildRoundRect_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int color, int radius)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string text = global::Android.Runtime.JNIEnv.GetString (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BuildRoundRect (text, color, radius));
			}

#pragma warning disable 0169
			IntPtr id_buildRoundRect_Ljava_lang_String_II;
			/// <summary>
			/// Fills three slots in signature order. For example, text "AB", color c and radius 8
			/// become [handle of "AB", c, 8], matching (Ljava/lang/String;II).
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable BuildRoundRect (string text, int color, int radius)
			{
				if (id_buildRoundRect_Ljava_lang_String_II == IntPtr.Zero)
					id_buildRoundRect_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "buildRoundRect", "(Ljava/lang/String;II)Lcom/zenlaza/textdrawable/TextDrawable;");
				IntPtr native_text = JNIEnv.NewString (text);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (color);
				__args [2] = new JValue (radius);
				global::ZenlaZa.TextDrawableLib.TextDrawable __ret = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable> (JNIEnv.CallObjectMethod (this.Handle, id_buildRoundRect_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_rect;
			static Delegate GetRectHandler ()
			{
				if (cb_rect == null)
					cb_rect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Rect);
				return cb_rect;
			}

			static IntPtr n_Rect (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Rect ());
			}

#pragma warning disable 0169
			IntPtr id_rect;
			/// <summary>
			/// Calls Java rect() and returns the final stage as an IBuilder.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Rect ()
			{
				if (id_rect == IntPtr.Zero)
					id_rect = JNIEnv.GetMethodID (class_ref, "rect", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_rect), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_round;
			static Delegate GetRoundHandler ()
			{
				if (cb_round == null)
					cb_round = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Round);
				return cb_round;
			}

			static IntPtr n_Round (IntPtr jnienv, IntPtr native__this)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Round ());
			}

#pragma warning disable 0169
			IntPtr id_round;
			/// <summary>
			/// Calls Java round() and returns an IBuilder; the shape is chosen, and text and color
			/// come later through Build.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder Round ()
			{
				if (id_round == IntPtr.Zero)
					id_round = JNIEnv.GetMethodID (class_ref, "round", "()Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;");
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_round), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169

			static Delegate cb_roundRect_I;
			static Delegate GetRoundRect_IHandler ()
			{
				if (cb_roundRect_I == null)
					cb_roundRect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RoundRect_I);
				return cb_roundRect_I;
			}

			static IntPtr n_RoundRect_I (IntPtr jnienv, IntPtr native__this, int radius)
			{
				global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder __this = global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IShapeBuilder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RoundRect (radius));
			}

#pragma warning disable 0169
			IntPtr id_roundRect_I;
			/// <summary>
			/// Passes the radius to Java roundRect and returns an IBuilder. The radius is fixed at
			/// this point, so the later Build(text, color) call does not repeat it.
			/// </summary>
			public unsafe global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder RoundRect (int radius)
			{
				if (id_roundRect_I == IntPtr.Zero)
					id_roundRect_I = JNIEnv.GetMethodID (class_ref, "roundRect", "(I)Lcom/zenlaza/textdrawable/TextDrawable$IBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (radius);
				return global::Java.Lang.Object.GetObject<global::ZenlaZa.TextDrawableLib.TextDrawable.IBuilder> (JNIEnv.CallObjectMethod (this.Handle, id_roundRect_I, __args), JniHandleOwnership.TransferLocalRef);
			}
#pragma warning restore 0169
		}
	}
}
