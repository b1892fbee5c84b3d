/*
 * Drives CameraListener and OrientationHelper.ICallback across the bridge in both directions. One
 * half calls Java method ids with JavaVM.Call on the handle of a C# subclass, as the camera would,
 * and checks what the overrides received and what they wrote back into Java's arrays. The other
 * half defines Java classes with JavaVM.DefineClass and calls them from C# through the wrappers
 * GetObject returns. The constants are the name-and-signature ids the Java side dispatches on, and
 * Listener records its arguments under the same ids, so each test looks them up there.
 */
using Android.Graphics;
using Android.Runtime;
using StandIn;
using Xunit;

namespace TelvaVo.CameraView.Tests;

public class CameraEventsTests {
	const string P = "com/telvavo/cameraview/";
	/// <summary>
	/// Each id must match the Java declaration character for character, since methods are found by
	/// exactly this text.
	/// </summary>
	const string Opened = "onCameraOpened.(L" + P + "CameraOptions;)V", Closed = "onCameraClosed.()V", Error = "onCameraError.(L" + P + "CameraException;)V",
		Picture = "onPictureTaken.([B)V", Video = "onVideoTaken.(Ljava/io/File;)V", FocusStart = "onFocusStart.(Landroid/graphics/PointF;)V",
		FocusEnd = "onFocusEnd.(ZLandroid/graphics/PointF;)V", Zoom = "onZoomChanged.(F[F[Landroid/graphics/PointF;)V",
		Exposure = "onExposureCorrectionChanged.(F[F[Landroid/graphics/PointF;)V", Orientation = "onOrientationChanged.(I)V";

	// What each override got; it then writes into the arrays it was handed.
	class Listener : CameraListener {
		/// <summary>
		/// Arguments by callback id, replaced on every call, so a test sees only the last call of
		/// each kind.
		/// </summary>
		public readonly Dictionary<string, object[]> Got = new ();
		public override void OnCameraOpened (CameraOptions options) => Got [Opened] = [options];
		public override void OnCameraClosed () => Got [Closed] = [];
		public override void OnCameraError (CameraException exception) => Got [Error] = [exception];
		public override void OnVideoTaken (Java.IO.File video) => Got [Video] = [video];
		public override void OnFocusStart (PointF point) => Got [FocusStart] = [point];
		public override void OnFocusEnd (bool successful, PointF point) => Got [FocusEnd] = [successful, point];

		public override void OnPictureTaken (byte[] jpeg)
		{
			// The copy is taken before the write below, so the test sees what arrived rather than
			// the changed array; jpeg is null when Java passed null.
			Got [Picture] = [jpeg?.ToArray ()];
			// Writing the first byte lets a test check that a change to the managed array reaches
			// the Java byte array after the override returns.
			if (jpeg != null)
				jpeg [0] = 0xFF;
		}

		public override void OnZoomChanged (float newValue, float[] bounds, PointF[] fingers) => Changed (Zoom, newValue, bounds, fingers);
		public override void OnExposureCorrectionChanged (float newValue, float[] bounds, PointF[] fingers) => Changed (Exposure, newValue, bounds, fingers);

		void Changed (string id, float newValue, float[] bounds, PointF[] fingers)
		{
			// Copies first, as OnPictureTaken does, then overwrites bounds[1] with 10 and
			// fingers[0] with a new point (7, 8), which the array test expects Java to see.
			Got [id] = [newValue, bounds?.ToArray (), fingers?.ToArray ()];
			if (bounds != null)
				bounds [1] = 10f;
			if (fingers != null)
				fingers [0] = new PointF (7, 8);
		}

		public override void OnOrientationChanged (int orientation)
		{
			Got [Orientation] = [orientation];
			// The base call sends the call on to Java's own body of onOrientationChanged after the
			// argument is recorded.
			base.OnOrientationChanged (orientation);
		}
	}

	/// <summary>
	/// Overrides nothing, so every callback falls to CameraListener's own bodies.
	/// </summary>
	class Quiet : CameraListener {}

