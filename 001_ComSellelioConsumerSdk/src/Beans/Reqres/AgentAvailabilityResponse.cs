/*
 * Wraps a Java response object so managed code can read and write its fields through JNI. Each
 * property getter or setter looks up its Java accessor's method ID once and then calls it on the
 * wrapped handle, converting strings, lists and maps to and from Java objects on the way. The
 * handler methods and their n_ callbacks form the reverse path: when a managed subclass overrides
 * a property, Java calls into an n_ method, which finds the managed peer and runs the property.
 * Method IDs, delegates and the class reference live in static fields shared by every instance and
 * are filled on first use. Comparing GetType() with ThresholdType decides whether each call into
 * Java is virtual or nonvirtual.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/reqres/AgentAvailabilityResponse", DoNotGenerateAcw=true)]
	public class AgentAvailabilityResponse : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in through the ref argument; it
		/// stays zero until class_ref is first read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name on first access and reuses the cached handle
		/// afterwards; every method ID lookup below resolves against this reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/reqres/AgentAvailabilityResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class targeted by the nonvirtual calls that the accessors make when the instance is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the constructor's subclass check and in every accessor; when
		/// they match, the object is a plain wrapper and a virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AgentAvailabilityResponse); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AgentAvailabilityResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor; it is looked up only on the path for the
		/// exact type, not for subclasses.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/constructor[@name='AgentAvailabilityResponse' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AgentAvailabilityResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is only
			// being attached to it, so creating a second Java object would leave two objects for
			// one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be of the subclass's own Java type
				// so that its overrides can be reached from Java; creation therefore goes by the
				// managed type and the "()V" signature instead of by this class's constructor ID.
				if (GetType () != typeof (AgentAvailabilityResponse)) {
					// TransferLocalRef makes the wrapper take ownership of the local reference
					// returned for the new object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into start and finish so the handle is stored on this peer
					// before the Java constructor runs; the finish step then runs that constructor
					// on the allocated object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by all later constructions of
				// this exact type.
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
		/// Holds the delegate once it has been created, so later calls return the same instance and
		/// the static field keeps it reachable while Java may call it.
		/// </summary>
		static Delegate cb_getBufferTime;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the BufferTime getter's Register attribute; it hands the
		/// runtime a delegate so that Java calls to getBufferTime on a managed subclass reach
		/// n_GetBufferTime.
		/// </summary>
		static Delegate GetGetBufferTimeHandler ()
		{
			if (cb_getBufferTime == null)
				cb_getBufferTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferTime);
			return cb_getBufferTime;
		}

		/// <summary>
		/// Called from Java: resolves the managed peer of the Java this reference and reads
		/// BufferTime, which dispatches to any managed override; DoNotTransfer is used because
		/// native__this belongs to the calling Java frame.
		/// </summary>
		static int n_GetBufferTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferTime;
		}
#pragma warning restore 0169

		static Delegate cb_setBufferTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter; the Action shape (env, this, int) mirrors the Java signature
		/// (I)V.
		/// </summary>
		static Delegate GetSetBufferTime_IHandler ()
		{
			if (cb_setBufferTime_I == null)
				cb_setBufferTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferTime_I);
			return cb_setBufferTime_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so it is assigned without conversion.
		/// </summary>
		static void n_SetBufferTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BufferTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs of the Java accessors for BufferTime; they stay zero until the property is
		/// first used.
		/// </summary>
		static IntPtr id_getBufferTime;
		static IntPtr id_setBufferTime_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='bufferTime']"
		public virtual unsafe int BufferTime {
			// Wraps the Java int getter and setter; the value passes through unchanged in both
			// directions.
			[Register ("getBufferTime", "()I", "GetGetBufferTimeHandler")]
			get {
				// Lookup happens on first use; an ID taken from class_ref also works on instances
				// of subclasses.
				if (id_getBufferTime == IntPtr.Zero)
					id_getBufferTime = JNIEnv.GetMethodID (class_ref, "getBufferTime", "()I");
				try {

					// Example: on a plain instance the types match and CallIntMethod dispatches
					// virtually. On a managed subclass whose BufferTime override calls
					// base.BufferTime, the types differ, so the nonvirtual call runs this class's
					// Java getBufferTime directly instead of dispatching back into the override.
					// That branch looks up the method ID on each call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBufferTime);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferTime", "()I"));
				} finally {
				}
			}
			// Writes the int through the Java setter, choosing the call the same way as the
			// getter.
			[Register ("setBufferTime", "(I)V", "GetSetBufferTime_IHandler")]
			set {
				if (id_setBufferTime_I == IntPtr.Zero)
					id_setBufferTime_I = JNIEnv.GetMethodID (class_ref, "setBufferTime", "(I)V");
				try {
					// One stack-allocated JValue carries the single argument; stackalloc is the
					// reason the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBufferTime_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBufferTime", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// CalendarTimeSlots has the same callback layout, but its values cross the boundary as
		/// Java list references instead of primitives.
		/// </summary>
		static Delegate cb_getCalendarTimeSlots;
#pragma warning disable 0169
		static Delegate GetGetCalendarTimeSlotsHandler ()
		{
			if (cb_getCalendarTimeSlots == null)
				cb_getCalendarTimeSlots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalendarTimeSlots);
			return cb_getCalendarTimeSlots;
		}

		/// <summary>
		/// Called from Java: reads the managed list and returns it as a new local reference to a
		/// Java list, which the JNI return hands over to the caller.
		/// </summary>
		static IntPtr n_GetCalendarTimeSlots (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot>.ToLocalJniHandle (__this.CalendarTimeSlots);
		}
#pragma warning restore 0169

		static Delegate cb_setCalendarTimeSlots_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCalendarTimeSlots_Ljava_util_List_Handler ()
		{
			if (cb_setCalendarTimeSlots_Ljava_util_List_ == null)
				cb_setCalendarTimeSlots_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCalendarTimeSlots_Ljava_util_List_);
			return cb_setCalendarTimeSlots_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking ownership, since that reference belongs to
		/// the calling frame, and then assigns it to the property.
		/// </summary>
		static void n_SetCalendarTimeSlots_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalendarTimeSlots = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the list accessors, filled on first use.
		/// </summary>
		static IntPtr id_getCalendarTimeSlots;
		static IntPtr id_setCalendarTimeSlots_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='calendarTimeSlots' and @managed-name='CalendarTimeSlots']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot> CalendarTimeSlots {
			// The getter wraps the java.util.List that Java returns as an IList of
			// CalendarTimeSlot.
			[Register ("getCalendarTimeSlots", "()Ljava/util/List;", "GetGetCalendarTimeSlotsHandler")]
			get {
				if (id_getCalendarTimeSlots == IntPtr.Zero)
					id_getCalendarTimeSlots = JNIEnv.GetMethodID (class_ref, "getCalendarTimeSlots", "()Ljava/util/List;");
				try {

					// TransferLocalRef gives the returned IList ownership of the local reference
					// produced by CallObjectMethod.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCalendarTimeSlots), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCalendarTimeSlots", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCalendarTimeSlots", "(Ljava/util/List;)V", "GetSetCalendarTimeSlots_Ljava_util_List_Handler")]
			set {
				if (id_setCalendarTimeSlots_Ljava_util_List_ == IntPtr.Zero)
					id_setCalendarTimeSlots_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCalendarTimeSlots", "(Ljava/util/List;)V");
				// Converted before the try block so that the finally block always has a reference
				// to delete.
				IntPtr native_value = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarTimeSlot>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCalendarTimeSlots_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCalendarTimeSlots", "(Ljava/util/List;)V"), __args);
				} finally {
					// The local reference is released once the call returns, so repeated sets do
					// not pile up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished with the
					// reference built from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// CalendarType follows the same int pattern as BufferTime, using signature "()I" for the
		/// getter and "(I)V" for the setter.
		/// </summary>
		static Delegate cb_getCalendarType;
#pragma warning disable 0169
		static Delegate GetGetCalendarTypeHandler ()
		{
			if (cb_getCalendarType == null)
				cb_getCalendarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCalendarType);
			return cb_getCalendarType;
		}

		/// <summary>
		/// Called from Java: reads CalendarType on the managed peer, including any managed
		/// override.
		/// </summary>
		static int n_GetCalendarType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalendarType;
		}
#pragma warning restore 0169

		static Delegate cb_setCalendarType_I;
#pragma warning disable 0169
		static Delegate GetSetCalendarType_IHandler ()
		{
			if (cb_setCalendarType_I == null)
				cb_setCalendarType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCalendarType_I);
			return cb_setCalendarType_I;
		}

		/// <summary>
		/// Assigns the int that Java passes in to the managed peer's property.
		/// </summary>
		static void n_SetCalendarType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalendarType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the CalendarType accessors, looked up lazily.
		/// </summary>
		static IntPtr id_getCalendarType;
		static IntPtr id_setCalendarType_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='calendarType']"
		public virtual unsafe int CalendarType {
			[Register ("getCalendarType", "()I", "GetGetCalendarTypeHandler")]
			get {
				// Cached after the first read; later reads skip the lookup.
				if (id_getCalendarType == IntPtr.Zero)
					id_getCalendarType = JNIEnv.GetMethodID (class_ref, "getCalendarType", "()I");
				try {

					// Virtual call for plain instances, nonvirtual call on ThresholdClass for
					// managed subclasses, as with BufferTime.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCalendarType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCalendarType", "()I"));
				} finally {
				}
			}
			[Register ("setCalendarType", "(I)V", "GetSetCalendarType_IHandler")]
			set {
				if (id_setCalendarType_I == IntPtr.Zero)
					id_setCalendarType_I = JNIEnv.GetMethodID (class_ref, "setCalendarType", "(I)V");
				try {
					// Single int argument packed into one JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCalendarType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCalendarType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Id crosses the boundary as java.lang.String, so its callbacks convert between managed
		/// strings and Java string references.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new local Java string and returns it to the Java
			// caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getId and setId, filled on first use.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='id']"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {

					// With TransferLocalRef, GetString takes over the local string reference
					// returned by the call, so the reference is not left open after its contents
					// are copied.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				// A new local Java string is created from the value before the call and deleted in
				// the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary string reference even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// MeetingLength uses the same int callback and accessor pattern as BufferTime.
		/// </summary>
		static Delegate cb_getMeetingLength;
#pragma warning disable 0169
		static Delegate GetGetMeetingLengthHandler ()
		{
			if (cb_getMeetingLength == null)
				cb_getMeetingLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMeetingLength);
			return cb_getMeetingLength;
		}

		/// <summary>
		/// Called from Java: returns MeetingLength from the managed peer.
		/// </summary>
		static int n_GetMeetingLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeetingLength;
		}
#pragma warning restore 0169

		static Delegate cb_setMeetingLength_I;
#pragma warning disable 0169
		static Delegate GetSetMeetingLength_IHandler ()
		{
			if (cb_setMeetingLength_I == null)
				cb_setMeetingLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMeetingLength_I);
			return cb_setMeetingLength_I;
		}

		/// <summary>
		/// Writes the int received from Java into the managed peer.
		/// </summary>
		static void n_SetMeetingLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MeetingLength = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled IDs for the MeetingLength accessors.
		/// </summary>
		static IntPtr id_getMeetingLength;
		static IntPtr id_setMeetingLength_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='meetingLength']"
		public virtual unsafe int MeetingLength {
			[Register ("getMeetingLength", "()I", "GetGetMeetingLengthHandler")]
			get {
				if (id_getMeetingLength == IntPtr.Zero)
					id_getMeetingLength = JNIEnv.GetMethodID (class_ref, "getMeetingLength", "()I");
				try {

					// Chooses a virtual or nonvirtual call in the same way as the other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMeetingLength);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeetingLength", "()I"));
				} finally {
				}
			}
			[Register ("setMeetingLength", "(I)V", "GetSetMeetingLength_IHandler")]
			set {
				if (id_setMeetingLength_I == IntPtr.Zero)
					id_setMeetingLength_I = JNIEnv.GetMethodID (class_ref, "setMeetingLength", "(I)V");
				try {
					// Packs the int into the one-element argument array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMeetingLength_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMeetingLength", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// MinNoticeTime also passes through as a plain int with signatures "()I" and "(I)V".
		/// </summary>
		static Delegate cb_getMinNoticeTime;
#pragma warning disable 0169
		static Delegate GetGetMinNoticeTimeHandler ()
		{
			if (cb_getMinNoticeTime == null)
				cb_getMinNoticeTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinNoticeTime);
			return cb_getMinNoticeTime;
		}

		/// <summary>
		/// Called from Java: reads MinNoticeTime on the managed peer.
		/// </summary>
		static int n_GetMinNoticeTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinNoticeTime;
		}
#pragma warning restore 0169

		static Delegate cb_setMinNoticeTime_I;
#pragma warning disable 0169
		static Delegate GetSetMinNoticeTime_IHandler ()
		{
			if (cb_setMinNoticeTime_I == null)
				cb_setMinNoticeTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinNoticeTime_I);
			return cb_setMinNoticeTime_I;
		}

		/// <summary>
		/// Stores the int that Java passes in on the managed peer.
		/// </summary>
		static void n_SetMinNoticeTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinNoticeTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the MinNoticeTime accessors, zero until first use.
		/// </summary>
		static IntPtr id_getMinNoticeTime;
		static IntPtr id_setMinNoticeTime_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='minNoticeTime']"
		public virtual unsafe int MinNoticeTime {
			[Register ("getMinNoticeTime", "()I", "GetGetMinNoticeTimeHandler")]
			get {
				if (id_getMinNoticeTime == IntPtr.Zero)
					id_getMinNoticeTime = JNIEnv.GetMethodID (class_ref, "getMinNoticeTime", "()I");
				try {

					// A plain instance gets a virtual call; a managed subclass gets the nonvirtual
					// call on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMinNoticeTime);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinNoticeTime", "()I"));
				} finally {
				}
			}
			[Register ("setMinNoticeTime", "(I)V", "GetSetMinNoticeTime_IHandler")]
			set {
				if (id_setMinNoticeTime_I == IntPtr.Zero)
					id_setMinNoticeTime_I = JNIEnv.GetMethodID (class_ref, "setMinNoticeTime", "(I)V");
				try {
					// One JValue holds the new value for the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMinNoticeTime_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinNoticeTime", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// ProcessedCalendarDataMap crosses the boundary as a java.util.Map with string keys and
		/// CalendarDay values.
		/// </summary>
		static Delegate cb_getProcessedCalendarDataMap;
#pragma warning disable 0169
		static Delegate GetGetProcessedCalendarDataMapHandler ()
		{
			if (cb_getProcessedCalendarDataMap == null)
				cb_getProcessedCalendarDataMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProcessedCalendarDataMap);
			return cb_getProcessedCalendarDataMap;
		}

		static IntPtr n_GetProcessedCalendarDataMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new local reference to a Java map from the managed dictionary and returns
			// it to Java.
			return JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay>.ToLocalJniHandle (__this.ProcessedCalendarDataMap);
		}
#pragma warning restore 0169

		static Delegate cb_setProcessedCalendarDataMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetProcessedCalendarDataMap_Ljava_util_Map_Handler ()
		{
			if (cb_setProcessedCalendarDataMap_Ljava_util_Map_ == null)
				cb_setProcessedCalendarDataMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProcessedCalendarDataMap_Ljava_util_Map_);
			return cb_setProcessedCalendarDataMap_Ljava_util_Map_;
		}

		static void n_SetProcessedCalendarDataMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map handed in by the caller without taking ownership of its
			// reference.
			global::System.Collections.Generic.IDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay> p0 = JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessedCalendarDataMap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the map accessors, looked up on first use.
		/// </summary>
		static IntPtr id_getProcessedCalendarDataMap;
		static IntPtr id_setProcessedCalendarDataMap_Ljava_util_Map_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='processedCalendarDataMap']"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay> ProcessedCalendarDataMap {
			[Register ("getProcessedCalendarDataMap", "()Ljava/util/Map;", "GetGetProcessedCalendarDataMapHandler")]
			get {
				if (id_getProcessedCalendarDataMap == IntPtr.Zero)
					id_getProcessedCalendarDataMap = JNIEnv.GetMethodID (class_ref, "getProcessedCalendarDataMap", "()Ljava/util/Map;");
				try {

					// The Java map is wrapped as an IDictionary; TransferLocalRef hands the local
					// reference from the call to that wrapper.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getProcessedCalendarDataMap), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProcessedCalendarDataMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProcessedCalendarDataMap", "(Ljava/util/Map;)V", "GetSetProcessedCalendarDataMap_Ljava_util_Map_Handler")]
			set {
				if (id_setProcessedCalendarDataMap_Ljava_util_Map_ == IntPtr.Zero)
					id_setProcessedCalendarDataMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProcessedCalendarDataMap", "(Ljava/util/Map;)V");
				// The map reference is created before the try block so that the finally block can
				// always release it.
				IntPtr native_value = JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.CalendarDay>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProcessedCalendarDataMap_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProcessedCalendarDataMap", "(Ljava/util/Map;)V"), __args);
				} finally {
					// Frees the temporary local reference to the map once the call has returned or
					// thrown.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until the Java call is done with the
					// reference made from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Success is a boolean; its Java getter is named isSuccess and its signatures use Z.
		/// </summary>
		static Delegate cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		/// <summary>
		/// Called from Java: returns Success from the managed peer as a JNI boolean.
		/// </summary>
		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Success;
		}
#pragma warning restore 0169

		static Delegate cb_setSuccess_Z;
#pragma warning disable 0169
		static Delegate GetSetSuccess_ZHandler ()
		{
			if (cb_setSuccess_Z == null)
				cb_setSuccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSuccess_Z);
			return cb_setSuccess_Z;
		}

		/// <summary>
		/// Assigns the boolean that Java passes in to Success on the managed peer.
		/// </summary>
		static void n_SetSuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.AgentAvailabilityResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Success = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isSuccess and setSuccess, filled lazily.
		/// </summary>
		static IntPtr id_isSuccess;
		static IntPtr id_setSuccess_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='AgentAvailabilityResponse']/property[@name='success']"
		public virtual unsafe bool Success {
			// Maps the managed Success property onto the Java methods isSuccess and setSuccess.
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				try {

					// Uses the boolean call variants, chosen virtual or nonvirtual as in the other
					// accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSuccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
				} finally {
				}
			}
			[Register ("setSuccess", "(Z)V", "GetSetSuccess_ZHandler")]
			set {
				if (id_setSuccess_Z == IntPtr.Zero)
					id_setSuccess_Z = JNIEnv.GetMethodID (class_ref, "setSuccess", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool value is packed into a JValue for the "(Z)V" setter.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSuccess_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuccess", "(Z)V"), __args);
				} finally {
				}
			}
		}

	}
}
