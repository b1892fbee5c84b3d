/*
 * Exposes a Java camera-capabilities object to managed code. Each property or method calls the
 * Java method of the same name through the shared _members table and turns the JNI result (a
 * float, a boolean, a java.util.Set or a java.util.Collection) into a managed value. Each
 * Java-visible member also has a static handler factory and an n_ callback, both named in its
 * Register attribute. When a managed subclass overrides that virtual member, Java calls go through
 * the callback and GetThis to reach the override. The cb_ fields hold those callback delegates
 * once they are created, and all instances share them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type. The Java
    /// class named here must already exist in the app, and this binding attaches to it.
    /// </summary>
    [Register("com/telvavo/cameraview/CameraOptions", DoNotGenerateAcw = true)]
    public class CameraOptions : Java.Lang.Object {
        /// <summary>
        /// Caches for the JNI callback delegates. Each stays null until its Get...Handler method
        /// first runs, and that same delegate is returned on every later call. Because the fields
        /// are static, all instances share them.
        /// </summary>
        static Delegate cb_getExposureCorrectionMaxValue;
        static Delegate cb_getExposureCorrectionMinValue;
        static Delegate cb_isAutoFocusSupported;
        static Delegate cb_isExposureCorrectionSupported;
        static Delegate cb_isVideoSnapshotSupported;
        static Delegate cb_isZoomSupported;
        static Delegate cb_getSupportedFacing;
        static Delegate cb_getSupportedFlash;
        static Delegate cb_getSupportedHdr;
        static Delegate cb_getSupportedPictureAspectRatios;
        static Delegate cb_getSupportedPictureSizes;
        static Delegate cb_getSupportedWhiteBalance;
        static Delegate cb_getSupportedControls_Ljava_lang_Class_;
        static Delegate cb_supports_Lcom_telvavo_cameraview_Control_;
        static Delegate cb_supports_Lcom_telvavo_cameraview_GestureAction_;

        /// <summary>
        /// Central lookup for the Java class and its method IDs. Every member below passes a
        /// "name.signature" key to it, so a key that matches no Java method fails when it is
        /// called, not at build time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/telvavo/cameraview/CameraOptions", typeof(CameraOptions));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the jclass itself rather than a
        /// wrapper.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared static table, so every instance resolves methods against the same
        /// cached class and method IDs.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are overridden so that lookups made through the base
        /// Java.Lang.Object use this binding's Java class and the CameraOptions managed type rather
        /// than java.lang.Object's.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap a Java instance that already exists. The transfer argument
        /// says whether this wrapper takes over the given JNI reference and later releases it, or
        /// leaves it with the caller.
        /// </summary>
        protected CameraOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Finds the managed wrapper for the Java 'this' passed into a callback. DoNotTransfer is
        /// used because that reference belongs to the JNI call frame and must not be released by
        /// the wrapper.
        /// </summary>
        static CameraOptions GetThis(IntPtr jnienv, IntPtr native__this) {
            return Java.Lang.Object.GetObject<CameraOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // ExposureCorrectionMaxValue

        static Delegate GetGetExposureCorrectionMaxValueHandler() {
            // Named as a string in the Register attribute on ExposureCorrectionMaxValue, and used
            // when native methods are registered for a subclass that overrides the property.
            // JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception is
            // handled at the JNI boundary instead of unwinding into Java.
            if (cb_getExposureCorrectionMaxValue == null)
                cb_getExposureCorrectionMaxValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetExposureCorrectionMaxValue));
            return cb_getExposureCorrectionMaxValue;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object and reads the virtual property, so a
        /// subclass override supplies the value Java receives.
        /// </summary>
        static float n_GetExposureCorrectionMaxValue(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).ExposureCorrectionMaxValue;
        }

        public virtual unsafe float ExposureCorrectionMaxValue {
            [Register("getExposureCorrectionMaxValue", "()F", "GetGetExposureCorrectionMaxValueHandler")]
            get {
                // Calls the Java getter with no arguments, hence the null argument pointer. A Java
                // float (signature F) comes back directly, with no reference to release.
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getExposureCorrectionMaxValue.()F", this, null);
            }
        }

        // ExposureCorrectionMinValue

        static Delegate GetGetExposureCorrectionMinValueHandler() {
            if (cb_getExposureCorrectionMinValue == null)
                cb_getExposureCorrectionMinValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetExposureCorrectionMinValue));
            return cb_getExposureCorrectionMinValue;
        }

        static float n_GetExposureCorrectionMinValue(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).ExposureCorrectionMinValue;
        }

        /// <summary>
        /// Follows the same path as the maximum above, through
        /// GetGetExposureCorrectionMinValueHandler and n_GetExposureCorrectionMinValue.
        /// </summary>
        public virtual unsafe float ExposureCorrectionMinValue {
            [Register("getExposureCorrectionMinValue", "()F", "GetGetExposureCorrectionMinValueHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getExposureCorrectionMinValue.()F", this, null);
            }
        }

        // IsAutoFocusSupported

        static Delegate GetIsAutoFocusSupportedHandler() {
            if (cb_isAutoFocusSupported == null)
                cb_isAutoFocusSupported = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsAutoFocusSupported));
            return cb_isAutoFocusSupported;
        }

        /// <summary>
        /// Same callback shape as the float getters, except that the value is a managed bool, which
        /// the JNI layer passes to Java as a jboolean.
        /// </summary>
        static bool n_IsAutoFocusSupported(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).IsAutoFocusSupported;
        }

        /// <summary>
        /// InvokeVirtualBooleanMethod returns a Java boolean (signature Z) as a managed bool.
        /// IsExposureCorrectionSupported, IsVideoSnapshotSupported and IsZoomSupported below have
        /// this same shape.
        /// </summary>
        public virtual unsafe bool IsAutoFocusSupported {
            [Register("isAutoFocusSupported", "()Z", "GetIsAutoFocusSupportedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAutoFocusSupported.()Z", this, null);
            }
        }

        // IsExposureCorrectionSupported

        static Delegate GetIsExposureCorrectionSupportedHandler() {
            if (cb_isExposureCorrectionSupported == null)
                cb_isExposureCorrectionSupported = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsExposureCorrectionSupported));
            return cb_isExposureCorrectionSupported;
        }

        static bool n_IsExposureCorrectionSupported(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).IsExposureCorrectionSupported;
        }

        public virtual unsafe bool IsExposureCorrectionSupported {
            [Register("isExposureCorrectionSupported", "()Z", "GetIsExposureCorrectionSupportedHandler")]
            get {
                // Each Is...Supported getter is a separate Java call, so reading it twice asks the
                // Java object twice. Nothing is cached on the managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isExposureCorrectionSupported.()Z", this, null);
            }
        }

        // IsVideoSnapshotSupported

        static Delegate GetIsVideoSnapshotSupportedHandler() {
            if (cb_isVideoSnapshotSupported == null)
                cb_isVideoSnapshotSupported = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsVideoSnapshotSupported));
            return cb_isVideoSnapshotSupported;
        }

        static bool n_IsVideoSnapshotSupported(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).IsVideoSnapshotSupported;
        }

        public virtual unsafe bool IsVideoSnapshotSupported {
            [Register("isVideoSnapshotSupported", "()Z", "GetIsVideoSnapshotSupportedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isVideoSnapshotSupported.()Z", this, null);
            }
        }

        // IsZoomSupported

        static Delegate GetIsZoomSupportedHandler() {
            if (cb_isZoomSupported == null)
                cb_isZoomSupported = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsZoomSupported));
            return cb_isZoomSupported;
        }

        static bool n_IsZoomSupported(IntPtr jnienv, IntPtr native__this) {
            return GetThis(jnienv, native__this).IsZoomSupported;
        }

        public virtual unsafe bool IsZoomSupported {
            [Register("isZoomSupported", "()Z", "GetIsZoomSupportedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isZoomSupported.()Z", this, null);
            }
        }

        // SupportedFacing

        static Delegate GetGetSupportedFacingHandler() {
            if (cb_getSupportedFacing == null)
                cb_getSupportedFacing = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedFacing));
            return cb_getSupportedFacing;
        }

        /// <summary>
        /// Callback for an overriding subclass. The managed collection becomes a new local JNI
        /// reference to a java.util.Set, which Java receives as the native method's return value.
        /// </summary>
        static IntPtr n_GetSupportedFacing(IntPtr jnienv, IntPtr native__this) {
            return JavaSet<Facing>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedFacing);
        }

        public virtual unsafe ICollection<Facing> SupportedFacing {
            [Register("getSupportedFacing", "()Ljava/util/Set;", "GetGetSupportedFacingHandler")]
            get {
                // result holds a local reference. TransferLocalRef hands it to the JavaSet
                // wrapper, which then owns it, so the handle must not be used or freed here
                // afterwards.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedFacing.()Ljava/util/Set;", this, null);
                // The Java method's declared return type is a raw java.util.Set. The Facing
                // element type comes only from JavaSet<Facing>, which is what converts the
                // elements as they are read.
                return JavaSet<Facing>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // SupportedFlash

        static Delegate GetGetSupportedFlashHandler() {
            if (cb_getSupportedFlash == null)
                cb_getSupportedFlash = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedFlash));
            return cb_getSupportedFlash;
        }

        static IntPtr n_GetSupportedFlash(IntPtr jnienv, IntPtr native__this) {
            // Same conversion as SupportedFacing, with Flash as the element type.
            return JavaSet<Flash>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedFlash);
        }

        public virtual unsafe ICollection<Flash> SupportedFlash {
            [Register("getSupportedFlash", "()Ljava/util/Set;", "GetGetSupportedFlashHandler")]
            get {
                // Same ownership rule as SupportedFacing: the local reference passes to the new
                // JavaSet<Flash>.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedFlash.()Ljava/util/Set;", this, null);
                return JavaSet<Flash>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // SupportedHdr

        static Delegate GetGetSupportedHdrHandler() {
            if (cb_getSupportedHdr == null)
                cb_getSupportedHdr = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedHdr));
            return cb_getSupportedHdr;
        }

        static IntPtr n_GetSupportedHdr(IntPtr jnienv, IntPtr native__this) {
            return JavaSet<Hdr>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedHdr);
        }

        public virtual unsafe ICollection<Hdr> SupportedHdr {
            [Register("getSupportedHdr", "()Ljava/util/Set;", "GetGetSupportedHdrHandler")]
            get {
                // Same pattern, with Hdr elements. Each read makes a new Java call and a new
                // wrapper.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedHdr.()Ljava/util/Set;", this, null);
                return JavaSet<Hdr>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // SupportedPictureAspectRatios

        static Delegate GetGetSupportedPictureAspectRatiosHandler() {
            if (cb_getSupportedPictureAspectRatios == null)
                cb_getSupportedPictureAspectRatios = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPictureAspectRatios));
            return cb_getSupportedPictureAspectRatios;
        }

        static IntPtr n_GetSupportedPictureAspectRatios(IntPtr jnienv, IntPtr native__this) {
            return JavaSet<AspectRatio>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedPictureAspectRatios);
        }

        public virtual unsafe ICollection<AspectRatio> SupportedPictureAspectRatios {
            [Register("getSupportedPictureAspectRatios", "()Ljava/util/Set;", "GetGetSupportedPictureAspectRatiosHandler")]
            get {
                // Same pattern, with AspectRatio elements read from the returned java.util.Set.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPictureAspectRatios.()Ljava/util/Set;", this, null);
                return JavaSet<AspectRatio>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // SupportedPictureSizes

        static Delegate GetGetSupportedPictureSizesHandler() {
            if (cb_getSupportedPictureSizes == null)
                cb_getSupportedPictureSizes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPictureSizes));
            return cb_getSupportedPictureSizes;
        }

        static IntPtr n_GetSupportedPictureSizes(IntPtr jnienv, IntPtr native__this) {
            return JavaSet<Size>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedPictureSizes);
        }

        public virtual unsafe ICollection<Size> SupportedPictureSizes {
            [Register("getSupportedPictureSizes", "()Ljava/util/Set;", "GetGetSupportedPictureSizesHandler")]
            get {
                // Same pattern. The Size elements are whatever Size type this namespace resolves
                // to.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPictureSizes.()Ljava/util/Set;", this, null);
                return JavaSet<Size>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // SupportedWhiteBalance

        static Delegate GetGetSupportedWhiteBalanceHandler() {
            if (cb_getSupportedWhiteBalance == null)
                cb_getSupportedWhiteBalance = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedWhiteBalance));
            return cb_getSupportedWhiteBalance;
        }

        static IntPtr n_GetSupportedWhiteBalance(IntPtr jnienv, IntPtr native__this) {
            return JavaSet<WhiteBalance>.ToLocalJniHandle(GetThis(jnienv, native__this).SupportedWhiteBalance);
        }

        public virtual unsafe ICollection<WhiteBalance> SupportedWhiteBalance {
            [Register("getSupportedWhiteBalance", "()Ljava/util/Set;", "GetGetSupportedWhiteBalanceHandler")]
            get {
                // Same pattern, with WhiteBalance elements. The wrapper owns the transferred local
                // reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedWhiteBalance.()Ljava/util/Set;", this, null);
                return JavaSet<WhiteBalance>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // GetSupportedControls

        static Delegate GetGetSupportedControls_Ljava_lang_Class_Handler() {
            // This delegate takes a third IntPtr because the Java method has one parameter, the
            // Class object.
            if (cb_getSupportedControls_Ljava_lang_Class_ == null)
                cb_getSupportedControls_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetSupportedControls_Ljava_lang_Class_));
            return cb_getSupportedControls_Ljava_lang_Class_;
        }

        /// <summary>
        /// Both incoming references are borrowed (DoNotTransfer). The returned managed collection
        /// is converted to a fresh local reference for Java.
        /// </summary>
        static IntPtr n_GetSupportedControls_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_controlClass) {
            var __this = GetThis(jnienv, native__this);
            var controlClass = Java.Lang.Object.GetObject<Java.Lang.Class>(native_controlClass, JniHandleOwnership.DoNotTransfer);
            return JavaCollection.ToLocalJniHandle(__this.GetSupportedControls(controlClass));
        }

        /// <summary>
        /// JavaTypeParameters records the Java bound T extends Control, which the managed signature
        /// does not keep. It accepts any Java.Lang.Class and returns a non-generic ICollection, so
        /// callers must cast the elements themselves.
        /// </summary>
        [Register("getSupportedControls", "(Ljava/lang/Class;)Ljava/util/Collection;", "GetGetSupportedControls_Ljava_lang_Class_Handler")]
        [JavaTypeParameters(new string[] { "T extends com.telvavo.cameraview.Control" })]
        public virtual unsafe ICollection GetSupportedControls(Java.Lang.Class controlClass) {
            // A one-slot argument buffer on the stack, which is why the method is unsafe. A null
            // controlClass is sent as IntPtr.Zero, a Java null, and the Java method decides what
            // happens then.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(controlClass == null ? IntPtr.Zero : controlClass.Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedControls.(Ljava/lang/Class;)Ljava/util/Collection;", this, __args);
            // The returned Collection reference is transferred to a JavaCollection wrapper, the
            // same way the Set getters hand theirs to JavaSet.
            return JavaCollection.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Supports(IControl)

        static Delegate GetSupports_Lcom_telvavo_cameraview_Control_Handler() {
            // The key in this field name encodes the Java parameter type. That keeps this
            // overload's callback apart from the GestureAction one, although both map to a Java
            // method named supports.
            if (cb_supports_Lcom_telvavo_cameraview_Control_ == null)
                cb_supports_Lcom_telvavo_cameraview_Control_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Supports_Lcom_telvavo_cameraview_Control_));
            return cb_supports_Lcom_telvavo_cameraview_Control_;
        }

        static bool n_Supports_Lcom_telvavo_cameraview_Control_(IntPtr jnienv, IntPtr native__this, IntPtr native_control) {
            var __this = GetThis(jnienv, native__this);
            // The incoming control is looked up as IControl, so the Java object must have a
            // managed mapping for that interface.
            var control = Java.Lang.Object.GetObject<IControl>(native_control, JniHandleOwnership.DoNotTransfer);
            return __this.Supports(control);
        }

        /// <summary>
        /// Overloaded with Supports(GestureAction). Each overload is registered with its own JNI
        /// signature, so the static type of the argument picks the Java overload at the managed
        /// call site.
        /// </summary>
        [Register("supports", "(Lcom/telvavo/cameraview/Control;)Z", "GetSupports_Lcom_telvavo_cameraview_Control_Handler")]
        public virtual unsafe bool Supports(IControl control) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The interface value is cast to Java.Lang.Object to read its handle. An IControl
            // implementation that is not a Java.Lang.Object throws InvalidCastException here,
            // before Java is reached. A null control becomes a Java null.
            __args[0] = new JniArgumentValue(control == null ? IntPtr.Zero : ((Java.Lang.Object)control).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("supports.(Lcom/telvavo/cameraview/Control;)Z", this, __args);
        }

        // Supports(GestureAction)

        static Delegate GetSupports_Lcom_telvavo_cameraview_GestureAction_Handler() {
            if (cb_supports_Lcom_telvavo_cameraview_GestureAction_ == null)
                cb_supports_Lcom_telvavo_cameraview_GestureAction_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Supports_Lcom_telvavo_cameraview_GestureAction_));
            return cb_supports_Lcom_telvavo_cameraview_GestureAction_;
        }

        static bool n_Supports_Lcom_telvavo_cameraview_GestureAction_(IntPtr jnienv, IntPtr native__this, IntPtr native_action) {
            var __this = GetThis(jnienv, native__this);
            // The action is borrowed from the caller (DoNotTransfer), as in the IControl callback,
            // and is then passed to the virtual overload.
            var action = Java.Lang.Object.GetObject<GestureAction>(native_action, JniHandleOwnership.DoNotTransfer);
            return __this.Supports(action);
        }

        [Register("supports", "(Lcom/telvavo/cameraview/GestureAction;)Z", "GetSupports_Lcom_telvavo_cameraview_GestureAction_Handler")]
        public virtual unsafe bool Supports(GestureAction action) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The cast to object makes this a reference null check, bypassing any == operator
            // GestureAction may define. A null action becomes IntPtr.Zero.
            __args[0] = new JniArgumentValue((object)action == null ? IntPtr.Zero : action.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("supports.(Lcom/telvavo/cameraview/GestureAction;)Z", this, __args);
        }
    }
}
