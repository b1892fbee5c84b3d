/*
 * Binds the Java class com/telvavo/cameraview/AspectRatio as a C# peer that declares no Java
 * methods of its own. class_ref, JniPeerMembers and both Threshold properties read the one static
 * _members, and the only constructor wraps an existing Java handle, so instances come from handles
 * the Java side returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/AspectRatio", DoNotGenerateAcw=true)]
	public class AspectRatio : global::Java.Lang.Object {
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

		protected AspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/AspectRatio", typeof (AspectRatio));
	}
}
