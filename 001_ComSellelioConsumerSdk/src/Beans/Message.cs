using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']"
	[global::Android.Runtime.Register("com/sellelio/consumer/sdk/beans/Message", DoNotGenerateAcw=true)]
	public partial class Message : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='DO_NOT_DISPLAY']"
		[Register ("DO_NOT_DISPLAY")]
		public const int DoNotDisplay = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='DO_NOT_TRANSLATE']"
		[Register ("DO_NOT_TRANSLATE")]
		public const int DoNotTranslate = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MESSAGE_READ']"
		[Register ("MESSAGE_READ")]
		public const int MessageRead = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MESSAGE_UNREAD']"
		[Register ("MESSAGE_UNREAD")]
		public const int MessageUnread = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MUST_TRANSLATE']"
		[Register ("MUST_TRANSLATE")]
		public const int MustTranslate = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MUST_TRANSLATE_BUT_TRANSLATION_FAILED']"
		[Register ("MUST_TRANSLATE_BUT_TRANSLATION_FAILED")]
		public const int MustTranslateButTranslationFailed = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='RESPONSE_GIVEN']"
		[Register ("RESPONSE_GIVEN")]
		public const int ResponseGiven = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='RESPONSE_PENDING']"
		[Register ("RESPONSE_PENDING")]
		public const int ResponsePending = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='SOURCE_MOBILE']"
		[Register ("SOURCE_MOBILE")]
		public const int SourceMobile = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='UPLOAD_STATE_PENDING']"
		[Register ("UPLOAD_STATE_PENDING")]
		public const int UploadStatePending = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='UPLOAD_STATE_UPLOADED']"
		[Register ("UPLOAD_STATE_UPLOADED")]
		public const int UploadStateUploaded = (int) 1;
		/// <summary>
		/// Cached JNI reference to the Java Message class. It starts as IntPtr.Zero, the first
		/// FindClass call in class_ref fills it, and every later lookup in this type reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in Message passes this value. A wrong class string here makes
		/// every GetMethodID call below fail at run time, not at compile time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass gets the handle field by ref, so the class lookup happens once and
				// later calls return the stored handle. The slash-separated form is the JNI class
				// name, not a Java source name.
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/Message", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what each accessor compares against to choose
		/// between a virtual and a nonvirtual JNI call. This one gives the Java class to use for
		/// nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the cached class reference rather than asking the object for its runtime
			// Java class. A nonvirtual call on it therefore always runs the Message
			// implementation.
			get { return class_ref; }
		}

		/// <summary>
		/// Returns typeof(Message) and not GetType(). Because of this, a managed subclass is
		/// detected: its GetType() differs from this value, unless the subclass also overrides this
		/// property.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// With this fixed value, a subclass instance takes the nonvirtual branch in every
			// accessor. That keeps Java from dispatching a call back into the managed override,
			// which would then call Java again and loop.
			get { return typeof (Message); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the Java no-argument constructor. It is looked up on the first construction of
		/// an exact Message and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/constructor[@name='Message' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Message () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime builds this wrapper for a Java object
			// that was created first. Returning here stops a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Nothing is released in the finally block because the constructor creates no
			// temporary local references of its own. The handle it creates is handed to the
			// wrapper by SetHandle.
			try {
				// A managed subclass has its own Java peer class. Creation therefore goes through
				// StartCreateInstance with the managed type, which resolves that peer class and
				// its ()V constructor instead of using Message's.
				if (GetType () != typeof (Message)) {
					// SetHandle with TransferLocalRef takes over the local reference from
					// StartCreateInstance. The wrapper now owns the reference to the new Java
					// object, so nothing else may delete that local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the allocated object.
					// Splitting allocation from construction lets the handle be set on the wrapper
					// before any Java constructor code can call back into managed overrides.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here skips the exact-type path below. Running that path as well
					// would allocate a second object of the plain Java Message class.
					return;
				}

				// The ID is cached in a static field on first use. There is no lock, so two
				// threads may both do the lookup; each stores the same ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For an exact Message, the Java object is allocated from the cached class
				// reference and constructor ID. The resulting local reference is again handed over
				// to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same class and constructor ID used for the
				// allocation, which runs the Java no-argument constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAlias callback. It stays null until
		/// GetGetAliasHandler first builds it, and keeping it in a static field keeps it referenced
		/// for as long as Java may call it.
		/// </summary>
		static Delegate cb_getAlias;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this handler by the name given in the Register attribute on the
		/// Alias getter, not by a direct call. It is needed only when a managed subclass overrides
		/// Alias.
		/// </summary>
		static Delegate GetGetAliasHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAlias so that a managed exception is
			// handled at the JNI boundary rather than unwinding through Java frames. The signature
			// Func<IntPtr, IntPtr, IntPtr> matches env, this and a returned object reference.
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			// Later calls return the same delegate, so the function pointer given to Java stays
			// tied to one live delegate instance.
			return cb_getAlias;
		}

		/// <summary>
		/// Entry point when Java calls getAlias on an object whose managed class overrides Alias.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object the
		/// call was made on.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller. GetObject returns
			// the managed wrapper registered for that Java object, so the override on the managed
			// subclass is the code that runs.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string local reference, which Java
			// receives as the return value of getAlias.
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAlias callback. It follows the same lazy pattern as
		/// cb_getAlias, with a signature that takes one object argument and returns nothing.
		/// </summary>
		static Delegate cb_setAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Alias setter, and used only when a subclass
		/// overrides the setter.
		/// </summary>
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			// The Action signature is env, this and the Java string argument; setAlias returns
			// void, so there is no return slot.
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse entry point for setAlias: Java passes its own string as native_p0.
		/// </summary>
		static void n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed wrapper without taking ownership of the caller's reference to the
			// Java object.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string's characters into a managed
			// string and leaves the Java reference to the caller, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the virtual setter, so the subclass override
			// receives the value.
			__this.Alias = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for getAlias and setAlias on the Java Message class. Each is zero
		/// until its accessor first runs.
		/// </summary>
		static IntPtr id_getAlias;
		/// <summary>
		/// The suffix in the field name encodes the JNI parameter type: Ljava_lang_String_ stands
		/// for one java.lang.String argument.
		/// </summary>
		static IntPtr id_setAlias_Ljava_lang_String_;
		/// <summary>
		/// Virtual so that a managed subclass can override it. The override is then reachable from
		/// Java through the handlers above, as well as from managed callers.
		/// </summary>
		public virtual unsafe string Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				// The JNI signature ()Ljava/lang/String; means no arguments and a Java String
				// result.
				if (id_getAlias == IntPtr.Zero)
					id_getAlias = JNIEnv.GetMethodID (class_ref, "getAlias", "()Ljava/lang/String;");
				// No temporary references are created before the call, so the finally block has
				// nothing to free.
				try {
					// For an exact Message this is an ordinary virtual call with the cached ID.
					// For a subclass it is a nonvirtual call on ThresholdClass with an ID looked
					// up on every access, so Java runs its own getAlias instead of the managed
					// override. GetString with TransferLocalRef converts the result and frees its
					// local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlias), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlias", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAlias", "(Ljava/lang/String;)V", "GetSetAlias_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is cached separately from the getter's because the two are
				// different Java methods with different signatures.
				if (id_setAlias_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlias", "(Ljava/lang/String;)V");
				// The managed value is placed in a new Java string local reference before the
				// call. It has to stay valid until the JNI call returns, and the finally block
				// releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try starts after NewString, so the finally block only runs once the local
				// reference exists and deletes exactly that reference.
				try {
					// A one-slot argument array on the stack. It only has to live for the call,
					// which finishes before the setter returns.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the string's local reference, not the managed string,
					// because JNI takes only Java references.
					__args [0] = new JValue (native_value);
					// Same choice between exact type and subclass as in the getter. The nonvirtual
					// branch looks up setAlias on ThresholdClass each time instead of using the
					// cached ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlias_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlias", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference in finally keeps references from piling up when
					// the setter is called many times in one native frame, including when the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getChannelId call. The Func returns long, matching the
		/// Java long result carried by the J signature letter.
		/// </summary>
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ChannelId's getter; it is used only for
		/// subclasses that override ChannelId.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			// Builds the wrapped delegate once and stores it.
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Called by Java on an overridden ChannelId. A long is a JNI primitive, so the value is
		/// returned directly without creating any reference.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with Java; only the managed wrapper
			// is looked up.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override supplies the value.
			return __this.ChannelId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setChannelId. The _J suffix marks its single long parameter.
		/// </summary>
		static Delegate cb_setChannelId_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ChannelId's setter.
		/// </summary>
		static Delegate GetSetChannelId_JHandler ()
		{
			// The Action signature carries the long argument straight through from Java.
			if (cb_setChannelId_J == null)
				cb_setChannelId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetChannelId_J);
			return cb_setChannelId_J;
		}

		/// <summary>
		/// Java's long arrives as a managed long without any conversion.
		/// </summary>
		static void n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches the subclass override.
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getChannelId and setChannelId, cached after the first use of each
		/// accessor.
		/// </summary>
		static IntPtr id_getChannelId;
		static IntPtr id_setChannelId_J;
		/// <summary>
		/// A 64-bit value read from and written to the Java object on every access; the wrapper
		/// keeps no copy.
		/// </summary>
		public virtual unsafe long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				// Signature ()J means no arguments and a long result.
				if (id_getChannelId == IntPtr.Zero)
					id_getChannelId = JNIEnv.GetMethodID (class_ref, "getChannelId", "()J");
				try {

					// Exact type uses the cached ID in a virtual call. A subclass uses a
					// nonvirtual call on ThresholdClass with a fresh ID lookup, so Java's own
					// getChannelId runs.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getChannelId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setChannelId", "(J)V", "GetSetChannelId_JHandler")]
			set {
				// Signature (J)V means one long argument and no result.
				if (id_setChannelId_J == IntPtr.Zero)
					id_setChannelId_J = JNIEnv.GetMethodID (class_ref, "setChannelId", "(J)V");
				// A primitive argument creates no local reference, so the finally block has
				// nothing to free.
				try {
					// One stack slot is enough for the single long argument.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the long value itself, not a reference.
					__args [0] = new JValue (value);
					// Same dispatch choice as the getter. For a subclass, Java's setChannelId is
					// called directly so the value is stored by the base implementation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setChannelId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getConversationId call, which returns a long.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ConversationId's getter; it is used when a subclass overrides
		/// ConversationId.
		/// </summary>
		static Delegate GetGetConversationIdHandler ()
		{
			// Creates and stores the wrapped delegate on first request.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConversationId);
			return cb_getConversationId;
		}

		/// <summary>
		/// Java's call on an overridden getConversationId arrives here and is answered with a long.
		/// </summary>
		static long n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the calling Java object without taking its
			// reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so the subclass override supplies the value.
			return __this.ConversationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setConversationId, which takes one long.
		/// </summary>
		static Delegate cb_setConversationId_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ConversationId's setter.
		/// </summary>
		static Delegate GetSetConversationId_JHandler ()
		{
			// Builds the wrapped delegate only once.
			if (cb_setConversationId_J == null)
				cb_setConversationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetConversationId_J);
			return cb_setConversationId_J;
		}

		/// <summary>
		/// Receives Java's long argument unchanged.
		/// </summary>
		static void n_SetConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the managed wrapper for the Java object.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the property so that the override runs.
			__this.ConversationId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the conversation id getter and setter.
		/// </summary>
		static IntPtr id_getConversationId;
		static IntPtr id_setConversationId_J;
		/// <summary>
		/// A long mirrored from the Java object; each read and write is a JNI call, so no value is
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe long ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()J", "GetGetConversationIdHandler")]
			get {
				// Looks up ()J getConversationId once and keeps the ID.
				if (id_getConversationId == IntPtr.Zero)
					id_getConversationId = JNIEnv.GetMethodID (class_ref, "getConversationId", "()J");
				try {

					// Virtual call for the exact type. A subclass gets a nonvirtual call so the
					// Java implementation, not the override, answers.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getConversationId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversationId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setConversationId", "(J)V", "GetSetConversationId_JHandler")]
			set {
				// Looks up (J)V setConversationId once and keeps the ID.
				if (id_setConversationId_J == IntPtr.Zero)
					id_setConversationId_J = JNIEnv.GetMethodID (class_ref, "setConversationId", "(J)V");
				// Nothing to release afterwards, since a long argument creates no reference.
				try {
					// Stack argument array with a single slot.
					JValue* __args = stackalloc JValue [1];
					// Packs the long into the JNI argument slot.
					__args [0] = new JValue (value);
					// Chooses virtual or nonvirtual dispatch in the same way as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConversationId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConversationId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getCreatedMillis call, which returns a long.
		/// </summary>
		static Delegate cb_getCreatedMillis;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on CreatedMillis's getter.
		/// </summary>
		static Delegate GetGetCreatedMillisHandler ()
		{
			// Wraps n_GetCreatedMillis on first use and stores it.
			if (cb_getCreatedMillis == null)
				cb_getCreatedMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedMillis);
			return cb_getCreatedMillis;
		}

		/// <summary>
		/// Java-side entry for an overridden getCreatedMillis.
		/// </summary>
		static long n_GetCreatedMillis (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed wrapper without owning the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the value from the virtual property.
			return __this.CreatedMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCreatedMillis with its one long parameter.
		/// </summary>
		static Delegate cb_setCreatedMillis_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on CreatedMillis's setter.
		/// </summary>
		static Delegate GetSetCreatedMillis_JHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setCreatedMillis_J == null)
				cb_setCreatedMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedMillis_J);
			return cb_setCreatedMillis_J;
		}

		/// <summary>
		/// Receives the long argument from Java.
		/// </summary>
		static void n_SetCreatedMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the wrapper for the calling Java object.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.CreatedMillis = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getCreatedMillis and setCreatedMillis, cached on first use.
		/// </summary>
		static IntPtr id_getCreatedMillis;
		static IntPtr id_setCreatedMillis_J;
		/// <summary>
		/// A long held by the Java object. The property only passes it through and applies no unit
		/// conversion or range check, so Java receives any value as given.
		/// </summary>
		public virtual unsafe long CreatedMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getCreatedMillis' and count(parameter)=0]"
			[Register ("getCreatedMillis", "()J", "GetGetCreatedMillisHandler")]
			get {
				// Signature ()J: no arguments, long result.
				if (id_getCreatedMillis == IntPtr.Zero)
					id_getCreatedMillis = JNIEnv.GetMethodID (class_ref, "getCreatedMillis", "()J");
				try {

					// The exact type is called virtually. A subclass is called nonvirtually on
					// ThresholdClass so the call cannot loop back into its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCreatedMillis);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedMillis", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setCreatedMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCreatedMillis", "(J)V", "GetSetCreatedMillis_JHandler")]
			set {
				// Signature (J)V: one long, no result.
				if (id_setCreatedMillis_J == IntPtr.Zero)
					id_setCreatedMillis_J = JNIEnv.GetMethodID (class_ref, "setCreatedMillis", "(J)V");
				// The try/finally is present, but the finally block has nothing to release for a
				// primitive argument.
				try {
					// One stack-allocated JNI argument.
					JValue* __args = stackalloc JValue [1];
					// The long goes into the argument slot by value.
					__args [0] = new JValue (value);
					// Dispatch choice as in every other setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatedMillis_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedMillis", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getId call.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Id getter.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// Wraps n_GetId once.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry from Java when getId is overridden in a managed subclass.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking over the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's Id value.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setId(long).
		/// </summary>
		static Delegate cb_setId_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Id setter.
		/// </summary>
		static Delegate GetSetId_JHandler ()
		{
			// Creates the wrapped delegate on first request.
			if (cb_setId_J == null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetId_J);
			return cb_setId_J;
		}

		/// <summary>
		/// Receives the id as a long from Java.
		/// </summary>
		static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Finds the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the value through the virtual setter.
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getId and setId.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_J;
		/// <summary>
		/// The Java object's long id. The Builder type also offers an Id(long) method that returns
		/// a Builder, which is a different member from this property.
		/// </summary>
		public virtual unsafe long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				// Looks up ()J getId on the Message class once.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				try {

					// Virtual JNI call for the exact type; nonvirtual call with a fresh ID lookup
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setId", "(J)V", "GetSetId_JHandler")]
			set {
				// Looks up (J)V setId once.
				if (id_setId_J == IntPtr.Zero)
					id_setId_J = JNIEnv.GetMethodID (class_ref, "setId", "(J)V");
				// Primitive argument only, so there is nothing to free afterwards.
				try {
					// A single argument slot on the stack.
					JValue* __args = stackalloc JValue [1];
					// Stores the id value in the slot.
					__args [0] = new JValue (value);
					// Same virtual or nonvirtual choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getInternalMeta call, which returns an object reference.
		/// </summary>
		static Delegate cb_getInternalMeta;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on InternalMeta's getter.
		/// </summary>
		static Delegate GetGetInternalMetaHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> because the result goes back to Java as a reference.
			if (cb_getInternalMeta == null)
				cb_getInternalMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalMeta);
			return cb_getInternalMeta;
		}

		/// <summary>
		/// Entry from Java for an overridden getInternalMeta.
		/// </summary>
		static IntPtr n_GetInternalMeta (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper without owning the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed InternalMeta value.
			return JNIEnv.ToLocalJniHandle (__this.InternalMeta);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setInternalMeta. The long field name encodes the parameter's full
		/// Java type.
		/// </summary>
		static Delegate cb_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on InternalMeta's setter.
		/// </summary>
		static Delegate GetSetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_Handler ()
		{
			// Builds the wrapped delegate once and stores it.
			if (cb_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ == null)
				cb_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_);
			return cb_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
		}

		/// <summary>
		/// Receives the MessageInternalMeta argument as a raw Java reference.
		/// </summary>
		static void n_SetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the Message wrapper for the Java receiver.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument without taking over the reference, because the Java caller still
			// owns it.
			global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped value to the virtual setter.
			__this.InternalMeta = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getInternalMeta and setInternalMeta.
		/// </summary>
		static IntPtr id_getInternalMeta;
		static IntPtr id_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
		/// <summary>
		/// An object-typed property. Each read gives back a managed wrapper for whatever Java
		/// object getInternalMeta returns at that moment.
		/// </summary>
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta InternalMeta {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getInternalMeta' and count(parameter)=0]"
			[Register ("getInternalMeta", "()Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;", "GetGetInternalMetaHandler")]
			get {
				// The signature returns a com/sellelio/consumer/sdk/beans/MessageInternalMeta
				// reference and takes no arguments.
				if (id_getInternalMeta == IntPtr.Zero)
					id_getInternalMeta = JNIEnv.GetMethodID (class_ref, "getInternalMeta", "()Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;");
				// Nothing extra to release: the returned local reference is handed to GetObject
				// with TransferLocalRef.
				try {
					// For either path, GetObject with TransferLocalRef wraps the returned
					// reference and frees the local one. For a subclass, the ID is looked up on
					// ThresholdClass at each access.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta> (JNIEnv.CallObjectMethod  (Handle, id_getInternalMeta), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalMeta", "()Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setInternalMeta' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.MessageInternalMeta']]"
			[Register ("setInternalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)V", "GetSetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_Handler")]
			set {
				// Looks up the setter, which takes one MessageInternalMeta and returns void.
				if (id_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ == IntPtr.Zero)
					id_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ = JNIEnv.GetMethodID (class_ref, "setInternalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)V");
				// The value is passed through its own handle, so no extra local reference is
				// created here.
				try {
					// One stack slot for the object argument.
					JValue* __args = stackalloc JValue [1];
					// new JValue on a Java object stores that object's handle in the slot.
					__args [0] = new JValue (value);
					// Virtual or nonvirtual dispatch chosen as elsewhere.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)V"), __args);
				} finally {
					// GC.KeepAlive keeps the value's wrapper reachable until the Java call has
					// returned. Otherwise its finalizer could release the Java reference that the
					// argument slot still points to.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse isUploaded call, which returns a boolean.
		/// </summary>
		static Delegate cb_isUploaded;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the IsUploaded getter.
		/// </summary>
		static Delegate GetIsUploadedHandler ()
		{
			// The Func returns bool, matching the Z result in the Java signature.
			if (cb_isUploaded == null)
				cb_isUploaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUploaded);
			return cb_isUploaded;
		}

		/// <summary>
		/// Entry from Java for an overridden isUploaded.
		/// </summary>
		static bool n_IsUploaded (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking over the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers with the subclass's value.
			return __this.IsUploaded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID exists, because only isUploaded is bound for this property.
		/// </summary>
		static IntPtr id_isUploaded;
		/// <summary>
		/// Read-only here: no setter is bound for isUploaded in this type. The separate UploadState
		/// int property has both a getter and a setter.
		/// </summary>
		public virtual unsafe bool IsUploaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isUploaded' and count(parameter)=0]"
			[Register ("isUploaded", "()Z", "GetIsUploadedHandler")]
			get {
				// Signature ()Z: no arguments, boolean result.
				if (id_isUploaded == IntPtr.Zero)
					id_isUploaded = JNIEnv.GetMethodID (class_ref, "isUploaded", "()Z");
				try {

					// Exact type is called virtually; a subclass is called nonvirtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUploaded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUploaded", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse isUserMessage call.
		/// </summary>
		static Delegate cb_isUserMessage;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the IsUserMessage getter.
		/// </summary>
		static Delegate GetIsUserMessageHandler ()
		{
			// Wraps n_IsUserMessage once.
			if (cb_isUserMessage == null)
				cb_isUserMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserMessage);
			return cb_isUserMessage;
		}

		/// <summary>
		/// Entry from Java for an overridden isUserMessage.
		/// </summary>
		static bool n_IsUserMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java receiver.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding property's value.
			return __this.IsUserMessage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID, since isUserMessage has no bound setter.
		/// </summary>
		static IntPtr id_isUserMessage;
		/// <summary>
		/// Read-only boolean whose value comes entirely from the Java object; nothing in this type
		/// sets it.
		/// </summary>
		public virtual unsafe bool IsUserMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isUserMessage' and count(parameter)=0]"
			[Register ("isUserMessage", "()Z", "GetIsUserMessageHandler")]
			get {
				// Looks up ()Z isUserMessage once.
				if (id_isUserMessage == IntPtr.Zero)
					id_isUserMessage = JNIEnv.GetMethodID (class_ref, "isUserMessage", "()Z");
				try {

					// Same virtual or nonvirtual choice as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUserMessage);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUserMessage", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getMarketingId call.
		/// </summary>
		static Delegate cb_getMarketingId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MarketingId's getter.
		/// </summary>
		static Delegate GetGetMarketingIdHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getMarketingId == null)
				cb_getMarketingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMarketingId);
			return cb_getMarketingId;
		}

		/// <summary>
		/// Entry from Java for an overridden getMarketingId.
		/// </summary>
		static long n_GetMarketingId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the wrapper without owning the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's long value.
			return __this.MarketingId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMarketingId(long).
		/// </summary>
		static Delegate cb_setMarketingId_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MarketingId's setter.
		/// </summary>
		static Delegate GetSetMarketingId_JHandler ()
		{
			// Wraps n_SetMarketingId_J once.
			if (cb_setMarketingId_J == null)
				cb_setMarketingId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMarketingId_J);
			return cb_setMarketingId_J;
		}

		/// <summary>
		/// Receives the long argument.
		/// </summary>
		static void n_SetMarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.MarketingId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the marketing id getter and setter.
		/// </summary>
		static IntPtr id_getMarketingId;
		static IntPtr id_setMarketingId_J;
		/// <summary>
		/// A long mirrored from the Java object, read and written by a JNI call on every access.
		/// </summary>
		public virtual unsafe long MarketingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMarketingId' and count(parameter)=0]"
			[Register ("getMarketingId", "()J", "GetGetMarketingIdHandler")]
			get {
				// Looks up ()J getMarketingId once.
				if (id_getMarketingId == IntPtr.Zero)
					id_getMarketingId = JNIEnv.GetMethodID (class_ref, "getMarketingId", "()J");
				try {

					// Virtual call for the exact type; nonvirtual call with a fresh ID for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getMarketingId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarketingId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMarketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMarketingId", "(J)V", "GetSetMarketingId_JHandler")]
			set {
				// Looks up (J)V setMarketingId once.
				if (id_setMarketingId_J == IntPtr.Zero)
					id_setMarketingId_J = JNIEnv.GetMethodID (class_ref, "setMarketingId", "(J)V");
				// No reference is created for a long, so nothing is freed after the call.
				try {
					// Single stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long argument.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMarketingId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarketingId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getMessageFragments call, which returns a java.util.List
		/// reference.
		/// </summary>
		static Delegate cb_getMessageFragments;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageFragments's getter.
		/// </summary>
		static Delegate GetGetMessageFragmentsHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getMessageFragments == null)
				cb_getMessageFragments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageFragments);
			return cb_getMessageFragments;
		}

		/// <summary>
		/// Entry from Java for an overridden getMessageFragments.
		/// </summary>
		static IntPtr n_GetMessageFragments (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList ToLocalJniHandle turns the managed IList into a local reference to a Java
			// list, which Java receives as the result.
			return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.MessageFragments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMessageFragments, which takes a java.util.List.
		/// </summary>
		static Delegate cb_setMessageFragments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageFragments's setter.
		/// </summary>
		static Delegate GetSetMessageFragments_Ljava_util_List_Handler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setMessageFragments_Ljava_util_List_ == null)
				cb_setMessageFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageFragments_Ljava_util_List_);
			return cb_setMessageFragments_Ljava_util_List_;
		}

		/// <summary>
		/// Receives Java's list argument as a raw reference.
		/// </summary>
		static void n_SetMessageFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Message wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list as an IList of MessageFragment
			// without taking over the caller's reference.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the list to the virtual setter.
			__this.MessageFragments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getMessageFragments and setMessageFragments.
		/// </summary>
		static IntPtr id_getMessageFragments;
		static IntPtr id_setMessageFragments_Ljava_util_List_;
		/// <summary>
		/// The Java signature uses the raw java.util.List type, so the MessageFragment element type
		/// is applied only on the managed side by JavaList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> MessageFragments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMessageFragments' and count(parameter)=0]"
			[Register ("getMessageFragments", "()Ljava/util/List;", "GetGetMessageFragmentsHandler")]
			get {
				// Signature ()Ljava/util/List;: no arguments, a List result.
				if (id_getMessageFragments == IntPtr.Zero)
					id_getMessageFragments = JNIEnv.GetMethodID (class_ref, "getMessageFragments", "()Ljava/util/List;");
				try {
					// FromJniHandle with TransferLocalRef wraps the returned list as an IList and
					// takes over its local reference. For a subclass, the call is nonvirtual on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMessageFragments), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageFragments", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMessageFragments' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.fragment.MessageFragment&gt;']]"
			[Register ("setMessageFragments", "(Ljava/util/List;)V", "GetSetMessageFragments_Ljava_util_List_Handler")]
			set {
				// Looks up (Ljava/util/List;)V setMessageFragments once.
				if (id_setMessageFragments_Ljava_util_List_ == IntPtr.Zero)
					id_setMessageFragments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setMessageFragments", "(Ljava/util/List;)V");
				// Converts the managed list to a Java list local reference before the call. The
				// reference must outlive the call, so it is released only in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (value);
				// The try begins once the list reference exists, so finally always frees exactly
				// that reference.
				try {
					// One stack slot holding the list reference.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the Java list's reference, not the managed IList.
					__args [0] = new JValue (native_value);
					// Dispatch choice as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMessageFragments_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageFragments", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the list's local reference even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until after the call, in case the Java
					// reference passed to Java belongs to it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getMessageUserAlias call, which returns a Java string.
		/// </summary>
		static Delegate cb_getMessageUserAlias;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageUserAlias's getter.
		/// </summary>
		static Delegate GetGetMessageUserAliasHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getMessageUserAlias == null)
				cb_getMessageUserAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageUserAlias);
			return cb_getMessageUserAlias;
		}

		/// <summary>
		/// Entry from Java for an overridden getMessageUserAlias.
		/// </summary>
		static IntPtr n_GetMessageUserAlias (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking over the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the override's string into a new Java string local reference for the return
			// value.
			return JNIEnv.NewString (__this.MessageUserAlias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMessageUserAlias(String).
		/// </summary>
		static Delegate cb_setMessageUserAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageUserAlias's setter.
		/// </summary>
		static Delegate GetSetMessageUserAlias_Ljava_lang_String_Handler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setMessageUserAlias_Ljava_lang_String_ == null)
				cb_setMessageUserAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageUserAlias_Ljava_lang_String_);
			return cb_setMessageUserAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string as native_p0.
		/// </summary>
		static void n_SetMessageUserAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Message wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.MessageUserAlias = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the user alias getter and setter.
		/// </summary>
		static IntPtr id_getMessageUserAlias;
		static IntPtr id_setMessageUserAlias_Ljava_lang_String_;
		/// <summary>
		/// A string kept in the Java object. It is separate from Alias: each property has its own
		/// Java getter and setter.
		/// </summary>
		public virtual unsafe string MessageUserAlias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMessageUserAlias' and count(parameter)=0]"
			[Register ("getMessageUserAlias", "()Ljava/lang/String;", "GetGetMessageUserAliasHandler")]
			get {
				// Signature ()Ljava/lang/String;: no arguments, String result.
				if (id_getMessageUserAlias == IntPtr.Zero)
					id_getMessageUserAlias = JNIEnv.GetMethodID (class_ref, "getMessageUserAlias", "()Ljava/lang/String;");
				try {
					// GetString with TransferLocalRef converts the returned Java string and frees
					// its local reference. The subclass path is nonvirtual on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessageUserAlias), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageUserAlias", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMessageUserAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMessageUserAlias", "(Ljava/lang/String;)V", "GetSetMessageUserAlias_Ljava_lang_String_Handler")]
			set {
				// Looks up (Ljava/lang/String;)V setMessageUserAlias once.
				if (id_setMessageUserAlias_Ljava_lang_String_ == IntPtr.Zero)
					id_setMessageUserAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMessageUserAlias", "(Ljava/lang/String;)V");
				// Creates the Java string the call needs; it is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try begins after the string exists, so finally frees it exactly once.
				try {
					// Single stack slot for the string reference.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the Java string's reference.
					__args [0] = new JValue (native_value);
					// Dispatch as elsewhere.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMessageUserAlias_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageUserAlias", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string's local reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getMessageUserType call, which returns an int.
		/// </summary>
		static Delegate cb_getMessageUserType;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageUserType's getter.
		/// </summary>
		static Delegate GetGetMessageUserTypeHandler ()
		{
			if (cb_getMessageUserType == null)
				cb_getMessageUserType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMessageUserType);
			return cb_getMessageUserType;
		}

		/// <summary>
		/// Entry from Java for an overridden getMessageUserType.
		/// </summary>
		static int n_GetMessageUserType (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int value.
			return __this.MessageUserType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMessageUserType(int).
		/// </summary>
		static Delegate cb_setMessageUserType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on MessageUserType's setter.
		/// </summary>
		static Delegate GetSetMessageUserType_IHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setMessageUserType_I == null)
				cb_setMessageUserType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMessageUserType_I);
			return cb_setMessageUserType_I;
		}

		/// <summary>
		/// Receives the int argument.
		/// </summary>
		static void n_SetMessageUserType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.MessageUserType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the user type getter and setter.
		/// </summary>
		static IntPtr id_getMessageUserType;
		static IntPtr id_setMessageUserType_I;
		/// <summary>
		/// An int passed to and from Java unchanged. No range is enforced here, so any int reaches
		/// the Java setter.
		/// </summary>
		public virtual unsafe int MessageUserType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMessageUserType' and count(parameter)=0]"
			[Register ("getMessageUserType", "()I", "GetGetMessageUserTypeHandler")]
			get {
				// Signature ()I: no arguments, int result.
				if (id_getMessageUserType == IntPtr.Zero)
					id_getMessageUserType = JNIEnv.GetMethodID (class_ref, "getMessageUserType", "()I");
				try {

					// Virtual for the exact type; nonvirtual with a fresh ID lookup for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMessageUserType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageUserType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMessageUserType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMessageUserType", "(I)V", "GetSetMessageUserType_IHandler")]
			set {
				// Signature (I)V: one int, no result.
				if (id_setMessageUserType_I == IntPtr.Zero)
					id_setMessageUserType_I = JNIEnv.GetMethodID (class_ref, "setMessageUserType", "(I)V");
				// No reference is created for an int argument.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int in the slot.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMessageUserType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageUserType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse isRead call.
		/// </summary>
		static Delegate cb_isRead;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Read getter.
		/// </summary>
		static Delegate GetIsReadHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRead);
			return cb_isRead;
		}

		/// <summary>
		/// Entry from Java for an overridden isRead.
		/// </summary>
		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's boolean.
			return __this.Read;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setRead(boolean); the Z suffix marks the boolean parameter.
		/// </summary>
		static Delegate cb_setRead_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Read setter.
		/// </summary>
		static Delegate GetSetRead_ZHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setRead_Z == null)
				cb_setRead_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRead_Z);
			return cb_setRead_Z;
		}

		/// <summary>
		/// Receives the boolean argument.
		/// </summary>
		static void n_SetRead_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.Read = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isRead and setRead. The Java getter is named isRead, not getRead, so the
		/// lookup names differ between the two.
		/// </summary>
		static IntPtr id_isRead;
		static IntPtr id_setRead_Z;
		/// <summary>
		/// A boolean property, while the MessageRead and MessageUnread constants are ints (1 and
		/// 0); this property neither takes nor returns those constants.
		/// </summary>
		public virtual unsafe bool Read {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isRead' and count(parameter)=0]"
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				// Looks up ()Z isRead once.
				if (id_isRead == IntPtr.Zero)
					id_isRead = JNIEnv.GetMethodID (class_ref, "isRead", "()Z");
				try {

					// Exact type is called virtually; a subclass is called nonvirtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRead);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRead", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setRead' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRead", "(Z)V", "GetSetRead_ZHandler")]
			set {
				// Looks up (Z)V setRead once.
				if (id_setRead_Z == IntPtr.Zero)
					id_setRead_Z = JNIEnv.GetMethodID (class_ref, "setRead", "(Z)V");
				// A boolean argument needs no reference cleanup.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the boolean as a JNI boolean.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRead_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRead", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getReplyFragments call, which returns a List reference.
		/// </summary>
		static Delegate cb_getReplyFragments;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ReplyFragments's getter.
		/// </summary>
		static Delegate GetGetReplyFragmentsHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getReplyFragments == null)
				cb_getReplyFragments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReplyFragments);
			return cb_getReplyFragments;
		}

		/// <summary>
		/// Entry from Java for an overridden getReplyFragments.
		/// </summary>
		static IntPtr n_GetReplyFragments (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a Java list local reference for the return value.
			return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.ReplyFragments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setReplyFragments(List).
		/// </summary>
		static Delegate cb_setReplyFragments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ReplyFragments's setter.
		/// </summary>
		static Delegate GetSetReplyFragments_Ljava_util_List_Handler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setReplyFragments_Ljava_util_List_ == null)
				cb_setReplyFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReplyFragments_Ljava_util_List_);
			return cb_setReplyFragments_Ljava_util_List_;
		}

		/// <summary>
		/// Receives Java's list argument.
		/// </summary>
		static void n_SetReplyFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Message wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList of MessageFragment and leaves its reference with the
			// caller.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.ReplyFragments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the reply fragment getter and setter.
		/// </summary>
		static IntPtr id_getReplyFragments;
		static IntPtr id_setReplyFragments_Ljava_util_List_;
		/// <summary>
		/// A second fragment list next to MessageFragments, with the same element type and its own
		/// pair of Java methods.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> ReplyFragments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getReplyFragments' and count(parameter)=0]"
			[Register ("getReplyFragments", "()Ljava/util/List;", "GetGetReplyFragmentsHandler")]
			get {
				// Looks up ()Ljava/util/List; getReplyFragments once.
				if (id_getReplyFragments == IntPtr.Zero)
					id_getReplyFragments = JNIEnv.GetMethodID (class_ref, "getReplyFragments", "()Ljava/util/List;");
				try {
					// Wraps the returned list and takes over its local reference. For a subclass,
					// the call is nonvirtual on ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReplyFragments), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReplyFragments", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setReplyFragments' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.fragment.MessageFragment&gt;']]"
			[Register ("setReplyFragments", "(Ljava/util/List;)V", "GetSetReplyFragments_Ljava_util_List_Handler")]
			set {
				// Looks up (Ljava/util/List;)V setReplyFragments once.
				if (id_setReplyFragments_Ljava_util_List_ == IntPtr.Zero)
					id_setReplyFragments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setReplyFragments", "(Ljava/util/List;)V");
				// Creates the Java list reference passed to Java; it is released in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (value);
				// The try begins after the list reference exists.
				try {
					// One stack slot for the list reference.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the Java list reference.
					__args [0] = new JValue (native_value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReplyFragments_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReplyFragments", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the list's local reference after the call, including when it throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call is done.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse isResponded call.
		/// </summary>
		static Delegate cb_isResponded;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Responded getter.
		/// </summary>
		static Delegate GetIsRespondedHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_isResponded == null)
				cb_isResponded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResponded);
			return cb_isResponded;
		}

		/// <summary>
		/// Entry from Java for an overridden isResponded.
		/// </summary>
		static bool n_IsResponded (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's boolean.
			return __this.Responded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setResponded(boolean).
		/// </summary>
		static Delegate cb_setResponded_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the Responded setter.
		/// </summary>
		static Delegate GetSetResponded_ZHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setResponded_Z == null)
				cb_setResponded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResponded_Z);
			return cb_setResponded_Z;
		}

		/// <summary>
		/// Receives the boolean argument.
		/// </summary>
		static void n_SetResponded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.Responded = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for isResponded and setResponded.
		/// </summary>
		static IntPtr id_isResponded;
		static IntPtr id_setResponded_Z;
		/// <summary>
		/// A boolean property; the ResponseGiven and ResponsePending constants are ints (1 and 0)
		/// and are not accepted or returned here.
		/// </summary>
		public virtual unsafe bool Responded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isResponded' and count(parameter)=0]"
			[Register ("isResponded", "()Z", "GetIsRespondedHandler")]
			get {
				// Looks up ()Z isResponded once.
				if (id_isResponded == IntPtr.Zero)
					id_isResponded = JNIEnv.GetMethodID (class_ref, "isResponded", "()Z");
				try {

					// Virtual for the exact type; nonvirtual for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isResponded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isResponded", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setResponded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setResponded", "(Z)V", "GetSetResponded_ZHandler")]
			set {
				// Looks up (Z)V setResponded once.
				if (id_setResponded_Z == IntPtr.Zero)
					id_setResponded_Z = JNIEnv.GetMethodID (class_ref, "setResponded", "(Z)V");
				// No reference to release for a boolean.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the boolean argument.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setResponded_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResponded", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getShouldTranslate call, which returns an int.
		/// </summary>
		static Delegate cb_getShouldTranslate;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ShouldTranslate's getter.
		/// </summary>
		static Delegate GetGetShouldTranslateHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getShouldTranslate == null)
				cb_getShouldTranslate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShouldTranslate);
			return cb_getShouldTranslate;
		}

		/// <summary>
		/// Entry from Java for an overridden getShouldTranslate.
		/// </summary>
		static int n_GetShouldTranslate (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.ShouldTranslate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setShouldTranslate(int) on Message; the Builder type has its own
		/// field with the same name for its own method.
		/// </summary>
		static Delegate cb_setShouldTranslate_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ShouldTranslate's setter.
		/// </summary>
		static Delegate GetSetShouldTranslate_IHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setShouldTranslate_I == null)
				cb_setShouldTranslate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShouldTranslate_I);
			return cb_setShouldTranslate_I;
		}

		/// <summary>
		/// Receives the int argument.
		/// </summary>
		static void n_SetShouldTranslate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.ShouldTranslate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the should-translate getter and setter.
		/// </summary>
		static IntPtr id_getShouldTranslate;
		static IntPtr id_setShouldTranslate_I;
		/// <summary>
		/// A plain int passed through unchanged. No check limits it to the DoNotTranslate,
		/// MustTranslate or MustTranslateButTranslationFailed values (0, 1, 2) or to DoNotDisplay
		/// (-1).
		/// </summary>
		public virtual unsafe int ShouldTranslate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getShouldTranslate' and count(parameter)=0]"
			[Register ("getShouldTranslate", "()I", "GetGetShouldTranslateHandler")]
			get {
				if (id_getShouldTranslate == IntPtr.Zero)
					id_getShouldTranslate = JNIEnv.GetMethodID (class_ref, "getShouldTranslate", "()I");
				try {

					// Exact type is called virtually; a subclass is called nonvirtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getShouldTranslate);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShouldTranslate", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setShouldTranslate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShouldTranslate", "(I)V", "GetSetShouldTranslate_IHandler")]
			set {
				// Looks up (I)V setShouldTranslate once.
				if (id_setShouldTranslate_I == IntPtr.Zero)
					id_setShouldTranslate_I = JNIEnv.GetMethodID (class_ref, "setShouldTranslate", "(I)V");
				// No reference cleanup for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldTranslate_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldTranslate", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getUploadState call.
		/// </summary>
		static Delegate cb_getUploadState;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on UploadState's getter.
		/// </summary>
		static Delegate GetGetUploadStateHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getUploadState == null)
				cb_getUploadState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUploadState);
			return cb_getUploadState;
		}

		/// <summary>
		/// Entry from Java for an overridden getUploadState.
		/// </summary>
		static int n_GetUploadState (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int.
			return __this.UploadState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setUploadState(int).
		/// </summary>
		static Delegate cb_setUploadState_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on UploadState's setter.
		/// </summary>
		static Delegate GetSetUploadState_IHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setUploadState_I == null)
				cb_setUploadState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUploadState_I);
			return cb_setUploadState_I;
		}

		/// <summary>
		/// Receives the int argument.
		/// </summary>
		static void n_SetUploadState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual setter.
			__this.UploadState = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the upload state getter and setter.
		/// </summary>
		static IntPtr id_getUploadState;
		static IntPtr id_setUploadState_I;
		/// <summary>
		/// An int passed through unchanged. The constants UploadStatePending (0) and
		/// UploadStateUploaded (1) are ints as well, and nothing here checks a value against them.
		/// </summary>
		public virtual unsafe int UploadState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getUploadState' and count(parameter)=0]"
			[Register ("getUploadState", "()I", "GetGetUploadStateHandler")]
			get {
				if (id_getUploadState == IntPtr.Zero)
					id_getUploadState = JNIEnv.GetMethodID (class_ref, "getUploadState", "()I");
				try {

					// Virtual for the exact type; nonvirtual with a fresh ID lookup for a
					// subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getUploadState);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUploadState", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setUploadState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUploadState", "(I)V", "GetSetUploadState_IHandler")]
			set {
				// Looks up (I)V setUploadState once.
				if (id_setUploadState_I == IntPtr.Zero)
					id_setUploadState_I = JNIEnv.GetMethodID (class_ref, "setUploadState", "(I)V");
				// No reference cleanup for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int.
					__args [0] = new JValue (value);
					// Dispatch as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUploadState_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadState", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse addMessageFragment call, which takes one MessageFragment
		/// and returns nothing.
		/// </summary>
		static Delegate cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on AddMessageFragment.
		/// </summary>
		static Delegate GetAddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_Handler ()
		{
			// Builds the wrapped delegate once and stores it.
			if (cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ == null)
				cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_);
			return cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_;
		}

		/// <summary>
		/// Entry from Java when a managed subclass overrides AddMessageFragment.
		/// </summary>
		static void n_AddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Message wrapper without taking over the reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the fragment argument and leaves its reference with the Java caller.
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the override runs.
			__this.AddMessageFragment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addMessageFragment, whose full Java parameter type is encoded in the field
		/// name.
		/// </summary>
		static IntPtr id_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='addMessageFragment' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.fragment.MessageFragment']]"
		[Register ("addMessageFragment", "(Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;)V", "GetAddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_Handler")]
		public virtual unsafe void AddMessageFragment (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment p0)
		{
			// Looks up the method on the Message class on first use.
			if (id_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ == IntPtr.Zero)
				id_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ = JNIEnv.GetMethodID (class_ref, "addMessageFragment", "(Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;)V");
			// The fragment is passed through its own handle, so no local reference is created and
			// none is deleted.
			try {
				// One stack slot for the fragment.
				JValue* __args = stackalloc JValue [1];
				// Stores the fragment's Java handle in the slot.
				__args [0] = new JValue (p0);
				// Exact type is called virtually; a subclass is called nonvirtually on
				// ThresholdClass with a fresh ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMessageFragment", "(Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;)V"), __args);
			} finally {
				// Keeps the fragment wrapper alive until the Java call has returned, so its Java
				// reference stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getMessageType call, which returns an int.
		/// </summary>
		static Delegate cb_getMessageType;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetMessageType.
		/// </summary>
		static Delegate GetGetMessageTypeHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getMessageType == null)
				cb_getMessageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMessageType);
			return cb_getMessageType;
		}

		/// <summary>
		/// Entry from Java for an overridden getMessageType.
		/// </summary>
		static int n_GetMessageType (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and returns its int.
			return __this.GetMessageType ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMessageType.
		/// </summary>
		static IntPtr id_getMessageType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMessageType' and count(parameter)=0]"
		[Register ("getMessageType", "()I", "GetGetMessageTypeHandler")]
		public virtual int GetMessageType ()
		{
			if (id_getMessageType == IntPtr.Zero)
				id_getMessageType = JNIEnv.GetMethodID (class_ref, "getMessageType", "()I");
			try {

				// Virtual for the exact type; nonvirtual for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMessageType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageType", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getReplyTo call, which returns a Message$ReplyTo
		/// reference.
		/// </summary>
		static Delegate cb_getReplyTo;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetReplyTo.
		/// </summary>
		static Delegate GetGetReplyToHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getReplyTo == null)
				cb_getReplyTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReplyTo);
			return cb_getReplyTo;
		}

		/// <summary>
		/// Entry from Java for an overridden getReplyTo.
		/// </summary>
		static IntPtr n_GetReplyTo (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the override's ReplyTo
			// result.
			return JNIEnv.ToLocalJniHandle (__this.GetReplyTo ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getReplyTo. The $ in Message$ReplyTo is how JNI names the nested Java
		/// class.
		/// </summary>
		static IntPtr id_getReplyTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getReplyTo' and count(parameter)=0]"
		[Register ("getReplyTo", "()Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;", "GetGetReplyToHandler")]
		public virtual global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo GetReplyTo ()
		{
			// Looks up the getter on the Message class once.
			if (id_getReplyTo == IntPtr.Zero)
				id_getReplyTo = JNIEnv.GetMethodID (class_ref, "getReplyTo", "()Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;");
			try {
				// Wraps the returned reference as a ReplyTo and takes over its local reference.
				// For a subclass, the call is nonvirtual on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (JNIEnv.CallObjectMethod  (Handle, id_getReplyTo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReplyTo", "()Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse setMessageType(int) call.
		/// </summary>
		static Delegate cb_setMessageType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on SetMessageType.
		/// </summary>
		static Delegate GetSetMessageType_IHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setMessageType_I == null)
				cb_setMessageType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMessageType_I);
			return cb_setMessageType_I;
		}

		/// <summary>
		/// Receives the int message type from Java.
		/// </summary>
		static void n_SetMessageType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the override runs.
			__this.SetMessageType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setMessageType.
		/// </summary>
		static IntPtr id_setMessageType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMessageType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMessageType", "(I)V", "GetSetMessageType_IHandler")]
		public virtual unsafe void SetMessageType (int p0)
		{
			// Looks up (I)V setMessageType once. An enum value has to be given as its IntValue,
			// since this method takes an int.
			if (id_setMessageType_I == IntPtr.Zero)
				id_setMessageType_I = JNIEnv.GetMethodID (class_ref, "setMessageType", "(I)V");
			// No reference cleanup for an int argument.
			try {
				// One stack slot.
				JValue* __args = stackalloc JValue [1];
				// Stores the int.
				__args [0] = new JValue (p0);
				// Dispatch as in the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMessageType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessageType", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse setReplyTo call.
		/// </summary>
		static Delegate cb_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on SetReplyTo.
		/// </summary>
		static Delegate GetSetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_Handler ()
		{
			// Builds the wrapped delegate once.
			if (cb_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ == null)
				cb_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_);
			return cb_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
		}

		/// <summary>
		/// Entry from Java for an overridden setReplyTo.
		/// </summary>
		static void n_SetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Message wrapper.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ReplyTo argument and leaves its reference with the caller.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method.
			__this.SetReplyTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setReplyTo.
		/// </summary>
		static IntPtr id_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setReplyTo' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.Message.ReplyTo']]"
		[Register ("setReplyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)V", "GetSetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_Handler")]
		public virtual unsafe void SetReplyTo (global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo p0)
		{
			// Looks up (Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)V on the Message class
			// once.
			if (id_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ == IntPtr.Zero)
				id_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ = JNIEnv.GetMethodID (class_ref, "setReplyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)V");
			// The argument goes in by its own handle, so nothing is deleted afterwards.
			try {
				// One stack slot.
				JValue* __args = stackalloc JValue [1];
				// Stores the ReplyTo's Java handle.
				__args [0] = new JValue (p0);
				// Dispatch as in the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReplyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)V"), __args);
			} finally {
				// Keeps the ReplyTo wrapper reachable until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Message$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder keeps its own class handle. new marks that this hides an inherited
			/// member with the same name, so lookups inside Builder use the Message$Builder class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every Builder method ID is looked up on this class reference, not on Message's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI names the nested Java class with a $, so the class string has to keep
					// that form.
					return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/Message$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used as the class for nonvirtual calls when the Builder is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Fixed to Message.Builder, so a subclass of Builder takes the nonvirtual branch
				// in every method.
				get { return typeof (Message.Builder); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java builder, for example the one returned
			/// from each chained call.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Builder's no-argument Java constructor; it is separate from
			/// Message's own id_ctor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/constructor[@name='Message.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper for a Java builder that already exists leaves its handle alone and
				// returns.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass gets its own Java peer class created through
					// StartCreateInstance with the managed type.
					if (GetType () != typeof (Builder)) {
						// The wrapper takes over the new object's local reference.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java ()V constructor on the allocated object.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Skips the exact-type creation path.
						return;
					}

					// Exact Builder: looks up <init>()V on the Builder class once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java builder from the Builder class.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same class and ID used for allocation.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse alias(String) call, which returns a Builder.
			/// </summary>
			static Delegate cb_alias_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on Builder.Alias.
			/// </summary>
			static Delegate GetAlias_Ljava_lang_String_Handler ()
			{
				// The Func has a result slot because alias returns the builder to Java.
				if (cb_alias_Ljava_lang_String_ == null)
					cb_alias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Alias_Ljava_lang_String_);
				return cb_alias_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for an overridden alias.
			/// </summary>
			static IntPtr n_Alias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Builder wrapper without taking over the reference.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument; the caller keeps its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Java takes the new local reference to the returned builder's Java object as the
				// method result.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Alias (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for alias on the Builder class.
			/// </summary>
			static IntPtr id_alias_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='alias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("alias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetAlias_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder Alias (string p0)
			{
				// Signature (Ljava/lang/String;)L...Message$Builder;: takes a string and returns a
				// Builder.
				if (id_alias_Ljava_lang_String_ == IntPtr.Zero)
					id_alias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "alias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Creates the Java string for the argument; finally releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try begins once the string exists, so finally frees exactly it.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the string's local reference.
					__args [0] = new JValue (native_p0);
					// The result is held in a local so the string can be released in finally after
					// the returned builder has been wrapped.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __ret;
					// Exact type is called virtually with the cached ID. For a subclass, the call
					// is nonvirtual on ThresholdClass. Either way, GetObject wraps the returned
					// builder and takes over its local reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_alias_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns whatever Builder object the Java alias method returned, wrapped, so
					// calls can be chained.
					return __ret;
				} finally {
					// Frees the argument string's local reference after the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the reverse build call, which returns a Message.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry from Java for an overridden build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands Java a new local reference to the Message that the override built.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for build.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sellelio/consumer/sdk/beans/Message;", "GetBuildHandler")]
			public virtual global::Com.Sellelio.Consumer.Sdk.Beans.Message Build ()
			{
				// Signature ()Lcom/sellelio/consumer/sdk/beans/Message;: no arguments, a Message
				// result.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/sellelio/consumer/sdk/beans/Message;");
				try {
					// Wraps the returned Message and takes over its local reference. For a
					// subclass, build is called nonvirtually on ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/sellelio/consumer/sdk/beans/Message;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse channelId(long) call.
			/// </summary>
			static Delegate cb_channelId_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.ChannelId.
			/// </summary>
			static Delegate GetChannelId_JHandler ()
			{
				// Func takes the long and returns the builder reference.
				if (cb_channelId_J == null)
					cb_channelId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ChannelId_J);
				return cb_channelId_J;
			}

			/// <summary>
			/// Entry from Java for an overridden channelId.
			/// </summary>
			static IntPtr n_ChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the builder that the override returned.
				return JNIEnv.ToLocalJniHandle (__this.ChannelId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for channelId on the Builder class.
			/// </summary>
			static IntPtr id_channelId_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='channelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("channelId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetChannelId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder ChannelId (long p0)
			{
				// Signature (J)L...Message$Builder;. The returned builder allows chaining, for
				// example new Message.Builder().ChannelId(5).Id(9).Build() makes three Java calls
				// on the builder followed by build.
				if (id_channelId_J == IntPtr.Zero)
					id_channelId_J = JNIEnv.GetMethodID (class_ref, "channelId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// A long argument creates no reference, so the finally block is empty.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long.
					__args [0] = new JValue (p0);
					// Virtual for the exact type; nonvirtual for a subclass. The returned builder
					// is wrapped with TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_channelId_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "channelId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse createdMillis(long) call.
			/// </summary>
			static Delegate cb_createdMillis_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.CreatedMillis.
			/// </summary>
			static Delegate GetCreatedMillis_JHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_createdMillis_J == null)
					cb_createdMillis_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_CreatedMillis_J);
				return cb_createdMillis_J;
			}

			/// <summary>
			/// Entry from Java for an overridden createdMillis.
			/// </summary>
			static IntPtr n_CreatedMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.CreatedMillis (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for createdMillis.
			/// </summary>
			static IntPtr id_createdMillis_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='createdMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("createdMillis", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetCreatedMillis_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder CreatedMillis (long p0)
			{
				// Looks up (J)L...Builder; createdMillis once.
				if (id_createdMillis_J == IntPtr.Zero)
					id_createdMillis_J = JNIEnv.GetMethodID (class_ref, "createdMillis", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a long argument.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long.
					__args [0] = new JValue (p0);
					// Same dispatch choice; the resulting builder is wrapped for chaining.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_createdMillis_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createdMillis", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse hostConversationId(long) call.
			/// </summary>
			static Delegate cb_hostConversationId_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.HostConversationId.
			/// </summary>
			static Delegate GetHostConversationId_JHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_hostConversationId_J == null)
					cb_hostConversationId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_HostConversationId_J);
				return cb_hostConversationId_J;
			}

			/// <summary>
			/// Entry from Java for an overridden hostConversationId.
			/// </summary>
			static IntPtr n_HostConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.HostConversationId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for hostConversationId. Message itself binds no member with this name; its
			/// long properties are ChannelId, ConversationId, CreatedMillis, Id and MarketingId.
			/// </summary>
			static IntPtr id_hostConversationId_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='hostConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("hostConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetHostConversationId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder HostConversationId (long p0)
			{
				// Looks up (J)L...Builder; hostConversationId once.
				if (id_hostConversationId_J == IntPtr.Zero)
					id_hostConversationId_J = JNIEnv.GetMethodID (class_ref, "hostConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a long.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long.
					__args [0] = new JValue (p0);
					// Virtual or nonvirtual dispatch, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_hostConversationId_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hostConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse id(long) call.
			/// </summary>
			static Delegate cb_id_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.Id.
			/// </summary>
			static Delegate GetId_JHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_id_J == null)
					cb_id_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Id_J);
				return cb_id_J;
			}

			/// <summary>
			/// Entry from Java for an overridden id.
			/// </summary>
			static IntPtr n_Id_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.Id (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for id on the Builder class; the doubled id_ prefix is the field naming
			/// pattern followed by the Java method name id.
			/// </summary>
			static IntPtr id_id_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='id' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("id", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder Id (long p0)
			{
				// Looks up (J)L...Builder; id once.
				if (id_id_J == IntPtr.Zero)
					id_id_J = JNIEnv.GetMethodID (class_ref, "id", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a long.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_id_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse internalMeta call, which takes a
			/// MessageInternalMeta.
			/// </summary>
			static Delegate cb_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.InternalMeta.
			/// </summary>
			static Delegate GetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_Handler ()
			{
				// Func with an object argument and an object result.
				if (cb_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ == null)
					cb_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_);
				return cb_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
			}

			/// <summary>
			/// Entry from Java for an overridden internalMeta.
			/// </summary>
			static IntPtr n_InternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument and leaves its reference with the caller.
				global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InternalMeta (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for internalMeta.
			/// </summary>
			static IntPtr id_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='internalMeta' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.MessageInternalMeta']]"
			[Register ("internalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetInternalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder InternalMeta (global::Com.Sellelio.Consumer.Sdk.Beans.MessageInternalMeta p0)
			{
				// Looks up the method that takes a MessageInternalMeta and returns a Builder,
				// once.
				if (id_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ == IntPtr.Zero)
					id_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_ = JNIEnv.GetMethodID (class_ref, "internalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// The argument goes in by its own handle, so no reference is deleted afterwards.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the MessageInternalMeta handle.
					__args [0] = new JValue (p0);
					// Held in a local so GC.KeepAlive in finally runs after the result has been
					// wrapped.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __ret;
					// Virtual or nonvirtual call, then wraps the returned builder and takes over
					// its reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_internalMeta_Lcom_sellelio_consumer_sdk_beans_MessageInternalMeta_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "internalMeta", "(Lcom/sellelio/consumer/sdk/beans/MessageInternalMeta;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the wrapped builder for chaining.
					return __ret;
				} finally {
					// Keeps the argument wrapper alive until the Java call is complete.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for the reverse isResponded(boolean) call on the builder.
			/// </summary>
			static Delegate cb_isResponded_Z;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.IsResponded.
			/// </summary>
			static Delegate GetIsResponded_ZHandler ()
			{
				// Func takes a boolean and returns the builder reference.
				if (cb_isResponded_Z == null)
					cb_isResponded_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_IsResponded_Z);
				return cb_isResponded_Z;
			}

			/// <summary>
			/// Entry from Java for an overridden isResponded on the builder.
			/// </summary>
			static IntPtr n_IsResponded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.IsResponded (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the builder's isResponded. Unlike Message's isResponded, this one
			/// takes a boolean and returns a Builder.
			/// </summary>
			static IntPtr id_isResponded_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='isResponded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isResponded", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetIsResponded_ZHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder IsResponded (bool p0)
			{
				// Looks up (Z)L...Builder; isResponded once.
				if (id_isResponded_Z == IntPtr.Zero)
					id_isResponded_Z = JNIEnv.GetMethodID (class_ref, "isResponded", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a boolean.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the boolean.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_isResponded_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isResponded", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse marketingId(long) call.
			/// </summary>
			static Delegate cb_marketingId_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.MarketingId.
			/// </summary>
			static Delegate GetMarketingId_JHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_marketingId_J == null)
					cb_marketingId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_MarketingId_J);
				return cb_marketingId_J;
			}

			/// <summary>
			/// Entry from Java for an overridden marketingId.
			/// </summary>
			static IntPtr n_MarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.MarketingId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for marketingId.
			/// </summary>
			static IntPtr id_marketingId_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='marketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMarketingId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder MarketingId (long p0)
			{
				// Looks up (J)L...Builder; marketingId once.
				if (id_marketingId_J == IntPtr.Zero)
					id_marketingId_J = JNIEnv.GetMethodID (class_ref, "marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a long.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the long.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_marketingId_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse messageType(int) call.
			/// </summary>
			static Delegate cb_messageType_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.MessageType.
			/// </summary>
			static Delegate GetMessageType_IHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_messageType_I == null)
					cb_messageType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MessageType_I);
				return cb_messageType_I;
			}

			/// <summary>
			/// Entry from Java for an overridden messageType.
			/// </summary>
			static IntPtr n_MessageType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.MessageType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for messageType. The method takes an int even though a nested enum also
			/// named MessageType exists; pass an enum constant's IntValue.
			/// </summary>
			static IntPtr id_messageType_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='messageType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("messageType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMessageType_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder MessageType (int p0)
			{
				// Looks up (I)L...Builder; messageType once.
				if (id_messageType_I == IntPtr.Zero)
					id_messageType_I = JNIEnv.GetMethodID (class_ref, "messageType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_messageType_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "messageType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse messageUserAlias(String) call.
			/// </summary>
			static Delegate cb_messageUserAlias_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.MessageUserAlias.
			/// </summary>
			static Delegate GetMessageUserAlias_Ljava_lang_String_Handler ()
			{
				// Builds the wrapped delegate once.
				if (cb_messageUserAlias_Ljava_lang_String_ == null)
					cb_messageUserAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MessageUserAlias_Ljava_lang_String_);
				return cb_messageUserAlias_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java for an overridden messageUserAlias.
			/// </summary>
			static IntPtr n_MessageUserAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument; the caller keeps its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MessageUserAlias (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for messageUserAlias.
			/// </summary>
			static IntPtr id_messageUserAlias_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='messageUserAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("messageUserAlias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMessageUserAlias_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder MessageUserAlias (string p0)
			{
				// Looks up (Ljava/lang/String;)L...Builder; messageUserAlias once.
				if (id_messageUserAlias_Ljava_lang_String_ == IntPtr.Zero)
					id_messageUserAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "messageUserAlias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Creates the Java string argument; finally releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try begins after the string exists.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the string's reference.
					__args [0] = new JValue (native_p0);
					// The result is held in a local so the string can be freed in finally after
					// wrapping.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __ret;
					// Dispatch choice; the returned builder is wrapped and its local reference
					// taken over.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_messageUserAlias_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "messageUserAlias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the wrapped builder for chaining.
					return __ret;
				} finally {
					// Frees the argument string even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the reverse messageUserType(int) call.
			/// </summary>
			static Delegate cb_messageUserType_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.MessageUserType.
			/// </summary>
			static Delegate GetMessageUserType_IHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_messageUserType_I == null)
					cb_messageUserType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MessageUserType_I);
				return cb_messageUserType_I;
			}

			/// <summary>
			/// Entry from Java for an overridden messageUserType.
			/// </summary>
			static IntPtr n_MessageUserType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.MessageUserType (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for messageUserType.
			/// </summary>
			static IntPtr id_messageUserType_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='messageUserType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("messageUserType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMessageUserType_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder MessageUserType (int p0)
			{
				// Looks up (I)L...Builder; messageUserType once.
				if (id_messageUserType_I == IntPtr.Zero)
					id_messageUserType_I = JNIEnv.GetMethodID (class_ref, "messageUserType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_messageUserType_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "messageUserType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse read(boolean) call.
			/// </summary>
			static Delegate cb_read_Z;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.Read.
			/// </summary>
			static Delegate GetRead_ZHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_read_Z == null)
					cb_read_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Read_Z);
				return cb_read_Z;
			}

			/// <summary>
			/// Entry from Java for an overridden read.
			/// </summary>
			static IntPtr n_Read_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.Read (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for read on the Builder class.
			/// </summary>
			static IntPtr id_read_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='read' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("read", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetRead_ZHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder Read (bool p0)
			{
				// Looks up (Z)L...Builder; read once.
				if (id_read_Z == IntPtr.Zero)
					id_read_Z = JNIEnv.GetMethodID (class_ref, "read", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for a boolean.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the boolean.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_read_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse replyFragments(List) call.
			/// </summary>
			static Delegate cb_replyFragments_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.ReplyFragments.
			/// </summary>
			static Delegate GetReplyFragments_Ljava_util_List_Handler ()
			{
				// Builds the wrapped delegate once.
				if (cb_replyFragments_Ljava_util_List_ == null)
					cb_replyFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplyFragments_Ljava_util_List_);
				return cb_replyFragments_Ljava_util_List_;
			}

			/// <summary>
			/// Entry from Java for an overridden replyFragments.
			/// </summary>
			static IntPtr n_ReplyFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps Java's list as an IList of MessageFragment without taking over the
				// caller's reference.
				global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReplyFragments (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for replyFragments. The builder binds no method for MessageFragments, only
			/// for reply fragments.
			/// </summary>
			static IntPtr id_replyFragments_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='replyFragments' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.fragment.MessageFragment&gt;']]"
			[Register ("replyFragments", "(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetReplyFragments_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder ReplyFragments (global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0)
			{
				// Looks up (Ljava/util/List;)L...Builder; replyFragments once.
				if (id_replyFragments_Ljava_util_List_ == IntPtr.Zero)
					id_replyFragments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "replyFragments", "(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Converts the managed list into a Java list local reference for the call.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (p0);
				// The try begins after the list reference exists.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the Java list reference.
					__args [0] = new JValue (native_p0);
					// Held in a local so the cleanup in finally runs after the builder has been
					// wrapped.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __ret;
					// Dispatch choice; wraps the returned builder and takes over its reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_replyFragments_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replyFragments", "(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the wrapped builder.
					return __ret;
				} finally {
					// Frees the Java list local reference.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps the managed list reachable until the Java call is done.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for the reverse replyTo call on the builder.
			/// </summary>
			static Delegate cb_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.ReplyTo.
			/// </summary>
			static Delegate GetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_Handler ()
			{
				// Builds the wrapped delegate once.
				if (cb_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ == null)
					cb_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_);
				return cb_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
			}

			/// <summary>
			/// Entry from Java for an overridden replyTo.
			/// </summary>
			static IntPtr n_ReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the ReplyTo argument; the caller keeps its reference.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReplyTo (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the builder's replyTo method. The method ReplyTo shares its name with
			/// the nested type Message.ReplyTo, which is why the parameter type is written out in
			/// full.
			/// </summary>
			static IntPtr id_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='replyTo' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.Message.ReplyTo']]"
			[Register ("replyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetReplyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder ReplyTo (global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo p0)
			{
				// Looks up the replyTo method that takes a Message$ReplyTo and returns a Builder,
				// once.
				if (id_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ == IntPtr.Zero)
					id_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_ = JNIEnv.GetMethodID (class_ref, "replyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// The argument goes in by its own handle, so no reference is deleted.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the ReplyTo handle.
					__args [0] = new JValue (p0);
					// Held in a local so GC.KeepAlive in finally follows the wrapping.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __ret;
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_replyTo_Lcom_sellelio_consumer_sdk_beans_Message_ReplyTo_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replyTo", "(Lcom/sellelio/consumer/sdk/beans/Message$ReplyTo;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the wrapped builder.
					return __ret;
				} finally {
					// Keeps the ReplyTo wrapper alive until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for the builder's reverse setShouldTranslate(int) call; it is
			/// separate from the Message field with the same name.
			/// </summary>
			static Delegate cb_setShouldTranslate_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.SetShouldTranslate.
			/// </summary>
			static Delegate GetSetShouldTranslate_IHandler ()
			{
				// Func takes an int and returns the builder reference.
				if (cb_setShouldTranslate_I == null)
					cb_setShouldTranslate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetShouldTranslate_I);
				return cb_setShouldTranslate_I;
			}

			/// <summary>
			/// Entry from Java for an overridden setShouldTranslate on the builder.
			/// </summary>
			static IntPtr n_SetShouldTranslate_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.SetShouldTranslate (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the builder's setShouldTranslate, which returns a Builder rather than
			/// void.
			/// </summary>
			static IntPtr id_setShouldTranslate_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='setShouldTranslate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setShouldTranslate", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetSetShouldTranslate_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder SetShouldTranslate (int p0)
			{
				// Looks up (I)L...Builder; setShouldTranslate once; the same Java name on Message
				// has the signature (I)V.
				if (id_setShouldTranslate_I == IntPtr.Zero)
					id_setShouldTranslate_I = JNIEnv.GetMethodID (class_ref, "setShouldTranslate", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int; for example MustTranslate passes 1.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShouldTranslate_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldTranslate", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse uploadState(int) call.
			/// </summary>
			static Delegate cb_uploadState_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on Builder.UploadState.
			/// </summary>
			static Delegate GetUploadState_IHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_uploadState_I == null)
					cb_uploadState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UploadState_I);
				return cb_uploadState_I;
			}

			/// <summary>
			/// Entry from Java for an overridden uploadState.
			/// </summary>
			static IntPtr n_UploadState_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the Builder wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.UploadState (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for uploadState.
			/// </summary>
			static IntPtr id_uploadState_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='uploadState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("uploadState", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetUploadState_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder UploadState (int p0)
			{
				// Looks up (I)L...Builder; uploadState once.
				if (id_uploadState_I == IntPtr.Zero)
					id_uploadState_I = JNIEnv.GetMethodID (class_ref, "uploadState", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;");
				// Nothing to release for an int.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int, for example UploadStatePending as 0.
					__args [0] = new JValue (p0);
					// Dispatch choice, then wraps the returned builder.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallObjectMethod  (Handle, id_uploadState_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uploadState", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Message$MessageType", DoNotGenerateAcw=true)]
		public sealed partial class MessageType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_CALENDER_BOOKING_FAILURE']"
			[Register ("MESSAGE_TYPE_CALENDER_BOOKING_FAILURE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeCalenderBookingFailure {
				// Every access reads the Java static field again; only the field ID is cached.
				// GetObject maps the returned reference to a managed wrapper and takes over the
				// local reference.
				get {
					// The field type in the signature is the enum class itself,
					// Message$MessageType.
					if (MESSAGE_TYPE_CALENDER_BOOKING_FAILURE_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_CALENDER_BOOKING_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_CALENDER_BOOKING_FAILURE", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// GetStaticObjectField reads from the class, not from an instance, so no
					// Handle is involved.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_CALENDER_BOOKING_FAILURE_jfieldId);
					// TransferLocalRef lets the wrapper take over, and free, the local reference
					// returned by the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for this constant, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_CALENDER_BOOKING_FAILURE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS']"
			[Register ("MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeCalenderBookingSuccess {
				// Reads the constant's static field through JNI on each access.
				get {
					// Looks up the field ID on the enum class once.
					if (MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// Reads the static field from the class reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS_jfieldId);
					// Wraps the result and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_CALENDER_BOOKING_SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER']"
			[Register ("MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeCalenderInviteCancelledByUser {
				// Reads this constant through JNI on each access.
				get {
					// Looks up the field ID once.
					if (MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// Static read on the enum class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER_jfieldId);
					// Wraps the reference as a MessageType.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_CALENDER_INVITE_CANCELLED_BY_USER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT']"
			[Register ("MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeCalenderInviteSentByAgent {
				// Reads this constant through JNI on each access.
				get {
					// Looks up the field ID once.
					if (MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// Static read on the enum class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT_jfieldId);
					// Wraps the reference as a MessageType.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_CALENDER_INVITE_SENT_BY_AGENT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_NORMAL']"
			[Register ("MESSAGE_TYPE_NORMAL")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeNormal {
				// Reads this constant through JNI on each access.
				get {
					// Looks up the field ID once.
					if (MESSAGE_TYPE_NORMAL_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_NORMAL", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// Static read on the enum class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_NORMAL_jfieldId);
					// Wraps the reference as a MessageType.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/field[@name='MESSAGE_TYPE_UNKNOWN']"
			[Register ("MESSAGE_TYPE_UNKNOWN")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType MessageTypeUnknown {
				// Reads this constant through JNI on each access.
				get {
					// Looks up the field ID once.
					if (MESSAGE_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						MESSAGE_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESSAGE_TYPE_UNKNOWN", "Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
					// Static read on the enum class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MESSAGE_TYPE_UNKNOWN_jfieldId);
					// Wraps the reference as a MessageType.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID, zero until first read.
			/// </summary>
			static IntPtr MESSAGE_TYPE_UNKNOWN_jfieldId;
			/// <summary>
			/// The enum's own class handle; new hides the inherited member of the same name, so
			/// field and method lookups here use Message$MessageType.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every static field and method lookup in the enum goes through this reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The $ form names the nested Java enum class.
					return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/Message$MessageType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the enum's class reference; being sealed, the enum never needs it for a
			/// nonvirtual subclass call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Fixed to Message.MessageType, which GetType() always matches because the class
				// is sealed.
				get { return typeof (Message.MessageType); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot build a constant and gets one only
			/// from Java through the static properties, ValueOf, Values or
			/// GetMessageTypeFromIntValue.
			/// </summary>
			internal MessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for getIntValue on the enum.
			/// </summary>
			static IntPtr id_getIntValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/method[@name='getIntValue' and count(parameter)=0]"
			public int IntValue {
				// Getter for the enum constant's int form. That int is what SetMessageType and
				// Builder.MessageType take.
				[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
				get {
					if (id_getIntValue == IntPtr.Zero)
						id_getIntValue = JNIEnv.GetMethodID (class_ref, "getIntValue", "()I");
					// No references are created, so nothing is released.
					try {
						// The class is sealed, so GetType() always equals the bound type and the
						// call is made virtually with no subclass branch.
						return JNIEnv.CallIntMethod  (Handle, id_getIntValue);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached static method ID for getMessageTypeFromIntValue.
			/// </summary>
			static IntPtr id_getMessageTypeFromIntValue_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/method[@name='getMessageTypeFromIntValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getMessageTypeFromIntValue", "(I)Lcom/sellelio/consumer/sdk/beans/Message$MessageType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType GetMessageTypeFromIntValue (int p0)
			{
				// GetStaticMethodID because this is a Java static method, called on the class
				// rather than on an instance.
				if (id_getMessageTypeFromIntValue_I == IntPtr.Zero)
					id_getMessageTypeFromIntValue_I = JNIEnv.GetStaticMethodID (class_ref, "getMessageTypeFromIntValue", "(I)Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
				// No references to release for an int argument.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// Stores the int to convert.
					__args [0] = new JValue (p0);
					// Calls the static method on the enum class and wraps the returned constant.
					// Which constant a given int maps to is decided by the Java method.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMessageTypeFromIntValue_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached static method ID for valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$MessageType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType ValueOf (string p0)
			{
				// Java enum valueOf matches the exact declared constant name, such as
				// MESSAGE_TYPE_NORMAL, and throws IllegalArgumentException for a name that is not
				// declared.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
				// Creates the Java string argument; finally releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try begins after the string exists.
				try {
					// One stack slot.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the string's reference.
					__args [0] = new JValue (native_p0);
					// Calls the static method on the class and wraps the returned constant, taking
					// over its local reference.
					global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType __ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					// Returned after wrapping, so the string can be freed safely in finally.
					return __ret;
				} finally {
					// Frees the name string's local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.MessageType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sellelio/consumer/sdk/beans/Message$MessageType;", "")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType[] Values ()
			{
				// Looks up ()[L...MessageType; values, which returns an array of the enum's
				// constants.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/sellelio/consumer/sdk/beans/Message$MessageType;");
				try {
					// GetArray converts the returned Java array into a managed MessageType array
					// and takes over the local reference; the cast gives it the element type.
					return (global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Message.MessageType));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.ReplyTo']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Message$ReplyTo", DoNotGenerateAcw=true)]
		public partial class ReplyTo : global::Java.Lang.Object {
			/// <summary>
			/// The ReplyTo type's own class handle; new hides the inherited member of the same
			/// name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// All ReplyTo method IDs are looked up on this class reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The $ form names the nested Java class Message$ReplyTo.
					return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/Message$ReplyTo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Class used for nonvirtual calls when a ReplyTo is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Fixed to Message.ReplyTo, so a subclass takes the nonvirtual path.
				get { return typeof (Message.ReplyTo); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java ReplyTo, such as the one GetReplyTo
			/// returns.
			/// </summary>
			protected ReplyTo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of ReplyTo's no-argument constructor; it is separate from those of Message
			/// and Builder.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.ReplyTo']/constructor[@name='Message.ReplyTo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ReplyTo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-wrapped Java object keeps its handle and no new instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass gets its own Java peer through StartCreateInstance with
					// the managed type.
					if (GetType () != typeof (ReplyTo)) {
						// The wrapper takes over the new object's local reference.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java ()V constructor on the allocated object.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Skips the exact-type path so only one Java object is made.
						return;
					}

					// Exact ReplyTo: looks up <init>()V on its class once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java object from the ReplyTo class.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same class and ID.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the reverse getOriginalMessageId call.
			/// </summary>
			static Delegate cb_getOriginalMessageId;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on OriginalMessageId's getter.
			/// </summary>
			static Delegate GetGetOriginalMessageIdHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_getOriginalMessageId == null)
					cb_getOriginalMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOriginalMessageId);
				return cb_getOriginalMessageId;
			}

			/// <summary>
			/// Entry from Java for an overridden getOriginalMessageId.
			/// </summary>
			static long n_GetOriginalMessageId (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the ReplyTo wrapper without taking over the reference.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's long value.
				return __this.OriginalMessageId;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for setOriginalMessageId(long).
			/// </summary>
			static Delegate cb_setOriginalMessageId_J;
#pragma warning disable 0169
			/// <summary>
			/// Handler named on OriginalMessageId's setter.
			/// </summary>
			static Delegate GetSetOriginalMessageId_JHandler ()
			{
				// Builds the wrapped delegate once.
				if (cb_setOriginalMessageId_J == null)
					cb_setOriginalMessageId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetOriginalMessageId_J);
				return cb_setOriginalMessageId_J;
			}

			/// <summary>
			/// Receives the long argument.
			/// </summary>
			static void n_SetOriginalMessageId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Resolves the ReplyTo wrapper.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.ReplyTo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Writes through the virtual setter.
				__this.OriginalMessageId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for getOriginalMessageId on the ReplyTo class.
			/// </summary>
			static IntPtr id_getOriginalMessageId;
			/// <summary>
			/// Cached ID for setOriginalMessageId.
			/// </summary>
			static IntPtr id_setOriginalMessageId_J;
			/// <summary>
			/// The long stored on the Java ReplyTo object, and the only property this type binds.
			/// </summary>
			public virtual unsafe long OriginalMessageId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.ReplyTo']/method[@name='getOriginalMessageId' and count(parameter)=0]"
				[Register ("getOriginalMessageId", "()J", "GetGetOriginalMessageIdHandler")]
				get {
					// Looks up ()J getOriginalMessageId once.
					if (id_getOriginalMessageId == IntPtr.Zero)
						id_getOriginalMessageId = JNIEnv.GetMethodID (class_ref, "getOriginalMessageId", "()J");
					try {

						// Virtual for the exact type; nonvirtual on ThresholdClass for a subclass.
						if (GetType () == ThresholdType)
							return JNIEnv.CallLongMethod  (Handle, id_getOriginalMessageId);
						else
							return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalMessageId", "()J"));
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.ReplyTo']/method[@name='setOriginalMessageId' and count(parameter)=1 and parameter[1][@type='long']]"
				[Register ("setOriginalMessageId", "(J)V", "GetSetOriginalMessageId_JHandler")]
				set {
					// Looks up (J)V setOriginalMessageId once.
					if (id_setOriginalMessageId_J == IntPtr.Zero)
						id_setOriginalMessageId_J = JNIEnv.GetMethodID (class_ref, "setOriginalMessageId", "(J)V");
					// Nothing to release for a long argument.
					try {
						// One stack slot.
						JValue* __args = stackalloc JValue [1];
						// Stores the long.
						__args [0] = new JValue (value);
						// Dispatch as in the other setters.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setOriginalMessageId_J, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOriginalMessageId", "(J)V"), __args);
					} finally {
					}
				}
			}
		}
	}
}
