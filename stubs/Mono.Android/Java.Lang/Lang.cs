// Stand-ins for Xamarin.Android's Java.Lang.Enum, Java.Lang.Long, Java.Lang.Class and
// Java.Lang.Throwable (Mono.Android): wrappers of the Java classes of the same names, with the
// members the binding and its callers use. Throwable is the managed exception a pending Java
// exception becomes.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		static IntPtr java_class_handle;

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Enum", ref java_class_handle); }
		}

		protected override Type ThresholdType {
			get { return typeof (Enum); }
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_ctor_J, id_longValue;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Long", ref java_class_handle); }
		}

		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, args);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Long); }
		}

		public long LongValue ()
		{
			if (id_longValue == IntPtr.Zero)
				id_longValue = JNIEnv.GetMethodID (class_ref, "longValue", "()J");
			return JNIEnv.CallLongMethod (Handle, id_longValue);
		}
	}

	/// <summary>A Java class object, for Java methods that take a Class (such as getSpans).</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The Java class a managed wrapper type registers (or its nearest registered base).</summary>
		public static Class FromType (Type type)
		{
			return new Class (JNIEnv.FindClass (TypeManager.GetJniName (type)), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>A Java exception surfaced in managed code: its Java class name and its Java toString().</summary>
	public class Throwable : Exception
	{
		public Throwable (string javaClassName, string message) : base (message)
		{
			JavaClassName = javaClassName;
		}

		/// <summary>The Java exception's class, for example java.lang.IllegalArgumentException.</summary>
		public string JavaClassName { get; }
	}
}
