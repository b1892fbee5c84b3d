/*
 * Wraps the Java enum com/telvavo/cameraview/Hdr for managed code, with its two constants OFF and
 * ON also usable as an IControl. Every member resolves through the shared _members table. The
 * constant getters read static fields, while ValueOf and Values call the Java static methods. Each
 * returned Java reference is turned into a managed Hdr peer that takes over and releases the local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/Hdr", DoNotGenerateAcw=true)]
	public sealed class Hdr : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {

		[global::Android.Runtime.Register ("OFF")]
		public static global::TelvaVo.CameraView.Hdr Off {
			get {
				// The id is the field name, a dot and its JNI type descriptor, which is the format
				// _members.StaticFields expects.
				const string __id = "OFF.Lcom/telvavo/cameraview/Hdr;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Hdr> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ON")]
		public static global::TelvaVo.CameraView.Hdr On {
			get {
				const string __id = "ON.Lcom/telvavo/cameraview/Hdr;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Hdr> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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

		internal Hdr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/Hdr;", "")]
		public static unsafe global::TelvaVo.CameraView.Hdr ValueOf (string name)
		{
			// The Java string made here is a local reference, and the finally block deletes it
			// even when the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/Hdr;", __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Hdr> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/telvavo/cameraview/Hdr;", "")]
		public static unsafe global::TelvaVo.CameraView.Hdr[] Values ()
		{
			// TransferLocalRef lets GetArray release the array's local reference after building a
			// managed Hdr array from it.
			return (global::TelvaVo.CameraView.Hdr[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvavo/cameraview/Hdr;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.Hdr));
		}

		/// <summary>
		/// Created once per type and shared by every member, it ties the Java class name to the
		/// managed type Hdr.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Hdr", typeof (Hdr));
	}
}
