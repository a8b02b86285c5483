/*
 * Lets .NET code create and use instances of the Java class
 * com/sellelio/consumer/sdk/beans/ConversationReadStatus, whose state is reached through three
 * long-valued getter/setter pairs. The constructors build the Java object and bind its handle to
 * this wrapper. Each property accessor looks up its JNI method ID once, caches it in a static
 * field, and then calls into Java. The n_ methods and their Get...Handler factories carry calls
 * the other way: Java invokes them, they find the managed wrapper for the Java object and forward
 * to the virtual property, so a managed override is reached from Java.
 */
using System;
using Java.Lang;
using Android.Runtime;

using Com.Sellelio.Consumer.Sdk.Beans;
using Com.Sellelio.Consumer.Sdk;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	/// <summary>
	/// DoNotGenerateAcw=true means the build creates no Java callable wrapper for this type,
	/// because it binds a Java class that already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ConversationReadStatus", DoNotGenerateAcw=true)]
	public class ConversationReadStatus : global::Java.Lang.Object {

		/// <summary>
		/// Stays IntPtr.Zero until class_ref is first read; JNIEnv.FindClass fills it through the
		/// ref argument, so the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/ConversationReadStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// The property accessors compare against ThresholdType and ThresholdClass to choose
		/// between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConversationReadStatus); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected ConversationReadStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_JJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/constructor[@name='ConversationReadStatus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public unsafe ConversationReadStatus (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java peer exists, so creating a second Java
			// object here would leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack for this call only, and their order must match
				// the "(JJ)V" signature: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass maps to its own Java type, so the object is created from
				// GetType() by signature, not from the cached base constructor ID. The return
				// skips the base-class path below.
				if (GetType () != typeof (ConversationReadStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJ)V", __args);
					return;
				}

				// The constructor ID is looked up on the first construction and reused by later
				// ones.
				if (id_ctor_JJ == IntPtr.Zero)
					id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
				// Creation is split into StartCreateInstance and FinishCreateInstance.
				// TransferLocalRef lets the wrapper take over the local reference that is
				// returned, so Handle is valid before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, __args);
			} finally {
			}
		}
		

		/// <summary>
		/// Used by the three-argument constructor, which works like the two-argument one but passes
		/// p0, p1 and p2 to "(JJJ)V".
		/// </summary>
		static IntPtr id_ctor_JJJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/constructor[@name='ConversationReadStatus' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register (".ctor", "(JJJ)V", "")]
		public unsafe ConversationReadStatus (long p0, long p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// This subclass branch, like the one in the two-argument constructor, creates the
				// instance by signature from the subclass type.
				if (GetType () != typeof (ConversationReadStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJJ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJJ)V", __args);
					return;
				}

				// The three-argument constructor ID is cached on its own, separate from
				// id_ctor_JJ.
				if (id_ctor_JJJ == IntPtr.Zero)
					id_ctor_JJJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holding the delegate in a static field hands out one instance on every request and keeps
		/// it referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name given in the getter's Register attribute and
		/// uses it when binding the native getChannelId for a subclass.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// GetObject with DoNotTransfer finds or creates the managed wrapper for the Java object
		/// without taking ownership of native__this; reading the virtual property then runs any
		/// managed override.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChannelId;
		}
#pragma warning restore 0169

		static Delegate cb_setChannelId_J;
