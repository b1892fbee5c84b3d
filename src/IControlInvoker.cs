/*
 * Wraps any Java object that implements com/telvavo/cameraview/Control so it can be used as a
 * managed IControl. The constructor checks the object's type through Validate before the base
 * class takes the handle. It then keeps a global reference to the object's runtime class in
 * class_ref, which Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Control", DoNotGenerateAcw=true)]
	internal class IControlInvoker : global::Java.Lang.Object, global::TelvaVo.CameraView.IControl {

		/// <summary>
		/// Global reference to the wrapped object's own class, which may differ from the Control
		/// interface class held by _members.
		/// </summary>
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

		public static new global::TelvaVo.CameraView.IControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.IControl> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telvavo.cameraview.Control"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing it makes a second Dispose skip the delete.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference because the local one is only valid within the
			// current JNI call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telvavo/cameraview/Control", typeof (IControlInvoker));
	}
}
