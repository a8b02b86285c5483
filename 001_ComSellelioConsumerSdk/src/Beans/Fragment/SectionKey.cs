/*
 * Exposes the seven SectionKey constants of the Java enum as static properties. Each getter
 * follows the same steps: on first use it looks up the static field ID and keeps it in its own
 * static field. It then reads the Java static field through class_ref, declared in the class's
 * other partial part. Finally it wraps the returned local reference as a SectionKey. Only the
 * field ID is cached; the value is read again on every call.
 */
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment
{
	partial class SectionKey
	{
		/// <summary>
		/// Zero until CarouselCards is first read; after that the JNI field ID is reused.
		/// </summary>
		static IntPtr CAROUSEL_CARDS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARDS']"
		[Register ("CAROUSEL_CARDS")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCards {
			get {
				// The descriptor string must match the Java field's declared type, or the lookup
				// fails and no ID is stored.
				if (CAROUSEL_CARDS_jfieldId == IntPtr.Zero)
					CAROUSEL_CARDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARDS", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARDS_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which releases it, so the getter leaves no JNI local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache as above, for CarouselCardCallback.
		/// </summary>
		static IntPtr CAROUSEL_CARD_CALLBACK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARD_CALLBACK']"
		[Register ("CAROUSEL_CARD_CALLBACK")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCardCallback {
			get {
				if (CAROUSEL_CARD_CALLBACK_jfieldId == IntPtr.Zero)
					CAROUSEL_CARD_CALLBACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARD_CALLBACK", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				// Each read gets a fresh local reference, so a second read of the property repeats
				// the JNI call rather than reusing a stored object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARD_CALLBACK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CarouselCardDescription, filled on its first read.
		/// </summary>
		static IntPtr CAROUSEL_CARD_DESCRIPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARD_DESCRIPTION']"
		[Register ("CAROUSEL_CARD_DESCRIPTION")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCardDescription {
			get {
				if (CAROUSEL_CARD_DESCRIPTION_jfieldId == IntPtr.Zero)
					CAROUSEL_CARD_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARD_DESCRIPTION", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARD_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CarouselCardHeroImage; each property has its own cache, so looking up
		/// one field never fills another's.
		/// </summary>
		static IntPtr CAROUSEL_CARD_HERO_IMAGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARD_HERO_IMAGE']"
		[Register ("CAROUSEL_CARD_HERO_IMAGE")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCardHeroImage {
			get {
				if (CAROUSEL_CARD_HERO_IMAGE_jfieldId == IntPtr.Zero)
					CAROUSEL_CARD_HERO_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARD_HERO_IMAGE", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARD_HERO_IMAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CarouselCardTitle, filled on its first read.
		/// </summary>
		static IntPtr CAROUSEL_CARD_TITLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARD_TITLE']"
		[Register ("CAROUSEL_CARD_TITLE")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCardTitle {
			get {
				if (CAROUSEL_CARD_TITLE_jfieldId == IntPtr.Zero)
					CAROUSEL_CARD_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARD_TITLE", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARD_TITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CarouselCardView, filled on its first read.
		/// </summary>
		static IntPtr CAROUSEL_CARD_VIEW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='CAROUSEL_CARD_VIEW']"
		[Register ("CAROUSEL_CARD_VIEW")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey CarouselCardView {
			get {
				// The name and descriptor here must stay in step with the Java constant
				// CAROUSEL_CARD_VIEW. If that constant is renamed, this getter fails at its first
				// read, when the lookup runs.
				if (CAROUSEL_CARD_VIEW_jfieldId == IntPtr.Zero)
					CAROUSEL_CARD_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_CARD_VIEW", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_CARD_VIEW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for DropDownOptions, filled on its first read like the carousel getters
		/// above.
		/// </summary>
		static IntPtr DROP_DOWN_OPTIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='SectionKey']/field[@name='DROP_DOWN_OPTIONS']"
		[Register ("DROP_DOWN_OPTIONS")]
		public static global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey DropDownOptions {
			get {
				if (DROP_DOWN_OPTIONS_jfieldId == IntPtr.Zero)
					DROP_DOWN_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DROP_DOWN_OPTIONS", "Lcom/sellelio/consumer/sdk/beans/fragment/SectionKey;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DROP_DOWN_OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.SectionKey> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
