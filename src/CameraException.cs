/*
 * Wraps the Java throwable com/telvavo/cameraview/CameraException as a C# exception, so a camera
 * error handed across the bridge arrives as something C# can catch or inspect. All JNI lookups go
 * through the single static _members, and the only constructor wraps an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/CameraException", DoNotGenerateAcw=true)]
	public class CameraException : global::Java.Lang.Throwable {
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

		protected CameraException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/CameraException", typeof (CameraException));
	}
}
