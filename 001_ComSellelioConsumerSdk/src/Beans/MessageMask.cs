/*
 * Exposes the two string fields of a Java com/sellelio/consumer/sdk/beans/MessageMask object,
 * Regex and ReplacementStr, as managed properties. Each getter calls the Java getter through JNI
 * and converts the returned Java string into a .NET string. Each setter builds a Java string,
 * passes it in, and deletes that local reference afterwards. The static n_ methods and their
 * cached delegates route calls made from Java into the managed properties, so a managed subclass
 * can override them. The class handle, constructor ID and method IDs are static, resolved on first
 * use and shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMask']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/MessageMask", DoNotGenerateAcw=true)]
	public class MessageMask : global::Java.Lang.Object {
        /// <summary>
        /// Holds the class handle once JNIEnv.FindClass has found it. The class_ref getter passes
        /// the field by ref, so the lookup happens on first access only.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/MessageMask", ref java_class_handle);
            }
        }

		/// <summary>
		/// Both GetType() branches use this class as the non-virtual target when the runtime type
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
			
		protected override global::System.Type ThresholdType {
			get { return typeof (MessageMask); }
		}
			
		/// <summary>
		/// Used when a Java MessageMask reference already exists and only needs a managed wrapper.
		/// </summary>
		protected MessageMask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		 // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMask']/constructor[@name='MessageMask' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MessageMask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The runtime may already have attached a Java peer during base construction. In that
			// case the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets a Java peer created for its own type. Only the exact MessageMask
				// type uses the cached constructor ID below.
				if (GetType () != typeof (MessageMask)) {
					SetHandle (
				        JNIEnv.StartCreateInstance (GetType (), "()V"), 
				        JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
					
				// A zero ID means the constructor has not been looked up yet. The first instance
				// resolves it, and later ones reuse it.
				if (id_ctor == IntPtr.Zero)
				    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
				    JNIEnv.StartCreateInstance (class_ref, id_ctor), 
				    JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Filled on first request by GetGetRegexHandler, which the Regex getter's Register
		/// attribute names for the runtime.
		/// </summary>
		static Delegate cb_getRegex;
#pragma warning disable 0169
		static Delegate GetGetRegexHandler ()
		{
			if (cb_getRegex == null)
				cb_getRegex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegex);
			return cb_getRegex;
		}

		/// <summary>
		/// Java-to-managed getter. It reads the managed Regex, which may be overridden, and returns
		/// a new local Java string to the Java caller.
		/// </summary>
		static IntPtr n_GetRegex (IntPtr jnienv, IntPtr native__this)
		{
			MessageMask __this = global::Java.Lang.Object.GetObject<MessageMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Regex);
		}
#pragma warning restore 0169

		static Delegate cb_setRegex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRegex_Ljava_lang_String_Handler ()
		{
			if (cb_setRegex_Ljava_lang_String_ == null)
				cb_setRegex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegex_Ljava_lang_String_);
			return cb_setRegex_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is converted with DoNotTransfer because the Java caller still
		/// owns that reference.
		/// </summary>
		static void n_SetRegex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageMask __this = global::Java.Lang.Object.GetObject<MessageMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Regex = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRegex;
		static IntPtr id_setRegex_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMask']/method[@name='getRegex' and count(parameter)=0]"
		public virtual unsafe string Regex {
			[Register ("getRegex", "()Ljava/lang/String;", "GetGetRegexHandler")]
			get {
				if (id_getRegex == IntPtr.Zero)
					id_getRegex = JNIEnv.GetMethodID (class_ref, "getRegex", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the returned local reference after
					// copying it into a .NET string. In the subclass branch the method ID is not
					// cached and is looked up on every read.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRegex), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegex", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRegex", "(Ljava/lang/String;)V", "GetSetRegex_Ljava_lang_String_Handler")]
			set {
				if (id_setRegex_Ljava_lang_String_ == IntPtr.Zero)
					id_setRegex_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegex", "(Ljava/lang/String;)V");
				// The .NET value becomes a new local Java string before the call. That string must
				// be freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRegex_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegex", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the JNI call throws. Without it, each assignment would leave a
					// local reference behind in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed ReplacementStr getter. It is created once and reused.
		/// </summary>
		static Delegate cb_getReplacementStr;
#pragma warning disable 0169
		static Delegate GetGetReplacementStrHandler ()
		{
			if (cb_getReplacementStr == null)
				cb_getReplacementStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReplacementStr);
			return cb_getReplacementStr;
		}

		/// <summary>
		/// Returns the managed ReplacementStr to Java as a new local string, so a managed
		/// override's value is what Java sees.
		/// </summary>
		static IntPtr n_GetReplacementStr (IntPtr jnienv, IntPtr native__this)
		{
			MessageMask __this = global::Java.Lang.Object.GetObject<MessageMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReplacementStr);
		}
#pragma warning restore 0169

		static Delegate cb_setReplacementStr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReplacementStr_Ljava_lang_String_Handler ()
		{
			if (cb_setReplacementStr_Ljava_lang_String_ == null)
				cb_setReplacementStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReplacementStr_Ljava_lang_String_);
			return cb_setReplacementStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a borrowed string reference. It is converted without taking
		/// ownership and then assigned to the managed property.
		/// </summary>
		static void n_SetReplacementStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageMask __this = global::Java.Lang.Object.GetObject<MessageMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReplacementStr = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReplacementStr;
		static IntPtr id_setReplacementStr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMask']/method[@name='getReplacementStr' and count(parameter)=0]"
		public virtual unsafe string ReplacementStr {
			[Register ("getReplacementStr", "()Ljava/lang/String;", "GetGetReplacementStrHandler")]
			get {
				// Cached after the first lookup and shared by all instances.
				if (id_getReplacementStr == IntPtr.Zero)
					id_getReplacementStr = JNIEnv.GetMethodID (class_ref, "getReplacementStr", "()Ljava/lang/String;");
				try {

					// Same dispatch rule as Regex: a virtual call for the exact type, and a
					// non-virtual call on ThresholdClass for a managed subclass, to avoid
					// re-entering an override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getReplacementStr), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReplacementStr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setReplacementStr", "(Ljava/lang/String;)V", "GetSetReplacementStr_Ljava_lang_String_Handler")]
			set {
				if (id_setReplacementStr_Ljava_lang_String_ == IntPtr.Zero)
					id_setReplacementStr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReplacementStr", "(Ljava/lang/String;)V");
				// A new local Java string is created from value for the call and freed in the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReplacementStr_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReplacementStr", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string whether the call succeeded or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
