/*
 * Exposes a Java color-generator class to managed code by forwarding every member across JNI
 * through the shared _members table. Callers obtain an instance from Create or the Default and
 * Material static fields, then read colors with RandomColor or GetColor(key), each of which
 * invokes the matching Java method by its name and signature string. The static n_ callbacks run
 * in the other direction, when Java calls those methods on a managed instance. Local JNI
 * references created here are deleted in finally blocks, and objects whose handles are passed are
 * kept alive until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZenlaZa.TextDrawableLib.Utils
{
    [Register("com/zenlaza/textdrawable/util/ColorGenerator", DoNotGenerateAcw = true)]
    public class ColorGenerator : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to the Java class name so field and method lookups below resolve against
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zenlaza/textdrawable/util/ColorGenerator", typeof(ColorGenerator));

        public static ColorGenerator Create(IList<int> colorList)
        {
            // Boxes each int into a Java Integer and delegates to the other Create overload, so
            // Create(new[] { 1, 2 }) passes a two-element list of Integer objects.
            return Create(colorList.Select(c => new Java.Lang.Integer(c)).ToList());
        }

        /// <summary>
        /// Wraps an existing Java object handle, with transfer deciding whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected ColorGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        [Register("DEFAULT")]
        public static ColorGenerator Default
        {
            get
            {
                // TransferLocalRef hands the local reference returned by the field read to the
                // wrapper, so it is not deleted here.
                return Java.Lang.Object.GetObject<ZenlaZa.TextDrawableLib.Utils.ColorGenerator>(_members.StaticFields.GetObjectValue("DEFAULT.Lcom/zenlaza/textdrawable/util/ColorGenerator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter creates its own local reference and always releases it in finally,
                // even if SetValue throws.
                var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("DEFAULT.Lcom/zenlaza/textdrawable/util/ColorGenerator;", new JniObjectReference(__id, JniObjectReferenceType.Local));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        [Register("MATERIAL")]
        public static ColorGenerator Material
        {
            get
            {
                return Java.Lang.Object.GetObject<ZenlaZa.TextDrawableLib.Utils.ColorGenerator>(_members.StaticFields.GetObjectValue("MATERIAL.Lcom/zenlaza/textdrawable/util/ColorGenerator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("MATERIAL.Lcom/zenlaza/textdrawable/util/ColorGenerator;", new JniObjectReference(__id, JniObjectReferenceType.Local));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(__id);
                }
            }
        }

        #region JNI peer members

        /// <summary>
        /// Handle of the bound Java class, also reported as ThresholdClass below.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        #endregion

        #region Public getter(s)

        static Delegate cb_getRandomColor;
#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate on first request and reuses the cached one afterwards.
        /// </summary>
        static Delegate GetGetRandomColorHandler() =>
            cb_getRandomColor ??= JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRandomColor);

        static int n_GetRandomColor(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the reference owned by the Java caller, since it is only
            // borrowed for this call.
            var __this = Java.Lang.Object.GetObject<ZenlaZa.TextDrawableLib.Utils.ColorGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RandomColor;
        }
#pragma warning restore 0169

        public virtual unsafe int RandomColor
        {
            [Register("getRandomColor", "()I", "GetGetRandomColorHandler")]
            get
            {
                // Calls the Java getRandomColor method with no arguments and returns its int.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getRandomColor.()I", this, null);
            }
        }

        #endregion

        #region Public methods

        [Register("create", "(Ljava/util/List;)Lcom/zenlaza/textdrawable/util/ColorGenerator;", "")]
        public static unsafe ZenlaZa.TextDrawableLib.Utils.ColorGenerator Create(IList<global::Java.Lang.Integer> colorList)
        {
            // Copies the managed list into a Java list and yields a local reference to it.
            IntPtr native_colorList = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(colorList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_colorList);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/util/List;)Lcom/zenlaza/textdrawable/util/ColorGenerator;", __args);
                return Java.Lang.Object.GetObject<ZenlaZa.TextDrawableLib.Utils.ColorGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the list reference after the call, and KeepAlive keeps colorList from
                // being collected before that point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_colorList);
                GC.KeepAlive(colorList);
            }
        }

        static Delegate cb_getColor_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetGetColor_Ljava_lang_Object_Handler() =>
            cb_getColor_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetColor_Ljava_lang_Object_);

        static int n_GetColor_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = Java.Lang.Object.GetObject<ZenlaZa.TextDrawableLib.Utils.ColorGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = Java.Lang.Object.GetObject<Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
            return __this.GetColor(key);
        }
#pragma warning restore 0169

        [Register("getColor", "(Ljava/lang/Object;)I", "GetGetColor_Ljava_lang_Object_Handler")]
        public virtual unsafe int GetColor(Java.Lang.Object key)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null key is sent as a zero handle, which Java receives as null.
            __args[0] = new JniArgumentValue(key == null ? IntPtr.Zero : key.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getColor.(Ljava/lang/Object;)I", this, __args);
            // Keeps key reachable until the Java call has finished with its handle.
            GC.KeepAlive(key);
            return __rm;
        }

        #endregion
    }
}
