// Stand-ins for Xamarin.Android's Android.Content.Context, Android.Net.Uri, Android.OS.Bundle,
// Android.Text.SpannableString and Android.Text.Style.URLSpan (Mono.Android): wrappers of the
// android.* Java stand-ins in stubs/Mono.Android/java, with the members the binding and a caller use.
using System;
using Android.Runtime;

namespace Android.Content
{
	/// <summary>
	/// Unlike Mono.Android, where Context is abstract and has no public constructor, this stub's
	/// Context is concrete and can be built from a package name.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/Context", ref java_class_handle); }
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>An app context: in the android.content.Context stand-in, the package it belongs to.</summary>
		public unsafe Context (string packageName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_packageName);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}
		static IntPtr id_ctor;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Context); }
		}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/net/Uri", ref java_class_handle); }
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_parse;

		/// <summary>The Uri of a link's text (android.net.Uri.parse).</summary>
		public static unsafe Uri Parse (string uriString)
		{
			if (id_parse == IntPtr.Zero)
				id_parse = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Landroid/net/Uri;");
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_uriString);
				return Java.Lang.Object.GetObject<Uri> (JNIEnv.CallStaticObjectMethod (class_ref, id_parse, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Uri); }
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/os/Bundle", ref java_class_handle); }
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor, id_getString;

		public Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public unsafe string GetString (string key)
		{
			if (id_getString == IntPtr.Zero)
				id_getString = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_key);
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Bundle); }
		}
	}
}

namespace Android.Text
{
	/// <summary>
	/// Unlike Mono.Android's SpannableString, which has public constructors that take text, this
	/// stub has only the protected handle constructor, so it can only wrap a Java object that
	/// already exists.
	/// </summary>
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/text/SpannableString", ref java_class_handle); }
		}

		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getSpans, id_getSpanStart;

		/// <summary>The spans of the given Java class over start..end, each as its most specific managed wrapper.</summary>
		public unsafe Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type)
		{
			if (id_getSpans == IntPtr.Zero)
				id_getSpans = JNIEnv.GetMethodID (class_ref, "getSpans", "(IILjava/lang/Class;)[Ljava/lang/Object;");
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (start);
			args [1] = new JValue (end);
			args [2] = new JValue (type);
			return (Java.Lang.Object []) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getSpans, args), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}

		public unsafe int GetSpanStart (Java.Lang.Object what)
		{
			if (id_getSpanStart == IntPtr.Zero)
				id_getSpanStart = JNIEnv.GetMethodID (class_ref, "getSpanStart", "(Ljava/lang/Object;)I");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (what);
			return JNIEnv.CallIntMethod (Handle, id_getSpanStart, args);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SpannableString); }
		}
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/URLSpan", DoNotGenerateAcw = true)]
	public class URLSpan : Java.Lang.Object
	{
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/text/style/URLSpan", ref java_class_handle); }
		}

		protected URLSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getURL;

		/// <summary>The URL the span links to.</summary>
		public string URL {
			get {
				if (id_getURL == IntPtr.Zero)
					id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (URLSpan); }
		}
	}
}
