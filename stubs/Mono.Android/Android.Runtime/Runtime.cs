// Stand-in for the small Android.Runtime types of Xamarin.Android's Mono.Android assembly
// (RegisterAttribute, JniHandleOwnership, JValue, IJavaObject, JNINativeWrapper) and for the
// Java.Interop namespace the binding imports. Only what the binding uses.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	/// <summary>Names the Java class or member a managed type or member binds.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>What a wrapper does with the JNI reference it is given.</summary>
	public enum JniHandleOwnership
	{
		/// <summary>The caller keeps its reference; the wrapper makes its own global reference.</summary>
		DoNotTransfer = 0,
		/// <summary>The wrapper takes the local reference over: it keeps a global one and deletes the local one.</summary>
		TransferLocalRef = 1,
	}

	/// <summary>A managed object that wraps a Java object.</summary>
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	/// <summary>The JNI jvalue union: 8 bytes, one argument of a Call*MethodA call.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] long j;

		public JValue (bool value)
		{
			j = value ? 1 : 0;
		}

		public JValue (int value)
		{
			// jint is the low 4 bytes (little-endian, as on every platform .NET runs JNI here).
			j = (uint) value;
		}

		public JValue (long value)
		{
			j = value;
		}

		public JValue (IntPtr value)
		{
			j = (long) value;
		}

		public JValue (IJavaObject value)
		{
			j = value == null ? 0 : (long) value.Handle;
		}
	}

	/// <summary>
	/// In Xamarin.Android this wraps a callback for Java-to-managed calls. No Java class calls into
	/// managed code here (no natives are registered), so the delegate is returned as it is.
	/// </summary>
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}

namespace Java.Interop
{
	// The binding imports this namespace; nothing in it is used.
	static class NamespaceMarker
	{
	}
}
