/*
 * Wraps the Java enum com/telvavo/cameraview/SessionType, with constants PICTURE and VIDEO, and
 * lets each constant serve as an IControl. Picture and Video read the Java static fields on every
 * access, and ValueOf and Values forward to the enum's static methods. The _members table declared
 * last supplies the class and member lookups they all use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/SessionType", DoNotGenerateAcw=true)]
	public sealed class SessionType : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {

		[global::Android.Runtime.Register ("PICTURE")]
		public static global::TelvaVo.CameraView.SessionType Picture {
			get {
				const string __id = "PICTURE.Lcom/telvavo/cameraview/SessionType;";
				// GetObjectValue returns a local reference, and TransferLocalRef lets GetObject
				// release it once the managed peer is found or made.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.SessionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VIDEO")]
		public static global::TelvaVo.CameraView.SessionType Video {
			get {
				const string __id = "VIDEO.Lcom/telvavo/cameraview/SessionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.SessionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// The constructor is internal, so outside code obtains instances only through the
		/// constants, ValueOf or Values.
		/// </summary>
		internal SessionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/SessionType;", "")]
		public static unsafe global::TelvaVo.CameraView.SessionType ValueOf (string name)
		{
			// The name is copied into a Java string for the call, which the finally block deletes
			// whether or not the call succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/SessionType;", __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.SessionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/telvavo/cameraview/SessionType;", "")]
		public static unsafe global::TelvaVo.CameraView.SessionType[] Values ()
		{
			// Each call asks Java for an array of all constants and converts it to a managed
			// SessionType array.
			return (global::TelvaVo.CameraView.SessionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvavo/cameraview/SessionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.SessionType));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/SessionType", typeof (SessionType));
	}
}
