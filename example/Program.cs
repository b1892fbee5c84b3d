// The library's example. The program plays the camera's Java side through the stand-in Java VM: a camera
// described here opens, then takes the picture held in FILE; the app's CameraListener prints what it gets.
using StandIn;
using TelvaVo.CameraView;

if (args.Length != 1) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- FILE");
	return 2;
}
var options = JavaVM.New ("com/telvavo/cameraview/CameraOptions", "(Ljava/lang/String;)V",
	JavaVM.Ref ("Facing=BACK,FRONT Flash=OFF,AUTO,ON Size=1920x1080,1280x720,640x480 Zoom"));
var listener = new PrintingListener ();
JavaVM.Call (listener.Handle, "onCameraOpened.(Lcom/telvavo/cameraview/CameraOptions;)V", options);
JavaVM.Call (listener.Handle, "onPictureTaken.([B)V", JavaVM.Ref (File.ReadAllBytes (args [0])));
return 0;

class PrintingListener : CameraListener {
	public override void OnCameraOpened (CameraOptions options)
	{
		Console.WriteLine ("facing: " + string.Join (", ", options.SupportedFacing));
		Console.WriteLine ("flash: " + string.Join (", ", options.SupportedFlash));
		Console.WriteLine ("picture sizes: " + string.Join (", ", options.SupportedPictureSizes.Select (s => $"{s.Width}x{s.Height}")));
		Console.WriteLine ("zoom: " + (options.IsZoomSupported ? "supported" : "not supported"));
	}

	public override void OnPictureTaken (byte[] jpeg) => Console.WriteLine ($"picture: {jpeg.Length} bytes");
}
