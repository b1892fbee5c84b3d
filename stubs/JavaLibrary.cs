// Stand-in, for these machines only: the Java library com.telvavo.cameraview, and the few classes of java.*
// and android.* that it needs, as stand-in Java classes of the stand-in VM. Written from the binding's names,
// signatures and comments; each body computes its answer from its input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StandIn {
	public static partial class JavaVM {
		const string P = "com/telvavo/cameraview/";

		static void DefineLibrary ()
		{
			var obj = Define ("java/lang/Object", null);
			obj.Methods ["<init>.()V"] = (self, a) => null;
			// After the @ comes the object's handle in hex, where Java's Object.toString puts the
			// hexadecimal hash code.
			obj.Methods ["toString.()Ljava/lang/String;"] = (self, a) => Ref (ClassOf (self).Name.Replace ('/', '.') + "@" + self.ToString ("x"));
			Define ("java/lang/Class", "java/lang/Object");
			Define ("java/lang/Enum", "java/lang/Object").Methods ["toString.()Ljava/lang/String;"] = Getter ("name");
			var throwable = Define ("java/lang/Throwable", "java/lang/Object");
			throwable.Methods ["<init>.(Ljava/lang/String;)V"] = Setter ("message");
			throwable.Methods ["getMessage.()Ljava/lang/String;"] = Getter ("message");
			Define ("java/lang/IllegalArgumentException", "java/lang/Throwable");
			var file = Define ("java/io/File", "java/lang/Object");
			file.Methods ["<init>.(Ljava/lang/String;)V"] = Setter ("path");
			file.Methods ["getPath.()Ljava/lang/String;"] = file.Methods ["toString.()Ljava/lang/String;"] = Getter ("path");
			Define ("android/graphics/PointF", "java/lang/Object").Methods ["<init>.(FF)V"] = Setter ("x", "y");

			Define (P + "Control", null);
			DefineEnum ("Facing", true, "BACK", "FRONT");
			DefineEnum ("Flash", true, "AUTO", "OFF", "ON", "TORCH");
			DefineEnum ("Gesture", false, "LONG_TAP", "PINCH", "SCROLL_HORIZONTAL", "SCROLL_VERTICAL", "TAP");
			DefineEnum ("GestureAction", false, "CAPTURE", "EXPOSURE_CORRECTION", "FOCUS", "FOCUS_WITH_MARKER", "NONE", "ZOOM");
			DefineEnum ("Grid", true, "DRAW_3X3", "DRAW_4X4", "DRAW_PHI", "OFF");
			DefineEnum ("Hdr", true, "OFF", "ON");
			DefineEnum ("SessionType", true, "PICTURE", "VIDEO");
			DefineEnum ("WhiteBalance", true, "AUTO", "INCANDESCENT", "FLUORESCENT", "DAYLIGHT", "CLOUDY");

			var size = Define (P + "Size", "java/lang/Object");
			size.Methods ["<init>.(II)V"] = Setter ("width", "height");
			size.Methods ["getWidth.()I"] = Getter ("width");
			size.Methods ["getHeight.()I"] = Getter ("height");
			size.Methods ["compareTo.(L" + P + "Size;)I"] = (self, a) => Area (self).CompareTo (Area ((IntPtr) a [0]));
			size.Methods ["toString.()Ljava/lang/String;"] = (self, a) => Ref (Field (self, "width") + "x" + Field (self, "height"));
			var ratio = Define (P + "AspectRatio", "java/lang/Object");
			ratio.Methods ["<init>.(II)V"] = Setter ("x", "y");
			ratio.Methods ["toString.()Ljava/lang/String;"] = (self, a) => Ref (Field (self, "x") + ":" + Field (self, "y"));
			var extra = Define (P + "ExtraProperties", "java/lang/Object");
			extra.Methods ["<init>.(FF)V"] = Setter ("horizontalViewingAngle", "verticalViewingAngle");
			extra.Methods ["getHorizontalViewingAngle.()F"] = Getter ("horizontalViewingAngle");
			extra.Methods ["getVerticalViewingAngle.()F"] = Getter ("verticalViewingAngle");

			var options = Define (P + "CameraOptions", "java/lang/Object");
			options.Methods ["<init>.(Ljava/lang/String;)V"] = (self, a) => Describe (Object (self), (string) Deref ((IntPtr) a [0]));
			foreach (var (getter, control) in new [] { ("Facing", "Facing"), ("Flash", "Flash"), ("Hdr", "Hdr"), ("WhiteBalance", "WhiteBalance"), ("PictureAspectRatios", "AspectRatio"), ("PictureSizes", "Size") })
				options.Methods [$"getSupported{getter}.()Ljava/util/Set;"] = Getter (P + control);
			foreach (var flag in Flags)
				options.Methods [$"is{flag}Supported.()Z"] = Getter (flag);
			options.Methods ["getExposureCorrectionMinValue.()F"] = Getter ("exposureMin");
			options.Methods ["getExposureCorrectionMaxValue.()F"] = Getter ("exposureMax");
			options.Methods ["getSupportedControls.(Ljava/lang/Class;)Ljava/util/Collection;"] = (self, a) => Supported (self, (JavaClass) Deref ((IntPtr) a [0]));
			options.Methods ["supports.(L" + P + "Control;)Z"] = (self, a) => ((HashSet<IntPtr>) Deref (Supported (self, ClassOf ((IntPtr) a [0])))).Contains ((IntPtr) a [0]);
			options.Methods ["supports.(L" + P + "GestureAction;)Z"] = (self, a) => Deref ((IntPtr) Field ((IntPtr) a [0], "name")) switch {
				"ZOOM" => Field (self, "Zoom"),
				"EXPOSURE_CORRECTION" => Field (self, "ExposureCorrection"),
				"FOCUS" or "FOCUS_WITH_MARKER" => Field (self, "AutoFocus"),
				_ => true,
			};

			// Abstract in Java: the camera calls an app's subclass; each callback does nothing by default.
			var listener = Define (P + "CameraListener", "java/lang/Object");
			foreach (var callback in new [] { "onCameraOpened.(L" + P + "CameraOptions;)V", "onCameraClosed.()V", "onCameraError.(L" + P + "CameraException;)V",
					"onPictureTaken.([B)V", "onVideoTaken.(Ljava/io/File;)V", "onOrientationChanged.(I)V", "onFocusStart.(Landroid/graphics/PointF;)V",
					"onFocusEnd.(ZLandroid/graphics/PointF;)V", "onZoomChanged.(F[F[Landroid/graphics/PointF;)V", "onExposureCorrectionChanged.(F[F[Landroid/graphics/PointF;)V" })
				listener.Methods [callback] = (self, a) => null;
			Define (P + "CameraException", "java/lang/Throwable");
			Define (P + "OrientationHelper", "java/lang/Object");
			Define (P + "OrientationHelper$Callback", null).Methods ["onDeviceOrientationChanged.(I)V"] = null;

			const string frameSignature = "([BJIL" + P + "Size;I)V";
			var frame = Define (P + "Frame", "java/lang/Object");
			frame.Methods ["<init>." + frameSignature] = Setter ("data", "time", "rotation", "size", "format");
			frame.Methods ["getData.()[B"] = Getter ("data");
			frame.Methods ["getTime.()J"] = Getter ("time");
			frame.Methods ["getRotation.()I"] = Getter ("rotation");
			frame.Methods ["getSize.()L" + P + "Size;"] = Getter ("size");
			frame.Methods ["getFormat.()I"] = Getter ("format");
			frame.Methods ["freeze.()L" + P + "Frame;"] = (self, a) => New (P + "Frame", frameSignature,
					Ref (((byte[]) Deref ((IntPtr) Field (self, "data")))?.Clone ()), Field (self, "time"), Field (self, "rotation"), Field (self, "size"), Field (self, "format"));
			frame.Methods ["release.()V"] = (self, a) => Object (self).Fields ["data"] = IntPtr.Zero;
			Define (P + "FrameProcessor", null).Methods ["process.(L" + P + "Frame;)V"] = null;
			Define (P + "SizeSelector", null).Methods ["select.(Ljava/util/List;)Ljava/util/List;"] = null;
		}

		static readonly string[] Flags = { "AutoFocus", "ExposureCorrection", "VideoSnapshot", "Zoom" };

		static long Area (IntPtr size) => (long) (int) Field (size, "width") * (int) Field (size, "height");

		// The supported constants of a control class; a class the camera names no set for has all of its own.
		static IntPtr Supported (IntPtr options, JavaClass control) => Object (options).Fields.TryGetValue (control.Name, out var set)
			? (IntPtr) set : Ref (new HashSet<IntPtr> ((IntPtr[]) Deref ((IntPtr) CallStatic (control, $"values.()[L{control.Name};", new object[0]))));

		/// <summary>
		/// A stand-in camera from its description, e.g. "Facing=BACK,FRONT Flash=OFF,AUTO Size=1920x1080,1280x720
		/// AspectRatio=16:9 Exposure=-2,2 Zoom": the supported constants of Facing, Flash, Hdr and WhiteBalance,
		/// sizes and aspect ratios, the exposure correction range, and the features it supports (Flags).
		/// </summary>
		static object Describe (JavaObject options, string description)
		{
			foreach (var set in new [] { "Facing", "Flash", "Hdr", "WhiteBalance", "AspectRatio", "Size" })
				options.Fields [P + set] = Ref (new HashSet<IntPtr> ());
			foreach (var flag in Flags)
				options.Fields [flag] = false;
			options.Fields ["exposureMin"] = options.Fields ["exposureMax"] = 0f;
			foreach (var entry in description.Split (' ', StringSplitOptions.RemoveEmptyEntries)) {
				var key = entry.Split ('=') [0];
				var values = entry.Substring (key.Length).TrimStart ('=').Split (',', StringSplitOptions.RemoveEmptyEntries);
				if (Flags.Contains (key)) {
					options.Fields [key] = true;
				} else if (key == "Exposure") {
					options.Fields ["exposureMin"] = float.Parse (values [0], CultureInfo.InvariantCulture);
					options.Fields ["exposureMax"] = float.Parse (values [1], CultureInfo.InvariantCulture);
				} else {
					var set = (HashSet<IntPtr>) Deref ((IntPtr) options.Fields [P + key]);
					foreach (var value in values) {
						var xy = value.Split ('x', ':');
						set.Add (key is "Size" or "AspectRatio" ? New (P + key, "(II)V", int.Parse (xy [0]), int.Parse (xy [1]))
							: (IntPtr) CallStatic (FindClass (P + key), $"valueOf.(Ljava/lang/String;)L{P}{key};", new object[] { Ref (value) }));
					}
				}
			}
			return null;
		}

		static JavaBody Getter (string field) => (self, a) => Field (self, field);

		static JavaBody Setter (params string[] fields) => (self, a) => {
			for (int i = 0; i < fields.Length; i++)
				Object (self).Fields [fields [i]] = a [i];
			return null;
		};

		// A Java enum: a static field per constant, values () in declaration order, valueOf (name).
		static void DefineEnum (string name, bool control, params string[] constants)
		{
			var c = Define (P + name, "java/lang/Enum", control ? new [] { P + "Control" } : new string[0]);
			var type = "L" + c.Name + ";";
			var values = constants.Select (k => {
				var constant = Alloc (c);
				Object (constant).Fields ["name"] = Ref (k);
				c.StaticFields [k + "." + type] = constant;
				return constant;
			}).ToArray ();
			c.Statics ["values.()[" + type] = (self, a) => Ref (values.Clone ());
			c.Statics ["valueOf.(Ljava/lang/String;)" + type] = (self, a) =>
				c.StaticFields.TryGetValue (Deref ((IntPtr) a [0]) + "." + type, out var constant) ? constant
					: throw Throw ("java/lang/IllegalArgumentException", "No enum constant " + c.Name.Replace ('/', '.') + "." + Deref ((IntPtr) a [0]));
		}
	}
}
