/*
 * Checks that each settings type exposes Java enum constants. Each static property wraps one
 * constant whose name matches its Register attribute and returns the same object on every read.
 * Values gives a new array in declaration order, and ValueOf either returns that same instance or
 * lets Java's exception through. Reflection lets one theory cover every type listed in Constants.
 */
using System.Reflection;
using Android.Runtime;
using Xunit;

// The stand-in Java VM's tables are not made for threads.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace TelvaVo.CameraView.Tests;

public class SettingsConstantsTests {
	[Fact]
	public void SettingsConstantsComeFromJava ()
	{
		Assert.Equal ("FRONT", Facing.Front.ToString ());
		Assert.Same (Flash.Torch, Flash.ValueOf ("TORCH"));
		Assert.Equal (new [] { "PICTURE", "VIDEO" }, SessionType.Values ().Select (v => v.ToString ()));
		// Grid constants must also implement IControl.
		Assert.IsAssignableFrom<IControl> (Grid.DrawPhi);
	}

	/// <summary>
	/// Expected constant names for each type, in Java declaration order.
	/// </summary>
	public static TheoryData<Type, string[]> Constants => new () {
		{ typeof (Facing), new [] { "BACK", "FRONT" } },
		{ typeof (Flash), new [] { "AUTO", "OFF", "ON", "TORCH" } },
		{ typeof (Gesture), new [] { "LONG_TAP", "PINCH", "SCROLL_HORIZONTAL", "SCROLL_VERTICAL", "TAP" } },
		{ typeof (GestureAction), new [] { "CAPTURE", "EXPOSURE_CORRECTION", "FOCUS", "FOCUS_WITH_MARKER", "NONE", "ZOOM" } },
		{ typeof (Grid), new [] { "DRAW_3X3", "DRAW_4X4", "DRAW_PHI", "OFF" } },
		{ typeof (Hdr), new [] { "OFF", "ON" } },
		{ typeof (SessionType), new [] { "PICTURE", "VIDEO" } },
	};

	/// <summary>
	/// DoNotWrapExceptions lets a Java exception reach the caller directly instead of inside a
	/// TargetInvocationException, which the unknown-name test depends on.
	/// </summary>
	static object Invoke (Type type, string method, params object[] args) =>
		type.GetMethod (method).Invoke (null, BindingFlags.DoNotWrapExceptions, null, args, null);

	[Theory, MemberData (nameof (Constants))]
	public void EachPropertyIsOneJavaConstantInDeclarationOrder (Type type, string[] names)
	{
		var values = (Array) Invoke (type, "Values");
		Assert.Equal (names, values.Cast<object> ().Select (v => v.ToString ()));
		// Each call to Values must build a new array.
		Assert.NotSame (values, Invoke (type, "Values"));
		var properties = type.GetProperties (BindingFlags.Public | BindingFlags.Static);
		// Matching counts means no constant lacks a property and no extra property exists.
		Assert.Equal (names.Length, properties.Length);
		foreach (var property in properties) {
			var name = property.GetCustomAttribute<RegisterAttribute> ().Name;
			var constant = property.GetValue (null);
			Assert.Equal (name, constant.ToString ());
			// A second read must return the cached wrapper, not a new peer.
			Assert.Same (constant, property.GetValue (null));
			Assert.Same (constant, Invoke (type, "ValueOf", name));
			Assert.Same (constant, values.GetValue (Array.IndexOf (names, name)));
		}
	}

	[Theory, MemberData (nameof (Constants))]
	public void AnUnknownNameThrowsFromJavasValueOf (Type type, string[] _)
	{
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Invoke (type, "ValueOf", "SIDEWAYS"));
		// The message is Java's own, naming the type by its Java package and class name, for
		// example Flash.SIDEWAYS.
		Assert.Equal ("No enum constant com.telvavo.cameraview." + type.Name + ".SIDEWAYS", e.Message);
	}
}
