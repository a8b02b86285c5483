/*
 * Wraps a Java RemoteConfig object so managed code can read and write its settings as C#
 * properties, each getter and setter calling the matching Java getX/setX method through JNI. Every
 * accessor follows one pattern: on first use it looks up and caches the class reference and the
 * method ID in static fields. It then makes a virtual call when the runtime type is exactly
 * RemoteConfig, or a non-virtual call on the Java class when the object is a managed subclass. The
 * static n_ methods and their Get...Handler factories work in the other direction, letting calls
 * made from Java reach overridden managed properties. Object-typed values cross as JNI references,
 * and each call states explicitly who owns them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Sellelio.Consumer.Sdk.Beans.Config {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/config/RemoteConfig", DoNotGenerateAcw=true)]
	public class RemoteConfig : global::Java.Lang.Object {
		/// <summary>
		/// Starts as IntPtr.Zero and is filled by the first read of class_ref. FindClass takes it
		/// by ref, so later reads reuse the stored class reference instead of searching for the
		/// class by name again. The new modifier hides the same-named base member, so this class
		/// keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every method ID lookup on the exact-type path starts from this reference. The
				// name is in JNI's slash-separated form and must match the Java class exactly,
				// because it is the only link between this wrapper and the Java type.
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/config/RemoteConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors compare GetType() with ThresholdType. When they differ, the object is a
		/// managed subclass, and the accessor calls through this class reference non-virtually so
		/// that the Java method of RemoteConfig itself runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// GetType() reports the most derived type, so returning this exact type makes the
		/// exact-type test in every accessor true for plain RemoteConfig instances and false for
		/// any subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteConfig); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class whether the wrapper takes over javaReference (TransferLocalRef, for example) or
		/// leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected RemoteConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, cached after the first direct construction of a
		/// plain RemoteConfig; subclass construction goes through GetType() and never reads it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/constructor[@name='RemoteConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RemoteConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle after the base call means a Java peer is already attached, as when
			// Java created the object and only a managed wrapper is being built. Creating another
			// Java instance here would replace that peer, so the constructor ends.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType(), so it is an
				// instance of the Java type registered for that subclass rather than plain
				// RemoteConfig. SetHandle takes ownership of the new local reference.
				if (GetType () != typeof (RemoteConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and construction are split so that the handle is set before the
					// Java constructor runs; any managed override reached from that constructor
					// then finds this wrapper already attached.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// On the exact-type path, one cached ID serves both steps: allocating the object
				// from class_ref and running its ()V constructor.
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
		/// Cached callback delegate; it stays null until GetIsAccountActiveHandler first runs and
		/// is then reused for every later request.
		/// </summary>
		static Delegate cb_isAccountActive;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the third string of the getter's Register attribute and is
		/// found by that name, not through a direct call. It supplies the delegate that lets Java
		/// calls to isAccountActive reach managed code.
		/// </summary>
		static Delegate GetIsAccountActiveHandler ()
		{
			// CreateDelegate wraps n_IsAccountActive for invocation from native code. The Func
			// shape (environment, receiver, bool result) has to match the ()Z descriptor.
			if (cb_isAccountActive == null)
				cb_isAccountActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAccountActive);
			return cb_isAccountActive;
		}

		/// <summary>
		/// jnienv is the calling thread's JNI environment, and native__this is the Java object
		/// whose isAccountActive was called.
		/// </summary>
		static bool n_IsAccountActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call.
			// GetObject yields the managed wrapper for that reference, and reading the virtual
			// AccountActive then runs a subclass override if there is one.
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AccountActive;
		}
#pragma warning restore 0169

		static Delegate cb_setAccountActive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Provides the setter-side delegate. Its name, including the _Z suffix for the boolean
		/// parameter, must stay in step with the third string of the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAccountActive_ZHandler ()
		{
			if (cb_setAccountActive_Z == null)
				cb_setAccountActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAccountActive_Z);
			return cb_setAccountActive_Z;
		}

		/// <summary>
		/// p0 is the boolean that Java passed to setAccountActive. Assigning it through the virtual
		/// property sends it to the managed override, just as the getter callback reads through
		/// that property.
		/// </summary>
		static void n_SetAccountActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccountActive = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for this accessor pair, each resolved on the first use of its accessor. They
		/// are used only on the exact-type path; the subclass path looks up its ID from
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_isAccountActive;
		static IntPtr id_setAccountActive_Z;
		public virtual unsafe bool AccountActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='isAccountActive' and count(parameter)=0]"
			[Register ("isAccountActive", "()Z", "GetIsAccountActiveHandler")]
			get {
				// In JNI descriptor notation, ()Z means no arguments and a Java boolean result.
				// Name and descriptor together must match the Java method, or no ID is found.
				if (id_isAccountActive == IntPtr.Zero)
					id_isAccountActive = JNIEnv.GetMethodID (class_ref, "isAccountActive", "()Z");
				try {

					// For the exact type, an ordinary virtual call is used. Otherwise this is a
					// managed subclass whose Java peer may override isAccountActive by calling
					// back into managed code. The non-virtual call on ThresholdClass runs
					// RemoteConfig's own Java method and keeps the call from looping back into
					// that override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAccountActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAccountActive", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setAccountActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAccountActive", "(Z)V", "GetSetAccountActive_ZHandler")]
			set {
				// (Z)V describes one boolean argument and no result; this ID is cached separately
				// from the getter's.
				if (id_setAccountActive_Z == IntPtr.Zero)
					id_setAccountActive_Z = JNIEnv.GetMethodID (class_ref, "setAccountActive", "(Z)V");
				try {
				// JNI passes arguments as an array of jvalue. One stack slot holds the single
				// parameter and lasts only for this call.
				JValue* __args = stackalloc JValue [1];
				// The bool is stored in the slot by value. That is why this setter, unlike the
				// object-typed ones, has nothing to keep alive afterwards.
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAccountActive_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccountActive", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getConversationConfig, built on the first request
		/// and shared after that.
		/// </summary>
		static Delegate cb_getConversationConfig;
#pragma warning disable 0169
		static Delegate GetGetConversationConfigHandler ()
		{
			if (cb_getConversationConfig == null)
				cb_getConversationConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationConfig);
			return cb_getConversationConfig;
		}

		static IntPtr n_GetConversationConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for the managed result. The JNI
			// return hands that reference to the Java caller and leaves the wrapper's own
			// reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.ConversationConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_;
#pragma warning disable 0169
		static Delegate GetSetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_Handler ()
		{
			if (cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ == null)
				cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_);
			return cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_;
		}

		static void n_SetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is wrapped as a managed ConversationConfig with DoNotTransfer,
			// because argument references belong to the JNI call and the wrapper must not release
			// them.
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConversationConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getConversationConfig;
		static IntPtr id_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_;
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig ConversationConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getConversationConfig' and count(parameter)=0]"
			[Register ("getConversationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;", "GetGetConversationConfigHandler")]
			get {
				// The L...; part of the descriptor names the exact Java return class. It must
				// agree with the type the Java method declares; a merely compatible type does not
				// match.
				if (id_getConversationConfig == IntPtr.Zero)
					id_getConversationConfig = JNIEnv.GetMethodID (class_ref, "getConversationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;");
				try {

					// TransferLocalRef gives the returned wrapper ownership of the local reference
					// that CallObjectMethod produced, so this getter neither leaks that reference
					// nor deletes it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig> (JNIEnv.CallObjectMethod  (Handle, id_getConversationConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setConversationConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.config.ConversationConfig']]"
			[Register ("setConversationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;)V", "GetSetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_Handler")]
			set {
				if (id_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ == IntPtr.Zero)
					id_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ = JNIEnv.GetMethodID (class_ref, "setConversationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				// The JValue holds only the Java handle of the wrapper passed in; the managed
				// object itself never crosses into JNI.
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConversationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;)V"), __args);
				} finally {
					// Keeps the wrapper reachable until the JNI call has returned. Without this,
					// the collector could reclaim it, and with it the Java reference held in
					// __args, while Java is still using that argument.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getCsatConfig;
#pragma warning disable 0169
		static Delegate GetGetCsatConfigHandler ()
		{
			if (cb_getCsatConfig == null)
				cb_getCsatConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCsatConfig);
			return cb_getCsatConfig;
		}

		/// <summary>
		/// Runs when Java calls getCsatConfig on an object whose managed subclass overrides
		/// CsatConfig; the override's result becomes the Java return value.
		/// </summary>
		static IntPtr n_GetCsatConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CsatConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_;
#pragma warning disable 0169
		/// <summary>
		/// The handler's name encodes the JNI parameter type and must equal the third string of
		/// setCsatConfig's Register attribute. Renaming only one of them breaks the lookup.
		/// </summary>
		static Delegate GetSetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_Handler ()
		{
			if (cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ == null)
				cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_);
			return cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_;
		}

		static void n_SetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CsatConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCsatConfig;
		static IntPtr id_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_;
		/// <summary>
		/// Uses the same get/set pattern as ConversationConfig; only the Java method names, the
		/// descriptors and the wrapper type differ.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig CsatConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getCsatConfig' and count(parameter)=0]"
			[Register ("getCsatConfig", "()Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;", "GetGetCsatConfigHandler")]
			get {
				if (id_getCsatConfig == IntPtr.Zero)
					id_getCsatConfig = JNIEnv.GetMethodID (class_ref, "getCsatConfig", "()Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;");
				try {

					// On the subclass path, GetMethodID runs on every call, because
					// id_getCsatConfig holds only the ID found through class_ref for the
					// exact-type path.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig> (JNIEnv.CallObjectMethod  (Handle, id_getCsatConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCsatConfig", "()Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setCsatConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.config.CsatConfig']]"
			[Register ("setCsatConfig", "(Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;)V", "GetSetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_Handler")]
			set {
				if (id_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ == IntPtr.Zero)
					id_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ = JNIEnv.GetMethodID (class_ref, "setCsatConfig", "(Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCsatConfig", "(Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;)V"), __args);
				} finally {
					// Holds the CsatConfig wrapper alive until setCsatConfig has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getEnabledFeatures. Its Func returns an IntPtr because Java
		/// receives a Set reference, not a managed collection.
		/// </summary>
		static Delegate cb_getEnabledFeatures;
#pragma warning disable 0169
		static Delegate GetGetEnabledFeaturesHandler ()
		{
			if (cb_getEnabledFeatures == null)
				cb_getEnabledFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledFeatures);
			return cb_getEnabledFeatures;
		}

		static IntPtr n_GetEnabledFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.ToLocalJniHandle turns whatever ICollection<string> the override
			// returns into a local java.util.Set reference for the Java caller.
			return JavaSet<string>.ToLocalJniHandle (__this.EnabledFeatures);
		}
#pragma warning restore 0169

		static Delegate cb_setEnabledFeatures_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetEnabledFeatures_Ljava_util_Set_Handler ()
		{
			if (cb_setEnabledFeatures_Ljava_util_Set_ == null)
				cb_setEnabledFeatures_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnabledFeatures_Ljava_util_Set_);
			return cb_setEnabledFeatures_Ljava_util_Set_;
		}

		static void n_SetEnabledFeatures_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Set is presented as an ICollection<string> with
			// DoNotTransfer, leaving the argument reference with the JNI call, and is then
			// assigned through the virtual property.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnabledFeatures = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEnabledFeatures;
		static IntPtr id_setEnabledFeatures_Ljava_util_Set_;
		/// <summary>
		/// The Java side declares Set&lt;String&gt;, but generics are erased at the JNI level.
		/// Every descriptor here therefore names only java/util/Set, and the element type rests on
		/// the JavaSet&lt;string&gt; conversions.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledFeatures {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getEnabledFeatures' and count(parameter)=0]"
			[Register ("getEnabledFeatures", "()Ljava/util/Set;", "GetGetEnabledFeaturesHandler")]
			get {
				if (id_getEnabledFeatures == IntPtr.Zero)
					id_getEnabledFeatures = JNIEnv.GetMethodID (class_ref, "getEnabledFeatures", "()Ljava/util/Set;");
				try {

					// FromJniHandle with TransferLocalRef takes over the Set reference that Java
					// returned and presents it as an ICollection<string>.
					if (GetType () == ThresholdType)
						return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEnabledFeatures), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnabledFeatures", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setEnabledFeatures' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
			[Register ("setEnabledFeatures", "(Ljava/util/Set;)V", "GetSetEnabledFeatures_Ljava_util_Set_Handler")]
			set {
				if (id_setEnabledFeatures_Ljava_util_Set_ == IntPtr.Zero)
					id_setEnabledFeatures_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setEnabledFeatures", "(Ljava/util/Set;)V");
				// Any ICollection<string> can be assigned, so the value is first converted into a
				// Java Set held by a new local reference. This step runs before the try block, so
				// the finally cleanup runs only once that reference exists.
				IntPtr native_value = JavaSet<string>.ToLocalJniHandle (value);
				try {
				JValue* __args = stackalloc JValue [1];
				// Here the slot carries the converted Set reference, not a wrapper's handle as in
				// the other object setters.
				__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnabledFeatures_Ljava_util_Set_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabledFeatures", "(Ljava/util/Set;)V"), __args);
				} finally {
					// This setter created native_value, so it deletes it. Otherwise the reference
					// would last until the enclosing JNI frame ends and would count against the
					// local reference limit, which matters if the setter runs many times in one
					// frame.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getEventsConfig, created once and then reused.
		/// </summary>
		static Delegate cb_getEventsConfig;
#pragma warning disable 0169
		static Delegate GetGetEventsConfigHandler ()
		{
			if (cb_getEventsConfig == null)
				cb_getEventsConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventsConfig);
			return cb_getEventsConfig;
		}

		static IntPtr n_GetEventsConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventsConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_;
#pragma warning disable 0169
		/// <summary>
		/// The parameter type UserEventsConfig lives in the beans package, not beans.config. The
		/// handler name, the JNI descriptor and the GetObject type all reflect that path and have
		/// to change together.
		/// </summary>
		static Delegate GetSetEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_Handler ()
		{
			if (cb_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_ == null)
				cb_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_);
			return cb_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_;
		}

		static void n_SetEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EventsConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEventsConfig;
		static IntPtr id_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_;
		/// <summary>
		/// The property name EventsConfig differs from its type name UserEventsConfig. The Java
		/// accessors are getEventsConfig and setEventsConfig, and those are the names the Register
		/// attributes and ID lookups use.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig EventsConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getEventsConfig' and count(parameter)=0]"
			[Register ("getEventsConfig", "()Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;", "GetGetEventsConfigHandler")]
			get {
				if (id_getEventsConfig == IntPtr.Zero)
					id_getEventsConfig = JNIEnv.GetMethodID (class_ref, "getEventsConfig", "()Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;");
				try {

					// The exact-type test is made on each call because the same static IDs serve
					// plain RemoteConfig instances and subclass instances alike.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (JNIEnv.CallObjectMethod  (Handle, id_getEventsConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventsConfig", "()Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setEventsConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.UserEventsConfig']]"
			[Register ("setEventsConfig", "(Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;)V", "GetSetEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_Handler")]
			set {
				if (id_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_ == IntPtr.Zero)
					id_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_ = JNIEnv.GetMethodID (class_ref, "setEventsConfig", "(Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEventsConfig_Lcom_sellelio_consumer_sdk_beans_UserEventsConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventsConfig", "(Lcom/sellelio/consumer/sdk/beans/UserEventsConfig;)V"), __args);
				} finally {
					// Keeps the UserEventsConfig wrapper, and so its Java reference, valid for the
					// whole setEventsConfig call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getLiveTranslationConfig; the Func returns the Java reference as
		/// an IntPtr.
		/// </summary>
		static Delegate cb_getLiveTranslationConfig;
#pragma warning disable 0169
		static Delegate GetGetLiveTranslationConfigHandler ()
		{
			if (cb_getLiveTranslationConfig == null)
				cb_getLiveTranslationConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLiveTranslationConfig);
			return cb_getLiveTranslationConfig;
		}

		/// <summary>
		/// The callback resolves the wrapper for the Java receiver, reads the possibly overridden
		/// property, and returns the result's Java reference as a new local reference.
		/// </summary>
		static IntPtr n_GetLiveTranslationConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LiveTranslationConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_;
#pragma warning disable 0169
		static Delegate GetSetLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_Handler ()
		{
			if (cb_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_ == null)
				cb_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_);
			return cb_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_;
		}

		static void n_SetLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument with DoNotTransfer, so the LiveTranslationConfig wrapper does not
			// own the call's reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.LiveTranslationConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.LiveTranslationConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LiveTranslationConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLiveTranslationConfig;
		static IntPtr id_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_;
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.LiveTranslationConfig LiveTranslationConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getLiveTranslationConfig' and count(parameter)=0]"
			[Register ("getLiveTranslationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;", "GetGetLiveTranslationConfigHandler")]
			get {
				if (id_getLiveTranslationConfig == IntPtr.Zero)
					id_getLiveTranslationConfig = JNIEnv.GetMethodID (class_ref, "getLiveTranslationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;");
				try {

					// Both branches pass the returned reference to GetObject with
					// TransferLocalRef, so the ownership rule is the same whichever call path ran.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.LiveTranslationConfig> (JNIEnv.CallObjectMethod  (Handle, id_getLiveTranslationConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.LiveTranslationConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLiveTranslationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setLiveTranslationConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.config.LiveTranslationConfig']]"
			[Register ("setLiveTranslationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;)V", "GetSetLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_Handler")]
			set {
				if (id_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_ == IntPtr.Zero)
					id_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_ = JNIEnv.GetMethodID (class_ref, "setLiveTranslationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				// The wrapper's handle goes into the only argument slot; GC.KeepAlive in the
				// finally block keeps that handle valid until the call ends.
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLiveTranslationConfig_Lcom_sellelio_consumer_sdk_beans_config_LiveTranslationConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLiveTranslationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/LiveTranslationConfig;)V"), __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMessageMaskingConfig, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getMessageMaskingConfig;
#pragma warning disable 0169
		static Delegate GetGetMessageMaskingConfigHandler ()
		{
			if (cb_getMessageMaskingConfig == null)
				cb_getMessageMaskingConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageMaskingConfig);
			return cb_getMessageMaskingConfig;
		}

		static IntPtr n_GetMessageMaskingConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageMaskingConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_;
#pragma warning disable 0169
		static Delegate GetSetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_Handler ()
		{
			if (cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ == null)
				cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_);
			return cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_;
		}

		static void n_SetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the MessageMaskingConfig argument reference with the JNI call;
			// the virtual setter then receives the wrapped value.
			global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageMaskingConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMessageMaskingConfig;
		static IntPtr id_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_;
		/// <summary>
		/// Like UserEventsConfig, MessageMaskingConfig comes from the beans package, so its
		/// descriptors use that package path rather than beans/config.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig MessageMaskingConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getMessageMaskingConfig' and count(parameter)=0]"
			[Register ("getMessageMaskingConfig", "()Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;", "GetGetMessageMaskingConfigHandler")]
			get {
				if (id_getMessageMaskingConfig == IntPtr.Zero)
					id_getMessageMaskingConfig = JNIEnv.GetMethodID (class_ref, "getMessageMaskingConfig", "()Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;");
				try {

					// A subclass with its own Java peer still reaches RemoteConfig's
					// getMessageMaskingConfig here, because the else branch makes a non-virtual
					// call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig> (JNIEnv.CallObjectMethod  (Handle, id_getMessageMaskingConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageMaskingConfig", "()Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setMessageMaskingConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.MessageMaskingConfig']]"
			[Register ("setMessageMaskingConfig", "(Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;)V", "GetSetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_Handler")]
			set {
				if (id_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ == IntPtr.Zero)
					id_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ = JNIEnv.GetMethodID (class_ref, "setMessageMaskingConfig", "(Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageMaskingConfig", "(Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;)V"), __args);
				} finally {
					// Keeps the MessageMaskingConfig wrapper reachable until
					// setMessageMaskingConfig returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRefreshIntervals, filled by its handler the first time the
		/// handler is asked for.
		/// </summary>
		static Delegate cb_getRefreshIntervals;
#pragma warning disable 0169
		static Delegate GetGetRefreshIntervalsHandler ()
		{
			if (cb_getRefreshIntervals == null)
				cb_getRefreshIntervals = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRefreshIntervals);
			return cb_getRefreshIntervals;
		}

		static IntPtr n_GetRefreshIntervals (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RefreshIntervals);
		}
#pragma warning restore 0169

		static Delegate cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_;
#pragma warning disable 0169
		static Delegate GetSetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_Handler ()
		{
			if (cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ == null)
				cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_);
			return cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_;
		}

		static void n_SetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RefreshIntervals = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, so reading RefreshIntervals never resolves
		/// the setter's ID, and assigning it never resolves the getter's.
		/// </summary>
		static IntPtr id_getRefreshIntervals;
		static IntPtr id_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_;
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals RefreshIntervals {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getRefreshIntervals' and count(parameter)=0]"
			[Register ("getRefreshIntervals", "()Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;", "GetGetRefreshIntervalsHandler")]
			get {
				if (id_getRefreshIntervals == IntPtr.Zero)
					id_getRefreshIntervals = JNIEnv.GetMethodID (class_ref, "getRefreshIntervals", "()Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;");
				try {

					// The result wrapper owns the returned local reference through
					// TransferLocalRef on both call paths.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals> (JNIEnv.CallObjectMethod  (Handle, id_getRefreshIntervals), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefreshIntervals", "()Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setRefreshIntervals' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.config.RefreshIntervals']]"
			[Register ("setRefreshIntervals", "(Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;)V", "GetSetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_Handler")]
			set {
				if (id_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ == IntPtr.Zero)
					id_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ = JNIEnv.GetMethodID (class_ref, "setRefreshIntervals", "(Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefreshIntervals", "(Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;)V"), __args);
				} finally {
					// Holds the RefreshIntervals wrapper alive for the duration of the JNI setter
					// call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSessionTimeoutInterval. Its Func returns long, matching the J
		/// (Java long) result in the descriptor.
		/// </summary>
		static Delegate cb_getSessionTimeoutInterval;
#pragma warning disable 0169
		static Delegate GetGetSessionTimeoutIntervalHandler ()
		{
			if (cb_getSessionTimeoutInterval == null)
				cb_getSessionTimeoutInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionTimeoutInterval);
			return cb_getSessionTimeoutInterval;
		}

		/// <summary>
		/// Returns the 64-bit value directly. A primitive needs no reference conversion, unlike the
		/// results of the object-typed callbacks.
		/// </summary>
		static long n_GetSessionTimeoutInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionTimeoutInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setSessionTimeoutInterval_J;
#pragma warning disable 0169
		static Delegate GetSetSessionTimeoutInterval_JHandler ()
		{
			if (cb_setSessionTimeoutInterval_J == null)
				cb_setSessionTimeoutInterval_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSessionTimeoutInterval_J);
			return cb_setSessionTimeoutInterval_J;
		}

		static void n_SetSessionTimeoutInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SessionTimeoutInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSessionTimeoutInterval;
		static IntPtr id_setSessionTimeoutInterval_J;
		/// <summary>
		/// Java long and C# long are both 64-bit signed, so values pass through unchanged in both
		/// directions. This class does not define the interval's unit.
		/// </summary>
		public virtual unsafe long SessionTimeoutInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getSessionTimeoutInterval' and count(parameter)=0]"
			[Register ("getSessionTimeoutInterval", "()J", "GetGetSessionTimeoutIntervalHandler")]
			get {
				if (id_getSessionTimeoutInterval == IntPtr.Zero)
					id_getSessionTimeoutInterval = JNIEnv.GetMethodID (class_ref, "getSessionTimeoutInterval", "()J");
				try {

					// CallLongMethod returns the Java long as it is. There is no wrapper or
					// reference to own, so no GetObject step follows.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSessionTimeoutInterval);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionTimeoutInterval", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setSessionTimeoutInterval' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSessionTimeoutInterval", "(J)V", "GetSetSessionTimeoutInterval_JHandler")]
			set {
				if (id_setSessionTimeoutInterval_J == IntPtr.Zero)
					id_setSessionTimeoutInterval_J = JNIEnv.GetMethodID (class_ref, "setSessionTimeoutInterval", "(J)V");
				try {
				JValue* __args = stackalloc JValue [1];
				// The long goes into the slot by value, so nothing needs to be kept alive after
				// the call.
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSessionTimeoutInterval_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionTimeoutInterval", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getUnsupportedFragmentConfig, built on first request.
		/// </summary>
		static Delegate cb_getUnsupportedFragmentConfig;
#pragma warning disable 0169
		static Delegate GetGetUnsupportedFragmentConfigHandler ()
		{
			if (cb_getUnsupportedFragmentConfig == null)
				cb_getUnsupportedFragmentConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnsupportedFragmentConfig);
			return cb_getUnsupportedFragmentConfig;
		}

		static IntPtr n_GetUnsupportedFragmentConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnsupportedFragmentConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name embeds the beans-package UnsupportedFragmentConfig type, matching the
		/// setter's Register attribute; both must change together.
		/// </summary>
		static Delegate GetSetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_Handler ()
		{
			if (cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ == null)
				cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_);
			return cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_;
		}

		static void n_SetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsupportedFragmentConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUnsupportedFragmentConfig;
		static IntPtr id_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_;
		/// <summary>
		/// UnsupportedFragmentConfig comes from the beans package; its get/set accessors follow the
		/// same lookup, dispatch and ownership steps as the other object-typed settings.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig UnsupportedFragmentConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getUnsupportedFragmentConfig' and count(parameter)=0]"
			[Register ("getUnsupportedFragmentConfig", "()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;", "GetGetUnsupportedFragmentConfigHandler")]
			get {
				if (id_getUnsupportedFragmentConfig == IntPtr.Zero)
					id_getUnsupportedFragmentConfig = JNIEnv.GetMethodID (class_ref, "getUnsupportedFragmentConfig", "()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;");
				try {

					// The exact-type branch uses the cached ID. The other branch resolves the ID
					// against ThresholdClass so that RemoteConfig's own Java getter runs.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (JNIEnv.CallObjectMethod  (Handle, id_getUnsupportedFragmentConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnsupportedFragmentConfig", "()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setUnsupportedFragmentConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig']]"
			[Register ("setUnsupportedFragmentConfig", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V", "GetSetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_Handler")]
			set {
				if (id_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ == IntPtr.Zero)
					id_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ = JNIEnv.GetMethodID (class_ref, "setUnsupportedFragmentConfig", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnsupportedFragmentConfig", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V"), __args);
				} finally {
					// Keeps the UnsupportedFragmentConfig wrapper reachable until the Java setter
					// returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getUserAuthConfig, the last of the Java-to-managed entry points in
		/// this class.
		/// </summary>
		static Delegate cb_getUserAuthConfig;
#pragma warning disable 0169
		static Delegate GetGetUserAuthConfigHandler ()
		{
			if (cb_getUserAuthConfig == null)
				cb_getUserAuthConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAuthConfig);
			return cb_getUserAuthConfig;
		}

		static IntPtr n_GetUserAuthConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserAuthConfig);
		}
#pragma warning restore 0169

		static Delegate cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_;
#pragma warning disable 0169
		static Delegate GetSetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_Handler ()
		{
			if (cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ == null)
				cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_);
			return cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_;
		}

		static void n_SetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The UserAuthConfig argument is wrapped without taking over its reference, then
			// assigned through the virtual property so that a managed override receives it.
			global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserAuthConfig = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserAuthConfig;
		static IntPtr id_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_;
		/// <summary>
		/// UserAuthConfig lives in the beans.config package, the same package as RemoteConfig, and
		/// its descriptors use that path.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig UserAuthConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='getUserAuthConfig' and count(parameter)=0]"
			[Register ("getUserAuthConfig", "()Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;", "GetGetUserAuthConfigHandler")]
			get {
				if (id_getUserAuthConfig == IntPtr.Zero)
					id_getUserAuthConfig = JNIEnv.GetMethodID (class_ref, "getUserAuthConfig", "()Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig> (JNIEnv.CallObjectMethod  (Handle, id_getUserAuthConfig), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAuthConfig", "()Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/method[@name='setUserAuthConfig' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.config.UserAuthConfig']]"
			[Register ("setUserAuthConfig", "(Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;)V", "GetSetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_Handler")]
			set {
				if (id_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ == IntPtr.Zero)
					id_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ = JNIEnv.GetMethodID (class_ref, "setUserAuthConfig", "(Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;)V");
				try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAuthConfig", "(Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;)V"), __args);
				} finally {
					// Keeps the UserAuthConfig wrapper, whose handle sits in __args, alive until
					// the JNI call completes.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
