/*
 * Wraps a Java request object that carries one CsatResponse and exposes it as a read-write
 * property over JNI. Managed access goes through lazily cached method IDs. Java calls to an
 * overridden accessor come back through the n_ callbacks, which look up the managed peers of the
 * Java arguments. The CsatResponse travels as its existing Java handle, so setting it creates no
 * extra local reference.
 */
using System;

using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres {
	/// <java-name>com/sellelio/consumer/sdk/beans/reqres/CsatResponseRequest</java-name>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/reqres/CsatResponseRequest", DoNotGenerateAcw=true)]
	public class CsatResponseRequest : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/reqres/CsatResponseRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CsatResponseRequest); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java CsatResponseRequest; ownership of javaReference
		/// follows transfer.
		/// </summary>
		protected CsatResponseRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public CsatResponseRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// As in the other wrappers, a managed subclass is created from its own Java type so
			// its overrides are reachable from Java.
			if (((object) this).GetType () != typeof (CsatResponseRequest)) {
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static Delegate cb_getCsatResponse;
#pragma warning disable 0169
		static Delegate GetGetCsatResponseHandler ()
		{
			if (cb_getCsatResponse == null)
				cb_getCsatResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCsatResponse);
			return cb_getCsatResponse;
		}

		static IntPtr n_GetCsatResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CsatResponseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CsatResponseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CsatResponse is handed back to Java as a new local reference to its peer
			// object.
			return JNIEnv.ToLocalJniHandle (__this.CsatResponse);
		}
#pragma warning restore 0169

		static Delegate cb_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_;
#pragma warning disable 0169
		static Delegate GetSetCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_Handler ()
		{
			if (cb_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_ == null)
				cb_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_);
			return cb_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_;
		}

		static void n_SetCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CsatResponseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CsatResponseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer finds or creates the managed peer for the argument
			// without taking ownership of Java's reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CsatResponse = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCsatResponse;
		static IntPtr id_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_;
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse CsatResponse {
			[Register ("getCsatResponse", "()Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetGetCsatResponseHandler")]
			get {
				if (id_getCsatResponse == IntPtr.Zero)
					id_getCsatResponse = JNIEnv.GetMethodID (class_ref, "getCsatResponse", "()Lcom/sellelio/consumer/sdk/beans/CsatResponse;");

				// TransferLocalRef lets the returned CsatResponse wrapper own the getter's local
				// reference. Virtual or nonvirtual dispatch is chosen by comparing the runtime
				// type with ThresholdType.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (JNIEnv.CallObjectMethod (Handle, id_getCsatResponse), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCsatResponse", "()Lcom/sellelio/consumer/sdk/beans/CsatResponse;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCsatResponse", "(Lcom/sellelio/consumer/sdk/beans/CsatResponse;)V", "GetSetCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_Handler")]
			set {
				if (id_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_ == IntPtr.Zero)
					id_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_ = JNIEnv.GetMethodID (class_ref, "setCsatResponse", "(Lcom/sellelio/consumer/sdk/beans/CsatResponse;)V");
				// No DeleteLocalRef is needed here, because the argument is the value's own handle
				// rather than a newly created reference.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCsatResponse_Lcom_sellelio_consumer_sdk_beans_CsatResponse_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCsatResponse", "(Lcom/sellelio/consumer/sdk/beans/CsatResponse;)V"), __args);
				} finally {
					// Keeps value from being collected, and its handle from being released, while
					// Java is still using the raw handle taken from it.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
