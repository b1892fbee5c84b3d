using System;
using Android.Runtime;

namespace TelvaVo.CameraView {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvavo.cameraview']/interface[@name='FrameProcessor']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/FrameProcessor", "", "TelvaVo.CameraView.IFrameProcessorInvoker")]
	public interface IFrameProcessor : IJavaObject, IDisposable {

		/// <summary>
		/// Java calls this for each frame, through the handler that IFrameProcessorInvoker names.
		/// </summary>
		[global::Android.Runtime.Register ("process", "(Lcom/telvavo/cameraview/Frame;)V", "GetProcess_Lcom_telvavo_cameraview_Frame_Handler:TelvaVo.CameraView.IFrameProcessorInvoker, TelvaVo.CameraView")]
		void Process (Frame frame);

	}
}
