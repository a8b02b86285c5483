using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment
{
	/// <summary>
	/// Base of the bound message fragments (TemplateFragment, CalendarEventFragment); lists of fragments
	/// hold it. Java objects of an unbound fragment class are wrapped as this type.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='MessageFragment']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/MessageFragment", DoNotGenerateAcw=true)]
	public class MessageFragment : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled on first use by FindClass and reused by every later
		/// lookup in this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/MessageFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageFragment); }
		}

		/// <summary>
		/// Used when a Java reference already exists; the transfer value decides whether this
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected MessageFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