	/// <summary>
	/// Reads x and y into a tuple, so points compare by value rather than by wrapper identity.
	/// </summary>
	static (float, float) Point (object point) => (((PointF) point).X, ((PointF) point).Y);

	/// <summary>
	/// Wraps a raw handle without taking over the reference, for points that a Java array still
	/// holds.
	/// </summary>
	static (float, float) JavaPoint (IntPtr point) => Point (Java.Lang.Object.GetObject<PointF> (point, JniHandleOwnership.DoNotTransfer));

	/// <summary>
	/// The message goes through the Throwable constructor that CameraException inherits; the raw
	/// handle is returned as the camera would pass it.
	/// </summary>
	static IntPtr NewException (string message) => JavaVM.New (P + "CameraException", "(Ljava/lang/String;)V", JavaVM.Ref (message));

	[Fact]
	public void ACSharpListenerReceivesTheCamerasEvents ()
	{
		var listener = new Listener ();
		var options = CameraCapabilitiesTests.Camera ("Zoom");
		// Every call starts on the Java side, by method id, on the listener's handle, with Java
		// values (handles, raw arrays, primitives) as arguments.
		JavaVM.Call (listener.Handle, Opened, options.Handle);
		JavaVM.Call (listener.Handle, Closed);
		JavaVM.Call (listener.Handle, Error, NewException ("camera lost"));
		JavaVM.Call (listener.Handle, Picture, JavaVM.Ref (new byte[] { 1, 2, 3 }));
		JavaVM.Call (listener.Handle, Video, new Java.IO.File ("/sdcard/clip.mp4").Handle);
		JavaVM.Call (listener.Handle, FocusStart, new PointF (3, 4).Handle);
		JavaVM.Call (listener.Handle, FocusEnd, true, new PointF (5, 6).Handle);
		JavaVM.Call (listener.Handle, Zoom, 2.5f, JavaVM.Ref (new [] { 1f, 4f }), JavaVM.Ref (new [] { new PointF (1, 2).Handle }));
		JavaVM.Call (listener.Handle, Exposure, -1f, JavaVM.Ref (new [] { -2f, 2f }), JavaVM.Ref (new [] { new PointF (3, 3).Handle }));
		JavaVM.Call (listener.Handle, Orientation, 90);

		// The test expects the very wrapper that Camera returned, so a handle that already has a
		// peer must come back as that peer.
		Assert.Same (options, listener.Got [Opened] [0]);
		Assert.Empty (listener.Got [Closed]);
		// Java's message reaches C# through the wrapped exception's Message.
		Assert.Equal ("camera lost", Assert.IsType<CameraException> (listener.Got [Error] [0]).Message);
		Assert.Equal (new byte[] { 1, 2, 3 }, listener.Got [Picture] [0]);
		Assert.Equal ("/sdcard/clip.mp4", ((Java.IO.File) listener.Got [Video] [0]).Path);
		Assert.Equal ((3f, 4f), Point (listener.Got [FocusStart] [0]));
		Assert.Equal (true, listener.Got [FocusEnd] [0]);
		Assert.Equal ((5f, 6f), Point (listener.Got [FocusEnd] [1]));
		Assert.Equal (2.5f, listener.Got [Zoom] [0]);
		Assert.Equal (new [] { 1f, 4f }, listener.Got [Zoom] [1]);
		Assert.Equal ((1f, 2f), Point (((PointF[]) listener.Got [Zoom] [2]) [0]));
		Assert.Equal (-1f, listener.Got [Exposure] [0]);
		Assert.Equal (new [] { -2f, 2f }, listener.Got [Exposure] [1]);
		Assert.Equal ((3f, 3f), Point (((PointF[]) listener.Got [Exposure] [2]) [0]));
		Assert.Equal (90, listener.Got [Orientation] [0]);
	}

