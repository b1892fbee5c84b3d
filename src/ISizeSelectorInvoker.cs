/*
 * Bridges the Java SizeSelector interface, whose select method takes a list of Size and returns a
 * list of Size. Outbound, Select turns the managed list into a Java list, calls select on the
 * wrapped object and wraps the returned Java list. Inbound, n_Select_Ljava_util_List_ wraps the
 * Java list it receives, runs the managed Select and hands back a new local reference. The
 * constructor checks the handle's type and holds a global class reference until Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Collections;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.Register ("com/telvavo/cameraview/SizeSelector", DoNotGenerateAcw=true)]
	internal class ISizeSelectorInvoker : global::Java.Lang.Object, global::TelvaVo.CameraView.ISizeSelector {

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

		public static new global::TelvaVo.CameraView.ISizeSelector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.ISizeSelector> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement SizeSelector is rejected with an
			// InvalidCastException that names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvavo.cameraview.SizeSelector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISizeSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_select_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSelect_Ljava_util_List_Handler ()
		{
			if (cb_select_Ljava_util_List_ == null)
				cb_select_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_Ljava_util_List_);
			return cb_select_Ljava_util_List_;
		}

		static IntPtr n_Select_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::TelvaVo.CameraView.ISizeSelector __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.ISizeSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer means the list reference stays owned by the Java caller.
			System.Collections.Generic.IList<global::TelvaVo.CameraView.Size> source = JavaList<global::TelvaVo.CameraView.Size>.FromJniHandle (native_source, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a local reference, which is returned to Java as the
			// result of select.
			return JavaList<global::TelvaVo.CameraView.Size>.ToLocalJniHandle (__this.Select (source));
		}
#pragma warning restore 0169

		IntPtr id_select_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IList<global::TelvaVo.CameraView.Size> Select (global::System.Collections.Generic.IList<global::TelvaVo.CameraView.Size> source)
		{
			if (id_select_Ljava_util_List_ == IntPtr.Zero)
				id_select_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "select", "(Ljava/util/List;)Ljava/util/List;");
			// This is a new local reference to a Java list built from source, and it is deleted
			// after the call.
			IntPtr native_source = JavaList<global::TelvaVo.CameraView.Size>.ToLocalJniHandle (source);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_source);
			// TransferLocalRef gives the returned list's local reference to the managed wrapper,
			// so only native_source needs deleting below.
			System.Collections.Generic.IList<global::TelvaVo.CameraView.Size> __ret = JavaList<global::TelvaVo.CameraView.Size>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_select_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_source);
			return __ret;
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telvavo/cameraview/SizeSelector", typeof (ISizeSelectorInvoker));
	}
}
