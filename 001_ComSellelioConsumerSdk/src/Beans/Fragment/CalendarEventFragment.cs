/*
 * Exposes a Java calendar-event object to C# as properties: start and end times as longs, an event
 * id string, an integer provider type, a set of participant ids and a user time zone string. Each
 * property lazily looks up its Java method ID, caches it in a static field and calls the Java
 * getter or setter on the wrapped handle. When the object's runtime type is a managed subclass,
 * calls go nonvirtually to this class's Java method. The static n_ callbacks are reached through
 * lazily created delegates named in the Register attributes, and they route Java calls back into
 * the managed properties, so C# overrides are seen from Java.
 */
using System;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/CalendarEventFragment", DoNotGenerateAcw=true)]
	public class CalendarEventFragment : global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment {
		/// <summary>
		/// Cached JNI class reference. It is passed by ref so that FindClass can store the class it
		/// looks up and reuse it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/CalendarEventFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every property accessor compares GetType() with ThresholdType to choose virtual or
		/// nonvirtual dispatch, and uses ThresholdClass as the class for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CalendarEventFragment); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected CalendarEventFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on first construction of this
		/// exact type and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/constructor[@name='CalendarEventFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CalendarEventFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type, not of this
				// class, so that Java dispatch reaches the subclass's overrides. The instance is
				// therefore created from the managed type instead of from the cached constructor
				// ID.
				if (GetType () != typeof (CalendarEventFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact type uses the cached constructor ID; it is filled on first use.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor run are split so the handle is set on this peer
				// before the Java constructor runs. Any callback made during construction can then
				// find the managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Holds the callback delegate once it is built, so the same delegate is returned on every
		/// registration.
		/// </summary>
		static Delegate cb_getEndMillis;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. It returns a delegate over
		/// n_GetEndMillis, wrapped by JNINativeWrapper.CreateDelegate, for Java to call when a
		/// managed subclass's Java type is registered.
		/// </summary>
		static Delegate GetGetEndMillisHandler ()
		{
			if (cb_getEndMillis == null)
				cb_getEndMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndMillis);
			return cb_getEndMillis;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer without taking ownership of the
		/// caller's reference, then reads the virtual property, so a C# override supplies the
		/// value.
		/// </summary>
		static long n_GetEndMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndMillis;
		}
#pragma warning restore 0169
		static Delegate cb_setEndMillis_J;
#pragma warning disable 0169
		static Delegate GetSetEndMillis_JHandler ()
		{
			if (cb_setEndMillis_J == null)
				cb_setEndMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetEndMillis_J);
			return cb_setEndMillis_J;
		}

		/// <summary>
		/// Receives the new value from Java and assigns it through the virtual property, so an
		/// overriding setter runs.
		/// </summary>
		static void n_SetEndMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndMillis = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, each filled lazily on first use and shared by
		/// every instance.
		/// </summary>
		static IntPtr id_getEndMillis;
		static IntPtr id_setEndMillis_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getEndMillis' and count(parameter)=0]"
		public virtual unsafe long EndMillis {
			[Register ("getEndMillis", "()J", "GetGetEndMillisHandler")]
			get {
				// The lookup runs only while the cached ID is still zero, so later reads skip
				// GetMethodID.
				if (id_getEndMillis == IntPtr.Zero)
					id_getEndMillis = JNIEnv.GetMethodID (class_ref, "getEndMillis", "()J");
				try {

					// For a plain CalendarEventFragment the check holds, and a normal virtual call
					// uses the cached ID. For a C# subclass that overrides EndMillis and calls
					// base.EndMillis, the else branch calls this class's Java getEndMillis
					// directly. A virtual call there would dispatch back into the override and
					// recurse. The method ID in that branch is looked up on each call and is not
					// cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getEndMillis);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndMillis", "()J"));
				} finally {
				}
			}
			[Register ("setEndMillis", "(J)V", "GetSetEndMillis_JHandler")]
			set {
				if (id_setEndMillis_J == IntPtr.Zero)
					id_setEndMillis_J = JNIEnv.GetMethodID (class_ref, "setEndMillis", "(J)V");
				try {
					// The Java setter takes exactly one argument, so a one-element JValue buffer
					// on the stack is enough; it lives only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch choice as in the getter, so an overriding setter that calls
					// base reaches the Java setter without recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEndMillis_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndMillis", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getEventId;
#pragma warning disable 0169
		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId == null)
				cb_getEventId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventId);
			return cb_getEventId;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns that reference to the
		/// Java caller as the result.
		/// </summary>
		static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventId);
		}