	[Fact]
	public void WhatTheOverrideWritesIntoTheArraysIsWhatJavaSees ()
	{
		var listener = new Listener ();
		var jpeg = new byte[] { 1, 2, 3 };
		JavaVM.Call (listener.Handle, Picture, JavaVM.Ref (jpeg));
		// The array handed to Java is the one checked after the call, so the override's write of
		// 0xFF must show up in it.
		Assert.Equal (new byte[] { 0xFF, 2, 3 }, jpeg);
		foreach (var id in new [] { Zoom, Exposure }) {
			var bounds = new [] { 1f, 4f };
			// Java's array of points holds handles; after the call its first slot must name the
			// point (7, 8) that the override made.
			var fingers = new [] { new PointF (1, 2).Handle };
			JavaVM.Call (listener.Handle, id, 1f, JavaVM.Ref (bounds), JavaVM.Ref (fingers));
			Assert.Equal (new [] { 1f, 10f }, bounds);
			Assert.Equal ((7f, 8f), JavaPoint (fingers [0]));
		}
	}

	[Fact]
	public void JavaNullsReachTheOverrideAsNull ()
	{
		var listener = new Listener ();
		// IntPtr.Zero is Java's null; each reference argument must reach the override as null, not
		// as a wrapper around a zero handle.
		JavaVM.Call (listener.Handle, Opened, IntPtr.Zero);
		JavaVM.Call (listener.Handle, Error, IntPtr.Zero);
		JavaVM.Call (listener.Handle, Picture, IntPtr.Zero);
		JavaVM.Call (listener.Handle, Video, IntPtr.Zero);
		JavaVM.Call (listener.Handle, FocusEnd, false, IntPtr.Zero);
		JavaVM.Call (listener.Handle, Zoom, 1f, IntPtr.Zero, IntPtr.Zero);
		Assert.All (new [] { Opened, Error, Picture, Video }, id => Assert.Null (listener.Got [id] [0]));
		Assert.Null (listener.Got [FocusEnd] [1]);
		// The float still arrives while both arrays are null, so the copies made in Changed are
		// null too.
		Assert.Equal (new object[] { 1f, null, null }, listener.Got [Zoom]);
	}

	[Fact]
	public void BaseCallsAndCallbacksNotOverriddenRunJavasBodies ()
	{
		var listener = new Listener ();
		// Calling the override from C# records 180 once, then the base call runs Java's body.
		listener.OnOrientationChanged (180);
		Assert.Equal (180, listener.Got [Orientation] [0]);
		var quiet = new Quiet ();
		// Quiet overrides nothing, so these calls, whether from Java or from C#, only run the Java
		// bodies, which do nothing; the test passes if none of them throws.
		JavaVM.Call (quiet.Handle, FocusStart, new PointF (1, 1).Handle);
		quiet.OnZoomChanged (1f, new [] { 0f }, new [] { new PointF (0, 0) });
		quiet.OnCameraClosed ();
	}

