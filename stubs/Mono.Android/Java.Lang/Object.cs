// Stand-in for Xamarin.Android's Java.Lang.Object (Mono.Android): the base of every managed wrapper
// of a Java object. It holds a JNI global reference as Handle; Equals, GetHashCode and ToString are
// the Java object's. Also the runtime's type choice for wrapping a Java object (TypeManager).
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		static IntPtr java_class_handle;
		static IntPtr id_equals, id_hashCode, id_toString;

		IntPtr handle;

		static IntPtr object_class {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		/// <summary>
		/// Wraps a Java reference. A zero reference leaves Handle zero (the public constructors of
		/// bound types start so, then call SetHandle).
		/// </summary>
		protected Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		/// <summary>A JNI global reference to the Java object; zero once disposed.</summary>
		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return object_class; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>
		/// Keeps a global reference to value. With TransferLocalRef the local reference is taken
		/// over: it is deleted here, so the caller must not delete it again.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			IntPtr old = handle;
			handle = value == IntPtr.Zero ? IntPtr.Zero : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			JNIEnv.DeleteGlobalRef (old);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			IntPtr h = handle;
			handle = IntPtr.Zero;
			JNIEnv.DeleteGlobalRef (h);
		}

		/// <summary>Two wrappers are equal when they wrap the same Java object or Java's equals says so.</summary>
		public override unsafe bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			var other = obj as Object;
			if (other == null || handle == IntPtr.Zero || other.handle == IntPtr.Zero)
				return false;
			if (JNIEnv.IsSameObject (handle, other.handle))
				return true;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (object_class, "equals", "(Ljava/lang/Object;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (handle, id_equals, args);
		}

		public override int GetHashCode ()
		{
			if (handle == IntPtr.Zero)
				return base.GetHashCode ();
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (object_class, "hashCode", "()I");
			return JNIEnv.CallIntMethod (handle, id_hashCode);
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (object_class, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps a Java reference in the most specific managed type registered for its Java class
		/// that is a T (an invoker for an abstract T), built through its (IntPtr, JniHandleOwnership)
		/// constructor. Zero gives null.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) TypeManager.CreateInstance (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	/// <summary>The map from Java class names to the managed types that register them.</summary>
	static class TypeManager
	{
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static void Scan (Assembly assembly)
		{
			lock (registered) {
				if (!scanned.Add (assembly))
					return;
				if (assembly != typeof (Object).Assembly && !Array.Exists (assembly.GetReferencedAssemblies (), n => n.Name == "Mono.Android"))
					return;
				Type [] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = Array.FindAll (e.Types, t => t != null);
				}
				foreach (Type t in types) {
					if (t.IsGenericTypeDefinition || !typeof (Object).IsAssignableFrom (t))
						continue;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null)
						continue;
					if (!registered.TryGetValue (reg.Name, out var list))
						registered [reg.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
		}

		static Type Find (string jniName, Type target)
		{
			lock (registered) {
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ())
					Scan (a);
				if (!registered.TryGetValue (jniName, out var list))
					return null;
				Type best = null;
				foreach (Type t in list)
					if (!t.IsAbstract && target.IsAssignableFrom (t) && (best == null || best.IsAssignableFrom (t)))
						best = t;
				return best;
			}
		}

		/// <summary>The Java class name registered by type or its nearest registered base type.</summary>
		internal static string GetJniName (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		static Type Choose (IntPtr handle, Type target)
		{
			// From the object's own class up through its superclasses: the first class with a
			// registered managed type that is a target wins.
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				string name = JNIEnv.GetClassName (cls).Replace ('.', '/');
				Type found = Find (name, target);
				if (found != null) {
					JNIEnv.DeleteLocalRef (cls);
					return found;
				}
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			if (!target.IsAbstract)
				return target;
			Type invoker = target.Assembly.GetType (target.FullName + "Invoker");
			if (invoker != null && target.IsAssignableFrom (invoker))
				return invoker;
			throw new InvalidCastException ("No managed type wraps this Java object as " + target.FullName);
		}

		internal static object CreateInstance (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			Type type = Choose (handle, target);
			ConstructorInfo ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new MissingMethodException (type.FullName + " has no (IntPtr, JniHandleOwnership) constructor");
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}
	}
}
