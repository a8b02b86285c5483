/*
 * Wraps a Java response that holds a list of Conversation objects and an integer status code, with
 * getters and setters bridged in both directions over JNI. Managed reads and writes go through
 * cached method IDs to the Java accessors. Java calls to overridden accessors arrive through the
 * n_ callbacks, which map the Java this pointer back to the managed peer and then use the managed
 * properties. Setting the list turns it into a Java list handle for the length of the call and
 * frees that handle afterwards.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres {
	/// <java-name>com/sellelio/consumer/sdk/beans/reqres/ConversationsResponse</java-name>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/reqres/ConversationsResponse", DoNotGenerateAcw=true)]
	public class ConversationsResponse : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/reqres/ConversationsResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConversationsResponse); }
		}

		protected ConversationsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ConversationsResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, which happens when a Java-created object
			// is being given its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses construct their own registered Java type by signature; only an exact
			// ConversationsResponse uses the cached constructor ID.
			if (((object) this).GetType () != typeof (ConversationsResponse)) {
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static Delegate cb_getConversations;
#pragma warning disable 0169
		static Delegate GetGetConversationsHandler ()
		{
			if (cb_getConversations == null)
				cb_getConversations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversations);
			return cb_getConversations;
		}

		static IntPtr n_GetConversations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Conversation>.ToLocalJniHandle (__this.Conversations);
		}
#pragma warning restore 0169

		static Delegate cb_setConversations_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetConversations_Ljava_util_List_Handler ()
		{
			if (cb_setConversations_Ljava_util_List_ == null)
				cb_setConversations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConversations_Ljava_util_List_);
			return cb_setConversations_Ljava_util_List_;
		}

		static void n_SetConversations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list stays owned by Java's call frame, so it is wrapped with
			// DoNotTransfer and handed to the managed setter, which may be an override.
			global::System.Collections.Generic.IList<Conversation> p0 = JavaList<Conversation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Conversations = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
			return cb_getStatusCode;
		}

		/// <summary>
		/// Ints cross JNI as plain values, so neither status code callback needs any reference
		/// conversion or cleanup.
		/// </summary>
		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StatusCode;
		}
#pragma warning restore 0169

		static Delegate cb_setStatusCode_I;
#pragma warning disable 0169
		static Delegate GetSetStatusCode_IHandler ()
		{
			if (cb_setStatusCode_I == null)
				cb_setStatusCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusCode_I);
			return cb_setStatusCode_I;
		}

		static void n_SetStatusCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ConversationsResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StatusCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getConversations;
		static IntPtr id_setConversations_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<Conversation> Conversations {
			[Register ("getConversations", "()Ljava/util/List;", "GetGetConversationsHandler")]
			get {
				if (id_getConversations == IntPtr.Zero)
					id_getConversations = JNIEnv.GetMethodID (class_ref, "getConversations", "()Ljava/util/List;");

				// Exact-type instances call getConversations virtually through the cached ID.
				// Subclasses call it nonvirtually on ThresholdClass, so a base call from an
				// override does not recurse through Java back into that override.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<Conversation>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConversations), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<Conversation>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversations", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConversations", "(Ljava/util/List;)V", "GetSetConversations_Ljava_util_List_Handler")]
			set {
				if (id_setConversations_Ljava_util_List_ == IntPtr.Zero)
					id_setConversations_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setConversations", "(Ljava/util/List;)V");
				// The managed list is turned into a local Java list reference before the call. It
				// must be released in the finally block below, because local references are
				// limited and otherwise last until the native frame returns.
				IntPtr native_value = JavaList<Conversation>.ToLocalJniHandle (value);
				try {
					// A one-slot JValue array on the stack carries the single argument; stackalloc
					// is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConversations_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConversations", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deleted even when the Java call throws, so repeated sets within one
					// long-lived native frame do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished, since
					// only a native handle is passed on.
					GC.KeepAlive (value);
				}
			}
		}

		static IntPtr id_getStatusCode;
		static IntPtr id_setStatusCode_I;
		public virtual unsafe int StatusCode {
			[Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getStatusCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusCode", "()I"));
			}
			[Register ("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
			set {
				if (id_setStatusCode_I == IntPtr.Zero)
					id_setStatusCode_I = JNIEnv.GetMethodID (class_ref, "setStatusCode", "(I)V");
				// The int is copied into the argument slot by value, so unlike the list setter
				// there is nothing to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStatusCode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusCode", "(I)V"), __args);
			}
		}
	}
}
