// Stand-ins for Xamarin.Android's Java.Util.LinkedList and Java.Util.Regex.Pattern (Mono.Android):
// wrappers of java.util.LinkedList and java.util.regex.Pattern with the members a caller of the
// binding uses.
using System;
using Android.Runtime;

namespace Java.Util
{
	/// <summary>
	/// Wraps java.util.LinkedList and java.util.regex.Pattern through JNI, looking up each class
	/// and method ID once and caching it in static fields.
	/// </summary>
	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_ctor, id_add, id_get, id_size;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/util/LinkedList", ref java_class_handle); }
		}

		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public LinkedList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LinkedList); }
		}

		public unsafe bool Add (Java.Lang.Object item)
		{
			if (id_add == IntPtr.Zero)
				id_add = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (item);
			return JNIEnv.CallBooleanMethod (Handle, id_add, args);
		}

		public unsafe Java.Lang.Object Get (int index)
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/lang/Object;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (index);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get, args), JniHandleOwnership.TransferLocalRef);
		}

		public int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}
	}
}

namespace Java.Util.Regex
{
	/// <summary>
	/// This Pattern only wraps a reference and binds no members, unlike Mono.Android's Pattern,
	/// which binds compile, matcher and the rest.
	/// </summary>
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/util/regex/Pattern", ref java_class_handle); }
		}

		internal Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Pattern); }
		}
	}
}
