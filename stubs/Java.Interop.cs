// Stand-in, for these machines only: the Java.Interop part of the Android runtime's Java bridge (member
// lookup by "name.signature", argument unions), carrying calls to the stand-in Java VM (StandIn.JavaVM).
using System;
using System.Runtime.InteropServices;
using StandIn;

namespace Java.Interop {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) => TypeParameters = typeParameters;

		public string[] TypeParameters { get; }
	}

	public readonly struct JniObjectReference {
		internal JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (IntPtr handle) => PeerReference = new JniObjectReference (handle);

		public JniObjectReference PeerReference { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly bool z;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (float value) : this () => f = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
	}

	/// <summary>
	/// The members of one Java class, looked up by id. Instance methods, static fields and static methods are
	/// three views of the same table here.
	/// </summary>
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (JavaVM.Ref (JavaVM.FindClass (jniPeerTypeName)));
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniPeerMembers InstanceMethods => this;
		public JniPeerMembers StaticFields => this;
		public JniPeerMembers StaticMethods => this;

		JavaClass Class => (JavaClass) JavaVM.Deref (JniPeerType.PeerReference.Handle);

		public unsafe void InvokeVirtualVoidMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => InvokeVirtual (id, self, args);
		public unsafe bool InvokeVirtualBooleanMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => (bool) InvokeVirtual (id, self, args);
		public unsafe int InvokeVirtualInt32Method (string id, Java.Lang.Object self, JniArgumentValue* args) => (int) InvokeVirtual (id, self, args);
		public unsafe long InvokeVirtualInt64Method (string id, Java.Lang.Object self, JniArgumentValue* args) => (long) InvokeVirtual (id, self, args);
		public unsafe float InvokeVirtualSingleMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => (float) InvokeVirtual (id, self, args);

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args) =>
			new (JavaVM.AsHandle (InvokeVirtual (id, self, args)));

		// On the object's own Java class when its C# type is the bound one (a wrapper or an invoker); for a
		// C# subclass, as the Java class of its ThresholdClass declares it, so a base call reaches Java's body.
		unsafe object InvokeVirtual (string id, Java.Lang.Object self, JniArgumentValue* args)
		{
			var values = JavaVM.Args (id, (long*) args);
			return JavaVM.FromManaged (() => self.ThresholdType == self.GetType ()
					? JavaVM.Call (self.Handle, id, values)
					: JavaVM.CallNonvirtual ((JavaClass) JavaVM.Deref (self.ThresholdClass), self.Handle, id, values));
		}

		public unsafe JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args) =>
			new (JavaVM.Alloc (JavaVM.ClassFor (declaringType)));

		public unsafe void FinishCreateInstance (string signature, Java.Lang.Object self, JniArgumentValue* args)
		{
			var values = JavaVM.Args (signature, (long*) args);
			JavaVM.FromManaged (() => { JavaVM.Construct (self.Handle, signature, values); return null; });
		}

		public JniObjectReference GetObjectValue (string id) =>
			new ((IntPtr) (Class.StaticFields.TryGetValue (id, out var value) ? value : throw new MissingFieldException (Class.Name, id)));

		public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args)
		{
			var values = JavaVM.Args (id, (long*) args);
			return new (JavaVM.AsHandle (JavaVM.FromManaged (() => JavaVM.CallStatic (Class, id, values))));
		}
	}
}
