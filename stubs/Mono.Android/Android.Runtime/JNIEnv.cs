// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv (Mono.Android): the JNI calls the binding
// makes, here on a real JVM in this process. The JVM is created on first use through the JNI
// invocation API (JNI_CreateJavaVM of libjvm.so, found from JAVA_HOME or the `java` on PATH), with
// -Xrs and the compiled Java stand-ins (the classes folder beside this assembly) as class path.
// Each calling thread is attached to it and keeps its own JNIEnv.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		// Positions in the JNINativeInterface_ function table (jni.h).
		const int FindClassIdx = 6, GetSuperclassIdx = 10, ExceptionOccurredIdx = 15, ExceptionClearIdx = 17,
			NewGlobalRefIdx = 21, DeleteGlobalRefIdx = 22, DeleteLocalRefIdx = 23, IsSameObjectIdx = 24,
			NewLocalRefIdx = 25, AllocObjectIdx = 27, NewObjectAIdx = 30, GetObjectClassIdx = 31, GetMethodIDIdx = 33,
			CallObjectMethodAIdx = 36, CallBooleanMethodAIdx = 39, CallIntMethodAIdx = 51, CallLongMethodAIdx = 54,
			CallVoidMethodAIdx = 63, CallNonvirtualObjectMethodAIdx = 66, CallNonvirtualBooleanMethodAIdx = 69,
			CallNonvirtualIntMethodAIdx = 81, CallNonvirtualLongMethodAIdx = 84, CallNonvirtualVoidMethodAIdx = 93,
			GetStaticMethodIDIdx = 113, CallStaticObjectMethodAIdx = 116, CallStaticBooleanMethodAIdx = 119,
			CallStaticVoidMethodAIdx = 143, GetStaticFieldIDIdx = 144, GetStaticObjectFieldIdx = 145,
			NewStringIdx = 163, GetStringLengthIdx = 164, GetArrayLengthIdx = 171, GetObjectArrayElementIdx = 173,
			GetStringRegionIdx = 220, ExceptionCheckIdx = 228;
		// Positions in the JNIInvokeInterface_ table (jni.h).
		const int AttachCurrentThreadAsDaemonIdx = 7, DetachCurrentThreadIdx = 5, GetEnvIdx = 6;
		const int JNI_VERSION_1_8 = 0x00010008, JNI_OK = 0;

		static IntPtr vm;
		static readonly object vm_lock = new object ();
		[ThreadStatic] static IntPtr env;

		/// <summary>This thread's JNIEnv*; the JVM is created and the thread attached on first use.</summary>
		static IntPtr Env {
			get {
				IntPtr e = env;
				if (e == IntPtr.Zero)
					env = e = Attach (JavaVM);
				return e;
			}
		}

		static IntPtr* Fn (IntPtr e)
		{
			return *(IntPtr**) e;
		}

		static IntPtr JavaVM {
			get {
				if (vm != IntPtr.Zero)
					return vm;
				lock (vm_lock) {
					if (vm == IntPtr.Zero)
						vm = CreateJavaVM ();
				}
				return vm;
			}
		}

		static IntPtr Attach (IntPtr javaVM)
		{
			IntPtr* ifn = *(IntPtr**) javaVM;
			IntPtr e;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) ifn [GetEnvIdx]) (javaVM, &e, JNI_VERSION_1_8) == JNI_OK)
				return e;
			int rc = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) ifn [AttachCurrentThreadAsDaemonIdx]) (javaVM, &e, IntPtr.Zero);
			if (rc != JNI_OK)
				throw new InvalidOperationException ("AttachCurrentThread failed: " + rc);
			return e;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption
		{
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs
		{
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		/// <summary>JAVA_HOME if set, else the `java` on PATH with its links resolved; then lib/server/libjvm.so.</summary>
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (Path.PathSeparator)) {
					string java = Path.Combine (dir, "java");
					if (dir.Length == 0 || !File.Exists (java))
						continue;
					FileSystemInfo target = new FileInfo (java).ResolveLinkTarget (true);
					home = Path.GetDirectoryName (Path.GetDirectoryName (target != null ? target.FullName : Path.GetFullPath (java)));
					break;
				}
			}
			if (string.IsNullOrEmpty (home))
				throw new InvalidOperationException ("No JVM: set JAVA_HOME or put java on PATH.");
			string lib = Path.Combine (home, "lib", "server", "libjvm.so");
			if (!File.Exists (lib))
				throw new InvalidOperationException ("No libjvm.so at " + lib);
			return lib;
		}

		static IntPtr CreateJavaVM ()
		{
			IntPtr libjvm = NativeLibrary.Load (FindLibJvm ());
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (libjvm, "JNI_CreateJavaVM");
			string classes = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), "classes");
			string [] options = { "-Djava.class.path=" + classes, "-Xrs" };
			IntPtr created = IntPtr.Zero;
			int rc = 0;
			// Created on a thread of its own (not a process's primordial thread), which then detaches
			// and ends; every thread that calls Java attaches itself.
			var thread = new Thread (() => {
				var opts = stackalloc JavaVMOption [options.Length];
				for (int i = 0; i < options.Length; i++)
					opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
				JavaVMInitArgs args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Length, options = opts };
				IntPtr jvm, e;
				rc = create (&jvm, &e, &args);
				for (int i = 0; i < options.Length; i++)
					Marshal.FreeCoTaskMem (opts [i].optionString);
				if (rc == JNI_OK) {
					((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) jvm) [DetachCurrentThreadIdx]) (jvm);
					created = jvm;
				}
			}, 16 * 1024 * 1024);
			thread.Start ();
			thread.Join ();
			if (rc != JNI_OK)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			return created;
		}

		/// <summary>A pending Java exception becomes a managed Java.Lang.Throwable with its Java class and message.</summary>
		static void Check (IntPtr e)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (e) [ExceptionCheckIdx]) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e) [ExceptionOccurredIdx]) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (e) [ExceptionClearIdx]) (e);
			IntPtr cls = GetObjectClass (t);
			string className = GetClassName (cls);
			string text = GetString (CallObjectMethod (t, GetMethodID (cls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (cls);
			DeleteLocalRef (t);
			throw new Java.Lang.Throwable (className, text);
		}

		static IntPtr id_getName;

		/// <summary>The Java class's name as Class.getName gives it (java.lang.String).</summary>
		internal static string GetClassName (IntPtr jclass)
		{
			if (id_getName == IntPtr.Zero) {
				IntPtr classClass = FindClass ("java/lang/Class");
				id_getName = GetMethodID (classClass, "getName", "()Ljava/lang/String;");
				DeleteLocalRef (classClass);
			}
			return GetString (CallObjectMethod (jclass, id_getName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr Utf8 (string s, byte* buf, int size)
		{
			int n = Encoding.UTF8.GetBytes (s, new Span<byte> (buf, size - 1));
			buf [n] = 0;
			return (IntPtr) buf;
		}

		// Lookups: a name that is not found leaves a Java error pending, which Check throws.

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			IntPtr local = FindClass (classname);
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			if (Interlocked.CompareExchange (ref cachedJniClassHandle, global, IntPtr.Zero) != IntPtr.Zero)
				DeleteGlobalRef (global);
			return cachedJniClassHandle;
		}

		/// <summary>Returns a new local reference to the class.</summary>
		internal static IntPtr FindClass (string classname)
		{
			IntPtr e = Env;
			int size = Encoding.UTF8.GetMaxByteCount (classname.Length) + 1;
			byte* name = stackalloc byte [size];
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [FindClassIdx]) (e, Utf8 (classname, name, size));
			Check (e);
			return r;
		}

		static IntPtr MemberID (int index, IntPtr kls, string name, string signature)
		{
			IntPtr e = Env;
			int nsize = Encoding.UTF8.GetMaxByteCount (name.Length) + 1, ssize = Encoding.UTF8.GetMaxByteCount (signature.Length) + 1;
			byte* n = stackalloc byte [nsize];
			byte* s = stackalloc byte [ssize];
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (e) [index]) (e, kls, Utf8 (name, n, nsize), Utf8 (signature, s, ssize));
			Check (e);
			return r;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MemberID (GetMethodIDIdx, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return MemberID (GetStaticMethodIDIdx, kls, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return MemberID (GetStaticFieldIDIdx, kls, name, signature);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			IntPtr e = Env;
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (e) [GetStaticObjectFieldIdx]) (e, kls, fieldID);
			Check (e);
			return r;
		}

		// References.

		internal static IntPtr NewGlobalRef (IntPtr jobject)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [NewGlobalRefIdx]) (e, jobject);
		}

		internal static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (e) [DeleteGlobalRefIdx]) (e, jobject);
		}

		internal static IntPtr NewLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [NewLocalRefIdx]) (e, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (e) [DeleteLocalRefIdx]) (e, jobject);
		}

		internal static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (e) [IsSameObjectIdx]) (e, ref1, ref2) != 0;
		}

		/// <summary>Returns a new local reference to the object's class.</summary>
		internal static IntPtr GetObjectClass (IntPtr jobject)
		{
			IntPtr e = Env;
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [GetObjectClassIdx]) (e, jobject);
			Check (e);
			return r;
		}

		/// <summary>Returns a new local reference to the superclass, or zero for java.lang.Object.</summary>
		internal static IntPtr GetSuperclass (IntPtr jclass)
		{
			IntPtr e = Env;
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [GetSuperclassIdx]) (e, jclass);
		}

		/// <summary>A new local reference to the wrapped Java object, or zero for null.</summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		// Strings: a null string is a null reference both ways.

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr e = Env;
			IntPtr r;
			fixed (char* p = text)
				r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (e) [NewStringIdx]) (e, p, text.Length);
			Check (e);
			return r;
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e) [GetStringLengthIdx]) (e, value);
			string s = new string ('\0', len);
			fixed (char* p = s)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (e) [GetStringRegionIdx]) (e, value, 0, len, p);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		/// <summary>Copies a Java object array into a new managed array of exactly element_type, then releases the Java array as transfer says.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			// Only Java object arrays are read, element by element, with GetObjectArrayElement;
			// unlike Xamarin.Android's JNIEnv.GetArray, this stub does not copy primitive arrays
			// such as int[] or byte[].
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e) [GetArrayLengthIdx]) (e, array_ptr);
			Array result = Array.CreateInstance (element_type, len);
			for (int i = 0; i < len; i++) {
				IntPtr item = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (e) [GetObjectArrayElementIdx]) (e, array_ptr, i);
				Check (e);
				result.SetValue (JavaConvert.FromLocalRef (item, element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		// Object creation: StartCreateInstance allocates, FinishCreateInstance runs the Java constructor.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr e = Env;
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (e) [AllocObjectIdx]) (e, jclass);
			Check (e);
			return r;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, (JValue*) null);
		}

		/// <summary>
		/// For a managed subclass of a bound type. There are no generated Java peers here, so the
		/// instance is of the nearest Java class a managed base type registers.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr cls = FindClass (Java.Lang.TypeManager.GetJniName (type));
			try {
				return StartCreateInstance (cls, IntPtr.Zero, constructorParameters);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr cls = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		/// <summary>new on a Java class by constructor signature; returns a local reference.</summary>
		internal static IntPtr NewObject (string classname, string jniCtorSignature, JValue* parameters)
		{
			IntPtr cls = FindClass (classname);
			try {
				IntPtr ctor = GetMethodID (cls, "<init>", jniCtorSignature);
				IntPtr e = Env;
				IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e) [NewObjectAIdx]) (e, cls, ctor, parameters);
				Check (e);
				return r;
			} finally {
				DeleteLocalRef (cls);
			}
		}

		// Calls: every one goes through the Call*MethodA entry and is followed by the exception check.

		static IntPtr ObjectCall (int index, IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e) [index]) (e, jobject, jmethod, parms);
			Check (e);
			return r;
		}

		static IntPtr NonvirtualObjectCall (int index, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e) [index]) (e, jobject, jclass, jmethod, parms);
			Check (e);
			return r;
		}

		static byte BoolCall (int index, IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			byte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (e) [index]) (e, jobject, jmethod, parms);
			Check (e);
			return r;
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return ObjectCall (CallObjectMethodAIdx, jobject, jmethod, null);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return ObjectCall (CallObjectMethodAIdx, jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return BoolCall (CallBooleanMethodAIdx, jobject, jmethod, null) != 0;
		}

		internal static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return BoolCall (CallBooleanMethodAIdx, jobject, jmethod, parms) != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallIntMethod (jobject, jmethod, null);
		}

		internal static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			int r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (e) [CallIntMethodAIdx]) (e, jobject, jmethod, parms);
			Check (e);
			return r;
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod)
		{
			IntPtr e = Env;
			long r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (e) [CallLongMethodAIdx]) (e, jobject, jmethod, null);
			Check (e);
			return r;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e) [CallVoidMethodAIdx]) (e, jobject, jmethod, parms);
			Check (e);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return NonvirtualObjectCall (CallNonvirtualObjectMethodAIdx, jobject, jclass, jmethod, null);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return NonvirtualObjectCall (CallNonvirtualObjectMethodAIdx, jobject, jclass, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			IntPtr e = Env;
			byte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (e) [CallNonvirtualBooleanMethodAIdx]) (e, jobject, jclass, jmethod, null);
			Check (e);
			return r != 0;
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			IntPtr e = Env;
			int r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (e) [CallNonvirtualIntMethodAIdx]) (e, jobject, jclass, jmethod, null);
			Check (e);
			return r;
		}

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			IntPtr e = Env;
			long r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (e) [CallNonvirtualLongMethodAIdx]) (e, jobject, jclass, jmethod, null);
			Check (e);
			return r;
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e) [CallNonvirtualVoidMethodAIdx]) (e, jobject, jclass, jmethod, parms);
			Check (e);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return ObjectCall (CallStaticObjectMethodAIdx, jclass, jmethod, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return ObjectCall (CallStaticObjectMethodAIdx, jclass, jmethod, p);
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return BoolCall (CallStaticBooleanMethodAIdx, jclass, jmethod, parms) != 0;
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e) [CallStaticVoidMethodAIdx]) (e, jclass, jmethod, parms);
			Check (e);
		}
	}
}
