/*
 * Binds the Java class com/sellelio/consumer/sdk/beans/MessageMaskingConfig, whose single property
 * MessageMasks is passed across JNI as a Java.Util.LinkedList wrapper around the Java list.
 * Managed reads and writes call the Java getter and setter through method IDs that are cached on
 * first use. Static n_ callbacks let Java reach a managed override of the property. The class
 * handle, constructor ID, method IDs and delegates are all static and shared across instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMaskingConfig']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/MessageMaskingConfig", DoNotGenerateAcw=true)]
	public class MessageMaskingConfig : global::Java.Lang.Object {
        /// <summary>
        /// JNIEnv.FindClass fills this on the first class_ref access. Later accesses reuse the
        /// stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/MessageMaskingConfig", ref java_class_handle);
            }
        }

		/// <summary>
		/// Paired with ThresholdType, this tells the property which Java class to call
		/// non-virtually when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
			
		protected override global::System.Type ThresholdType {
			get { return typeof (MessageMaskingConfig); }
		}
			
		/// <summary>
		/// Wraps a Java object that already exists, for example one handed to a callback. The
		/// transfer value decides whether the wrapper owns the reference.
		/// </summary>
		protected MessageMaskingConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		 // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMaskingConfig']/constructor[@name='MessageMaskingConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MessageMaskingConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer was already bound during base construction, so only one Java
			// object backs the wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses create their Java peer from their own type. Only an exact
				// MessageMaskingConfig uses id_ctor.
				if (GetType () != typeof (MessageMaskingConfig)) {
					SetHandle (
				        JNIEnv.StartCreateInstance (GetType (), "()V"), 
				        JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
					
				// Resolved once on the first construction of an exact instance and reused
				// afterwards.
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
		/// Cached delegate that the getter's Register attribute reaches through
		/// GetGetMessageMasksHandler.
		/// </summary>
		static Delegate cb_getMessageMasks;
#pragma warning disable 0169
		static Delegate GetGetMessageMasksHandler ()
		{
			if (cb_getMessageMasks == null)
				cb_getMessageMasks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageMasks);
			return cb_getMessageMasks;
		}

		/// <summary>
		/// Java-to-managed getter. It reads the possibly overridden managed MessageMasks and
		/// returns a local JNI handle of that list to Java.
		/// </summary>
		static IntPtr n_GetMessageMasks (IntPtr jnienv, IntPtr native__this)
		{
			MessageMaskingConfig __this = global::Java.Lang.Object.GetObject<MessageMaskingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageMasks);
		}
#pragma warning restore 0169

		static Delegate cb_setMessageMasks_Ljava_util_LinkedList_;
#pragma warning disable 0169
		static Delegate GetSetMessageMasks_Ljava_util_LinkedList_Handler ()
		{
			if (cb_setMessageMasks_Ljava_util_LinkedList_ == null)
				cb_setMessageMasks_Ljava_util_LinkedList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageMasks_Ljava_util_LinkedList_);
			return cb_setMessageMasks_Ljava_util_LinkedList_;
		}

		/// <summary>
		/// Java-to-managed setter. The list argument is wrapped without taking ownership, because
		/// the Java caller still holds that reference.
		/// </summary>
		static void n_SetMessageMasks_Ljava_util_LinkedList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageMaskingConfig __this = global::Java.Lang.Object.GetObject<MessageMaskingConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedList p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageMasks = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMessageMasks;
		static IntPtr id_setMessageMasks_Ljava_util_LinkedList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageMaskingConfig']/method[@name='getMessageMasks' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.LinkedList MessageMasks {
			[Register ("getMessageMasks", "()Ljava/util/LinkedList;", "GetGetMessageMasksHandler")]
			get {
				// The method ID is looked up on first use and then kept in the static field.
				if (id_getMessageMasks == IntPtr.Zero)
					id_getMessageMasks = JNIEnv.GetMethodID (class_ref, "getMessageMasks", "()Ljava/util/LinkedList;");
				try {

					// A subclass takes the non-virtual path on ThresholdClass and resolves the ID
					// on each call, which keeps a managed override from being called again.
					// TransferLocalRef gives the returned list reference to its wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (JNIEnv.CallObjectMethod (Handle, id_getMessageMasks), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageMasks", "()Ljava/util/LinkedList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMessageMasks", "(Ljava/util/LinkedList;)V", "GetSetMessageMasks_Ljava_util_LinkedList_Handler")]
			set {
				if (id_setMessageMasks_Ljava_util_LinkedList_ == IntPtr.Zero)
					id_setMessageMasks_Ljava_util_LinkedList_ = JNIEnv.GetMethodID (class_ref, "setMessageMasks", "(Ljava/util/LinkedList;)V");
				try {
					// The list wrapper goes into a single stack-allocated JValue as the setter's
					// only argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMessageMasks_Ljava_util_LinkedList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageMasks", "(Ljava/util/LinkedList;)V"), __args);
				} finally {
					// Keeps the list wrapper alive until the Java setter has returned, so its
					// reference stays valid for the whole call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
