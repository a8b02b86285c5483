/*
 * Wraps the Java enum SectionKey as a sealed managed type derived from Java.Lang.Enum. class_ref
 * resolves the Java class once and is shared with the constant getters in the other partial part.
 * ThresholdClass and ThresholdType report this class to the base wrapper. ValueOf and Values call
 * the enum's static valueOf and values methods over JNI, caching each method ID on first use.
 */
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/SectionKey", DoNotGenerateAcw=true)]
	public sealed partial class SectionKey : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/SectionKey", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SectionKey); }
		}

		/// <summary>
		/// Internal only: instances come from wrapping references to the Java constants, never from
		/// constructing new ones in managed code.
		/// </summary>
		internal SectionKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;", "")]
		public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
			// The name becomes a Java string held by a local reference. The finally block deletes
			// it even when valueOf throws, for example on a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey __ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;", "")]
		public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
			// values() returns a new Java array in declaration order. GetArray takes over the
			// array's local reference, wraps each element and builds a managed SectionKey array.
			return (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey));
		}

	}
}
