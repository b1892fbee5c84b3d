using System;
using Android.Runtime;

namespace TelvaVo.CameraView {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvavo.cameraview']/interface[@name='Control']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/Control", "", "TelvaVo.CameraView.IControlInvoker")]
	public interface IControl : IJavaObject, IDisposable {
	}
}