#pragma warning disable 0169
		static Delegate GetSetChannelId_JHandler ()
		{
			if (cb_setChannelId_J == null)
				cb_setChannelId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetChannelId_J);
			return cb_setChannelId_J;
		}

		/// <summary>
		/// This is the setter counterpart, which Java calls with the new value in p0 and which
		/// assigns through the virtual ChannelId.
		/// </summary>
		static void n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getChannelId;
		static IntPtr id_setChannelId_J;
		public virtual unsafe long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				if (id_getChannelId == IntPtr.Zero)
					id_getChannelId = JNIEnv.GetMethodID (class_ref, "getChannelId", "()J");
				try {

					// For an object of exactly this type, a virtual JNI call dispatches normally.
					// For a subclass, a nonvirtual call against ThresholdClass runs the Java base
					// implementation, so a managed override that calls base does not loop back
					// into itself. The method ID on that path is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getChannelId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelId", "()J"));
				} finally {
				}
			}
			[Register ("setChannelId", "(J)V", "GetSetChannelId_JHandler")]
			set {
				if (id_setChannelId_J == IntPtr.Zero)
					id_setChannelId_J = JNIEnv.GetMethodID (class_ref, "setChannelId", "(J)V");
				try {
					// The single JValue carries the new value to the "(J)V" setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// This uses the same virtual-or-nonvirtual choice as the getter, so a subclass
					// setter that calls base reaches the Java implementation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChannelId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelId", "(J)V"), __args);
				} finally {
				}
			}
		}


		/// <summary>
		/// The ConversationId callbacks follow the ChannelId pattern: a cached delegate whose
		/// factory is named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		static Delegate GetGetConversationIdHandler ()
		{
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConversationId);
			return cb_getConversationId;
		}

		/// <summary>
		/// Java calls this to read ConversationId, and the call is forwarded to the managed
		/// wrapper's virtual property.
		/// </summary>
		static long n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConversationId;
		}
#pragma warning restore 0169

		static Delegate cb_setConversationId_J;
#pragma warning disable 0169
		static Delegate GetSetConversationId_JHandler ()
		{
			if (cb_setConversationId_J == null)
				cb_setConversationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetConversationId_J);
			return cb_setConversationId_J;
		}

		/// <summary>
		/// Java calls this to write ConversationId, and p0 is assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConversationId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getConversationId;
		static IntPtr id_setConversationId_J;
		public virtual unsafe long ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()J", "GetGetConversationIdHandler")]
			get {
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()J");
				try {

					// Subclass instances take the nonvirtual path so that base calls from an
					// override reach the Java getter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getConversationId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/method[@name='setConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setConversationId", "(J)V", "GetSetConversationId_JHandler")]
			set {
				if (id_setConversationId_J == IntPtr.Zero)
					id_setConversationId_J = JNIEnv.GetMethodID (class_ref, "setConversationId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// For a subclass, this uses a nonvirtual call to the Java setter through an
					// uncached method ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConversationId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConversationId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The ReadUpto callbacks follow the same caching pattern as the other two properties.
		/// </summary>
		static Delegate cb_getReadUpto;
#pragma warning disable 0169
		static Delegate GetGetReadUptoHandler ()
		{
			if (cb_getReadUpto == null)
				cb_getReadUpto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadUpto);
			return cb_getReadUpto;
		}

		/// <summary>
		/// Java calls this to read ReadUpto, and the call is forwarded to the virtual property of
		/// the wrapper found for native__this.
		/// </summary>
		static long n_GetReadUpto (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadUpto;
		}

#pragma warning restore 0169

		static Delegate cb_setReadUpto_J;
#pragma warning disable 0169
		static Delegate GetSetReadUpto_JHandler ()
		{
			if (cb_setReadUpto_J == null)
				cb_setReadUpto_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetReadUpto_J);
			return cb_setReadUpto_J;
		}

		/// <summary>
		/// Java calls this to write ReadUpto, and p0 is assigned through the virtual property.
		/// </summary>
		static void n_SetReadUpto_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ConversationReadStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadUpto = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReadUpto;
		static IntPtr id_setReadUpto_J;
		public virtual unsafe long ReadUpto {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/method[@name='getReadUpto' and count(parameter)=0]"
			[Register ("getReadUpto", "()J", "GetGetReadUptoHandler")]
			get {
				if (id_getReadUpto == IntPtr.Zero)
					id_getReadUpto = JNIEnv.GetMethodID (class_ref, "getReadUpto", "()J");
				try {

					// The getter uses the virtual call for an object of exactly this type and the
					// nonvirtual call on ThresholdClass otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getReadUpto);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadUpto", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ConversationReadStatus']/method[@name='setReadUpto' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setReadUpto", "(J)V", "GetSetReadUpto_JHandler")]
			set {
				if (id_setReadUpto_J == IntPtr.Zero)
					id_setReadUpto_J = JNIEnv.GetMethodID (class_ref, "setReadUpto", "(J)V");
				try {
					// The new value is passed to the Java setter as one long argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// This follows the same dispatch rule as the other setters, which keeps base
					// calls from managed overrides from recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReadUpto_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadUpto", "(J)V"), __args);
				} finally {
				}
			}
		}
	}
}
