/*
 * Tests that frames and size lists cross between Java and C# in both directions. Java calls reach
 * C# implementations of IFrameProcessor and ISizeSelector through their handles, and C# calls
 * reach Java-defined classes through the wrappers that GetObject returns. Frames are built on the
 * Java side with NewFrame and then read, frozen, released or written to from C#. Sizes are
 * compared by handle or by identity, which shows that the same Java objects come back rather than
 * copies.
 */
using Android.Runtime;
using StandIn;
using Xunit;

namespace TelvaVo.CameraView.Tests;

public class FramesAndSizesTests {
	const string P = "com/telvavo/cameraview/";
	/// <summary>
	/// Each key is a method name joined to its JNI signature, and the same key serves both
	/// JavaVM.Call and the method bodies given to DefineClass.
	/// </summary>
	const string Process = "process.(L" + P + "Frame;)V", Select = "select.(Ljava/util/List;)Ljava/util/List;";

	/// <summary>
	/// The argument order follows the constructor signature: data array, long time, int rotation,
	/// Size, int format.
	/// </summary>
	static IntPtr NewFrame (byte[] data, long time, int rotation, int width, int height, int format) => JavaVM.New (P + "Frame", "([BJIL" + P + "Size;I)V",
		JavaVM.Ref (data), time, rotation, CameraCapabilitiesTests.NewSize (width, height).Handle, format);

	class Processor : Java.Lang.Object, IFrameProcessor {
		public readonly List<string> Read = new ();
		public readonly List<Frame> Frames = new ();

		public void Process (Frame frame)
		{
			// Flattens each frame into one string; for example, data 1,2,3 with 640x480, time
			// 1000, rotation 90 and format 17 becomes "1,2,3 640x480 1000 90 17".
			Read.Add ($"{string.Join (",", frame.GetData ())} {frame.Size.Width}x{frame.Size.Height} {frame.Time} {frame.Rotation} {frame.Format}");
			// Keeps the wrappers so a test can freeze, release or write to a frame after Process
			// has returned.
			Frames.Add (frame);
		}
	}

	[Fact]
	public void ACSharpProcessorReadsJavasFrames ()
	{
		var processor = new Processor ();
		JavaVM.Call (processor.Handle, Process, NewFrame ([1, 2, 3], 1000L, 90, 640, 480, 17));
		JavaVM.Call (processor.Handle, Process, NewFrame ([4, 5], 1033L, 270, 320, 240, 35));
		Assert.Equal (new [] { "1,2,3 640x480 1000 90 17", "4,5 320x240 1033 270 35" }, processor.Read);
	}

	[Fact]
	public void AFrozenFrameKeepsItsBytesAfterTheOriginalIsReleased ()
	{
		var processor = new Processor ();
		JavaVM.Call (processor.Handle, Process, NewFrame ([7, 8], 5L, 0, 4, 2, 17));
		var frame = processor.Frames [0];
		// Freezing happens before the release, so the frozen frame still holds 7,8, time 5 and
		// width 4 after the original's data becomes null.
		var frozen = frame.Freeze ();
		frame.Release ();
		Assert.Null (frame.GetData ());
		Assert.Equal (new byte[] { 7, 8 }, frozen.GetData ());
		Assert.Equal ((5L, 4), (frozen.Time, frozen.Size.Width));
	}

	[Fact]
	public void WritingIntoGetDatasArrayLeavesTheJavaFrameAsItWas ()
	{
		var processor = new Processor ();
		var javaData = new byte[] { 1, 2 };
		JavaVM.Call (processor.Handle, Process, NewFrame (javaData, 0L, 0, 1, 1, 17));
		// GetData returns a copy, so writing 99 into it changes neither the Java array nor a later
		// GetData.
		processor.Frames [0].GetData () [0] = 99;
		Assert.Equal (new byte[] { 1, 2 }, javaData);
		Assert.Equal (new byte[] { 1, 2 }, processor.Frames [0].GetData ());
	}

	[Fact]
	public void AJavaProcessorRunsThroughItsInvoker ()
	{
		var got = new List<object> ();
		JavaVM.DefineClass ("test/JavaProcessor", "java/lang/Object", [P + "FrameProcessor"],
			new Dictionary<string, JavaBody> { [Process] = (self, a) => { got.Add (a [0]); return null; } });
		var processor = Java.Lang.Object.GetObject<IFrameProcessor> (JavaVM.New ("test/JavaProcessor", "()V"), JniHandleOwnership.TransferLocalRef);
		var frame = Java.Lang.Object.GetObject<Frame> (NewFrame ([1], 0L, 0, 1, 1, 17), JniHandleOwnership.TransferLocalRef);
		processor.Process (frame);
		processor.Process (null);
		Assert.Equal (new object[] { frame.Handle, IntPtr.Zero }, got);
	}

	class WideSizes : Java.Lang.Object, ISizeSelector {
		public readonly List<string> Got = new ();

		public IList<Size> Select (IList<Size> source)
		{
			Got.AddRange (source.Select (s => $"{s.Width}x{s.Height}"));
			// Only widths of at least 1280 pass, so 1280x720 and 1920x1080 come back from the
			// three sizes.
			return source.Where (s => s.Width >= 1280).ToList ();
		}
	}

	[Fact]
	public void ACSharpSelectorChoosesFromJavasSizes ()
	{
		var selector = new WideSizes ();
		var sizes = new List<IntPtr> { CameraCapabilitiesTests.NewSize (640, 480).Handle, CameraCapabilitiesTests.NewSize (1280, 720).Handle, CameraCapabilitiesTests.NewSize (1920, 1080).Handle };
		var chosen = JavaVM.Deref ((IntPtr) JavaVM.Call (selector.Handle, Select, JavaVM.Ref (sizes)));
		Assert.Equal (new [] { "640x480", "1280x720", "1920x1080" }, selector.Got);
		// Comparing handles requires the returned list to hold the same Java Size objects that
		// were passed in.
		Assert.Equal (sizes.Skip (1), (IEnumerable<IntPtr>) chosen);
	}

	[Fact]
	public void AJavaSelectorAnswersThroughItsInvoker ()
	{
		JavaVM.DefineClass ("test/JavaSelector", "java/lang/Object", [P + "SizeSelector"], new Dictionary<string, JavaBody> {
			[Select] = (self, a) => JavaVM.Ref (((IEnumerable<IntPtr>) JavaVM.Deref ((IntPtr) a [0])).Reverse ().ToList ()),
		});
		var selector = Java.Lang.Object.GetObject<ISizeSelector> (JavaVM.New ("test/JavaSelector", "()V"), JniHandleOwnership.TransferLocalRef);
		var small = CameraCapabilitiesTests.NewSize (320, 240);
		var large = CameraCapabilitiesTests.NewSize (1920, 1080);
		var chosen = selector.Select (new List<Size> { small, large });
		Assert.Equal (new [] { large, small }, chosen);
		// Requires the wrapper for a returned handle to be the existing C# instance rather than a
		// new one.
		Assert.Same (large, chosen [0]);
	}
}
