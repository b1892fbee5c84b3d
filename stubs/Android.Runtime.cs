// Stand-in, for these machines only: the Android runtime's Java bridge (Mono.Android's Android.Runtime),
// carrying calls in-process to the stand-in Java VM (StandIn.JavaVM) where the real one goes through JNI.
// Handles are not reference-counted here, so deleting a reference does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		/// <summary>For a member, the handler that Java's calls go through; for an interface, its invoker.</summary>
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only two members here, where Mono.Android's enum also has TransferGlobalRef and
	/// DoNotRegister.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, where Mono.Android wraps it so that a managed exception
		/// is handed to Java instead of escaping across the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (int value) : this () => i = value;
		public JValue (IntPtr value) : this () => l = value;
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => JavaVM.Ref (text);
		/// <summary>
		/// Returns the same handle, where JNI makes a new global reference that can differ from the
		/// local one.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) {}
		public static void DeleteLocalRef (IntPtr handle) {}
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.Ref (JavaVM.ClassOf (handle));
		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassOf (handle).Name;

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) =>
			handle == IntPtr.Zero || JavaVM.IsAssignable (JavaVM.ClassOf (handle), (JavaClass) JavaVM.Deref (klass));

		/// <summary>A method id is the handle of its interned "name.signature".</summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			var c = (JavaClass) JavaVM.Deref (klass);
			var id = string.Intern (name + "." + signature);
			return JavaVM.Declares (c, id) ? JavaVM.Ref (id) : throw new MissingMethodException (c.Name, id);
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args) => CallMethod (handle, method, args);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr method, JValue* args) => JavaVM.AsHandle (CallMethod (handle, method, args));

		static unsafe object CallMethod (IntPtr handle, IntPtr method, JValue* args)
		{
			var id = (string) JavaVM.Deref (method);
			var values = JavaVM.Args (id, (long*) args);
			return JavaVM.FromManaged (() => JavaVM.Call (handle, id, values));
		}

		/// <summary>A managed copy of a Java array: its primitives, or the wrappers of its objects.</summary>
		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			var items = (Array) JavaVM.Deref (array);
			if (items is not IntPtr[] handles)
				return (Array) items?.Clone ();
			var wrapped = Array.CreateInstance (elementType, handles.Length);
			for (int i = 0; i < handles.Length; i++)
				wrapped.SetValue (JavaVM.Peer (handles [i], elementType), i);
			return wrapped;
		}

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JavaVM.Ref (ToJava (array));

		public static void CopyArray<T> (T[] source, IntPtr destination) => Array.Copy (ToJava (source), (Array) JavaVM.Deref (destination), source.Length);

		public static void CopyArray<T> (IntPtr source, T[] destination) => Array.Copy (GetArray (source, JniHandleOwnership.DoNotTransfer, typeof (T)), destination, destination.Length);

		static Array ToJava<T> (T[] array) => array is IJavaObject[] objects ? objects.Select (ToLocalJniHandle).ToArray () : (Array) array.Clone ();
	}

	public static class JavaCollection {
		/// <summary>
		/// Returns a copied list of wrappers, where Mono.Android returns a JavaCollection that
		/// stays backed by the Java object; JavaSet and JavaList below copy in the same way.
		/// </summary>
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => Wrap<Java.Lang.Object> (handle);

		public static IntPtr ToLocalJniHandle (ICollection items) => items == null ? IntPtr.Zero : JavaVM.Ref (items.Cast<IJavaObject> ().Select (JNIEnv.ToLocalJniHandle).ToList ());

		internal static List<T> Wrap<T> (IntPtr handle) => ((IEnumerable<IntPtr>) JavaVM.Deref (handle))?.Select (h => (T) JavaVM.Peer (h, typeof (T))).ToList ();
	}

	public static class JavaSet<T> where T : class, IJavaObject {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollection.Wrap<T> (handle);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JavaVM.Ref (new HashSet<IntPtr> (items.Select (JNIEnv.ToLocalJniHandle)));
	}

	public static class JavaList<T> where T : class, IJavaObject {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaCollection.Wrap<T> (handle);

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JavaVM.Ref (items.Select (JNIEnv.ToLocalJniHandle).ToList ());
	}
}
