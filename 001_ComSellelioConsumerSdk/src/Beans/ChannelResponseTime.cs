/*
 * Gives C# code access to a Java object from the com.sellelio.consumer.sdk.beans package: two long
 * properties, a string property and an enum-typed value, each read or written by calling the
 * matching Java getter or setter through JNI. Method and field IDs are looked up on first use and
 * cached in static fields, and every lookup goes through the shared class_ref. Calls run both
 * ways: managed members call into Java, while the n_ callbacks, built on demand by the
 * Get...Handler methods named in each Register attribute, let Java reach managed overrides of the
 * virtual members. The nested ResponseTimeType wraps the Java enum and exposes its constants,
 * valueOf and values.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ChannelResponseTime", DoNotGenerateAcw=true)]
	public partial class ChannelResponseTime : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this by ref on the first read of class_ref and returns the stored
		/// reference afterwards, so every later lookup skips the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/ChannelResponseTime", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the members below switch from virtual to
		/// nonvirtual Java calls. A subclass that does not override them sees GetType() differ from
		/// ThresholdType, and that difference selects the nonvirtual branch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChannelResponseTime); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, as GetObject does in the n_ callbacks;
		/// transfer says whether the new wrapper takes ownership of that reference.
		/// </summary>
		protected ChannelResponseTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking two longs; it is zero until the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_JJ;
		[Register (".ctor", "(JJ)V", "")]
		public unsafe ChannelResponseTime (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. A non-zero
			// Handle means a Java peer is already bound, and returning keeps a second Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots match the "(JJ)V" signature: for new ChannelResponseTime(5,
				// 120), slot 0 holds 5 and slot 1 holds 120, both passed as Java longs.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass the instance is created from GetType() rather than
				// class_ref. The Java object is then of the subclass's own peer class, so Java
				// calls can reach its overrides.
				if (GetType () != typeof (ChannelResponseTime)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(JJ)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJ)V", __args);
					return;
				}

				// The plain case resolves <init> once and then builds an instance of the Java
				// class itself; TransferLocalRef lets the wrapper take over the local reference
				// that is returned.
				if (id_ctor_JJ == IntPtr.Zero)
					id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call the ChannelId getter; it is created once and then
		/// reused.
		/// </summary>
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the third argument of the Register attribute on the ChannelId
		/// getter, so no C# code calls it directly, which is why warning 0169 is silenced around
		/// it.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Runs when Java calls getChannelId on a managed instance. It maps native__this to its
		/// wrapper without taking ownership, because the caller still owns that reference, then
		/// reads the virtual property, which may be a subclass override.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Same mapping for the setter; p0 arrives as a plain long and needs no conversion.
		/// </summary>
		static void n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each resolved separately the first time it is
		/// used.
		/// </summary>
		static IntPtr id_getChannelId;
		static IntPtr id_setChannelId_J;
		public virtual unsafe long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				// Resolved against class_ref and not the runtime type, so one cached ID serves the
				// direct-call branch for every instance.
				if (id_getChannelId == IntPtr.Zero)
					id_getChannelId = JNIEnv.GetMethodID (class_ref, "getChannelId", "()J");
				try {

					// An exact ChannelResponseTime gets an ordinary virtual Java call. A subclass
					// instead gets a nonvirtual call bound to ThresholdClass; a virtual call would
					// reach the subclass's peer and come back through n_GetChannelId, so
					// base.ChannelId inside an override would recurse instead of reaching the Java
					// getter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getChannelId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setChannelId", "(J)V", "GetSetChannelId_JHandler")]
			set {
				// The setter follows the same dispatch rule as the getter and packs value into a
				// single JValue slot.
				if (id_setChannelId_J == IntPtr.Zero)
					id_setChannelId_J = JNIEnv.GetMethodID (class_ref, "setChannelId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setChannelId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to the string getter, built on first request.
		/// </summary>
		static Delegate cb_getCustomResponseTimeMessage;
#pragma warning disable 0169
		static Delegate GetGetCustomResponseTimeMessageHandler ()
		{
			if (cb_getCustomResponseTimeMessage == null)
				cb_getCustomResponseTimeMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomResponseTimeMessage);
			return cb_getCustomResponseTimeMessage;
		}

		/// <summary>
		/// The managed string is copied into a new Java string, and its local reference is returned
		/// for the Java caller to own.
		/// </summary>
		static IntPtr n_GetCustomResponseTimeMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomResponseTimeMessage);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomResponseTimeMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomResponseTimeMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomResponseTimeMessage_Ljava_lang_String_ == null)
				cb_setCustomResponseTimeMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomResponseTimeMessage_Ljava_lang_String_);
			return cb_setCustomResponseTimeMessage_Ljava_lang_String_;
		}

		static void n_SetCustomResponseTimeMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the incoming Java string into a managed one and leaves native_p0
			// alone, since the Java caller still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomResponseTimeMessage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCustomResponseTimeMessage;
		static IntPtr id_setCustomResponseTimeMessage_Ljava_lang_String_;
		public virtual unsafe string CustomResponseTimeMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getCustomResponseTimeMessage' and count(parameter)=0]"
			[Register ("getCustomResponseTimeMessage", "()Ljava/lang/String;", "GetGetCustomResponseTimeMessageHandler")]
			get {
				// The getter receives a local reference; GetString with TransferLocalRef converts
				// it and releases that reference in one step.
				if (id_getCustomResponseTimeMessage == IntPtr.Zero)
					id_getCustomResponseTimeMessage = JNIEnv.GetMethodID (class_ref, "getCustomResponseTimeMessage", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomResponseTimeMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomResponseTimeMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setCustomResponseTimeMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomResponseTimeMessage", "(Ljava/lang/String;)V", "GetSetCustomResponseTimeMessage_Ljava_lang_String_Handler")]
			set {
				if (id_setCustomResponseTimeMessage_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomResponseTimeMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomResponseTimeMessage", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string before the call. The finally block
				// deletes that local reference whether or not the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCustomResponseTimeMessage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomResponseTimeMessage", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to the ResponseTime getter.
		/// </summary>
		static Delegate cb_getResponseTime;
#pragma warning disable 0169
		static Delegate GetGetResponseTimeHandler ()
		{
			if (cb_getResponseTime == null)
				cb_getResponseTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetResponseTime);
			return cb_getResponseTime;
		}

		/// <summary>
		/// Unwraps native__this without ownership and returns the managed property, so a subclass
		/// override can answer Java's call.
		/// </summary>
		static long n_GetResponseTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseTime;
		}
#pragma warning restore 0169

		static Delegate cb_setResponseTime_J;
#pragma warning disable 0169
		static Delegate GetSetResponseTime_JHandler ()
		{
			if (cb_setResponseTime_J == null)
				cb_setResponseTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetResponseTime_J);
			return cb_setResponseTime_J;
		}

		/// <summary>
		/// Stores the incoming long through the managed property, which may itself be overridden.
		/// </summary>
		static void n_SetResponseTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getResponseTime;
		static IntPtr id_setResponseTime_J;
		/// <summary>
		/// Built like ChannelId: it uses its own cached IDs and switches to nonvirtual calls for
		/// subclasses.
		/// </summary>
		public virtual unsafe long ResponseTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getResponseTime' and count(parameter)=0]"
			[Register ("getResponseTime", "()J", "GetGetResponseTimeHandler")]
			get {
				// A zero ID means the Java getter has not been resolved yet.
				if (id_getResponseTime == IntPtr.Zero)
					id_getResponseTime = JNIEnv.GetMethodID (class_ref, "getResponseTime", "()J");
				try {

					// Same exact-type test as the other members, which keeps base calls from
					// subclass overrides out of the managed callback.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getResponseTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseTime", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setResponseTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setResponseTime", "(J)V", "GetSetResponseTime_JHandler")]
			set {
				// The setter resolves its ID independently, so writing ResponseTime before ever
				// reading it still works.
				if (id_setResponseTime_J == IntPtr.Zero)
					id_setResponseTime_J = JNIEnv.GetMethodID (class_ref, "setResponseTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setResponseTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getResponseTimeType on a managed instance.
		/// </summary>
		static Delegate cb_getResponseTimeType;
#pragma warning disable 0169
		static Delegate GetGetResponseTimeTypeHandler ()
		{
			if (cb_getResponseTimeType == null)
				cb_getResponseTimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseTimeType);
			return cb_getResponseTimeType;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the returned
		/// enum wrapper.
		/// </summary>
		static IntPtr n_GetResponseTimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResponseTimeType ());
		}
#pragma warning restore 0169

		static IntPtr id_getResponseTimeType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getResponseTimeType' and count(parameter)=0]"
		[Register ("getResponseTimeType", "()Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "GetGetResponseTimeTypeHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType GetResponseTimeType ()
		{
			// The signature names the nested Java enum class using the $ separator, matching the
			// class that ResponseTimeType.class_ref finds.
			if (id_getResponseTimeType == IntPtr.Zero)
				id_getResponseTimeType = JNIEnv.GetMethodID (class_ref, "getResponseTimeType", "()Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
			try {

				// The returned local reference is wrapped with TransferLocalRef, so the
				// ResponseTimeType instance takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (JNIEnv.CallObjectMethod  (Handle, id_getResponseTimeType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseTimeType", "()Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setResponseTimeType.
		/// </summary>
		static Delegate cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_;
#pragma warning disable 0169
		static Delegate GetSetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_Handler ()
		{
			if (cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ == null)
				cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_);
			return cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_;
		}

		static void n_SetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped without ownership because the Java caller keeps its
			// reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResponseTimeType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setter that takes the nested enum type.
		/// </summary>
		static IntPtr id_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setResponseTimeType' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.ChannelResponseTime.ResponseTimeType']]"
		[Register ("setResponseTimeType", "(Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;)V", "GetSetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_Handler")]
		public virtual unsafe void SetResponseTimeType (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType p0)
		{
			if (id_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ == IntPtr.Zero)
				id_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ = JNIEnv.GetMethodID (class_ref, "setResponseTimeType", "(Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the wrapper's Java handle as the single object argument.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponseTimeType", "(Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;)V"), __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its wrapper cannot be
				// finalized and its reference released while Java may still be reading it.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType", DoNotGenerateAcw=true)]
		public sealed partial class ResponseTimeType : global::Java.Lang.Enum {

			/// <summary>
			/// The nested enum keeps its own class cache, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returning the enum's own class and type keeps this wrapper's dispatch checks
			/// separate from those of the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponseTimeType); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping existing Java enum objects, such as
			/// the static constants or the values of valueOf.
			/// </summary>
			internal ResponseTimeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the static Java valueOf method.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
				// The name must match a Java constant exactly: ValueOf("CURRENT_AVG") returns the
				// same Java constant that CurrentAvg reads, while a name matching no constant
				// makes Java's Enum.valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The static call's result is wrapped with TransferLocalRef; the argument
					// string's local reference is freed in the finally block even if valueOf
					// throws.
					global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType __ret	= global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of the static Java values method.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
				try {
					// Java's values() returns a new array in declaration order on each call, and
					// GetArray converts it into a managed array of ResponseTimeType wrappers.
					return (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType));
				} finally {
				}
			}

			/// <summary>
			/// Field ID for ALL_MEMBERS_AWAY_RESPONSE, resolved on first read.
			/// </summary>
			static IntPtr ALL_MEMBERS_AWAY_RESPONSE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='ALL_MEMBERS_AWAY_RESPONSE']"
			[Register ("ALL_MEMBERS_AWAY_RESPONSE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType AllMembersAwayResponse {
				get {
					// Each constant property resolves its field ID once but reads the static field
					// on every access.
					if (ALL_MEMBERS_AWAY_RESPONSE_jfieldId == IntPtr.Zero)
						ALL_MEMBERS_AWAY_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_MEMBERS_AWAY_RESPONSE", "Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
					// GetStaticObjectField returns a local reference, which the next line hands to
					// the wrapper through TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_MEMBERS_AWAY_RESPONSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for CURRENT_AVG.
			/// </summary>
			static IntPtr CURRENT_AVG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='CURRENT_AVG']"
			[Register ("CURRENT_AVG")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType CurrentAvg {
				get {
					// Same lazy lookup, here for the CURRENT_AVG field; the signature is again the
					// nested enum type.
					if (CURRENT_AVG_jfieldId == IntPtr.Zero)
						CURRENT_AVG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURRENT_AVG", "Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CURRENT_AVG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for CUSTOM_RESPONSE.
			/// </summary>
			static IntPtr CUSTOM_RESPONSE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='CUSTOM_RESPONSE']"
			[Register ("CUSTOM_RESPONSE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType CustomResponse {
				get {
					// Resolves the CUSTOM_RESPONSE field once, then reads it afresh on every
					// access.
					if (CUSTOM_RESPONSE_jfieldId == IntPtr.Zero)
						CUSTOM_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOM_RESPONSE", "Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CUSTOM_RESPONSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for LAST_WEEK_AVG.
			/// </summary>
			static IntPtr LAST_WEEK_AVG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='LAST_WEEK_AVG']"
			[Register ("LAST_WEEK_AVG")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType LastWeekAvg {
				get {
					// Follows the same pattern as the three constants above: one ID lookup, then a
					// fresh field read and a wrapper that takes ownership of the local reference.
					if (LAST_WEEK_AVG_jfieldId == IntPtr.Zero)
						LAST_WEEK_AVG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_WEEK_AVG", "Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAST_WEEK_AVG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
