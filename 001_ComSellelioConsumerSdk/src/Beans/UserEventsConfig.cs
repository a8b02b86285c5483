/*
 * Wraps a Java configuration object through JNI and exposes eight numeric getter/setter pairs as
 * C# properties: five use the Java long type (signature letter J) and three use int (I). Each
 * accessor looks up its Java method ID on first use, stores it in a static field, and calls the
 * Java method on Handle. The call is virtual when the object is exactly this type and non-virtual
 * against this class when it is a managed subclass. The static n_ methods and their handler
 * factories carry calls the other way, from Java into the managed property. Instances come from
 * the public constructor, which makes a new Java object, or from the protected one, which adopts
 * an existing reference.
 */
using System;


using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/UserEventsConfig", DoNotGenerateAcw=true)]
	public class UserEventsConfig : global::Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero and is passed by ref to FindClass, so the class lookup fills it on
		/// first use and later reads reuse the stored reference.
		/// </summary>
		internal  static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class resolves against this class reference, so all
		/// accessors depend on it resolving.
		/// </summary>
		internal  static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/UserEventsConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for the non-virtual calls that accessors make when the instance is a
		/// managed subclass rather than this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor and in the constructor to choose between
		/// virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UserEventsConfig); }
		}

		/// <summary>
		/// Adopts a Java object that already exists; transfer tells the base class what to do with
		/// the incoming reference rather than creating a new Java instance.
		/// </summary>
		protected UserEventsConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the no-argument Java constructor, filled only on the
		/// exact-type path and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/constructor[@name='UserEventsConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UserEventsConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle right after the base constructor means a Java peer is already
			// attached, so creating a second Java object would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered peer type, not of
				// this base class, so creation goes by the runtime type and the "()V" no-argument
				// signature instead of the cached constructor ID.
				if (GetType () != typeof (UserEventsConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split so SetHandle binds this managed object to the new Java
					// object before the Java constructor runs; FinishCreateInstance then invokes
					// that constructor.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once; on later constructions the stored value is
				// non-zero and the lookup is skipped.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the JNI local reference returned by StartCreateInstance
				// to this wrapper, which becomes responsible for it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegates Java uses to reach the managed getter and setter; each stays null until its
		/// handler factory is first asked for it.
		/// </summary>
		static Delegate cb_getMaxAllowedEventsPerDay;
		static Delegate cb_setMaxAllowedEventsPerDay_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute; builds the wrapped
		/// delegate on the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetMaxAllowedEventsPerDayHandler ()
		{
			if (cb_getMaxAllowedEventsPerDay == null)
				cb_getMaxAllowedEventsPerDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxAllowedEventsPerDay);
			return cb_getMaxAllowedEventsPerDay;
		}

		/// <summary>
		/// Entry point when Java calls the getter on a subclass's peer: native__this is resolved to
		/// its managed wrapper and the managed property value is returned as a Java long.
		/// </summary>
		static long n_GetMaxAllowedEventsPerDay (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI call frame; the wrapper
			// only borrows the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property means a managed override, if one exists,
			// supplies the value Java receives.
			return __this.MaxAllowedEventsPerDay;
		}

		/// <summary>
		/// Setter counterpart of the handler above, wrapping a delegate whose third parameter
		/// carries the Java long argument.
		/// </summary>
		static Delegate GetSetMaxAllowedEventsPerDay_JHandler ()
		{
			if (cb_setMaxAllowedEventsPerDay_J == null)
				cb_setMaxAllowedEventsPerDay_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxAllowedEventsPerDay_J);
			return cb_setMaxAllowedEventsPerDay_J;
		}

		/// <summary>
		/// Routes a Java-side setter call into the managed property, so an overriding setter in a
		/// subclass sees the value p0.
		/// </summary>
		static void n_SetMaxAllowedEventsPerDay_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxAllowedEventsPerDay = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs; IntPtr.Zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr id_getMaxAllowedEventsPerDay;
		static IntPtr id_setMaxAllowedEventsPerDay_J;
		/// <summary>
		/// Java long maps to C# long, so the full 64-bit range passes through unchanged in both
		/// directions.
		/// </summary>
		public virtual unsafe long MaxAllowedEventsPerDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxAllowedEventsPerDay' and count(parameter)=0]"
			[Register ("getMaxAllowedEventsPerDay", "()J", "GetGetMaxAllowedEventsPerDayHandler")]
			get {
				// The first read resolves "getMaxAllowedEventsPerDay" with signature "()J",
				// meaning no arguments and a long return; later reads skip the lookup.
				if (id_getMaxAllowedEventsPerDay == IntPtr.Zero)
					id_getMaxAllowedEventsPerDay = JNIEnv.GetMethodID (class_ref, "getMaxAllowedEventsPerDay", "()J");
				try {

					// When a managed subclass overrides this property, its Java peer's method
					// calls back into managed code. A virtual call here would then loop back into
					// the override, so for subclasses the base Java implementation is called
					// non-virtually instead. That non-virtual method ID is looked up on every call
					// and is not stored.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMaxAllowedEventsPerDay);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxAllowedEventsPerDay", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxAllowedEventsPerDay' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxAllowedEventsPerDay", "(J)V", "GetSetMaxAllowedEventsPerDay_JHandler")]
			set {
				// Setter ID resolves "setMaxAllowedEventsPerDay" with signature "(J)V": one long
				// argument and no return value.
				if (id_setMaxAllowedEventsPerDay_J == IntPtr.Zero)
					id_setMaxAllowedEventsPerDay_J = JNIEnv.GetMethodID (class_ref, "setMaxAllowedEventsPerDay", "(J)V");
				try {
					// One stack slot per Java parameter; the array lives only for this call, so it
					// must not be kept after the accessor returns.
					JValue* __args = stackalloc JValue [1];
					// The long overload of JValue keeps the value 64-bit; for example, 500 travels
					// as a Java long 500.
					__args [0] = new JValue (value);
					// Same dispatch choice as in the getter, so a base setter reached from a
					// subclass override writes the Java field without re-entering the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxAllowedEventsPerDay_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxAllowedEventsPerDay", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily created callback delegates for the per-event property limit getter and setter,
		/// cached for reuse.
		/// </summary>
		static Delegate cb_getMaxAllowedPropertiesPerEvent;
		static Delegate cb_setMaxAllowedPropertiesPerEvent_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getter delegate, creating it only when the static field is still null.
		/// </summary>
		static Delegate GetGetMaxAllowedPropertiesPerEventHandler ()
		{
			if (cb_getMaxAllowedPropertiesPerEvent == null)
				cb_getMaxAllowedPropertiesPerEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxAllowedPropertiesPerEvent);
			return cb_getMaxAllowedPropertiesPerEvent;
		}

		/// <summary>
		/// Java-to-managed path for the getter; the peer is looked up without taking ownership,
		/// then the virtual property supplies the long result.
		/// </summary>
		static long n_GetMaxAllowedPropertiesPerEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxAllowedPropertiesPerEvent;
		}

		static Delegate GetSetMaxAllowedPropertiesPerEvent_JHandler ()
		{
			if (cb_setMaxAllowedPropertiesPerEvent_J == null)
				cb_setMaxAllowedPropertiesPerEvent_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxAllowedPropertiesPerEvent_J);
			return cb_setMaxAllowedPropertiesPerEvent_J;
		}

		/// <summary>
		/// Java-to-managed path for the setter; p0 arrives as a Java long and is assigned through
		/// the virtual property.
		/// </summary>
		static void n_SetMaxAllowedPropertiesPerEvent_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxAllowedPropertiesPerEvent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxAllowedPropertiesPerEvent;
		static IntPtr id_setMaxAllowedPropertiesPerEvent_J;
		/// <summary>
		/// Like the other long properties, values are not checked on the managed side; any long,
		/// including zero or negative ones, goes straight to the Java setter.
		/// </summary>
		public virtual unsafe long MaxAllowedPropertiesPerEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxAllowedPropertiesPerEvent' and count(parameter)=0]"
			[Register ("getMaxAllowedPropertiesPerEvent", "()J", "GetGetMaxAllowedPropertiesPerEventHandler")]
			get {
				// Resolved once against class_ref with signature "()J" and stored for later reads.
				if (id_getMaxAllowedPropertiesPerEvent == IntPtr.Zero)
					id_getMaxAllowedPropertiesPerEvent = JNIEnv.GetMethodID (class_ref, "getMaxAllowedPropertiesPerEvent", "()J");
				try {

					// An exact-type instance uses the stored ID with a virtual call; a subclass
					// instance calls this class's Java method non-virtually, looking that ID up
					// again on each read.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMaxAllowedPropertiesPerEvent);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxAllowedPropertiesPerEvent", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxAllowedPropertiesPerEvent' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxAllowedPropertiesPerEvent", "(J)V", "GetSetMaxAllowedPropertiesPerEvent_JHandler")]
			set {
				// "(J)V" matches a single long parameter; a mismatch with the Java declaration
				// would make GetMethodID fail at runtime rather than at compile time.
				if (id_setMaxAllowedPropertiesPerEvent_J == IntPtr.Zero)
					id_setMaxAllowedPropertiesPerEvent_J = JNIEnv.GetMethodID (class_ref, "setMaxAllowedPropertiesPerEvent", "(J)V");
				try {
					// Single-argument buffer on the stack, filled before the call and discarded
					// when the accessor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxAllowedPropertiesPerEvent_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxAllowedPropertiesPerEvent", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegates for the first of the three int-typed properties, created on demand by
		/// the handlers below.
		/// </summary>
		static Delegate cb_getMaxCharsPerEventName;
		static Delegate cb_setMaxCharsPerEventName_I;
#pragma warning disable 0169
		static Delegate GetGetMaxCharsPerEventNameHandler ()
		{
			if (cb_getMaxCharsPerEventName == null)
				cb_getMaxCharsPerEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxCharsPerEventName);
			return cb_getMaxCharsPerEventName;
		}

		/// <summary>
		/// Returns a C# int to Java, matching the int return type declared by the "()I" getter
		/// signature.
		/// </summary>
		static int n_GetMaxCharsPerEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCharsPerEventName;
		}

		static Delegate GetSetMaxCharsPerEventName_IHandler ()
		{
			if (cb_setMaxCharsPerEventName_I == null)
				cb_setMaxCharsPerEventName_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxCharsPerEventName_I);
			return cb_setMaxCharsPerEventName_I;
		}

		/// <summary>
		/// Receives a Java int as p0 and stores it through the virtual property, so overrides
		/// observe the assignment.
		/// </summary>
		static void n_SetMaxCharsPerEventName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCharsPerEventName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxCharsPerEventName;
		static IntPtr id_setMaxCharsPerEventName_I;
		/// <summary>
		/// Java int maps to C# int, so only values from -2,147,483,648 to 2,147,483,647 can be set;
		/// C# rejects a larger long at compile time unless it is cast.
		/// </summary>
		public virtual unsafe int MaxCharsPerEventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxCharsPerEventName' and count(parameter)=0]"
			[Register ("getMaxCharsPerEventName", "()I", "GetGetMaxCharsPerEventNameHandler")]
			get {
				// Signature "()I" differs from the long properties' "()J", and the call below uses
				// CallIntMethod to match it.
				if (id_getMaxCharsPerEventName == IntPtr.Zero)
					id_getMaxCharsPerEventName = JNIEnv.GetMethodID (class_ref, "getMaxCharsPerEventName", "()I");
				try {

					// Same dispatch rule as the long properties, but through CallIntMethod and
					// CallNonvirtualIntMethod so the 32-bit return is read correctly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxCharsPerEventName);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCharsPerEventName", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxCharsPerEventName' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxCharsPerEventName", "(I)V", "GetSetMaxCharsPerEventName_IHandler")]
			set {
				// Looks up "setMaxCharsPerEventName" with "(I)V", one int parameter and no return
				// value, on first use only.
				if (id_setMaxCharsPerEventName_I == IntPtr.Zero)
					id_setMaxCharsPerEventName_I = JNIEnv.GetMethodID (class_ref, "setMaxCharsPerEventName", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int overload of JValue is chosen here, so a value such as 40 is passed
					// as a 32-bit Java int.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxCharsPerEventName_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCharsPerEventName", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegates for the second int-typed pair, each built the first time Java requests its
		/// handler.
		/// </summary>
		static Delegate cb_getMaxCharsPerEventPropertyName;
		static Delegate cb_setMaxCharsPerEventPropertyName_I;
#pragma warning disable 0169
		static Delegate GetGetMaxCharsPerEventPropertyNameHandler ()
		{
			if (cb_getMaxCharsPerEventPropertyName == null)
				cb_getMaxCharsPerEventPropertyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxCharsPerEventPropertyName);
			return cb_getMaxCharsPerEventPropertyName;
		}

		/// <summary>
		/// Connector for the Java getter: resolves the managed peer, then reads the property
		/// virtually.
		/// </summary>
		static int n_GetMaxCharsPerEventPropertyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCharsPerEventPropertyName;
		}

		static Delegate GetSetMaxCharsPerEventPropertyName_IHandler ()
		{
			if (cb_setMaxCharsPerEventPropertyName_I == null)
				cb_setMaxCharsPerEventPropertyName_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxCharsPerEventPropertyName_I);
			return cb_setMaxCharsPerEventPropertyName_I;
		}

		/// <summary>
		/// Connector for the Java setter: the int argument p0 is assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetMaxCharsPerEventPropertyName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCharsPerEventPropertyName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxCharsPerEventPropertyName;
		static IntPtr id_setMaxCharsPerEventPropertyName_I;
		/// <summary>
		/// 32-bit property backed by the Java getter and setter whose names appear in its Register
		/// attributes.
		/// </summary>
		public virtual unsafe int MaxCharsPerEventPropertyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxCharsPerEventPropertyName' and count(parameter)=0]"
			[Register ("getMaxCharsPerEventPropertyName", "()I", "GetGetMaxCharsPerEventPropertyNameHandler")]
			get {
				// First access fills the stored method ID; later reads reuse it.
				if (id_getMaxCharsPerEventPropertyName == IntPtr.Zero)
					id_getMaxCharsPerEventPropertyName = JNIEnv.GetMethodID (class_ref, "getMaxCharsPerEventPropertyName", "()I");
				try {

					// Subclass instances go through the non-virtual branch, which repeats the
					// GetMethodID lookup on every read.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxCharsPerEventPropertyName);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCharsPerEventPropertyName", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxCharsPerEventPropertyName' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxCharsPerEventPropertyName", "(I)V", "GetSetMaxCharsPerEventPropertyName_IHandler")]
			set {
				// Setter lookup against class_ref with signature "(I)V".
				if (id_setMaxCharsPerEventPropertyName_I == IntPtr.Zero)
					id_setMaxCharsPerEventPropertyName_I = JNIEnv.GetMethodID (class_ref, "setMaxCharsPerEventPropertyName", "(I)V");
				try {
					// Stack-allocated argument slot, valid only until this accessor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Exact-type instances call the stored setter ID; subclasses call this class's
					// Java setter non-virtually to avoid recursion through their own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxCharsPerEventPropertyName_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCharsPerEventPropertyName", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegates for the third int-typed pair, lazily created and then shared by all instances.
		/// </summary>
		static Delegate cb_getMaxCharsPerEventPropertyValue;
		static Delegate cb_setMaxCharsPerEventPropertyValue_I;
#pragma warning disable 0169
		static Delegate GetGetMaxCharsPerEventPropertyValueHandler ()
		{
			if (cb_getMaxCharsPerEventPropertyValue == null)
				cb_getMaxCharsPerEventPropertyValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxCharsPerEventPropertyValue);
			return cb_getMaxCharsPerEventPropertyValue;
		}

		/// <summary>
		/// Returns the managed property's int value to the Java caller; the peer lookup does not
		/// take ownership of native__this.
		/// </summary>
		static int n_GetMaxCharsPerEventPropertyValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCharsPerEventPropertyValue;
		}

		static Delegate GetSetMaxCharsPerEventPropertyValue_IHandler ()
		{
			if (cb_setMaxCharsPerEventPropertyValue_I == null)
				cb_setMaxCharsPerEventPropertyValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxCharsPerEventPropertyValue_I);
			return cb_setMaxCharsPerEventPropertyValue_I;
		}

		/// <summary>
		/// Assigns the Java int p0 through the virtual property, so a managed override's setter
		/// logic runs.
		/// </summary>
		static void n_SetMaxCharsPerEventPropertyValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCharsPerEventPropertyValue = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxCharsPerEventPropertyValue;
		static IntPtr id_setMaxCharsPerEventPropertyValue_I;
		/// <summary>
		/// int property; each read and write crosses JNI, so its value always comes from the Java
		/// object and is never held on the managed side.
		/// </summary>
		public virtual unsafe int MaxCharsPerEventPropertyValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxCharsPerEventPropertyValue' and count(parameter)=0]"
			[Register ("getMaxCharsPerEventPropertyValue", "()I", "GetGetMaxCharsPerEventPropertyValueHandler")]
			get {
				// Lazy lookup of "getMaxCharsPerEventPropertyValue" with signature "()I".
				if (id_getMaxCharsPerEventPropertyValue == IntPtr.Zero)
					id_getMaxCharsPerEventPropertyValue = JNIEnv.GetMethodID (class_ref, "getMaxCharsPerEventPropertyValue", "()I");
				try {

					// Virtual call for the exact type; non-virtual call against ThresholdClass
					// when GetType() names a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxCharsPerEventPropertyValue);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCharsPerEventPropertyValue", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxCharsPerEventPropertyValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxCharsPerEventPropertyValue", "(I)V", "GetSetMaxCharsPerEventPropertyValue_IHandler")]
			set {
				// One-time lookup of the setter with signature "(I)V".
				if (id_setMaxCharsPerEventPropertyValue_I == IntPtr.Zero)
					id_setMaxCharsPerEventPropertyValue_I = JNIEnv.GetMethodID (class_ref, "setMaxCharsPerEventPropertyValue", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A value of 256, for example, is wrapped as a 32-bit JValue and passed as the
					// single Java argument.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxCharsPerEventPropertyValue_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCharsPerEventPropertyValue", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegates for the delay getter and setter, which use long values like the first
		/// two properties.
		/// </summary>
		static Delegate cb_getMaxDelayInMillisUntilUpload;
		static Delegate cb_setMaxDelayInMillisUntilUpload_J;
#pragma warning disable 0169
		static Delegate GetGetMaxDelayInMillisUntilUploadHandler ()
		{
			if (cb_getMaxDelayInMillisUntilUpload == null)
				cb_getMaxDelayInMillisUntilUpload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxDelayInMillisUntilUpload);
			return cb_getMaxDelayInMillisUntilUpload;
		}

		/// <summary>
		/// Java-to-managed getter connector; the long result comes from the virtual property on the
		/// resolved peer.
		/// </summary>
		static long n_GetMaxDelayInMillisUntilUpload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxDelayInMillisUntilUpload;
		}

		static Delegate GetSetMaxDelayInMillisUntilUpload_JHandler ()
		{
			if (cb_setMaxDelayInMillisUntilUpload_J == null)
				cb_setMaxDelayInMillisUntilUpload_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxDelayInMillisUntilUpload_J);
			return cb_setMaxDelayInMillisUntilUpload_J;
		}

		/// <summary>
		/// Java-to-managed setter connector; p0 is a Java long assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetMaxDelayInMillisUntilUpload_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDelayInMillisUntilUpload = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxDelayInMillisUntilUpload;
		static IntPtr id_setMaxDelayInMillisUntilUpload_J;
		/// <summary>
		/// Long-typed, so a millisecond count such as 60000 or much larger fits without truncation
		/// across the JNI boundary.
		/// </summary>
		public virtual unsafe long MaxDelayInMillisUntilUpload {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxDelayInMillisUntilUpload' and count(parameter)=0]"
			[Register ("getMaxDelayInMillisUntilUpload", "()J", "GetGetMaxDelayInMillisUntilUploadHandler")]
			get {
				// Resolves "getMaxDelayInMillisUntilUpload" with "()J" on first read.
				if (id_getMaxDelayInMillisUntilUpload == IntPtr.Zero)
					id_getMaxDelayInMillisUntilUpload = JNIEnv.GetMethodID (class_ref, "getMaxDelayInMillisUntilUpload", "()J");
				try {

					// Same recursion-avoiding rule: a subclass's base getter must reach this
					// class's Java method, not the overriding peer.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMaxDelayInMillisUntilUpload);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDelayInMillisUntilUpload", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxDelayInMillisUntilUpload' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxDelayInMillisUntilUpload", "(J)V", "GetSetMaxDelayInMillisUntilUpload_JHandler")]
			set {
				// Stored after the first lookup; "(J)V" requires a long argument.
				if (id_setMaxDelayInMillisUntilUpload_J == IntPtr.Zero)
					id_setMaxDelayInMillisUntilUpload_J = JNIEnv.GetMethodID (class_ref, "setMaxDelayInMillisUntilUpload", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long overload of JValue keeps all 64 bits; 60000 is passed as a Java
					// long 60000.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxDelayInMillisUntilUpload_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxDelayInMillisUntilUpload", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegates for the per-batch count accessors, each created only when its handler is first
		/// requested.
		/// </summary>
		static Delegate cb_getMaxEventsPerBatch;
		static Delegate cb_setMaxEventsPerBatch_J;
#pragma warning disable 0169
		static Delegate GetGetMaxEventsPerBatchHandler ()
		{
			if (cb_getMaxEventsPerBatch == null)
				cb_getMaxEventsPerBatch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxEventsPerBatch);
			return cb_getMaxEventsPerBatch;
		}

		/// <summary>
		/// Returns the managed property value to Java after resolving the peer without taking
		/// ownership.
		/// </summary>
		static long n_GetMaxEventsPerBatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxEventsPerBatch;
		}

		static Delegate GetSetMaxEventsPerBatch_JHandler ()
		{
			if (cb_setMaxEventsPerBatch_J == null)
				cb_setMaxEventsPerBatch_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMaxEventsPerBatch_J);
			return cb_setMaxEventsPerBatch_J;
		}

		/// <summary>
		/// Stores the Java long p0 through the virtual property.
		/// </summary>
		static void n_SetMaxEventsPerBatch_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxEventsPerBatch = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxEventsPerBatch;
		static IntPtr id_setMaxEventsPerBatch_J;
		/// <summary>
		/// Long property; no managed-side bounds check, so the Java setter receives whatever long
		/// is assigned.
		/// </summary>
		public virtual unsafe long MaxEventsPerBatch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getMaxEventsPerBatch' and count(parameter)=0]"
			[Register ("getMaxEventsPerBatch", "()J", "GetGetMaxEventsPerBatchHandler")]
			get {
				// First read resolves the getter ID with "()J"; the cached value is reused
				// afterwards.
				if (id_getMaxEventsPerBatch == IntPtr.Zero)
					id_getMaxEventsPerBatch = JNIEnv.GetMethodID (class_ref, "getMaxEventsPerBatch", "()J");
				try {

					// Uses the virtual call when the runtime type equals ThresholdType, otherwise
					// the non-virtual call with a fresh ID lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMaxEventsPerBatch);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxEventsPerBatch", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setMaxEventsPerBatch' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxEventsPerBatch", "(J)V", "GetSetMaxEventsPerBatch_JHandler")]
			set {
				// Setter ID lookup with "(J)V", done once.
				if (id_setMaxEventsPerBatch_J == IntPtr.Zero)
					id_setMaxEventsPerBatch_J = JNIEnv.GetMethodID (class_ref, "setMaxEventsPerBatch", "(J)V");
				try {
					// One-element JValue buffer on the stack for the single long argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaxEventsPerBatch_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxEventsPerBatch", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegates for the upload-trigger count accessors, created lazily and reused.
		/// </summary>
		static Delegate cb_getTriggerUploadOnEventsCount;
		static Delegate cb_setTriggerUploadOnEventsCount_J;
#pragma warning disable 0169
		static Delegate GetGetTriggerUploadOnEventsCountHandler ()
		{
			if (cb_getTriggerUploadOnEventsCount == null)
				cb_getTriggerUploadOnEventsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTriggerUploadOnEventsCount);
			return cb_getTriggerUploadOnEventsCount;
		}

		/// <summary>
		/// Getter connector: Java's call on a peer is answered by the managed virtual property.
		/// </summary>
		static long n_GetTriggerUploadOnEventsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TriggerUploadOnEventsCount;
		}

		static Delegate GetSetTriggerUploadOnEventsCount_JHandler ()
		{
			if (cb_setTriggerUploadOnEventsCount_J == null)
				cb_setTriggerUploadOnEventsCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTriggerUploadOnEventsCount_J);
			return cb_setTriggerUploadOnEventsCount_J;
		}

		/// <summary>
		/// Setter connector: the Java long argument is written through the virtual property so
		/// overrides take part.
		/// </summary>
		static void n_SetTriggerUploadOnEventsCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UserEventsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerUploadOnEventsCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTriggerUploadOnEventsCount;
		static IntPtr id_setTriggerUploadOnEventsCount_J;
		/// <summary>
		/// Long property, the last of the eight; its accessors follow the same lookup and dispatch
		/// pattern as all the others.
		/// </summary>
		public virtual unsafe long TriggerUploadOnEventsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='getTriggerUploadOnEventsCount' and count(parameter)=0]"
			[Register ("getTriggerUploadOnEventsCount", "()J", "GetGetTriggerUploadOnEventsCountHandler")]
			get {
				// Lazily resolves "getTriggerUploadOnEventsCount" with signature "()J".
				if (id_getTriggerUploadOnEventsCount == IntPtr.Zero)
					id_getTriggerUploadOnEventsCount = JNIEnv.GetMethodID (class_ref, "getTriggerUploadOnEventsCount", "()J");
				try {

					// Exact-type instances call virtually with the stored ID; subclasses call this
					// class's Java getter non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTriggerUploadOnEventsCount);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTriggerUploadOnEventsCount", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UserEventsConfig']/method[@name='setTriggerUploadOnEventsCount' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTriggerUploadOnEventsCount", "(J)V", "GetSetTriggerUploadOnEventsCount_JHandler")]
			set {
				// First write resolves the setter with "(J)V" and stores the ID.
				if (id_setTriggerUploadOnEventsCount_J == IntPtr.Zero)
					id_setTriggerUploadOnEventsCount_J = JNIEnv.GetMethodID (class_ref, "setTriggerUploadOnEventsCount", "(J)V");
				try {
					// The argument array is stack memory tied to this call and is not kept
					// afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// For a subclass, the non-virtual setter call writes through this class's Java
					// implementation without re-entering the managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTriggerUploadOnEventsCount_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTriggerUploadOnEventsCount", "(J)V"), __args);
				} finally {
				}
			}
		}

	}
}
