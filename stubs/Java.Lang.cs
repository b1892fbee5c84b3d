// Stand-in, for these machines only: the Android runtime's bound Java classes that the binding uses
// (java.lang, java.io, android.graphics), each the C# peer of a stand-in Java object of the stand-in VM.
using System;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {
		static readonly JniPeerMembers _members = new ("java/lang/Object", typeof (Object));

		/// <summary>Makes the Java object of a C# class that derives from this one, and runs its constructor.</summary>
		public Object ()
		{
			var handle = JavaVM.Alloc (JavaVM.ClassFor (GetType ()));
			SetHandle (handle, JniHandleOwnership.TransferLocalRef);
			JavaVM.FromManaged (() => { JavaVM.Construct (handle, "()V", new object[0]); return null; });
		}

		/// <summary>
		/// The transfer argument is ignored here and in SetHandle: the handle is kept as given,
		/// while Mono.Android makes a global reference from it and deletes a transferred local one.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected internal virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected internal virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Peers [Handle = handle] = this;

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) JavaVM.Peer (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public override string ToString () =>
			(string) JavaVM.Deref (JavaVM.AsHandle (JavaVM.FromManaged (() => JavaVM.Call (Handle, "toString.()Ljava/lang/String;"))));

		public void Dispose () => Dispose (true);

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Peers.Remove (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static Class FromType (Type type) => GetObject<Class> (JavaVM.Ref (JavaVM.ClassFor (type)), JniHandleOwnership.DoNotTransfer);
	}

	public interface IComparable : IJavaObject {}

	/// <summary>The C# face of a Java throwable: a Java exception reaches C# as this, with Java's message.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject {
		static readonly JniPeerMembers _members = new ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer) => JavaVM.Peers [Handle = handle] = this;

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public override string Message => (string) JavaVM.Deref (JavaVM.AsHandle (JavaVM.Call (Handle, "getMessage.()Ljava/lang/String;")));
	}
}

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		public File (string path) : base (JavaVM.New ("java/io/File", "(Ljava/lang/String;)V", JavaVM.Ref (path)), JniHandleOwnership.TransferLocalRef) {}

		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Path => (string) JavaVM.Deref (JavaVM.AsHandle (JavaVM.Call (Handle, "getPath.()Ljava/lang/String;")));
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public class PointF : Java.Lang.Object {
		public PointF (float x, float y) : base (JavaVM.New ("android/graphics/PointF", "(FF)V", x, y), JniHandleOwnership.TransferLocalRef) {}

		protected PointF (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public float X => (float) JavaVM.Field (Handle, "x");

		public float Y => (float) JavaVM.Field (Handle, "y");
	}
}