#pragma warning restore 0169
		static Delegate cb_setEventId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEventId_Ljava_lang_String_Handler ()
		{
			if (cb_setEventId_Ljava_lang_String_ == null)
				cb_setEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventId_Ljava_lang_String_);
			return cb_setEventId_Ljava_lang_String_;
		}

		static void n_SetEventId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; DoNotTransfer leaves the caller's
			// reference for the caller to manage.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EventId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEventId;
		static IntPtr id_setEventId_Ljava_lang_String_;
		public virtual unsafe string EventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getEventId' and count(parameter)=0]"
			[Register ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler")]
			get {
				if (id_getEventId == IntPtr.Zero)
					id_getEventId = JNIEnv.GetMethodID (class_ref, "getEventId", "()Ljava/lang/String;");
				try {

					// TransferLocalRef hands the returned local reference to GetString, which
					// releases it after copying the characters, so one read leaves no local
					// reference behind.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEventId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='setEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEventId", "(Ljava/lang/String;)V", "GetSetEventId_Ljava_lang_String_Handler")]
			set {
				if (id_setEventId_Ljava_lang_String_ == IntPtr.Zero)
					id_setEventId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEventId", "(Ljava/lang/String;)V");
				// The Java string is created before the try block so the finally block can always
				// delete it, including when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEventId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Local references accumulate until the native frame returns, so each setter
					// call releases the one it made.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getEventProviderType;
#pragma warning disable 0169
		static Delegate GetGetEventProviderTypeHandler ()
		{
			if (cb_getEventProviderType == null)
				cb_getEventProviderType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventProviderType);
			return cb_getEventProviderType;
		}

		/// <summary>
		/// Passes the Java int through unchanged; no meaning is given to particular codes here.
		/// </summary>
		static int n_GetEventProviderType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventProviderType;
		}
#pragma warning restore 0169
		static Delegate cb_setEventProviderType_I;
#pragma warning disable 0169
		static Delegate GetSetEventProviderType_IHandler ()
		{
			if (cb_setEventProviderType_I == null)
				cb_setEventProviderType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEventProviderType_I);
			return cb_setEventProviderType_I;
		}

		static void n_SetEventProviderType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EventProviderType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEventProviderType;
		static IntPtr id_setEventProviderType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getEventProviderType' and count(parameter)=0]"
		public virtual unsafe int EventProviderType {
			[Register ("getEventProviderType", "()I", "GetGetEventProviderTypeHandler")]
			get {
				if (id_getEventProviderType == IntPtr.Zero)
					id_getEventProviderType = JNIEnv.GetMethodID (class_ref, "getEventProviderType", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getEventProviderType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventProviderType", "()I"));
				} finally {
				}
			}
			// Wraps the int in a single JValue and follows the same virtual or nonvirtual choice
			// as the other setters.
			[Register ("setEventProviderType", "(I)V", "GetSetEventProviderType_IHandler")]
			set {
				if (id_setEventProviderType_I == IntPtr.Zero)
					id_setEventProviderType_I = JNIEnv.GetMethodID (class_ref, "setEventProviderType", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEventProviderType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventProviderType", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getParticipantIds;
#pragma warning disable 0169
		static Delegate GetGetParticipantIdsHandler ()
		{
			if (cb_getParticipantIds == null)
				cb_getParticipantIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParticipantIds);
			return cb_getParticipantIds;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed collection into a local reference to a Java Set,
		/// which is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetParticipantIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (__this.ParticipantIds);
		}
#pragma warning restore 0169
		static Delegate cb_setParticipantIds_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetParticipantIds_Ljava_util_Set_Handler ()
		{
			if (cb_setParticipantIds_Ljava_util_Set_ == null)
				cb_setParticipantIds_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParticipantIds_Ljava_util_Set_);
			return cb_setParticipantIds_Ljava_util_Set_;
		}

		static void n_SetParticipantIds_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Set as an ICollection of Long without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.ICollection<global::Java.Lang.Long> p0 = JavaSet<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParticipantIds = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getParticipantIds;
		static IntPtr id_setParticipantIds_Ljava_util_Set_;
		/// <summary>
		/// The managed view is an ICollection backed by a Java Set, so elements are Java Long
		/// objects, not .NET longs.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> ParticipantIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getParticipantIds' and count(parameter)=0]"
			[Register ("getParticipantIds", "()Ljava/util/Set;", "GetGetParticipantIdsHandler")]
			get {
				if (id_getParticipantIds == IntPtr.Zero)
					id_getParticipantIds = JNIEnv.GetMethodID (class_ref, "getParticipantIds", "()Ljava/util/Set;");
				try {

					// FromJniHandle takes ownership of the returned local reference through
					// TransferLocalRef and exposes it as a managed collection.
					if (GetType () == ThresholdType)
						return JavaSet<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParticipantIds), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParticipantIds", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='setParticipantIds' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.Long&gt;']]"
			[Register ("setParticipantIds", "(Ljava/util/Set;)V", "GetSetParticipantIds_Ljava_util_Set_Handler")]
			set {
				if (id_setParticipantIds_Ljava_util_Set_ == IntPtr.Zero)
					id_setParticipantIds_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setParticipantIds", "(Ljava/util/Set;)V");
				// Converts the value into a local reference to a Java Set before the call; the
				// finally block deletes that reference.
				IntPtr native_value = JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setParticipantIds_Ljava_util_Set_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParticipantIds", "(Ljava/util/Set;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has finished. Otherwise a
					// Java-backed collection could be collected, and its Java reference released,
					// while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getStartMillis;
#pragma warning disable 0169
		static Delegate GetGetStartMillisHandler ()
		{
			if (cb_getStartMillis == null)
				cb_getStartMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartMillis);
			return cb_getStartMillis;
		}

		/// <summary>
		/// Returns the managed StartMillis value as a Java long, so a C# override answers Java
		/// callers as well.
		/// </summary>
		static long n_GetStartMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartMillis;
		}
#pragma warning restore 0169
		static Delegate cb_setStartMillis_J;
#pragma warning disable 0169
		static Delegate GetSetStartMillis_JHandler ()
		{
			if (cb_setStartMillis_J == null)
				cb_setStartMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartMillis_J);
			return cb_setStartMillis_J;
		}

		static void n_SetStartMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartMillis = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStartMillis;
		static IntPtr id_setStartMillis_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getStartMillis' and count(parameter)=0]"
		public virtual unsafe long StartMillis {
			[Register ("getStartMillis", "()J", "GetGetStartMillisHandler")]
			get {
				if (id_getStartMillis == IntPtr.Zero)
					id_getStartMillis = JNIEnv.GetMethodID (class_ref, "getStartMillis", "()J");
				try {

					// Virtual call for the exact type, nonvirtual call to this class's Java method
					// for subclasses, as in EndMillis.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getStartMillis);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartMillis", "()J"));
				} finally {
				}
			}
			[Register ("setStartMillis", "(J)V", "GetSetStartMillis_JHandler")]
			set {
				if (id_setStartMillis_J == IntPtr.Zero)
					id_setStartMillis_J = JNIEnv.GetMethodID (class_ref, "setStartMillis", "(J)V");
				// The value is passed in a single stack-allocated JValue; no Java reference is
				// created, so there is nothing to release afterwards.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setStartMillis_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartMillis", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getUserTimeZone;
#pragma warning disable 0169
		static Delegate GetGetUserTimeZoneHandler ()
		{
			if (cb_getUserTimeZone == null)
				cb_getUserTimeZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserTimeZone);
			return cb_getUserTimeZone;
		}

		/// <summary>
		/// Creates a new Java string from the managed UserTimeZone and returns it to Java.
		/// </summary>
		static IntPtr n_GetUserTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserTimeZone);
		}
#pragma warning restore 0169
		static Delegate cb_setUserTimeZone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserTimeZone_Ljava_lang_String_Handler ()
		{
			if (cb_setUserTimeZone_Ljava_lang_String_ == null)
				cb_setUserTimeZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserTimeZone_Ljava_lang_String_);
			return cb_setUserTimeZone_Ljava_lang_String_;
		}

		static void n_SetUserTimeZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.CalendarEventFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string before assigning it through the
			// virtual property.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserTimeZone = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserTimeZone;
		static IntPtr id_setUserTimeZone_Ljava_lang_String_;
		/// <summary>
		/// Stored and returned as a plain string; no time zone parsing or validation happens here.
		/// </summary>
		public virtual unsafe string UserTimeZone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='getUserTimeZone' and count(parameter)=0]"
			[Register ("getUserTimeZone", "()Ljava/lang/String;", "GetGetUserTimeZoneHandler")]
			get {
				if (id_getUserTimeZone == IntPtr.Zero)
					id_getUserTimeZone = JNIEnv.GetMethodID (class_ref, "getUserTimeZone", "()Ljava/lang/String;");
				try {

					// The returned Java string is copied and its local reference released by
					// GetString, as in EventId.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserTimeZone), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserTimeZone", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='CalendarEventFragment']/method[@name='setUserTimeZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserTimeZone", "(Ljava/lang/String;)V", "GetSetUserTimeZone_Ljava_lang_String_Handler")]
			set {
				if (id_setUserTimeZone_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserTimeZone_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserTimeZone", "(Ljava/lang/String;)V");
				// The Java string is created outside the try block so that the finally block frees
				// it whichever dispatch branch runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserTimeZone_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserTimeZone", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference once the Java setter has returned.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
