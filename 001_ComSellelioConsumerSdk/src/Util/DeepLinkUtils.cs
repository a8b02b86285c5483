/*
 * Exposes the static methods of a Java utility class, plus a nested URLSpan subclass, to .NET
 * through JNI. Each wrapper resolves its method ID on the first call by name and JNI signature,
 * caches it in a static field, packs the arguments into a stack-allocated JValue array, and calls
 * the static Java method on class_ref. .NET strings are turned into Java local references before
 * the call and deleted in finally. Wrapper objects passed as arguments are kept alive with
 * GC.KeepAlive until the call returns. Overloads that share one Java name are told apart only by
 * their signatures, and each has its own cached ID.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Sellelio.Consumer.Sdk.Util;

namespace Com.Sellelio.Consumer.Sdk.Util
{
    /// <summary>
    /// DoNotGenerateAcw = true means this type only wraps an existing Java class of this name. The
    /// Java class must be present in the app for class_ref to resolve.
    /// </summary>
    [global::Android.Runtime.Register("com/sellelio/consumer/sdk/util/DeepLinkUtils", DoNotGenerateAcw = true)]
    public class DeepLinkUtils : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass caches the class handle in java_class_handle after the first lookup.
                // That handle is the target of every static call below.
                return JNIEnv.FindClass("com/sellelio/consumer/sdk/util/DeepLinkUtils", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(DeepLinkUtils); }
        }

        /// <summary>
        /// Protected constructor used to wrap an existing Java reference. .NET callers reach this
        /// class through its static methods.
        /// </summary>
        protected DeepLinkUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls Java method a with a Context, a Uri and a Bundle and returns nothing, so any
        /// effect happens on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("a", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)V", "")]
        public static unsafe void A(global::Android.Content.Context p0, global::Android.Net.Uri p1, global::Android.OS.Bundle p2)
        {
            // The cache field name encodes the full signature, because the Java class has several
            // overloads with similar names. Each overload needs its own method ID.
            if (id_a_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ == IntPtr.Zero)
                id_a_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID(class_ref, "a", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)V");
            try
            {
                // Three slots, one per parameter, in the order of the signature string. Reordering
                // them would pass the wrong type to the Java method.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallStaticVoidMethod(class_ref, id_a_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_, __args);
            }
            finally
            {
                // JValue holds only the raw handle. Without KeepAlive the garbage collector could
                // collect a wrapper during the call and release the Java reference the method is
                // still using.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Two-argument overload of b. Its signature differs from the three-argument one only by
        /// the Bundle, so it uses a separate cache field and method ID.
        /// </summary>
        [global::Android.Runtime.Register("b", "(Landroid/content/Context;Landroid/net/Uri;)V", "")]
        public static unsafe void B(global::Android.Content.Context p0, global::Android.Net.Uri p1)
        {
            if (id_b_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
                id_b_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "b", "(Landroid/content/Context;Landroid/net/Uri;)V");
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                JNIEnv.CallStaticVoidMethod(class_ref, id_b_Landroid_content_Context_Landroid_net_Uri_, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Three-argument overload of b. It has the same parameter shape as a but is a different
        /// Java method.
        /// </summary>
        [global::Android.Runtime.Register("b", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)V", "")]
        public static unsafe void B(global::Android.Content.Context p0, global::Android.Net.Uri p1, global::Android.OS.Bundle p2)
        {
            if (id_b_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ == IntPtr.Zero)
                id_b_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID(class_ref, "b", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)V");
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallStaticVoidMethod(class_ref, id_b_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Overload of b that takes a string and returns the Java boolean result.
        /// </summary>
        [global::Android.Runtime.Register("b", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool B(string p0)
        {
            if (id_b_Ljava_lang_String_ == IntPtr.Zero)
                id_b_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "b", "(Ljava/lang/String;)Z");
            // The string is copied into a Java local reference. The finally block frees that
            // reference instead of calling KeepAlive, because the .NET string is never passed to
            // Java directly.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_b_Ljava_lang_String_, __args);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Returns the java.util.regex.Pattern that Java method bm produces for the given Context,
        /// wrapped so the wrapper owns the returned local reference.
        /// </summary>
        [global::Android.Runtime.Register("bm", "(Landroid/content/Context;)Ljava/util/regex/Pattern;", "")]
        public static unsafe global::Java.Util.Regex.Pattern Bm(global::Android.Content.Context p0)
        {
            if (id_bm_Landroid_content_Context_ == IntPtr.Zero)
                id_bm_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "bm", "(Landroid/content/Context;)Ljava/util/regex/Pattern;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A null Pattern from Java becomes null here.
                global::Java.Util.Regex.Pattern __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern>(JNIEnv.CallStaticObjectMethod(class_ref, id_bm_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns the string that Java method bn produces for the given Context.
        /// </summary>
        [global::Android.Runtime.Register("bn", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string Bn(global::Android.Content.Context p0)
        {
            if (id_bn_Landroid_content_Context_ == IntPtr.Zero)
                id_bn_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "bn", "(Landroid/content/Context;)Ljava/lang/String;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // GetString copies the Java string into a .NET string. With TransferLocalRef it
                // also releases the returned local reference.
                string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_bn_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Overload of c taking Context, Uri and Bundle and returning a boolean. It is distinct
        /// from the SpannableString overload below, which takes a string in place of the Uri.
        /// </summary>
        [global::Android.Runtime.Register("c", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)Z", "")]
        public static unsafe bool C(global::Android.Content.Context p0, global::Android.Net.Uri p1, global::Android.OS.Bundle p2)
        {
            if (id_c_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ == IntPtr.Zero)
                id_c_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID(class_ref, "c", "(Landroid/content/Context;Landroid/net/Uri;Landroid/os/Bundle;)Z");
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_c_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        [global::Android.Runtime.Register("c", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)Landroid/text/SpannableString;", "")]
        public static unsafe global::Android.Text.SpannableString C(global::Android.Content.Context p0, string p1, global::Android.OS.Bundle p2)
        {
            if (id_c_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
                id_c_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID(class_ref, "c", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)Landroid/text/SpannableString;");
            // Only p1 needs converting. p0 and p2 already wrap Java objects and are kept alive in
            // finally instead.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(p2);
                // The SpannableString wrapper takes ownership of the local reference returned by
                // Java.
                global::Android.Text.SpannableString __ret = global::Java.Lang.Object.GetObject<global::Android.Text.SpannableString>(JNIEnv.CallStaticObjectMethod(class_ref, id_c_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // The converted string reference is deleted here. The other two arguments only
                // need KeepAlive, because this code does not own their handles.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Single-Uri overload of c. It has a separate cache field from the three-argument c
        /// because the signatures differ.
        /// </summary>
        [global::Android.Runtime.Register("c", "(Landroid/net/Uri;)Z", "")]
        public static unsafe bool C(global::Android.Net.Uri p0)
        {
            if (id_c_Landroid_net_Uri_ == IntPtr.Zero)
                id_c_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "c", "(Landroid/net/Uri;)Z");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_c_Landroid_net_Uri_, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// D, E and F below share the same (Uri) to boolean shape but call different Java methods.
        /// Each keeps its own cached ID, so a wrong cache field would silently call another method.
        /// </summary>
        [global::Android.Runtime.Register("d", "(Landroid/net/Uri;)Z", "")]
        public static unsafe bool D(global::Android.Net.Uri p0)
        {
            if (id_d_Landroid_net_Uri_ == IntPtr.Zero)
                id_d_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "d", "(Landroid/net/Uri;)Z");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_d_Landroid_net_Uri_, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same call pattern as D, aimed at Java method e.
        /// </summary>
        [global::Android.Runtime.Register("e", "(Landroid/net/Uri;)Z", "")]
        public static unsafe bool E(global::Android.Net.Uri p0)
        {
            if (id_e_Landroid_net_Uri_ == IntPtr.Zero)
                id_e_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "e", "(Landroid/net/Uri;)Z");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_e_Landroid_net_Uri_, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same call pattern as D, aimed at Java method f.
        /// </summary>
        [global::Android.Runtime.Register("f", "(Landroid/net/Uri;)Z", "")]
        public static unsafe bool F(global::Android.Net.Uri p0)
        {
            if (id_f_Landroid_net_Uri_ == IntPtr.Zero)
                id_f_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "f", "(Landroid/net/Uri;)Z");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_f_Landroid_net_Uri_, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns the string that Java method g produces from the Uri, converted and released like
        /// the other string results.
        /// </summary>
        [global::Android.Runtime.Register("g", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
        public static unsafe string G(global::Android.Net.Uri p0)
        {
            if (id_g_Landroid_net_Uri_ == IntPtr.Zero)
                id_g_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "g", "(Landroid/net/Uri;)Ljava/lang/String;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_g_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Takes a long, passed as a Java long, and returns a string. There are no object
        /// arguments, so the finally block has nothing to release or keep alive.
        /// </summary>
        [global::Android.Runtime.Register("v", "(J)Ljava/lang/String;", "")]
        public static unsafe string V(long p0)
        {
            if (id_v_J == IntPtr.Zero)
                id_v_J = JNIEnv.GetStaticMethodID(class_ref, "v", "(J)Ljava/lang/String;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                // The JValue constructor for long keeps the full 64-bit value, matching the J in
                // the signature.
                __args[0] = new JValue(p0);
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_v_J, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// One cached method ID per Java overload, zero until that overload is first called.
        /// </summary>
        static IntPtr id_a_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_;
        static IntPtr id_b_Landroid_content_Context_Landroid_net_Uri_;
        static IntPtr id_b_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_;
        static IntPtr id_b_Ljava_lang_String_;
        static IntPtr id_bm_Landroid_content_Context_;
        static IntPtr id_bn_Landroid_content_Context_;
        static IntPtr id_c_Landroid_content_Context_Landroid_net_Uri_Landroid_os_Bundle_;
        static IntPtr id_c_Landroid_content_Context_Ljava_lang_String_Landroid_os_Bundle_;
        static IntPtr id_c_Landroid_net_Uri_;
        static IntPtr id_d_Landroid_net_Uri_;
        static IntPtr id_e_Landroid_net_Uri_;
        static IntPtr id_f_Landroid_net_Uri_;
        static IntPtr id_g_Landroid_net_Uri_;
        static IntPtr id_v_J;
        /// <summary>
        /// Filled by FindClass on the first use of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Wraps a Java subclass of URLSpan that is nested inside the utility class. It has only a
        /// protected constructor that wraps an existing Java reference, so instances come from Java
        /// rather than from .NET code.
        /// </summary>
        [global::Android.Runtime.Register("com/sellelio/consumer/sdk/util/DeepLinkUtils$CustomURLSpan", DoNotGenerateAcw = true)]
        public class CustomURLSpan : global::Android.Text.Style.URLSpan
        {
            internal static IntPtr class_ref
            {
                get
                {
                    // In JNI class names, $ separates a nested class from its outer class.
                    return JNIEnv.FindClass("com/sellelio/consumer/sdk/util/DeepLinkUtils$CustomURLSpan", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(CustomURLSpan); }
            }

            protected CustomURLSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// This handle cache is separate from the outer class's field, because the nested class
            /// is a distinct Java class.
            /// </summary>
            internal static IntPtr java_class_handle;
        }

    }
}
