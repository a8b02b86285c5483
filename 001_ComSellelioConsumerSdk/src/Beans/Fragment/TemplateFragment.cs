/*
 * Exposes an abstract Java fragment class and its nested Section class to C# over JNI, following
 * Xamarin.Android binding conventions. A managed call looks up a Java method ID on first use and
 * caches it. It then packs arguments into a JValue array and calls Java, choosing a virtual or a
 * nonvirtual call by comparing the runtime type with ThresholdType. In the other direction, the
 * Register attributes on properties and methods name static handlers whose delegates let Java
 * reach managed overrides through the n_ callbacks. Those callbacks find the managed peer and
 * return results to Java as local references. TemplateFragmentInvoker is the concrete wrapper used
 * for Java instances of the abstract class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/TemplateFragment", DoNotGenerateAcw=true)]
	public abstract class TemplateFragment : global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment {

		/// <summary>
		/// Cached reference to the Java class, filled on the first read of class_ref through
		/// FindClass's ref parameter; later reads reuse it. The new modifier hides the same-named
		/// member inherited from MessageFragment, so this class resolves its own Java class rather
		/// than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/TemplateFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the level of the hierarchy this wrapper
		/// binds; every member below compares against them to pick its dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A user subclass that does not override this still reports typeof(TemplateFragment). Its
		/// GetType() then differs, which sends calls down the nonvirtual path to this class's Java
		/// code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TemplateFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected TemplateFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once and reused for every later construction that takes
		/// the direct path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/constructor[@name='TemplateFragment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TemplateFragment (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already bound; creating another Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference, which must outlive both
			// create calls; the finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot matching the single String parameter of the
				// "(Ljava/lang/String;)V" signature; stack memory, valid only during this
				// constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass needs a Java instance of its own Java class, found from
				// GetType(), so Java-side calls can reach its overrides. Start allocates,
				// SetHandle binds the peer, then Finish runs the Java constructor, so the managed
				// object is already bound when that constructor executes.
				if (GetType () != typeof (TemplateFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Direct path: the exact bound type builds from TemplateFragment's Java class with
				// the cached "<init>" ID, in the same start, bind, finish order.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs whether construction succeeded or threw, so the local reference to the
				// string is never leaked from the JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Delegate cache for the getSections callback, built on first request and reused
		/// afterward.
		/// </summary>
		static Delegate cb_getSections;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this; the runtime finds it by the name in the getter's Register
		/// attribute, which is why the unused-member warning is switched off. It wraps
		/// n_GetSections with JNINativeWrapper so Java can invoke it.
		/// </summary>
		static Delegate GetGetSectionsHandler ()
		{
			if (cb_getSections == null)
				cb_getSections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSections);
			return cb_getSections;
		}

		/// <summary>
		/// Entry point when Java calls getSections on an object backed by a managed subclass. It
		/// resolves the managed peer without taking ownership of the caller's reference, reads the
		/// managed Sections property, and hands Java a new local reference to an equivalent Java
		/// list.
		/// </summary>
		static IntPtr n_GetSections (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section>.ToLocalJniHandle (__this.Sections);
		}
#pragma warning restore 0169

		static Delegate cb_setSections_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler, wrapping the setter callback as an Action
		/// because setSections returns void.
		/// </summary>
		static Delegate GetSetSections_Ljava_util_List_Handler ()
		{
			if (cb_setSections_Ljava_util_List_ == null)
				cb_setSections_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSections_Ljava_util_List_);
			return cb_setSections_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed setter: the incoming list handle stays owned by Java (DoNotTransfer).
		/// The list is wrapped as an IList and assigned through the managed Sections property, so a
		/// managed override of the setter receives it.
		/// </summary>
		static void n_SetSections_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sections = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately because they are looked up by different
		/// names and signatures; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getSections;
		static IntPtr id_setSections_Ljava_util_List_;
		/// <summary>
		/// Reads and writes pass through Java as java.util.List; the getter wraps each returned
		/// Java list as a new IList, taking ownership of the local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> Sections {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/method[@name='getSections' and count(parameter)=0]"
			[Register ("getSections", "()Ljava/util/List;", "GetGetSectionsHandler")]
			get {
				// The cached ID is resolved against TemplateFragment's Java class, so it stays
				// valid for any Java subclass instance.
				if (id_getSections == IntPtr.Zero)
					id_getSections = JNIEnv.GetMethodID (class_ref, "getSections", "()Ljava/util/List;");
				try {

					// Example: for a TemplateFragmentInvoker, GetType() equals its ThresholdType,
					// so a normal virtual call reaches whatever Java override exists. For a
					// managed subclass, the types differ. A nonvirtual call then runs
					// TemplateFragment's own Java getSections, so a base call from a managed
					// override does not loop back into that override.
					if (((object) this).GetType () == ThresholdType)
						return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSections), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSections", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The handler name in this attribute is how the runtime connects Java's setSections to
			// n_SetSections_Ljava_util_List_ for managed subclasses.
			[Register ("setSections", "(Ljava/util/List;)V", "GetSetSections_Ljava_util_List_Handler")]
			set {
				// The setter has its own ID cache, separate from the getter's.
				if (id_setSections_Ljava_util_List_ == IntPtr.Zero)
					id_setSections_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setSections", "(Ljava/util/List;)V");
				// The managed list is converted to a Java list local reference before the call. It
				// is created outside the try so the finally block only deletes a reference that
				// actually exists.
				IntPtr native_value = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section>.ToLocalJniHandle (value);
				try {
					// Single argument slot carrying the Java list handle for the
					// "(Ljava/util/List;)V" signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as the getter: virtual for the exact threshold type,
					// nonvirtual to TemplateFragment's Java implementation otherwise.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSections_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSections", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the temporary Java list reference after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the read-only getTemplateType callback; TemplateType has no setter,
		/// so there is no matching setter handler.
		/// </summary>
		static Delegate cb_getTemplateType;
#pragma warning disable 0169
		/// <summary>
		/// Located by name from the Register attribute on TemplateType's getter and built once.
		/// </summary>
		static Delegate GetGetTemplateTypeHandler ()
		{
			if (cb_getTemplateType == null)
				cb_getTemplateType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTemplateType);
			return cb_getTemplateType;
		}

		/// <summary>
		/// Java-to-managed path for getTemplateType: reads the managed TemplateType and returns it
		/// to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetTemplateType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TemplateType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTemplateType, resolved lazily against TemplateFragment's Java class.
		/// </summary>
		static IntPtr id_getTemplateType;
		/// <summary>
		/// Read-only string property; the Java string result is converted to a managed string and
		/// its local reference is released through TransferLocalRef.
		/// </summary>
		public virtual unsafe string TemplateType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/method[@name='getTemplateType' and count(parameter)=0]"
			[Register ("getTemplateType", "()Ljava/lang/String;", "GetGetTemplateTypeHandler")]
			get {
				// First access resolves and stores the ID; later accesses skip the lookup.
				if (id_getTemplateType == IntPtr.Zero)
					id_getTemplateType = JNIEnv.GetMethodID (class_ref, "getTemplateType", "()Ljava/lang/String;");
				try {

					// Virtual call for the exact threshold type; otherwise a nonvirtual call to
					// TemplateFragment's own Java getTemplateType.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTemplateType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTemplateType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getFragmentsForSection callback, keyed by its JNI signature in
		/// the field name.
		/// </summary>
		static Delegate cb_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on GetFragmentsForSection, and wraps the
		/// three-pointer callback (env, this, key) for Java.
		/// </summary>
		static Delegate GetGetFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler ()
		{
			if (cb_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == null)
				cb_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_);
			return cb_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
		}

		/// <summary>
		/// Java-to-managed path: resolves both the fragment and the SectionKey peers without taking
		/// their references. It then calls the managed GetFragmentsForSection, so an override in C#
		/// answers Java callers.
		/// </summary>
		static IntPtr n_GetFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result list is turned into a fresh Java list local reference, which is
			// handed to Java as the return value.
			IntPtr __ret = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.GetFragmentsForSection (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFragmentsForSection(SectionKey), cached after the first lookup.
		/// </summary>
		static IntPtr id_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/method[@name='getFragmentsForSection' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.fragment.SectionKey']]"
		[Register ("getFragmentsForSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Ljava/util/List;", "GetGetFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> GetFragmentsForSection (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0)
		{
			// The lookup uses the full signature, so it matches only the overload taking one
			// SectionKey and returning a List.
			if (id_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == IntPtr.Zero)
				id_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNIEnv.GetMethodID (class_ref, "getFragmentsForSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Ljava/util/List;");
			try {
				// Single slot for the SectionKey argument, passed as its Java object reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> __ret;
				// Dispatch follows the threshold rule. The returned Java list is wrapped as a
				// managed IList, and that wrapper takes over the local reference.
				if (((object) this).GetType () == ThresholdType)
					__ret = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFragmentsForSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFragmentsForSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				// The result is returned after the branch so both dispatch paths share one exit
				// through the empty finally.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getSingleFragmentFromSection callback.
		/// </summary>
		static Delegate cb_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
#pragma warning disable 0169
		/// <summary>
		/// Built once on demand and located by the handler name in GetSingleFragmentFromSection's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler ()
		{
			if (cb_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == null)
				cb_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_);
			return cb_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
		}

		/// <summary>
		/// Java-to-managed path: resolves the fragment and key peers, calls the managed
		/// GetSingleFragmentFromSection, and returns the result's Java object as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java its own local reference to the returned
			// fragment's Java object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSingleFragmentFromSection (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSingleFragmentFromSection(SectionKey), resolved lazily.
		/// </summary>
		static IntPtr id_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/method[@name='getSingleFragmentFromSection' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.fragment.SectionKey']]"
		[Register ("getSingleFragmentFromSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;", "GetGetSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment GetSingleFragmentFromSection (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0)
		{
			// Resolved against TemplateFragment's Java class with the exact signature returning
			// MessageFragment.
			if (id_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == IntPtr.Zero)
				id_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNIEnv.GetMethodID (class_ref, "getSingleFragmentFromSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;");
			try {
				// One argument slot holding the SectionKey's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment __ret;
				// The Java result is mapped to its managed MessageFragment peer, which takes the
				// local reference. Dispatch is virtual for the exact threshold type and nonvirtual
				// otherwise.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> (JNIEnv.CallObjectMethod (Handle, id_getSingleFragmentFromSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSingleFragmentFromSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;"), __args), JniHandleOwnership.TransferLocalRef);
				// Single return point shared by both dispatch branches.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument replaceSection callback.
		/// </summary>
		static Delegate cb_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_ReplaceSection as a four-pointer Action (env, this, key, list), built on first
		/// request.
		/// </summary>
		static Delegate GetReplaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_Handler ()
		{
			if (cb_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_ == null)
				cb_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_);
			return cb_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path: resolves the key peer and wraps the Java list without taking
		/// either reference. It then passes both to the managed ReplaceSection so a C# override
		/// handles calls made from Java.
		/// </summary>
		static void n_ReplaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p1 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReplaceSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for replaceSection(SectionKey, List), cached after first use.
		/// </summary>
		static IntPtr id_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment']/method[@name='replaceSection' and count(parameter)=2 and parameter[1][@type='com.sellelio.consumer.sdk.beans.fragment.SectionKey'] and parameter[2][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.fragment.MessageFragment&gt;']]"
		[Register ("replaceSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;Ljava/util/List;)V", "GetReplaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_Handler")]
		public virtual unsafe void ReplaceSection (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0, global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p1)
		{
			// Resolved with the full two-parameter signature against TemplateFragment's Java
			// class.
			if (id_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_ == IntPtr.Zero)
				id_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "replaceSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;Ljava/util/List;)V");
			// Only the list needs conversion to a temporary Java object; the SectionKey is already
			// a Java peer and is passed by its own reference.
			IntPtr native_p1 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (p1);
			try {
				// Two slots in signature order: SectionKey first, then the Java list.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Threshold dispatch, as in the other members: virtual for the exact type,
				// nonvirtual to TemplateFragment's Java replaceSection otherwise.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_replaceSection_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "replaceSection", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;Ljava/util/List;)V"), __args);
			} finally {
				// Releases the temporary Java list whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Nested Java class TemplateFragment$Section, bound as a concrete object that can be
		/// created from C#; it pairs a SectionKey with a list of fragments.
		/// </summary>
		[Register ("com/sellelio/consumer/sdk/beans/fragment/TemplateFragment$Section", DoNotGenerateAcw=true)]
		public class Section : global::Java.Lang.Object {

			/// <summary>
			/// Section's own cached Java class reference, hiding the one inherited from
			/// Java.Lang.Object and filled on first read of class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/sellelio/consumer/sdk/beans/fragment/TemplateFragment$Section", ref java_class_handle);
				}
			}

			/// <summary>
			/// Section binds TemplateFragment$Section, so its threshold is that class rather than
			/// the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Subclasses of Section that do not override this compare unequal and take the
			/// nonvirtual paths below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Section); }
			}

			/// <summary>
			/// Wraps an existing Java Section reference, with ownership given by transfer.
			/// </summary>
			protected Section (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment.Section']/constructor[@name='TemplateFragment.Section' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Section ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Managed subclasses get a Java instance of their own Java class. Binding
					// happens before the Java constructor runs, as with the outer class's
					// constructor.
					if (GetType () != typeof (Section)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

			// Exact-type path: the "<init>" ID is resolved once, then construction follows the
			// same start, bind, finish order.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the getFragments callback on Section.
			/// </summary>
			static Delegate cb_getFragments;
#pragma warning disable 0169
			/// <summary>
			/// Located by the name in the Fragments getter's Register attribute and built once.
			/// </summary>
			static Delegate GetGetFragmentsHandler ()
			{
				if (cb_getFragments == null)
					cb_getFragments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFragments);
				return cb_getFragments;
			}

			/// <summary>
			/// Java-to-managed getter: reads the managed Fragments list and returns a new Java list
			/// local reference to the caller.
			/// </summary>
			static IntPtr n_GetFragments (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.Fragments);
			}
#pragma warning restore 0169

			static Delegate cb_setFragments_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Setter handler cache, wrapping a void callback as an Action.
			/// </summary>
			static Delegate GetSetFragments_Ljava_util_List_Handler ()
			{
				if (cb_setFragments_Ljava_util_List_ == null)
					cb_setFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFragments_Ljava_util_List_);
				return cb_setFragments_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed setter: wraps the incoming Java list without taking its reference
			/// and assigns it through the managed Fragments property.
			/// </summary>
			static void n_SetFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Fragments = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate cached IDs for getFragments and setFragments, each zero until its first
			/// use.
			/// </summary>
			static IntPtr id_getFragments;
			static IntPtr id_setFragments_Ljava_util_List_;
			/// <summary>
			/// Reads wrap a fresh Java list each time; writes copy the managed list into a
			/// temporary Java list for the call.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> Fragments {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment.Section']/method[@name='getFragments' and count(parameter)=0]"
				[Register ("getFragments", "()Ljava/util/List;", "GetGetFragmentsHandler")]
				get {
					// Resolved against the Section Java class, not TemplateFragment's.
					if (id_getFragments == IntPtr.Zero)
						id_getFragments = JNIEnv.GetMethodID (class_ref, "getFragments", "()Ljava/util/List;");
					try {

						// Threshold dispatch: virtual for the exact type, nonvirtual to Section's
						// Java getFragments for managed subclasses.
						if (((object) this).GetType () == ThresholdType)
							return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFragments), JniHandleOwnership.TransferLocalRef);
						else
							return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFragments", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// The handler name here links Java's setFragments to
				// n_SetFragments_Ljava_util_List_.
				[Register ("setFragments", "(Ljava/util/List;)V", "GetSetFragments_Ljava_util_List_Handler")]
				set {
					// Lazy lookup of the setter ID.
					if (id_setFragments_Ljava_util_List_ == IntPtr.Zero)
						id_setFragments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setFragments", "(Ljava/util/List;)V");
					// Converts the managed list to a Java list local reference, which is released
					// in the finally block.
					IntPtr native_value = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (value);
					try {
						// One slot carrying the Java list handle.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Threshold dispatch for the setter.
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setFragments_Ljava_util_List_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFragments", "(Ljava/util/List;)V"), __args);
					} finally {
						// Frees the temporary Java list after the call.
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps the managed list reachable until the JNI call has finished, so it
						// cannot be collected while Java is still using its converted form.
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the getSectionKey callback.
			/// </summary>
			static Delegate cb_getSectionKey;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request and located by the handler name in the SectionKey getter's
			/// Register attribute.
			/// </summary>
			static Delegate GetGetSectionKeyHandler ()
			{
				if (cb_getSectionKey == null)
					cb_getSectionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSectionKey);
				return cb_getSectionKey;
			}

			/// <summary>
			/// Java-to-managed getter: reads the managed SectionKey and returns a new local
			/// reference to its Java object.
			/// </summary>
			static IntPtr n_GetSectionKey (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SectionKey);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter handler cache for setSectionKey.
			/// </summary>
			static Delegate cb_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
#pragma warning disable 0169
			/// <summary>
			/// Wraps the void setter callback as an Action, created once.
			/// </summary>
			static Delegate GetSetSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler ()
			{
				if (cb_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == null)
					cb_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_);
				return cb_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
			}

			/// <summary>
			/// Java-to-managed setter: resolves the key peer without taking the caller's reference
			/// and assigns it through the managed SectionKey property.
			/// </summary>
			static void n_SetSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SectionKey = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Getter and setter IDs for SectionKey, cached separately.
			/// </summary>
			static IntPtr id_getSectionKey;
			static IntPtr id_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_;
			/// <summary>
			/// The key is passed as its Java object directly, so unlike the list properties no
			/// temporary conversion is needed.
			/// </summary>
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey SectionKey {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='TemplateFragment.Section']/method[@name='getSectionKey' and count(parameter)=0]"
				[Register ("getSectionKey", "()Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;", "GetGetSectionKeyHandler")]
				get {
					// Lazy lookup against the Section Java class.
					if (id_getSectionKey == IntPtr.Zero)
						id_getSectionKey = JNIEnv.GetMethodID (class_ref, "getSectionKey", "()Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
					try {

						// The returned Java key is mapped to its managed peer, which takes the
						// local reference; dispatch follows the threshold rule.
						if (((object) this).GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (JNIEnv.CallObjectMethod (Handle, id_getSectionKey), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionKey", "()Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Links Java's setSectionKey to the managed setter callback through the handler
				// name.
				[Register ("setSectionKey", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)V", "GetSetSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_Handler")]
				set {
					// Setter ID resolved on first assignment.
					if (id_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ == IntPtr.Zero)
						id_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_ = JNIEnv.GetMethodID (class_ref, "setSectionKey", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)V");
					try {
						// One slot holding the key's Java reference.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						// Virtual call for the exact type, nonvirtual to Section's Java setter
						// otherwise.
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setSectionKey_Lcom_sellelio_consumer_sdk_beans_fragment_SectionKey_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSectionKey", "(Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;)V"), __args);
					} finally {
						// Keeps the managed key, and so its Java peer, reachable until the JNI
						// call returns, because only its raw handle was placed in the argument
						// slot.
						GC.KeepAlive (value);
					}
				}
			}

		}
	}

	/// <summary>
	/// Concrete wrapper registered to the same Java class. It lets the runtime give a managed
	/// object to a Java instance of the abstract TemplateFragment when no managed subclass owns it.
	/// </summary>
	[Register ("com/sellelio/consumer/sdk/beans/fragment/TemplateFragment", DoNotGenerateAcw=true)]
	internal class TemplateFragmentInvoker : global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.TemplateFragment {

		/// <summary>
		/// Wraps an existing Java reference; this is the only way an invoker is created, so its
		/// Handle is always supplied rather than built by a Java constructor call.
		/// </summary>
		public TemplateFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType. Every call then
		/// takes the virtual path and reaches the Java object's real overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TemplateFragmentInvoker); }
		}
	}
}
