/*
 * Exposes the Java class OrientationHelper to managed code together with its nested Callback
 * interface, which has one method taking an int. The outer wrapper holds only the peer plumbing
 * and a protected handle constructor. ICallback declares the managed side, and its Register
 * attribute names ICallbackInvoker as the type that wraps Java Callback objects. The invoker
 * routes calls both ways: OnDeviceOrientationChanged calls the Java method, while
 * n_OnDeviceOrientationChanged_I lets Java reach a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/OrientationHelper", DoNotGenerateAcw=true)]
	public class OrientationHelper : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java instance, with ownership of the handle following transfer.
		/// </summary>
		protected OrientationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/OrientationHelper", typeof (OrientationHelper));

		[global::Android.Runtime.Register ("com/telvavo/cameraview/OrientationHelper$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::TelvaVo.CameraView.OrientationHelper.ICallback {

			/// <summary>
			/// Global reference to the callback object's runtime class, created in the constructor
			/// and deleted in Dispose.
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

			public static new global::TelvaVo.CameraView.OrientationHelper.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.OrientationHelper.ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telvavo.cameraview.OrientationHelper.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so the base class never receives a handle that is not a
			/// Callback.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			static Delegate cb_onDeviceOrientationChanged_I;
#pragma warning disable 0169
			static Delegate GetOnDeviceOrientationChanged_IHandler ()
			{
				// Built on first request and cached in a static field, so all Java calls into
				// managed callbacks share one delegate.
				if (cb_onDeviceOrientationChanged_I == null)
					cb_onDeviceOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDeviceOrientationChanged_I);
				return cb_onDeviceOrientationChanged_I;
			}

			static void n_OnDeviceOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The receiver's reference belongs to the Java caller, hence DoNotTransfer, and p0
				// arrives as a plain int.
				global::TelvaVo.CameraView.OrientationHelper.ICallback __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.OrientationHelper.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDeviceOrientationChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onDeviceOrientationChanged_I;
			public unsafe void OnDeviceOrientationChanged (int p0)
			{
				// Resolved against class_ref with the signature (I)V and cached in this instance
				// for later calls.
				if (id_onDeviceOrientationChanged_I == IntPtr.Zero)
					id_onDeviceOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onDeviceOrientationChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeviceOrientationChanged_I, __args);
			}
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telvavo/cameraview/OrientationHelper$Callback", typeof (ICallbackInvoker));
		}

		/// <summary>
		/// The third argument names the invoker type used when a Java Callback object has to appear
		/// as a managed ICallback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/OrientationHelper$Callback", "", "TelvaVo.CameraView.OrientationHelper/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// The handler string gives the method that builds the native delegate and the type and
			/// assembly that hold it. It must therefore stay in step with
			/// GetOnDeviceOrientationChanged_IHandler.
			/// </summary>
			[global::Android.Runtime.Register ("onDeviceOrientationChanged", "(I)V", "GetOnDeviceOrientationChanged_IHandler:TelvaVo.CameraView.OrientationHelper/ICallbackInvoker, TelvaVo.CameraView")]
			void OnDeviceOrientationChanged (int p0);

		}
	}
}
