/*
 * Lets managed code call a Java FrameProcessor and lets Java call a managed one. Process looks up
 * the Java process method on the object's runtime class once, then calls it with the frame's
 * handle. n_Process_Lcom_telvavo_cameraview_Frame_ runs the other way: it wraps the Java receiver
 * and frame without taking their references and calls the managed Process. The constructor
 * validates the handle and keeps a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.Register ("com/telvavo/cameraview/FrameProcessor", DoNotGenerateAcw=true)]
	internal class IFrameProcessorInvoker : global::Java.Lang.Object, global::TelvaVo.CameraView.IFrameProcessor {

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static new global::TelvaVo.CameraView.IFrameProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.IFrameProcessor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle that is not a FrameProcessor
			// throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvavo.cameraview.FrameProcessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFrameProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_process_Lcom_telvavo_cameraview_Frame_;
#pragma warning disable 0169
		static Delegate GetProcess_Lcom_telvavo_cameraview_Frame_Handler ()
		{
			// The delegate is built once and kept in a static field, so every Java-to-managed call
			// of process reuses it.
			if (cb_process_Lcom_telvavo_cameraview_Frame_ == null)
				cb_process_Lcom_telvavo_cameraview_Frame_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Process_Lcom_telvavo_cameraview_Frame_);
			return cb_process_Lcom_telvavo_cameraview_Frame_;
		}

		static void n_Process_Lcom_telvavo_cameraview_Frame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			// DoNotTransfer leaves both references with the Java caller, which owns them for the
			// duration of the call.
			global::TelvaVo.CameraView.IFrameProcessor __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.IFrameProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TelvaVo.CameraView.Frame frame = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (native_frame, JniHandleOwnership.DoNotTransfer);
			__this.Process (frame);
		}
#pragma warning restore 0169

		IntPtr id_process_Lcom_telvavo_cameraview_Frame_;
		public unsafe void Process (global::TelvaVo.CameraView.Frame frame)
		{
			// The method ID is cached per instance and looked up on class_ref, the object's
			// runtime class.
			if (id_process_Lcom_telvavo_cameraview_Frame_ == IntPtr.Zero)
				id_process_Lcom_telvavo_cameraview_Frame_ = JNIEnv.GetMethodID (class_ref, "process", "(Lcom/telvavo/cameraview/Frame;)V");
			JValue* __args = stackalloc JValue [1];
			// A null frame is sent to Java as a null reference.
			__args [0] = new JValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_process_Lcom_telvavo_cameraview_Frame_, __args);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telvavo/cameraview/FrameProcessor", typeof (IFrameProcessorInvoker));
	}
}
