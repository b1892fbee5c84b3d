/*
 * Peer of the Java white-balance enum, which also implements IControl, so its values can be given
 * to any call that takes a control. It declares no constant fields of its own, and its constructor
 * is internal, so its wrappers are built by the binding from handles Java returns; the JNI name in
 * _members must match the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	/// <summary>
	/// Binding for a Java enum. Its constants reach C# through CameraOptions.SupportedWhiteBalance.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/WhiteBalance", DoNotGenerateAcw=true)]
	public sealed class WhiteBalance : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {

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

		internal WhiteBalance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/WhiteBalance", typeof (WhiteBalance));
	}
}
