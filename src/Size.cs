/*
 * Wraps the Java class com/telvavo/cameraview/Size, which has a width, a height and a comparison
 * with another Size. Each public member invokes its Java method through _members. Each n_ method
 * is the reverse path, letting Java code reach a managed subclass that overrides Height, Width or
 * CompareTo. The delegate for each n_ method is built once by the matching Get...Handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	[global::Android.Runtime.RegisterAttribute ("com/telvavo/cameraview/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object, global::Java.Lang.IComparable {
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
		/// Wraps an existing Java Size instance, since no constructor that creates a new Java
		/// object is declared.
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is looked up or wrapped without taking its reference, and then the
			// managed Height getter answers, which may be a subclass override.
			global::TelvaVo.CameraView.Size __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Size __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		public virtual unsafe int Height {
			// The handler name here must match GetGetHeightHandler, the method that supplies the
			// native delegate for Java calls to getHeight.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int Width {
			// Paired with GetGetWidthHandler the same way as Height is paired with its handler.
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_compareTo_Lcom_telvavo_cameraview_Size_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_telvavo_cameraview_Size_Handler ()
		{
			if (cb_compareTo_Lcom_telvavo_cameraview_Size_ == null)
				cb_compareTo_Lcom_telvavo_cameraview_Size_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_telvavo_cameraview_Size_);
			return cb_compareTo_Lcom_telvavo_cameraview_Size_;
		}

		static int n_CompareTo_Lcom_telvavo_cameraview_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_another)
		{
			global::TelvaVo.CameraView.Size __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Size> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a Size without taking its reference, so a null Java
			// argument arrives here as null.
			global::TelvaVo.CameraView.Size another = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Size> (native_another, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (another);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handler name in this attribute must match
		/// GetCompareTo_Lcom_telvavo_cameraview_Size_Handler for Java to reach managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Lcom/telvavo/cameraview/Size;)I", "GetCompareTo_Lcom_telvavo_cameraview_Size_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object another)
		{
			// The parameter type is Java.Lang.Object to satisfy IComparable, while the Java
			// signature expects a Size.
			const string __id = "compareTo.(Lcom/telvavo/cameraview/Size;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (another == null ? IntPtr.Zero : ((global::Java.Lang.Object) another).Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Shared lookup table for the class and its members, through which every member above
		/// resolves its JNI IDs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Size", typeof (Size));
	}
}
