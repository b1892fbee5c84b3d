/*
 * Checks the bound CameraOptions, Size and ExtraProperties against the Java side. Each test builds
 * its own Java CameraOptions from a text description through Camera, then compares what the C#
 * properties and methods read back. Names turns any collection of peers into their sorted Java
 * toString text, so assertions do not depend on set order. The tests share no state.
 */
using System.Collections;
using Android.Runtime;
using StandIn;
using Xunit;
using JavaClass = Java.Lang.Class;

namespace TelvaVo.CameraView.Tests;

public class CameraCapabilitiesTests {
	// As CameraListener.OnCameraOpened hands them: the options that the Java side made for a camera.
	internal static CameraOptions Camera (string description) => Java.Lang.Object.GetObject<CameraOptions> (
		JavaVM.New ("com/telvavo/cameraview/CameraOptions", "(Ljava/lang/String;)V", JavaVM.Ref (description)), JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Makes a Java Size through its (II)V constructor and wraps it, with the wrapper taking over
	/// the new reference.
	/// </summary>
	internal static Size NewSize (int width, int height) => Java.Lang.Object.GetObject<Size> (
		JavaVM.New ("com/telvavo/cameraview/Size", "(II)V", width, height), JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Sorting the text removes any dependence on the order in which the Java sets yield their
	/// elements.
	/// </summary>
	static string[] Names (IEnumerable items) => items.Cast<object> ().Select (i => i.ToString ()).Order ().ToArray ();

	[Fact]
	public void CameraOptionsTellWhatTheCameraSupports ()
	{
		// Exposure=-2,2 gives min -2 and max 2, and Zoom is a bare flag, so only IsZoomSupported
		// turns true; Hdr is not named, so its set stays empty.
		var options = Camera ("Facing=BACK,FRONT Flash=OFF,AUTO WhiteBalance=AUTO,DAYLIGHT Size=1920x1080,1280x720 AspectRatio=16:9,4:3 Exposure=-2,2 Zoom");
		Assert.Equal (new [] { "BACK", "FRONT" }, Names (options.SupportedFacing));
		Assert.Contains (Facing.Front, options.SupportedFacing);
		Assert.Equal (new [] { "AUTO", "OFF" }, Names (options.SupportedFlash));
		Assert.Empty (options.SupportedHdr);
		Assert.Equal (new [] { "AUTO", "DAYLIGHT" }, Names (options.SupportedWhiteBalance));
		// Sizes sort as text, so 1280x720 comes before 1920x1080 because '2' sorts before '9'.
		Assert.Equal (new [] { "1280x720", "1920x1080" }, Names (options.SupportedPictureSizes));
		// This reads the Java getters through a wrapped element: the 1280-wide size must come back
		// with height 720, not just the right text.
		Assert.Equal (720, options.SupportedPictureSizes.Single (s => s.Width == 1280).Height);
		Assert.Equal (new [] { "16:9", "4:3" }, Names (options.SupportedPictureAspectRatios));
		Assert.Equal ((-2f, 2f), (options.ExposureCorrectionMinValue, options.ExposureCorrectionMaxValue));
		Assert.Equal ((false, false, false, true), (options.IsAutoFocusSupported, options.IsExposureCorrectionSupported, options.IsVideoSnapshotSupported, options.IsZoomSupported));

		// 63.5 and 48.25 are exact in float, so exact equality holds after the round trip through
		// Java.
		var lens = Java.Lang.Object.GetObject<ExtraProperties> (JavaVM.New ("com/telvavo/cameraview/ExtraProperties", "(FF)V", 63.5f, 48.25f), JniHandleOwnership.TransferLocalRef);
		Assert.Equal ((63.5f, 48.25f), (lens.HorizontalViewingAngle, lens.VerticalViewingAngle));
	}

	[Fact]
	public void ControlsAreSupportedAsTheirSetsSay ()
	{
		// Only Flash and Hdr are described, yet every described control still gets a set of its
		// own, empty when it is not named.
		var options = Camera ("Flash=OFF,AUTO Hdr=ON");
		Assert.Equal (new [] { "AUTO", "OFF" }, Names (options.GetSupportedControls (JavaClass.FromType (typeof (Flash)))));
		Assert.True (options.Supports (Flash.Auto));
		Assert.False (options.Supports (Flash.Torch));
		Assert.True (options.Supports (Hdr.On));
		Assert.False (options.Supports (Hdr.Off));
		// Facing has an empty set rather than none, so Back counts as unsupported, unlike the Grid
		// and SessionType constants below.
		Assert.False (options.Supports (Facing.Back));
		// Grid and SessionType have no set of their own: every constant is supported.
		Assert.Equal (Names (Grid.Values ()), Names (options.GetSupportedControls (JavaClass.FromType (typeof (Grid)))));
		Assert.True (options.Supports (SessionType.Video));
	}

	/// <summary>
	/// Each row gives the features the camera names and the actions then supported, in
	/// GestureAction.Values order; CAPTURE and NONE need no feature, AutoFocus enables both focus
	/// actions, and VideoSnapshot enables none.
	/// </summary>
	[Theory]
	[InlineData ("", "CAPTURE NONE")]
	[InlineData ("Zoom", "CAPTURE NONE ZOOM")]
	[InlineData ("ExposureCorrection", "CAPTURE EXPOSURE_CORRECTION NONE")]
	[InlineData ("AutoFocus VideoSnapshot", "CAPTURE FOCUS FOCUS_WITH_MARKER NONE")]
	public void AGestureActionNeedsItsFeature (string features, string supported)
	{
		var options = Camera (features);
		Assert.Equal (supported, string.Join (" ", GestureAction.Values ().Where (a => options.Supports (a)).Select (a => a.ToString ())));
	}

	[Fact]
	public void ACameraThatSupportsNothingGivesEmptyCollectionsAndFalse ()
	{
		// An empty description splits into no entries, so every set stays empty and every flag
		// stays false; GetSupportedControls for Facing is empty too, because Facing still has a
		// set.
		var options = Camera ("");
		Assert.All (new IEnumerable[] { options.SupportedFacing, options.SupportedFlash, options.SupportedHdr, options.SupportedWhiteBalance,
			options.SupportedPictureSizes, options.SupportedPictureAspectRatios, options.GetSupportedControls (JavaClass.FromType (typeof (Facing))) }, Assert.Empty);
		Assert.False (options.IsAutoFocusSupported || options.IsExposureCorrectionSupported || options.IsVideoSnapshotSupported || options.IsZoomSupported);
		Assert.False (options.Supports (Facing.Back));
		Assert.False (options.Supports (GestureAction.Focus));
	}

	[Fact]
	public void SizesCompareByArea ()
	{
		var hd = NewSize (1280, 720);
		Assert.True (hd.CompareTo (NewSize (1920, 1080)) < 0);
		Assert.True (NewSize (1920, 1080).CompareTo (hd) > 0);
		// 720x1280 and 1280x720 have the same area, 921600, so compareTo gives 0 even though the
		// sizes differ.
		Assert.Equal (0, NewSize (720, 1280).CompareTo (hd));
	}
}
