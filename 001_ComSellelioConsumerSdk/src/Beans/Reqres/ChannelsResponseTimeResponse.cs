/*
 * Wraps a Java response object so managed code can read its four channel response-time lists, each
 * as an IList<ChannelResponseTime>. Each property getter looks up and caches a JNI method ID,
 * calls the Java getter and wraps the java.util.List handle it returns. In the other direction,
 * the Register attributes name handler methods that give Java a delegate into the n_ callbacks.
 * Those callbacks find the managed peer for the Java this pointer and return its list as a new
 * local reference. The class reference and every cached method ID live in static fields that are
 * filled on first use and shared by all instances.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres {
	/// <summary>
	/// <para>ChannelsResponseTimeResponse is a response object for the response time API. </para>
	/// </summary>
	/// <java-name>com/sellelio/consumer/sdk/beans/reqres/ChannelsResponseTimeResponse</java-name>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/reqres/ChannelsResponseTimeResponse", DoNotGenerateAcw=true)]
	public class ChannelsResponseTimeResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot for the Java class reference; FindClass fills it through the ref parameter on
		/// the first lookup, so later reads of class_ref skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/reqres/ChannelsResponseTimeResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch. When the runtime type equals
		/// ThresholdType, the Java method is called virtually. Otherwise it is called nonvirtually
		/// on this class, so a managed subclass that calls the base property reaches the Java
		/// implementation instead of looping back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChannelsResponseTimeResponse); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ChannelsResponseTimeResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ChannelsResponseTimeResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this peer is being
			// attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type registered for that subclass is created
			// instead, so Java can reach the subclass's overrides; the cached id_ctor belongs to
			// this class only and is not used there.
			if (((object) this).GetType () != typeof (ChannelsResponseTimeResponse)) {
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is looked up once and then reused. Creation is split into Start
			// and Finish so the handle is already assigned to this peer before the Java
			// constructor finishes, and TransferLocalRef hands the new local reference to the
			// peer.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		static Delegate cb_getChannelResponseTime;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named by the Register attribute on the ChannelResponseTime getter;
		/// it is built once and kept in a static field, so the same delegate stays referenced while
		/// Java may call it.
		/// </summary>
		static Delegate GetGetChannelResponseTimeHandler ()
		{
			if (cb_getChannelResponseTime == null)
				cb_getChannelResponseTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelResponseTime);
			return cb_getChannelResponseTime;
		}

		static IntPtr n_GetChannelResponseTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI call frame and the peer
			// only borrows it.
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list goes back to Java as a new local reference, which belongs to the native
			// call's frame rather than to this wrapper.
			return JavaList<ChannelResponseTime>.ToLocalJniHandle (__this.ChannelResponseTime);
		}
#pragma warning restore 0169

		static Delegate cb_getChannelResponseTimesFor7Days;
#pragma warning disable 0169
		static Delegate GetGetChannelResponseTimesFor7DaysHandler ()
		{
			if (cb_getChannelResponseTimesFor7Days == null)
				cb_getChannelResponseTimesFor7Days = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelResponseTimesFor7Days);
			return cb_getChannelResponseTimesFor7Days;
		}

		static IntPtr n_GetChannelResponseTimesFor7Days (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<ChannelResponseTime>.ToLocalJniHandle (__this.ChannelResponseTimesFor7Days);
		}
#pragma warning restore 0169

		static Delegate cb_getChannelsCustomResponseTimeMessage;
#pragma warning disable 0169
		static Delegate GetGetChannelsCustomResponseTimeMessageHandler ()
		{
			if (cb_getChannelsCustomResponseTimeMessage == null)
				cb_getChannelsCustomResponseTimeMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelsCustomResponseTimeMessage);
			return cb_getChannelsCustomResponseTimeMessage;
		}

		static IntPtr n_GetChannelsCustomResponseTimeMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<ChannelResponseTime>.ToLocalJniHandle (__this.ChannelsCustomResponseTimeMessage);
		}
#pragma warning restore 0169

		static Delegate cb_getChannelsWithAllMembersAway;
#pragma warning disable 0169
		static Delegate GetGetChannelsWithAllMembersAwayHandler ()
		{
			if (cb_getChannelsWithAllMembersAway == null)
				cb_getChannelsWithAllMembersAway = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelsWithAllMembersAway);
			return cb_getChannelsWithAllMembersAway;
		}

		/// <summary>
		/// Like the other callbacks, this reads the virtual managed property, so a managed override
		/// of it decides what Java receives.
		/// </summary>
		static IntPtr n_GetChannelsWithAllMembersAway (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ChannelsResponseTimeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<ChannelResponseTime>.ToLocalJniHandle (__this.ChannelsWithAllMembersAway);
		}
#pragma warning restore 0169

		static IntPtr id_getChannelResponseTime;
		public virtual global::System.Collections.Generic.IList<ChannelResponseTime> ChannelResponseTime {
			[Register ("getChannelResponseTime", "()Ljava/util/List;", "GetGetChannelResponseTimeHandler")]
			get {
				// The method ID is resolved against this class once; a zero field marks it as not
				// yet looked up.
				if (id_getChannelResponseTime == IntPtr.Zero)
					id_getChannelResponseTime = JNIEnv.GetMethodID (class_ref, "getChannelResponseTime", "()Ljava/util/List;");

				// FromJniHandle with TransferLocalRef takes ownership of the local reference Java
				// returned, so the caller does not delete it. The nonvirtual branch looks up the
				// method ID on every call instead of using the cached field.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChannelResponseTime), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelResponseTime", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getChannelResponseTimesFor7Days;
		public virtual global::System.Collections.Generic.IList<ChannelResponseTime> ChannelResponseTimesFor7Days {
			[Register ("getChannelResponseTimesFor7Days", "()Ljava/util/List;", "GetGetChannelResponseTimesFor7DaysHandler")]
			get {
				if (id_getChannelResponseTimesFor7Days == IntPtr.Zero)
					id_getChannelResponseTimesFor7Days = JNIEnv.GetMethodID (class_ref, "getChannelResponseTimesFor7Days", "()Ljava/util/List;");

				if (((object) this).GetType () == ThresholdType)
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChannelResponseTimesFor7Days), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelResponseTimesFor7Days", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getChannelsCustomResponseTimeMessage;
		public virtual global::System.Collections.Generic.IList<ChannelResponseTime> ChannelsCustomResponseTimeMessage {
			[Register ("getChannelsCustomResponseTimeMessage", "()Ljava/util/List;", "GetGetChannelsCustomResponseTimeMessageHandler")]
			get {
				if (id_getChannelsCustomResponseTimeMessage == IntPtr.Zero)
					id_getChannelsCustomResponseTimeMessage = JNIEnv.GetMethodID (class_ref, "getChannelsCustomResponseTimeMessage", "()Ljava/util/List;");

				if (((object) this).GetType () == ThresholdType)
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChannelsCustomResponseTimeMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelsCustomResponseTimeMessage", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This wrapper exposes no setter for any of the four lists; they can only be read through
		/// it.
		/// </summary>
		static IntPtr id_getChannelsWithAllMembersAway;
		public virtual global::System.Collections.Generic.IList<ChannelResponseTime> ChannelsWithAllMembersAway {
			[Register ("getChannelsWithAllMembersAway", "()Ljava/util/List;", "GetGetChannelsWithAllMembersAwayHandler")]
			get {
				if (id_getChannelsWithAllMembersAway == IntPtr.Zero)
					id_getChannelsWithAllMembersAway = JNIEnv.GetMethodID (class_ref, "getChannelsWithAllMembersAway", "()Ljava/util/List;");

				if (((object) this).GetType () == ThresholdType)
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChannelsWithAllMembersAway), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<ChannelResponseTime>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelsWithAllMembersAway", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
