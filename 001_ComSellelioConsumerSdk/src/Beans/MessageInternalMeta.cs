/*
 * Wraps a Java com/sellelio/consumer/sdk/beans/MessageInternalMeta object so managed code can read
 * and replace its CalendarMessageMeta through a single property. Managed reads and writes go out
 * through JNI calls that use cached method IDs. The static n_ methods carry calls from Java back
 * into the managed property, which lets a managed subclass override it. The class handle,
 * constructor ID, method IDs and callback delegates are static and filled on first use, so every
 * instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageInternalMeta']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/MessageInternalMeta", DoNotGenerateAcw=true)]
	public class MessageInternalMeta : global::Java.Lang.Object {
        /// <summary>
        /// JNIEnv.FindClass fills this slot on the first lookup of the Java class. Because
        /// class_ref passes it by ref, later reads reuse the handle instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/MessageInternalMeta", ref java_class_handle);
            }
        }

		/// <summary>
		/// Works with ThresholdType to mark where managed overriding starts. Members compare
		/// GetType() with ThresholdType. For a subclass they call this class's Java method
		/// non-virtually, so a managed override is not entered again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
			
		protected override global::System.Type ThresholdType {
			get { return typeof (MessageInternalMeta); }
		}
			
		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned by
		/// getCalendarMessageMeta. The transfer value says whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected MessageInternalMeta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		 // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageInternalMeta']/constructor[@name='MessageInternalMeta' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MessageInternalMeta () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached while the base constructor
			// ran, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass type with
				// the "()V" signature, so the Java peer matches the subclass and not this class.
				if (GetType () != typeof (MessageInternalMeta)) {
					SetHandle (
				        JNIEnv.StartCreateInstance (GetType (), "()V"), 
				        JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
					
				// The no-argument constructor ID is resolved once and kept in id_ctor for later
				// instances.
				if (id_ctor == IntPtr.Zero)
				    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, which owns it from
				// then on.
				SetHandle (
				    JNIEnv.StartCreateInstance (class_ref, id_ctor), 
				    JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// GetGetCalendarMessageMetaHandler caches this delegate. The getter's Register attribute
		/// names that method, so the runtime can send Java calls to n_GetCalendarMessageMeta.
		/// </summary>
		static Delegate cb_getCalendarMessageMeta;
#pragma warning disable 0169
		static Delegate GetGetCalendarMessageMetaHandler ()
		{
			if (cb_getCalendarMessageMeta == null)
				cb_getCalendarMessageMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalendarMessageMeta);
			return cb_getCalendarMessageMeta;
		}

		/// <summary>
		/// Runs when Java calls getCalendarMessageMeta on an object that has a managed override. It
		/// finds the existing wrapper without taking its reference (DoNotTransfer), reads the
		/// managed property and returns a local JNI handle of the result to the Java caller.
		/// </summary>
		static IntPtr n_GetCalendarMessageMeta (IntPtr jnienv, IntPtr native__this)
		{
			MessageInternalMeta __this = global::Java.Lang.Object.GetObject<MessageInternalMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalendarMessageMeta);
		}
#pragma warning restore 0169

		static Delegate cb_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_;
#pragma warning disable 0169
		static Delegate GetSetCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_Handler ()
		{
			if (cb_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_ == null)
				cb_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_);
			return cb_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_;
		}

		/// <summary>
		/// Java-to-managed path for the setter. Both this object and the argument are looked up
		/// without taking ownership of their references, and then the managed property is assigned.
		/// </summary>
		static void n_SetCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageInternalMeta __this = global::Java.Lang.Object.GetObject<MessageInternalMeta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CalendarMessageMeta p0 = global::Java.Lang.Object.GetObject<CalendarMessageMeta> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalendarMessageMeta = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCalendarMessageMeta;
		static IntPtr id_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MessageInternalMeta']/method[@name='getCalendarMessageMeta' and count(parameter)=0]"
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CalendarMessageMeta CalendarMessageMeta {
			[Register ("getCalendarMessageMeta", "()Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;", "GetGetCalendarMessageMetaHandler")]
			get {
				if (id_getCalendarMessageMeta == IntPtr.Zero)
					id_getCalendarMessageMeta = JNIEnv.GetMethodID (class_ref, "getCalendarMessageMeta", "()Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;");
				try {

					// For the exact type this is an ordinary virtual call. For a subclass the
					// method ID is resolved again on each access and called non-virtually on
					// ThresholdClass, so this class's Java method runs instead of dispatching back
					// into the managed override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CalendarMessageMeta> (JNIEnv.CallObjectMethod (Handle, id_getCalendarMessageMeta), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CalendarMessageMeta> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCalendarMessageMeta", "()Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCalendarMessageMeta", "(Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;)V", "GetSetCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_Handler")]
			set {
				if (id_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_ == IntPtr.Zero)
					id_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_ = JNIEnv.GetMethodID (class_ref, "setCalendarMessageMeta", "(Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;)V");
				try {
					// A single JValue slot on the stack holds the argument for the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCalendarMessageMeta_Lcom_sellelio_consumer_sdk_beans_CalendarMessageMeta_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCalendarMessageMeta", "(Lcom/sellelio/consumer/sdk/beans/CalendarMessageMeta;)V"), __args);
				} finally {
					// Keeps the value wrapper reachable until the JNI call returns, so its Java
					// reference cannot be released partway through the call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
