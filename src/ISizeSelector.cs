/*
 * Binds a Java size-selection interface so managed code can pass a list of sizes to Java and get
 * the selected list back.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace TelvaVo.CameraView {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvavo.cameraview']/interface[@name='SizeSelector']"
	[global::Android.Runtime.Register ("com/telvavo/cameraview/SizeSelector", "", "TelvaVo.CameraView.ISizeSelectorInvoker")]
	public interface ISizeSelector : IJavaObject, IDisposable {
		
		/// <summary>
		/// Java calls into a managed implementation through the named handler on the invoker type;
		/// the signature maps both parameter and result to java.util.List.
		/// </summary>
		[global::Android.Runtime.Register ("select", "(Ljava/util/List;)Ljava/util/List;", "GetSelect_Ljava_util_List_Handler:TelvaVo.CameraView.ISizeSelectorInvoker, TelvaVo.CameraView")]
		IList<Size> Select (IList<Size> source);
		
	}
}
