/*
 * Binds a Java camera-listener class so that managed code can subclass it and receive its
 * callbacks, and so that the Java implementations can be called from C#. Each callback has three
 * parts. A cached static delegate is handed to the runtime through the connector name in its
 * Register attribute. A static n_ method is entered from Java and forwards to the virtual method.
 * The virtual method itself calls the Java method through the shared _members table. Array
 * arguments are copied across the boundary and copied back after the call, so edits made on either
 * side are seen by the caller. CameraListenerInvoker is the concrete type used to wrap Java
 * instances of the abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/CameraListener", DoNotGenerateAcw=true)]
	public abstract class CameraListener : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class lookup and the method-ID cache for every call in this class; it is
		/// keyed to the Java class name and to CameraListener as the managed peer type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/CameraListener", typeof (CameraListener));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer-member table the instance
		/// calls use.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes every InvokeVirtualVoidMethod call below resolve its
		/// method IDs against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it decides how to dispatch a call on
		/// an instance of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; CameraListenerInvoker overrides it so that
		/// wrapped instances report the invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		protected CameraListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/constructor[@name='CameraListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CameraListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when the Java side created the object and this managed
			// peer is being attached to it; creating a second Java instance would then be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Starting creation with GetType() rather than CameraListener means a managed subclass
			// gets an instance of its own Java type, which is what lets the Java side call back
			// into its overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which keeps its own
			// reference and releases the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor on the object allocated above; this must come
			// after SetHandle so the constructor sees the bound peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached on first request and reused, so the runtime registers one delegate for every
		/// subclass that overrides OnCameraClosed.
		/// </summary>
		static Delegate cb_onCameraClosed;
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it when a managed subclass
		/// overrides the method and the Java native method must be bound.
		/// </summary>
		static Delegate GetOnCameraClosedHandler ()
		{
			if (cb_onCameraClosed == null)
				cb_onCameraClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraClosed);
			return cb_onCameraClosed;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose managed peer should receive the call.
		/// </summary>
		static void n_OnCameraClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up, or creates, the managed peer for the Java object. DoNotTransfer leaves the
			// reference owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraClosed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onCameraClosed' and count(parameter)=0]"
		[Register ("onCameraClosed", "()V", "GetOnCameraClosedHandler")]
		public virtual unsafe void OnCameraClosed ()
		{
			// Calls the Java implementation. A subclass that overrides this and calls base reaches
			// the Java method instead of recursing into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCameraClosed.()V", this, null);
		}

		static Delegate cb_onCameraError_Lcom_telvavo_cameraview_CameraException_;
		/// <summary>
		/// Same lazy pattern as GetOnCameraClosedHandler; the delegate signature adds one IntPtr
		/// for the exception argument.
		/// </summary>
		static Delegate GetOnCameraError_Lcom_telvavo_cameraview_CameraException_Handler ()
		{
			if (cb_onCameraError_Lcom_telvavo_cameraview_CameraException_ == null)
				cb_onCameraError_Lcom_telvavo_cameraview_CameraException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraError_Lcom_telvavo_cameraview_CameraException_);
			return cb_onCameraError_Lcom_telvavo_cameraview_CameraException_;
		}

		/// <summary>
		/// Converts the Java exception reference into its managed wrapper before calling the
		/// override. A null reference from Java gives a null argument.
		/// </summary>
		static void n_OnCameraError_Lcom_telvavo_cameraview_CameraException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This overload takes no jnienv, and the wrapper is typed as CameraException, so the
			// override receives the bound exception type rather than a plain Throwable.
			var exception = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraException> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraError (exception);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onCameraError' and count(parameter)=1 and parameter[1][@type='com.telvavo.cameraview.CameraException']]"
		[Register ("onCameraError", "(Lcom/telvavo/cameraview/CameraException;)V", "GetOnCameraError_Lcom_telvavo_cameraview_CameraException_Handler")]
		public virtual unsafe void OnCameraError (global::TelvaVo.CameraView.CameraException exception)
		{
			// One-slot argument buffer on the stack; it lives only for this call and needs no
			// cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null exception is passed to Java as a null reference, IntPtr.Zero. Otherwise its
			// existing handle is passed, with no copy made.
			__args [0] = new JniArgumentValue ((object) exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCameraError.(Lcom/telvavo/cameraview/CameraException;)V", this, __args);
		}

		static Delegate cb_onCameraOpened_Lcom_telvavo_cameraview_CameraOptions_;
		/// <summary>
		/// Lazily creates and caches the marshaling delegate for the options-opened callback.
		/// </summary>
		static Delegate GetOnCameraOpened_Lcom_telvavo_cameraview_CameraOptions_Handler ()
		{
			if (cb_onCameraOpened_Lcom_telvavo_cameraview_CameraOptions_ == null)
				cb_onCameraOpened_Lcom_telvavo_cameraview_CameraOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraOpened_Lcom_telvavo_cameraview_CameraOptions_);
			return cb_onCameraOpened_Lcom_telvavo_cameraview_CameraOptions_;
		}

		/// <summary>
		/// Wraps the Java options object without taking ownership, then calls OnCameraOpened on the
		/// managed peer.
		/// </summary>
		static void n_OnCameraOpened_Lcom_telvavo_cameraview_CameraOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpened (options);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onCameraOpened' and count(parameter)=1 and parameter[1][@type='com.telvavo.cameraview.CameraOptions']]"
		[Register ("onCameraOpened", "(Lcom/telvavo/cameraview/CameraOptions;)V", "GetOnCameraOpened_Lcom_telvavo_cameraview_CameraOptions_Handler")]
		public virtual unsafe void OnCameraOpened (global::TelvaVo.CameraView.CameraOptions options)
		{
			// Same null-to-IntPtr.Zero marshaling as OnCameraError, here for the options object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCameraOpened.(Lcom/telvavo/cameraview/CameraOptions;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate whose signature carries the float value directly, plus two array
		/// references.
		/// </summary>
		static Delegate cb_onExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_;
		static Delegate GetOnExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_Handler ()
		{
			if (cb_onExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_ == null)
				cb_onExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_OnExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_);
			return cb_onExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_;
		}

		/// <summary>
		/// The float arrives by value, while both arrays arrive as Java references that need
		/// conversion.
		/// </summary>
		static void n_OnExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float newValue, IntPtr native_bounds, IntPtr native_fingers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float array into a new managed array. A null Java array yields null,
			// which skips the copy-back after the call.
			float[] bounds = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_bounds, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::Android.Graphics.PointF[] fingers = (global::Android.Graphics.PointF[]) global::Android.Runtime.JNIEnv.GetArray (native_fingers, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.PointF));
			// The override receives managed copies, so anything it writes lands in those copies
			// until the two lines below write it back.
			__this.OnExposureCorrectionChanged (newValue, bounds, fingers);
			// Writes the managed contents back into the Java array so the Java caller sees the
			// override's changes. For example, bounds set to {0.5f, 2f} in C# become the Java
			// array's values.
			if (bounds != null)
				global::Android.Runtime.JNIEnv.CopyArray (bounds, native_bounds);
			if (fingers != null)
				global::Android.Runtime.JNIEnv.CopyArray (fingers, native_fingers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onExposureCorrectionChanged' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float[]'] and parameter[3][@type='android.graphics.PointF[]']]"
		[Register ("onExposureCorrectionChanged", "(F[F[Landroid/graphics/PointF;)V", "GetOnExposureCorrectionChanged_FarrayFarrayLandroid_graphics_PointF_Handler")]
		public virtual unsafe void OnExposureCorrectionChanged (float newValue, float[] bounds, global::Android.Graphics.PointF[] fingers)
		{
			// Copies each managed array into a new Java array; these local references are released
			// in the finally block.
			var native_bounds = JNIEnv.NewArray (bounds);
			var native_fingers = JNIEnv.NewArray (fingers);
			// try/finally ensures the copy-back and the reference release still happen if the Java
			// call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (newValue);
				__args [1] = new JniArgumentValue (native_bounds);
				__args [2] = new JniArgumentValue (native_fingers);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onExposureCorrectionChanged.(F[F[Landroid/graphics/PointF;)V", this, __args);
			} finally {
				// The null check mirrors NewArray: with no managed array there is no Java array to
				// copy from or release.
				if (bounds != null) {
					// Pulls back any changes the Java method made, so the caller's managed array
					// matches the Java array after the call.
					JNIEnv.CopyArray (native_bounds, bounds);
					// Frees the local reference now. Otherwise local references would pile up on
					// this thread until it returns to Java.
					JNIEnv.DeleteLocalRef (native_bounds);
				}
				if (fingers != null) {
					JNIEnv.CopyArray (native_fingers, fingers);
					JNIEnv.DeleteLocalRef (native_fingers);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the focus-end callback; the JNI boolean arrives as a managed bool.
		/// </summary>
		static Delegate cb_onFocusEnd_ZLandroid_graphics_PointF_;
		static Delegate GetOnFocusEnd_ZLandroid_graphics_PointF_Handler ()
		{
			if (cb_onFocusEnd_ZLandroid_graphics_PointF_ == null)
				cb_onFocusEnd_ZLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnFocusEnd_ZLandroid_graphics_PointF_);
			return cb_onFocusEnd_ZLandroid_graphics_PointF_;
		}

		/// <summary>
		/// Wraps the Java point object, which may be null, and forwards it together with the
		/// success flag to OnFocusEnd.
		/// </summary>
		static void n_OnFocusEnd_ZLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, bool successful, IntPtr native_point)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnFocusEnd (successful, point);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onFocusEnd' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("onFocusEnd", "(ZLandroid/graphics/PointF;)V", "GetOnFocusEnd_ZLandroid_graphics_PointF_Handler")]
		public virtual unsafe void OnFocusEnd (bool successful, global::Android.Graphics.PointF point)
		{
			// Two argument slots: the boolean by value and the point as a Java reference, with
			// null sent as IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (successful);
			__args [1] = new JniArgumentValue ((object) point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFocusEnd.(ZLandroid/graphics/PointF;)V", this, __args);
		}

		static Delegate cb_onFocusStart_Landroid_graphics_PointF_;
		static Delegate GetOnFocusStart_Landroid_graphics_PointF_Handler ()
		{
			if (cb_onFocusStart_Landroid_graphics_PointF_ == null)
				cb_onFocusStart_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFocusStart_Landroid_graphics_PointF_);
			return cb_onFocusStart_Landroid_graphics_PointF_;
		}

		static void n_OnFocusStart_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnFocusStart (point);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onFocusStart' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[Register ("onFocusStart", "(Landroid/graphics/PointF;)V", "GetOnFocusStart_Landroid_graphics_PointF_Handler")]
		public virtual unsafe void OnFocusStart (global::Android.Graphics.PointF point)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFocusStart.(Landroid/graphics/PointF;)V", this, __args);
		}

		/// <summary>
		/// Delegate for the int callback; primitives need no conversion, so the handler only
		/// resolves the peer.
		/// </summary>
		static Delegate cb_onOrientationChanged_I;
		static Delegate GetOnOrientationChanged_IHandler ()
		{
			if (cb_onOrientationChanged_I == null)
				cb_onOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnOrientationChanged_I);
			return cb_onOrientationChanged_I;
		}

		/// <summary>
		/// Only the receiver needs resolving, because the orientation int is passed through
		/// unchanged.
		/// </summary>
		static void n_OnOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationChanged (orientation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onOrientationChanged", "(I)V", "GetOnOrientationChanged_IHandler")]
		public virtual unsafe void OnOrientationChanged (int orientation)
		{
			// The int goes into the single argument slot by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (orientation);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onOrientationChanged.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate for the byte-array callback, created once on first request.
		/// </summary>
		static Delegate cb_onPictureTaken_arrayB;
		static Delegate GetOnPictureTaken_arrayBHandler ()
		{
			if (cb_onPictureTaken_arrayB == null)
				cb_onPictureTaken_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPictureTaken_arrayB);
			return cb_onPictureTaken_arrayB;
		}

		/// <summary>
		/// Converts the Java byte array into a managed byte[] before calling OnPictureTaken.
		/// </summary>
		static void n_OnPictureTaken_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the whole array into managed memory, so the cost grows with the array's
			// length; a null Java array gives null.
			byte[] jpeg = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnPictureTaken (jpeg);
			// Writes any in-place edits the override made back into the Java array.
			if (jpeg != null)
				global::Android.Runtime.JNIEnv.CopyArray (jpeg, native_jpeg);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onPictureTaken' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onPictureTaken", "([B)V", "GetOnPictureTaken_arrayBHandler")]
		public virtual unsafe void OnPictureTaken (byte[] jpeg)
		{
			// The managed bytes are copied into a new Java array for the call, and the local
			// reference is released in the finally block.
			var native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jpeg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPictureTaken.([B)V", this, __args);
			} finally {
				// Copies back only when a managed array was supplied, which keeps the caller's
				// buffer in sync with any edits the Java side made.
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
			}
		}

		/// <summary>
		/// Delegate for the callback whose argument is a Java file object.
		/// </summary>
		static Delegate cb_onVideoTaken_Ljava_io_File_;
		static Delegate GetOnVideoTaken_Ljava_io_File_Handler ()
		{
			if (cb_onVideoTaken_Ljava_io_File_ == null)
				cb_onVideoTaken_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoTaken_Ljava_io_File_);
			return cb_onVideoTaken_Ljava_io_File_;
		}

		/// <summary>
		/// The file object is wrapped as Java.IO.File without taking ownership, then forwarded to
		/// OnVideoTaken.
		/// </summary>
		static void n_OnVideoTaken_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_video)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var video = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_video, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTaken (video);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onVideoTaken' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("onVideoTaken", "(Ljava/io/File;)V", "GetOnVideoTaken_Ljava_io_File_Handler")]
		public virtual unsafe void OnVideoTaken (global::Java.IO.File video)
		{
			// Passes the file's existing handle, or a null reference when video is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) video == null ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoTaken.(Ljava/io/File;)V", this, __args);
		}

		/// <summary>
		/// Same signature and marshaling as the exposure callback: a float plus float and PointF
		/// arrays.
		/// </summary>
		static Delegate cb_onZoomChanged_FarrayFarrayLandroid_graphics_PointF_;
		static Delegate GetOnZoomChanged_FarrayFarrayLandroid_graphics_PointF_Handler ()
		{
			if (cb_onZoomChanged_FarrayFarrayLandroid_graphics_PointF_ == null)
				cb_onZoomChanged_FarrayFarrayLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_OnZoomChanged_FarrayFarrayLandroid_graphics_PointF_);
			return cb_onZoomChanged_FarrayFarrayLandroid_graphics_PointF_;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence as n_OnExposureCorrectionChanged, here for zoom
		/// changes.
		/// </summary>
		static void n_OnZoomChanged_FarrayFarrayLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float newValue, IntPtr native_bounds, IntPtr native_fingers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.CameraListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] bounds = (float[]) global::Android.Runtime.JNIEnv.GetArray (native_bounds, JniHandleOwnership.DoNotTransfer, typeof (float));
			global::Android.Graphics.PointF[] fingers = (global::Android.Graphics.PointF[]) global::Android.Runtime.JNIEnv.GetArray (native_fingers, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.PointF));
			__this.OnZoomChanged (newValue, bounds, fingers);
			if (bounds != null)
				global::Android.Runtime.JNIEnv.CopyArray (bounds, native_bounds);
			if (fingers != null)
				global::Android.Runtime.JNIEnv.CopyArray (fingers, native_fingers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']/method[@name='onZoomChanged' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float[]'] and parameter[3][@type='android.graphics.PointF[]']]"
		[Register ("onZoomChanged", "(F[F[Landroid/graphics/PointF;)V", "GetOnZoomChanged_FarrayFarrayLandroid_graphics_PointF_Handler")]
		public virtual unsafe void OnZoomChanged (float newValue, float[] bounds, global::Android.Graphics.PointF[] fingers)
		{
			// Builds local Java copies of both arrays; a null managed array is sent as a null Java
			// reference.
			var native_bounds = JNIEnv.NewArray (bounds);
			var native_fingers = JNIEnv.NewArray (fingers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (newValue);
				__args [1] = new JniArgumentValue (native_bounds);
				__args [2] = new JniArgumentValue (native_fingers);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onZoomChanged.(F[F[Landroid/graphics/PointF;)V", this, __args);
			} finally {
				// Copies the Java-side bounds back and releases the local reference; the fingers
				// array below is handled the same way on its own.
				if (bounds != null) {
					JNIEnv.CopyArray (native_bounds, bounds);
					JNIEnv.DeleteLocalRef (native_bounds);
				}
				if (fingers != null) {
					JNIEnv.CopyArray (native_fingers, fingers);
					JNIEnv.DeleteLocalRef (native_fingers);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='CameraListener']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/CameraListener", DoNotGenerateAcw=true)]
	internal class CameraListenerInvoker : CameraListener {

		/// <summary>
		/// A separate table keyed to the invoker type, so ThresholdType reports
		/// CameraListenerInvoker for Java objects wrapped through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telvavo/cameraview/CameraListener", typeof (CameraListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object whose managed type would otherwise be the
		/// abstract CameraListener, which cannot be instantiated.
		/// </summary>
		public CameraListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
