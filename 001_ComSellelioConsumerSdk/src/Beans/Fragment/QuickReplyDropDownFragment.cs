/*
 * Lets managed code create and hold the Java QuickReplyDropDownFragment, a TemplateFragment
 * subclass, through JNI. class_ref resolves the Java class and feeds ThresholdClass, while
 * ThresholdType names this managed type for the base wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='QuickReplyDropDownFragment']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/QuickReplyDropDownFragment", DoNotGenerateAcw=true)]
	public partial class QuickReplyDropDownFragment : global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment {
		/// <summary>
		/// Starts at zero; JNIEnv.FindClass fills it on first access through class_ref, and every
		/// instance shares it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/QuickReplyDropDownFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QuickReplyDropDownFragment); }
		}

		protected QuickReplyDropDownFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='QuickReplyDropDownFragment']/constructor[@name='QuickReplyDropDownFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QuickReplyDropDownFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already bound a Java object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses take this branch, so the Java instance comes from the
				// subclass's own registered type rather than from this class's constructor ID.
				if (GetType () != typeof (QuickReplyDropDownFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up only once and then reused from the static
				// field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
