// Stand-in, for these machines only: the Java VM inside an Android app, as the Android runtime's Java
// bridge sees it. Java values are boxed primitives and IntPtr handles (0 is null); a handle stands for a
// stand-in Java object or class, a string, an array (byte[], float[], or IntPtr[] of handles) or a
// collection (List<IntPtr>, HashSet<IntPtr>). The public members are the Java side's part, for the tests
// and the example: make Java objects through their constructors, call methods as Java does, define classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace StandIn {
	/// <summary>A Java method body: the receiver's handle (0 for a static method) and the arguments.</summary>
	public delegate object JavaBody (IntPtr self, object[] args);

	class JavaObject {
		internal JavaClass Class;
		internal readonly Dictionary<string, object> Fields = new ();
	}

	sealed class JavaClass : JavaObject {
		internal string Name;
		internal JavaClass Super;
		internal JavaClass[] Interfaces;
		// Instance methods and constructors by "name.signature"; an interface's methods have no body.
		internal readonly Dictionary<string, JavaBody> Methods = new ();
		internal readonly Dictionary<string, JavaBody> Statics = new ();
		internal readonly Dictionary<string, object> StaticFields = new ();
	}

	/// <summary>A Java exception on its way through Java frames.</summary>
	sealed class JavaException : Exception {
		internal readonly IntPtr Throwable;
		internal JavaException (IntPtr throwable) => Throwable = throwable;
	}

	public static partial class JavaVM {
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<Type, JavaClass> generated = new ();
		internal static readonly Dictionary<IntPtr, IJavaObject> Peers = new ();

		static JavaVM () => DefineLibrary ();

		/// <summary>The handle of a Java string, array or collection given as its managed value.</summary>
		public static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out var handle)) {
				handles [value] = handle = (IntPtr) (objects.Count + 1);
				objects [handle] = value;
			}
			return handle;
		}

		public static object Deref (IntPtr handle) => handle == IntPtr.Zero ? null : objects [handle];

		/// <summary>Makes a Java object and runs its constructor, e.g. New ("com/telvavo/cameraview/Size", "(II)V", 640, 480).</summary>
		public static IntPtr New (string className, string signature, params object[] args)
		{
			var self = Alloc (FindClass (className));
			Construct (self, signature, args);
			return self;
		}

		/// <summary>Calls a method on a Java object as Java does, on its own class: Call (h, "getWidth.()I").</summary>
		public static object Call (IntPtr self, string id, params object[] args) => Resolve (ClassOf (self), id) (self, args);

		/// <summary>Defines a Java class with Java bodies, by "name.signature".</summary>
		public static void DefineClass (string name, string superName, string[] interfaces, IDictionary<string, JavaBody> methods)
		{
			var c = Define (name, superName, interfaces);
			foreach (var method in methods)
				c.Methods [method.Key] = method.Value;
		}

		internal static JavaObject Object (IntPtr handle) => (JavaObject) Deref (handle);

		internal static object Field (IntPtr handle, string name) => Object (handle).Fields [name];

		internal static IntPtr AsHandle (object value) => value is IntPtr handle ? handle : IntPtr.Zero;

		internal static JavaClass ClassOf (IntPtr handle) => Deref (handle) is JavaClass ? FindClass ("java/lang/Class") : Object (handle).Class;

		internal static JavaClass FindClass (string name) => classes.TryGetValue (name, out var c) ? c : throw new TypeLoadException ("No Java class " + name);

		internal static JavaClass Define (string name, string superName, params string[] interfaces)
		{
			var c = new JavaClass { Name = name, Super = superName == null ? null : FindClass (superName), Interfaces = interfaces.Select (FindClass).ToArray () };
			return classes [name] = c;
		}

		internal static bool Declares (JavaClass c, string id) => c != null && (c.Methods.ContainsKey (id) || Declares (c.Super, id) || c.Interfaces.Any (i => Declares (i, id)));

		internal static bool IsAssignable (JavaClass c, JavaClass to) => c != null && (c == to || IsAssignable (c.Super, to) || c.Interfaces.Any (i => IsAssignable (i, to)));

		static JavaBody Resolve (JavaClass c, string id)
		{
			for (var k = c; k != null; k = k.Super)
				if (k.Methods.TryGetValue (id, out var body) && body != null)
					return body;
			throw new MissingMethodException (c.Name, id);
		}

		internal static object CallNonvirtual (JavaClass c, IntPtr self, string id, object[] args) => Resolve (c, id) (self, args);

		internal static object CallStatic (JavaClass c, string id, object[] args) =>
			(c.Statics.TryGetValue (id, out var body) ? body : throw new MissingMethodException (c.Name, id)) (IntPtr.Zero, args);

		internal static IntPtr Alloc (JavaClass c) => Ref (new JavaObject { Class = c });

		internal static void Construct (IntPtr self, string signature, object[] args) => Resolve (ClassOf (self), "<init>." + signature) (self, args);

		internal static JavaException Throw (string className, string message) => new (New (className, "(Ljava/lang/String;)V", Ref (message)));

		/// <summary>Runs a call from C# into Java; a Java exception comes out as the C# peer of its throwable.</summary>
		internal static object FromManaged (Func<object> call)
		{
			try {
				return call ();
			} catch (JavaException e) {
				throw (Exception) Peer (e.Throwable, typeof (Java.Lang.Throwable));
			}
		}

		/// <summary>Reads the arguments that a signature declares from 8-byte JValue / JniArgumentValue slots.</summary>
		internal static unsafe object[] Args (string signature, long* slots)
		{
			var args = new List<object> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				long* slot = slots + args.Count;
				args.Add (signature [i] switch {
					'Z' => *(bool*) slot,
					'I' => *(int*) slot,
					'F' => *(float*) slot,
					_ => *(IntPtr*) slot,
				});
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return args.ToArray ();
		}

		/// <summary>
		/// The Java class of a C# type: a bound type's own, or the one that the Android build would generate,
		/// made here: its superclass is the base type's, its interfaces the bound ones it implements, and its
		/// methods call the connectors of the bound members that the type overrides or implements.
		/// </summary>
		internal static JavaClass ClassFor (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return FindClass (register.Name);
			if (generated.TryGetValue (type, out var c))
				return c;
			var interfaces = type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)).ToArray ();
			c = Define (type.FullName.Replace ('.', '/').Replace ('+', '$'), ClassFor (type.BaseType).Name,
					interfaces.Select (i => i.GetCustomAttribute<RegisterAttribute> (false).Name).ToArray ());
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (!m.DeclaringType.IsDefined (typeof (RegisterAttribute), false))
					Connect (c, m.GetBaseDefinition ());
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ())
					Connect (c, m);
			return generated [type] = c;
		}

		// "GetXHandler" is a static method of the declaring type; "GetXHandler:Type, Assembly" names the type.
		static void Connect (JavaClass c, MethodInfo method)
		{
			var register = method.GetCustomAttribute<RegisterAttribute> (false);
			if (string.IsNullOrEmpty (register?.Connector))
				return;
			var parts = register.Connector.Split (':');
			var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : method.DeclaringType;
			var handler = (Delegate) owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			c.Methods [register.Name + "." + register.Signature] = (self, args) =>
				handler.Method.Invoke (null, BindingFlags.DoNotWrapExceptions, null, args.Prepend (self).Prepend (IntPtr.Zero).ToArray (), null);
		}

		/// <summary>
		/// The C# peer of a Java object: the one bound to it, else a new wrapper of the bound type registered
		/// for its class or nearest superclass that is concrete and fits; for an interface, its invoker.
		/// </summary>
		internal static object Peer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peers.TryGetValue (handle, out var peer))
				return peer;
			var wrapper = Wrapper (ClassOf (handle), type) ?? (type.IsInterface
					? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false).Connector.Replace ('/', '+'), true)
					: throw new InvalidCastException ($"{ClassOf (handle).Name} is no {type}"));
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type Wrapper (JavaClass c, Type type)
		{
			var bound = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (JavaVM).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
				.SelectMany (a => a.GetTypes ())
				.Where (t => !t.IsAbstract && !t.IsInterface && type.IsAssignableFrom (t) && t.IsDefined (typeof (RegisterAttribute), false))
				.ToLookup (t => t.GetCustomAttribute<RegisterAttribute> (false).Name);
			for (; c != null; c = c.Super)
				if (bound.Contains (c.Name))
					return bound [c.Name].First ();
			return null;
		}
	}
}
