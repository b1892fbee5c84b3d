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
