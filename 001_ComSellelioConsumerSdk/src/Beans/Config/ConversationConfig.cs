using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Config
{
	/// <summary>
	/// Part of the RemoteConfig: conversation settings.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='ConversationConfig']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/config/ConversationConfig", DoNotGenerateAcw=true)]
	public class ConversationConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled on first use by FindClass and reused by every later
		/// lookup in this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/config/ConversationConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConversationConfig); }
		}

		/// <summary>
		/// Used when a Java reference already exists; the transfer value decides whether this
		/// wrapper takes ownership of the passed reference.
		/// </summary>
		protected ConversationConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='ConversationConfig']/constructor[@name='ConversationConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConversationConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass goes through its runtime type rather than the cached
				// constructor ID.
				if (GetType () != typeof (ConversationConfig)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				// The handle is registered before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
