/*
 * Exposes a Java enum to .NET through JNI. Each static property reads one enum constant from the
 * Java class, and the methods forward to the Java asInt, fromInt, valueOf and values. Every member
 * goes through class_ref, which resolves the Java class once and caches its handle in
 * java_class_handle. Field and method IDs are looked up on first use and kept in static IntPtr
 * fields, so later calls skip the lookup. Each object result arrives as a local JNI reference, and
 * the wrapper that receives it takes ownership of that reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Com.Sellelio.Consumer.Sdk;

namespace Com.Sellelio.Consumer.Sdk
{
    /// <summary>
    /// Register binds this type to the Java class name given here. DoNotGenerateAcw = true means no
    /// Android callable wrapper is produced, so the Java class must already be present in the app.
    /// </summary>
    [global::Android.Runtime.Register("com/sellelio/consumer/sdk/JwtTokenStatus", DoNotGenerateAcw = true)]
    public sealed class JwtTokenStatus : global::Java.Lang.Enum
    {
        [global::Android.Runtime.Register("TOKEN_EXPIRED")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus TokenExpired
        {
            get
            {
                // Zero means the field ID has not been resolved yet. The first read resolves it by
                // name and JNI type signature and caches it. The signature must match the Java
                // declaration exactly or the lookup fails.
                if (TOKEN_EXPIRED_jfieldId == IntPtr.Zero)
                    TOKEN_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TOKEN_EXPIRED", "Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TOKEN_EXPIRED_jfieldId);
                // TransferLocalRef hands the local reference to the returned wrapper, so this
                // getter does not delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TOKEN_INVALID")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus TokenInvalid
        {
            get
            {
                // Same lazy lookup as TokenExpired, with its own cache field. Sharing a cache
                // between constants would return the wrong constant.
                if (TOKEN_INVALID_jfieldId == IntPtr.Zero)
                    TOKEN_INVALID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TOKEN_INVALID", "Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TOKEN_INVALID_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TOKEN_NOT_PROCESSED")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus TokenNotProcessed
        {
            get
            {
                if (TOKEN_NOT_PROCESSED_jfieldId == IntPtr.Zero)
                    TOKEN_NOT_PROCESSED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TOKEN_NOT_PROCESSED", "Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TOKEN_NOT_PROCESSED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TOKEN_NOT_SET")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus TokenNotSet
        {
            get
            {
                if (TOKEN_NOT_SET_jfieldId == IntPtr.Zero)
                    TOKEN_NOT_SET_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TOKEN_NOT_SET", "Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TOKEN_NOT_SET_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TOKEN_VALID")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus TokenValid
        {
            get
            {
                if (TOKEN_VALID_jfieldId == IntPtr.Zero)
                    TOKEN_VALID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TOKEN_VALID", "Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TOKEN_VALID_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// FindClass fills java_class_handle on the first call and reuses it afterwards, so every
        /// property and method here depends on this one lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/sellelio/consumer/sdk/JwtTokenStatus", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and .NET type this
        /// wrapper stands for when it resolves calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(JwtTokenStatus); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference. transfer states whether this
        /// wrapper takes over ownership of the handle.
        /// </summary>
        internal JwtTokenStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("asInt", "()I", "")]
        public int AsInt()
        {
            if (id_asInt == IntPtr.Zero)
                id_asInt = JNIEnv.GetMethodID(class_ref, "asInt", "()I");
            try
            {
                // Calls asInt on Handle, the Java object behind this instance, and returns the int
                // it produces unchanged.
                return JNIEnv.CallIntMethod(Handle, id_asInt);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("fromInt", "(I)Lcom/sellelio/consumer/sdk/JwtTokenStatus;", "")]
        public static unsafe global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus FromInt(int p0)
        {
            if (id_fromInt_I == IntPtr.Zero)
                id_fromInt_I = JNIEnv.GetStaticMethodID(class_ref, "fromInt", "(I)Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
            try
            {
                // A one-slot argument array on the stack is enough, because JNI reads the
                // arguments during the call and does not keep them afterwards.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A null reference returned from Java comes back as null here.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/JwtTokenStatus;", "")]
        public static unsafe global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
            // The .NET string is copied into a new Java string local reference. The finally block
            // deletes that reference even if the call throws, so repeated calls do not pile up
            // local references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/sellelio/consumer/sdk/JwtTokenStatus;", "")]
        public static global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/sellelio/consumer/sdk/JwtTokenStatus;");
            try
            {
                // GetArray copies the returned Java array into a .NET array of wrappers and takes
                // ownership of the local array reference.
                return (global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Sellelio.Consumer.Sdk.JwtTokenStatus));
            }
            finally
            {
            }
        }
        /// <summary>
        /// Cached field IDs, one per constant, zero until that constant is first read.
        /// </summary>
        static IntPtr TOKEN_EXPIRED_jfieldId;
        static IntPtr TOKEN_INVALID_jfieldId;
        static IntPtr TOKEN_NOT_PROCESSED_jfieldId;
        static IntPtr TOKEN_NOT_SET_jfieldId;
        static IntPtr TOKEN_VALID_jfieldId;

        /// <summary>
        /// Cached method IDs, filled on the first call of each method.
        /// </summary>
        static IntPtr id_asInt;
        static IntPtr id_fromInt_I;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;
        internal static IntPtr java_class_handle;
    }
}
