/*
 * Exposes the classes and enums of a Java camera-view library to C# by wrapping their Java objects
 * and forwarding each property read and method call over JNI. Each class keeps a static
 * peer-members table keyed by its JNI class path. Each member finds its Java counterpart in that
 * table by an id made of the Java name, a dot and the JNI signature, then invokes it.
 * ExtraProperties and Frame are open classes with virtual members; their static n_ methods and
 * cached cb_ delegates let Java call back into a managed override. Facing, Flash, Gesture,
 * GestureAction and Grid mirror Java enums: their constants, ValueOf and Values all read from the
 * Java class, and Facing, Flash and Grid also implement IControl.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TelvaVo.CameraView {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='ExtraProperties']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/ExtraProperties", DoNotGenerateAcw=true)]
	public class ExtraProperties : global::Java.Lang.Object {
		/// <summary>
		/// The one lookup table for this class: every id string below is resolved against the Java
		/// class named here, so this path must match the Java class exactly or each lookup fails
		/// when first used. The new modifier hides the inherited field of the same name, so this
		/// type resolves members against its own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/ExtraProperties", typeof (ExtraProperties));

		/// <summary>
		/// Raw JNI class handle, read from the peer table rather than found again, for code that
		/// needs the jclass of this Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the Java.Lang.Object base resolve calls against
		/// ExtraProperties rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks which Java class and managed type this binding stands
		/// for. The base dispatch uses them to choose between a virtual JNI call and a non-virtual
		/// call on this Java class when the runtime type is a managed subclass, so an override that
		/// calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer states whether the wrapper takes over the
		/// given JNI reference, as with TransferLocalRef, or leaves it with the caller, as with
		/// DoNotTransfer. GetObject relies on a constructor of this shape to build the managed
		/// wrapper for a Java object.
		/// </summary>
		protected ExtraProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, built once on first request and held in a static field, so the
		/// same delegate is reused and stays reachable while native code may call it.
		/// </summary>
		static Delegate cb_getHorizontalViewingAngle;
		/// <summary>
		/// The Register attribute on the HorizontalViewingAngle getter names this handler; the
		/// runtime asks for it when a managed subclass overrides that getter and its native methods
		/// are registered with Java.
		/// </summary>
		static Delegate GetGetHorizontalViewingAngleHandler ()
		{
			if (cb_getHorizontalViewingAngle == null)
				cb_getHorizontalViewingAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHorizontalViewingAngle);
			return cb_getHorizontalViewingAngle;
		}

		/// <summary>
		/// Entry point when Java calls getHorizontalViewingAngle on an object backed by a managed
		/// subclass. DoNotTransfer is used because native__this belongs to the JNI caller and must
		/// not be freed here; reading the virtual property then runs the managed override.
		/// </summary>
		static float n_GetHorizontalViewingAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.ExtraProperties __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.ExtraProperties> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalViewingAngle;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='ExtraProperties']/method[@name='getHorizontalViewingAngle' and count(parameter)=0]"
		public virtual unsafe float HorizontalViewingAngle {
			// Binds this getter to the Java method name and the signature "()F", which means no
			// arguments and a float result, and names the handler used when the getter is
			// overridden.
			[Register ("getHorizontalViewingAngle", "()F", "GetGetHorizontalViewingAngleHandler")]
			get {
				const string __id = "getHorizontalViewingAngle.()F";
				// InvokeVirtualSingleMethod makes a JNI float call, Single being the .NET name for
				// float; with virtual dispatch, a Java subclass's getHorizontalViewingAngle runs
				// if the wrapped object is one.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same callback pattern as the horizontal angle: each overridable member needs its own
		/// cached delegate and handler, referenced by name from its Register attribute.
		/// </summary>
		static Delegate cb_getVerticalViewingAngle;
		static Delegate GetGetVerticalViewingAngleHandler ()
		{
			if (cb_getVerticalViewingAngle == null)
				cb_getVerticalViewingAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVerticalViewingAngle);
			return cb_getVerticalViewingAngle;
		}

		/// <summary>
		/// Java's route into an override of VerticalViewingAngle; the float is returned to Java
		/// unchanged.
		/// </summary>
		static float n_GetVerticalViewingAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.ExtraProperties __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.ExtraProperties> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerticalViewingAngle;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='ExtraProperties']/method[@name='getVerticalViewingAngle' and count(parameter)=0]"
		public virtual unsafe float VerticalViewingAngle {
			[Register ("getVerticalViewingAngle", "()F", "GetGetVerticalViewingAngleHandler")]
			get {
				const string __id = "getVerticalViewingAngle.()F";
				// Same float call as HorizontalViewingAngle under the getVerticalViewingAngle id;
				// this code applies no range check to the value.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Facing']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Facing", DoNotGenerateAcw=true)]
	public sealed class Facing : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {
		/// <summary>
		/// Table for the Java Facing enum; the static fields and static methods below all resolve
		/// against it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Facing", typeof (Facing));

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
		/// Internal, and the class is sealed, so managed code cannot create new constants;
		/// instances only come from wrapping the Java enum's own objects.
		/// </summary>
		internal Facing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Facing']/field[@name='BACK']"
		[Register ("BACK")]
		public static global::TelvaVo.CameraView.Facing Back {
			get {
				const string __id = "BACK.Lcom/telvavo/cameraview/Facing;";
				// Each read performs a JNI static field lookup; the id pairs the field name BACK
				// with its type descriptor, and nothing is cached on the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which takes ownership, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Facing> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Facing']/field[@name='FRONT']"
		[Register ("FRONT")]
		public static global::TelvaVo.CameraView.Facing Front {
			get {
				const string __id = "FRONT.Lcom/telvavo/cameraview/Facing;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same lookup as Back with only the field name changed; reading it twice still
				// makes two JNI field reads.
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Facing> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Facing']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/Facing;", "")]
		public static unsafe global::TelvaVo.CameraView.Facing ValueOf (string name)
		{
			// NewString creates a Java string as a local reference. The finally block deletes it
			// whether valueOf returns or throws, so repeated calls do not accumulate references.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/Facing;";
			try {
				// A one-slot argument buffer on the stack matches valueOf's single String
				// parameter; it only has to live until the call returns within this frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches declared constant names exactly: ValueOf("BACK")
				// returns the same constant as Back, while "back" or an unknown name makes Java
				// throw, which surfaces here as a managed exception after the finally runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Facing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Facing']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvavo/cameraview/Facing;", "")]
		public static unsafe global::TelvaVo.CameraView.Facing[] Values ()
		{
			const string __id = "values.()[Lcom/telvavo/cameraview/Facing;";
			try {
				// values() returns a new Java array of every constant in the enum's declaration
				// order; GetArray turns it into a managed Facing[] and, with TransferLocalRef,
				// releases the array's local reference.
				return (global::TelvaVo.CameraView.Facing[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.Facing));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Flash", DoNotGenerateAcw=true)]
	public sealed class Flash : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {
		/// <summary>
		/// Same peer-table pattern as Facing, bound to the Java Flash enum; every id below carries
		/// the Flash class in its type descriptor.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Flash", typeof (Flash));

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

		internal Flash (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::TelvaVo.CameraView.Flash Auto {
			get {
				// The id is the field name, a dot, then the JNI descriptor of the field's type; a
				// mismatch in either part makes the lookup fail when the property is read.
				const string __id = "AUTO.Lcom/telvavo/cameraview/Flash;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Flash> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::TelvaVo.CameraView.Flash Off {
			get {
				const string __id = "OFF.Lcom/telvavo/cameraview/Flash;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Flash> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/field[@name='ON']"
		[Register ("ON")]
		public static global::TelvaVo.CameraView.Flash On {
			get {
				const string __id = "ON.Lcom/telvavo/cameraview/Flash;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Flash> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/field[@name='TORCH']"
		[Register ("TORCH")]
		public static global::TelvaVo.CameraView.Flash Torch {
			get {
				// Torch is read like the other constants; Values reports every constant that the
				// Java enum declares, which can be compared against these properties.
				const string __id = "TORCH.Lcom/telvavo/cameraview/Flash;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Flash> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/Flash;", "")]
		public static unsafe global::TelvaVo.CameraView.Flash ValueOf (string name)
		{
			// Same local-reference lifetime as Facing.ValueOf: the name string is created before
			// the try and deleted in the finally.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/Flash;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// For example, ValueOf("TORCH") gives the same constant as Torch; a name that
				// matches no constant makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Flash> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Flash']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvavo/cameraview/Flash;", "")]
		public static unsafe global::TelvaVo.CameraView.Flash[] Values ()
		{
			const string __id = "values.()[Lcom/telvavo/cameraview/Flash;";
			try {
				// The array follows the Java declaration order, which need not match the order of
				// the properties above.
				return (global::TelvaVo.CameraView.Flash[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.Flash));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Frame", DoNotGenerateAcw=true)]
	public class Frame : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for Frame. Unlike the enums, the class is open and its members are virtual,
		/// so each member pairs a Java call with a callback path for managed overrides.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Frame", typeof (Frame));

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
		/// Protected, so new wrappers are made by the runtime or by subclasses passing an existing
		/// Java handle and its ownership mode.
		/// </summary>
		protected Frame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getFormat, created on first use by GetGetFormatHandler.
		/// </summary>
		static Delegate cb_getFormat;
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Java's route into a managed override of Format; the int result is returned to Java
		/// unchanged.
		/// </summary>
		static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Format;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='getFormat' and count(parameter)=0]"
		public virtual unsafe int Format {
			// Signature "()I" means no arguments and an int result; the handler name links
			// overrides to GetGetFormatHandler.
			[Register ("getFormat", "()I", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()I";
				// Returns the int that Java's getFormat reports; this code applies no mapping or
				// range check to it.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getRotation;
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotation);
			return cb_getRotation;
		}

		static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rotation;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='getRotation' and count(parameter)=0]"
		public virtual unsafe int Rotation {
			// Same "()I" shape as Format; the value is passed through as an int with no
			// normalisation here.
			[Register ("getRotation", "()I", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSize;
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the Java object behind the managed
			// Size, and the JNI caller owns it; a null Size becomes a zero handle, which Java sees
			// as null.
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe global::TelvaVo.CameraView.Size Size {
			[Register ("getSize", "()Lcom/telvavo/cameraview/Size;", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()Lcom/telvavo/cameraview/Size;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference and, with TransferLocalRef, owns and
				// frees it; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTime;
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='getTime' and count(parameter)=0]"
		public virtual unsafe long Time {
			// Signature "()J" is a long result, read with InvokeVirtualInt64Method; no unit
			// conversion happens here.
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_freeze;
		static Delegate GetFreezeHandler ()
		{
			if (cb_freeze == null)
				cb_freeze = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Freeze);
			return cb_freeze;
		}

		static IntPtr n_Freeze (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's Frame goes back to Java through a fresh local reference, in the same
			// way as n_GetSize.
			return JNIEnv.ToLocalJniHandle (__this.Freeze ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='freeze' and count(parameter)=0]"
		[Register ("freeze", "()Lcom/telvavo/cameraview/Frame;", "GetFreezeHandler")]
		public virtual unsafe global::TelvaVo.CameraView.Frame Freeze ()
		{
			const string __id = "freeze.()Lcom/telvavo/cameraview/Frame;";
			// Freeze returns whatever Frame the Java method supplies; whether that is this same
			// Java object is decided in Java, and GetObject wraps whichever object comes back.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getData;
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed array the override returns, since
			// Java can only receive a Java array handle.
			return JNIEnv.NewArray (__this.GetData ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray converts the Java byte[] result into a managed byte[] and takes over the
			// local reference. Read as typeof(byte), Java's signed bytes appear unsigned, so a
			// Java -1 shows up as 255.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::TelvaVo.CameraView.Frame __this = global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reached when Java calls release on a managed subclass instance; it forwards to the
			// virtual Release so the override runs.
			__this.Release ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Frame']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// Void JNI call with no arguments; what release does is defined by the Java class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Gesture", DoNotGenerateAcw=true)]
	public sealed class Gesture : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java Gesture enum. Unlike Facing, Flash and Grid, this type does not
		/// implement IControl, so it cannot be passed where an IControl is expected.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Gesture", typeof (Gesture));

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

		internal Gesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/field[@name='LONG_TAP']"
		[Register ("LONG_TAP")]
		public static global::TelvaVo.CameraView.Gesture LongTap {
			get {
				// LONG_TAP reaches the LongTap property only through this id and the Register
				// attribute; the property name plays no part in the lookup.
				const string __id = "LONG_TAP.Lcom/telvavo/cameraview/Gesture;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/field[@name='PINCH']"
		[Register ("PINCH")]
		public static global::TelvaVo.CameraView.Gesture Pinch {
			get {
				const string __id = "PINCH.Lcom/telvavo/cameraview/Gesture;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/field[@name='SCROLL_HORIZONTAL']"
		[Register ("SCROLL_HORIZONTAL")]
		public static global::TelvaVo.CameraView.Gesture ScrollHorizontal {
			get {
				const string __id = "SCROLL_HORIZONTAL.Lcom/telvavo/cameraview/Gesture;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/field[@name='SCROLL_VERTICAL']"
		[Register ("SCROLL_VERTICAL")]
		public static global::TelvaVo.CameraView.Gesture ScrollVertical {
			get {
				const string __id = "SCROLL_VERTICAL.Lcom/telvavo/cameraview/Gesture;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/field[@name='TAP']"
		[Register ("TAP")]
		public static global::TelvaVo.CameraView.Gesture Tap {
			get {
				const string __id = "TAP.Lcom/telvavo/cameraview/Gesture;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/Gesture;", "")]
		public static unsafe global::TelvaVo.CameraView.Gesture ValueOf (string name)
		{
			// The name becomes a Java string before the try, so a failure inside the try still
			// reaches the finally that deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/Gesture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// ValueOf("PINCH") gives the same constant as Pinch; a name that differs in case,
				// such as "Pinch", makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Gesture']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvavo/cameraview/Gesture;", "")]
		public static unsafe global::TelvaVo.CameraView.Gesture[] Values ()
		{
			const string __id = "values.()[Lcom/telvavo/cameraview/Gesture;";
			try {
				// Returns a fresh managed array on each call, built from a new Java array of all
				// Gesture constants.
				return (global::TelvaVo.CameraView.Gesture[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.Gesture));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/GestureAction", DoNotGenerateAcw=true)]
	public sealed class GestureAction : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java GestureAction enum; like Gesture, this type does not implement
		/// IControl.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/GestureAction", typeof (GestureAction));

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

		internal GestureAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='CAPTURE']"
		[Register ("CAPTURE")]
		public static global::TelvaVo.CameraView.GestureAction Capture {
			get {
				const string __id = "CAPTURE.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='EXPOSURE_CORRECTION']"
		[Register ("EXPOSURE_CORRECTION")]
		public static global::TelvaVo.CameraView.GestureAction ExposureCorrection {
			get {
				const string __id = "EXPOSURE_CORRECTION.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='FOCUS']"
		[Register ("FOCUS")]
		public static global::TelvaVo.CameraView.GestureAction Focus {
			get {
				const string __id = "FOCUS.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='FOCUS_WITH_MARKER']"
		[Register ("FOCUS_WITH_MARKER")]
		public static global::TelvaVo.CameraView.GestureAction FocusWithMarker {
			get {
				// The Register name keeps Java's underscores while the property is called
				// FocusWithMarker; lookups use the id string, never the property name.
				const string __id = "FOCUS_WITH_MARKER.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::TelvaVo.CameraView.GestureAction None {
			get {
				// None is an ordinary Java constant fetched like the others, not a managed null,
				// so it has to be compared as an object.
				const string __id = "NONE.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/field[@name='ZOOM']"
		[Register ("ZOOM")]
		public static global::TelvaVo.CameraView.GestureAction Zoom {
			get {
				const string __id = "ZOOM.Lcom/telvavo/cameraview/GestureAction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/GestureAction;", "")]
		public static unsafe global::TelvaVo.CameraView.GestureAction ValueOf (string name)
		{
			// Same local-reference handling as the other ValueOf methods: the string is created
			// here and deleted in the finally.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/GestureAction;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// ValueOf("ZOOM") returns the same constant as Zoom; valueOf takes the Java
				// constant name, not the managed property name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.GestureAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='GestureAction']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvavo/cameraview/GestureAction;", "")]
		public static unsafe global::TelvaVo.CameraView.GestureAction[] Values ()
		{
			const string __id = "values.()[Lcom/telvavo/cameraview/GestureAction;";
			try {
				// The array holds every GestureAction constant in Java declaration order, each
				// wrapped as a managed GestureAction.
				return (global::TelvaVo.CameraView.GestureAction[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.GestureAction));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Grid", DoNotGenerateAcw=true)]
	public sealed class Grid : global::Java.Lang.Enum, global::TelvaVo.CameraView.IControl {
		/// <summary>
		/// Table for the Java Grid enum, which implements IControl like Facing and Flash.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telvavo/cameraview/Grid", typeof (Grid));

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

		internal Grid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/field[@name='DRAW_3X3']"
		[Register ("DRAW_3X3")]
		public static global::TelvaVo.CameraView.Grid Draw3x3 {
			get {
				// DRAW_3X3 is the Java field name; the property Draw3x3 is bound to it only
				// through this id and the Register attribute.
				const string __id = "DRAW_3X3.Lcom/telvavo/cameraview/Grid;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Grid> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/field[@name='DRAW_4X4']"
		[Register ("DRAW_4X4")]
		public static global::TelvaVo.CameraView.Grid Draw4x4 {
			get {
				const string __id = "DRAW_4X4.Lcom/telvavo/cameraview/Grid;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Grid> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/field[@name='DRAW_PHI']"
		[Register ("DRAW_PHI")]
		public static global::TelvaVo.CameraView.Grid DrawPhi {
			get {
				const string __id = "DRAW_PHI.Lcom/telvavo/cameraview/Grid;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Grid> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::TelvaVo.CameraView.Grid Off {
			get {
				// Grid.Off and Flash.Off are different constants of different Java enums, each
				// looked up in its own class table.
				const string __id = "OFF.Lcom/telvavo/cameraview/Grid;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Grid> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvavo/cameraview/Grid;", "")]
		public static unsafe global::TelvaVo.CameraView.Grid ValueOf (string name)
		{
			// The argument string is released in the finally whatever valueOf does, matching the
			// other enum wrappers.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvavo/cameraview/Grid;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// ValueOf("DRAW_PHI") returns the same constant as DrawPhi; "DrawPhi" matches no
				// Java constant and makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TelvaVo.CameraView.Grid> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.cameraview']/class[@name='Grid']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvavo/cameraview/Grid;", "")]
		public static unsafe global::TelvaVo.CameraView.Grid[] Values ()
		{
			const string __id = "values.()[Lcom/telvavo/cameraview/Grid;";
			try {
				// Converts Java's values() result into a managed Grid[] holding every Grid
				// constant, in Java declaration order.
				return (global::TelvaVo.CameraView.Grid[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TelvaVo.CameraView.Grid));
			} finally {
			}
		}

	}
}