	[Fact]
	public void AJavaListenerIsCalledFromCSharpThroughItsInvoker ()
	{
		// Java bodies that keep their arguments and write into the arrays they get.
		var got = new Dictionary<string, object[]> ();
		// Every body keeps its raw arguments and writes 9 into the first slot of any array it
		// gets, so the test can check that C# arrays passed through the invoker see Java's writes.
		var bodies = new [] { Opened, Closed, Error, Picture, Video, FocusStart, FocusEnd, Zoom, Exposure, Orientation }.ToDictionary (id => id, id => (JavaBody) ((self, a) => {
			got [id] = a;
			foreach (var array in a.OfType<IntPtr> ().Select (JavaVM.Deref))
				switch (array) {
				case byte[] bytes: bytes [0] = 9; break;
				case float[] floats: floats [0] = 9f; break;
				case IntPtr[] points: points [0] = new PointF (9, 9).Handle; break;
				}
			return null;
		}));
		// A Java subclass of CameraListener with these bodies and no C# class of its own, so
		// GetObject has to wrap it in an invoker rather than a C# subclass.
		JavaVM.DefineClass ("test/JavaListener", P + "CameraListener", [], bodies);
		var listener = Java.Lang.Object.GetObject<CameraListener> (JavaVM.New ("test/JavaListener", "()V"), JniHandleOwnership.TransferLocalRef);
		Assert.Equal ("CameraListenerInvoker", listener.GetType ().Name);

		var options = CameraCapabilitiesTests.Camera ("");
		var exception = Java.Lang.Object.GetObject<CameraException> (NewException ("lost"), JniHandleOwnership.TransferLocalRef);
		var video = new Java.IO.File ("/sdcard/clip.mp4");
		var point = new PointF (1, 2);
		var jpeg = new byte[] { 1, 2 };
		listener.OnCameraOpened (options);
		listener.OnCameraClosed ();
		listener.OnCameraError (exception);
		listener.OnPictureTaken (jpeg);
		listener.OnVideoTaken (video);
		listener.OnFocusStart (point);
		listener.OnFocusEnd (true, point);
		listener.OnOrientationChanged (270);
		// Reference arguments reach Java as the same handles that the C# wrappers hold.
		Assert.Equal (new object[] { options.Handle }, got [Opened]);
		Assert.Empty (got [Closed]);
		Assert.Equal (new object[] { exception.Handle }, got [Error]);
		// Java's write of 9 into the first byte is copied back into the C# array after the call.
		Assert.Equal (new byte[] { 9, 2 }, jpeg);
		Assert.Equal (new object[] { video.Handle }, got [Video]);
		Assert.Equal (new object[] { point.Handle }, got [FocusStart]);
		Assert.Equal (new object[] { true, point.Handle }, got [FocusEnd]);
		Assert.Equal (new object[] { 270 }, got [Orientation]);
		// Zoom and exposure share a signature, so one loop checks both: Java writes 9 over
		// bounds[0], leaving 4, and puts a point (9, 9) in the first finger slot, which must
		// appear in the C# array afterwards.
		foreach (var (id, change) in new [] { (Zoom, (Action<float, float[], PointF[]>) listener.OnZoomChanged), (Exposure, listener.OnExposureCorrectionChanged) }) {
			var bounds = new [] { 1f, 4f };
			var fingers = new [] { point };
			change (1.5f, bounds, fingers);
			Assert.Equal (1.5f, got [id] [0]);
			Assert.Equal (new [] { 9f, 4f }, bounds);
			Assert.Equal ((9f, 9f), Point (fingers [0]));
		}
	}

	/// <summary>
	/// Deriving from Java.Lang.Object gives this C# class a Java object, so Java's
	/// onDeviceOrientationChanged calls on that object land in the method below.
	/// </summary>
	class OrientationCallback : Java.Lang.Object, OrientationHelper.ICallback {
		public readonly List<int> Degrees = new ();
		public void OnDeviceOrientationChanged (int degrees) => Degrees.Add (degrees);
	}

	[Fact]
	public void TheOrientationCallbackWorksBothWays ()
	{
		var callback = new OrientationCallback ();
		// From Java to C#: the call by id lands in OnDeviceOrientationChanged and is recorded.
		JavaVM.Call (callback.Handle, "onDeviceOrientationChanged.(I)V", 90);
		Assert.Equal (new [] { 90 }, callback.Degrees);

		var got = new List<object> ();
		// From C# to Java: a Java class that implements the callback interface, wrapped as
		// ICallback, so the C# call below runs its body.
		JavaVM.DefineClass ("test/JavaCallback", "java/lang/Object", [P + "OrientationHelper$Callback"],
			new Dictionary<string, JavaBody> { ["onDeviceOrientationChanged.(I)V"] = (self, a) => { got.Add (a [0]); return null; } });
		var java = Java.Lang.Object.GetObject<OrientationHelper.ICallback> (JavaVM.New ("test/JavaCallback", "()V"), JniHandleOwnership.TransferLocalRef);
		java.OnDeviceOrientationChanged (270);
		Assert.Equal (new object[] { 270 }, got);
	}
}
