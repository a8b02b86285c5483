// Stand-ins for Xamarin.Android's Android.Runtime.JavaList<T>, JavaSet<T> and JavaDictionary<K,V>
// (Mono.Android): live managed views of a java.util.List, Set or Map (a change through the view is a
// change of the Java collection), and the way back: a Java collection built from managed items.
// Elements: strings are Java strings; wrappers are their Java objects.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>Element marshaling shared by the collections and JNIEnv.GetArray.</summary>
	static class JavaConvert
	{
		/// <summary>A new local reference for a managed item: a Java string, the wrapped object, or zero for null.</summary>
		internal static IntPtr ToLocalRef (object item)
		{
			if (item == null)
				return IntPtr.Zero;
			if (item is string s)
				return JNIEnv.NewString (s);
			if (item is IJavaObject o)
				return JNIEnv.ToLocalJniHandle (o);
			// Only strings and Java wrappers are marshaled in this stub, and any other item, such
			// as a boxed int, throws NotSupportedException; Mono.Android's own conversion also
			// turns primitives such as int and bool into their java.lang wrapper objects.
			throw new NotSupportedException ("Cannot pass a " + item.GetType () + " to Java");
		}

		/// <summary>Takes a local reference over and gives a managed string or wrapper of type.</summary>
		internal static object FromLocalRef (IntPtr handle, Type type)
		{
			if (type == typeof (string))
				return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
			return Java.Lang.TypeManager.CreateInstance (handle, JniHandleOwnership.TransferLocalRef, type);
		}

		internal static T FromLocalRef<T> (IntPtr handle)
		{
			return (T) FromLocalRef (handle, typeof (T));
		}

		internal static unsafe IntPtr Call (IntPtr self, ref IntPtr id, IntPtr cls, string name, string sig, params object [] args)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, name, sig);
			JValue* jargs = stackalloc JValue [args.Length];
			var locals = new IntPtr [args.Length];
			try {
				for (int i = 0; i < args.Length; i++)
					jargs [i] = args [i] is int n ? new JValue (n) : new JValue (locals [i] = ToLocalRef (args [i]));
				return JNIEnv.CallObjectMethod (self, id, jargs);
			} finally {
				foreach (IntPtr l in locals)
					JNIEnv.DeleteLocalRef (l);
			}
		}

		internal static unsafe bool CallBool (IntPtr self, ref IntPtr id, IntPtr cls, string name, object arg)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, name, "(Ljava/lang/Object;)Z");
			IntPtr local = ToLocalRef (arg);
			try {
				JValue* jargs = stackalloc JValue [1];
				jargs [0] = new JValue (local);
				return JNIEnv.CallBooleanMethod (self, id, jargs);
			} finally {
				JNIEnv.DeleteLocalRef (local);
			}
		}

		internal static int Size (IntPtr self, ref IntPtr id, IntPtr cls)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, "size", "()I");
			return JNIEnv.CallIntMethod (self, id);
		}

		internal static unsafe void Clear (IntPtr self, ref IntPtr id, IntPtr cls)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, "clear", "()V");
			JNIEnv.CallVoidMethod (self, id, null);
		}

		/// <summary>Copies a Java collection's elements (toArray) into a managed list.</summary>
		internal static List<T> ToList<T> (IntPtr collection, ref IntPtr id, IntPtr cls)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, "toArray", "()[Ljava/lang/Object;");
			return new List<T> ((T []) JNIEnv.GetArray (JNIEnv.CallObjectMethod (collection, id), JniHandleOwnership.TransferLocalRef, typeof (T)));
		}

		/// <summary>A new Java collection of the given class, filled through add(Object) (or put for maps).</summary>
		internal static unsafe IntPtr NewCollection (string className, IEnumerable items)
		{
			IntPtr coll = JNIEnv.NewObject (className, "()V", null);
			IntPtr cls = JNIEnv.GetObjectClass (coll);
			try {
				IntPtr id = IntPtr.Zero;
				foreach (object item in items) {
					if (item is DictionaryEntry de)
						JNIEnv.DeleteLocalRef (Call (coll, ref id, cls, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", de.Key, de.Value));
					else
						CallBool (coll, ref id, cls, "add", item);
				}
				return coll;
			} catch {
				JNIEnv.DeleteLocalRef (coll);
				throw;
			} finally {
				JNIEnv.DeleteLocalRef (cls);
			}
		}
	}

	/// <summary>A live IList&lt;T&gt; over a java.util.List.</summary>
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		static IntPtr list_class;
		static IntPtr id_size, id_get, id_set, id_add, id_insert, id_removeAt, id_indexOf, id_contains, id_clear;

		static IntPtr ListClass {
			get { return JNIEnv.FindClass ("java/util/List", ref list_class); }
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>A live wrapper over the Java list; a null Java list gives null.</summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaList<T> (handle, transfer);
		}

		/// <summary>A local reference to a Java list with the items: the wrapped list itself for a JavaList, else a new java.util.ArrayList. Null gives zero.</summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> list && list.Handle != IntPtr.Zero)
				return JNIEnv.ToLocalJniHandle (list);
			return JavaConvert.NewCollection ("java/util/ArrayList", items);
		}

		public int Count {
			get { return JavaConvert.Size (Handle, ref id_size, ListClass); }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public T this [int index] {
			get {
				CheckIndex (index, Count);
				return JavaConvert.FromLocalRef<T> (JavaConvert.Call (Handle, ref id_get, ListClass, "get", "(I)Ljava/lang/Object;", index));
			}
			set {
				CheckIndex (index, Count);
				JNIEnv.DeleteLocalRef (JavaConvert.Call (Handle, ref id_set, ListClass, "set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, value));
			}
		}

		static void CheckIndex (int index, int count)
		{
			if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException (nameof (index));
		}

		public void Add (T item)
		{
			JavaConvert.CallBool (Handle, ref id_add, ListClass, "add", item);
		}

		public unsafe void Insert (int index, T item)
		{
			if (index < 0 || index > Count)
				throw new ArgumentOutOfRangeException (nameof (index));
			if (id_insert == IntPtr.Zero)
				id_insert = JNIEnv.GetMethodID (ListClass, "add", "(ILjava/lang/Object;)V");
			IntPtr local = JavaConvert.ToLocalRef (item);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (index);
				args [1] = new JValue (local);
				JNIEnv.CallVoidMethod (Handle, id_insert, args);
			} finally {
				JNIEnv.DeleteLocalRef (local);
			}
		}

		public void RemoveAt (int index)
		{
			CheckIndex (index, Count);
			JNIEnv.DeleteLocalRef (JavaConvert.Call (Handle, ref id_removeAt, ListClass, "remove", "(I)Ljava/lang/Object;", index));
		}

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index < 0)
				return false;
			RemoveAt (index);
			return true;
		}

		public unsafe int IndexOf (T item)
		{
			if (id_indexOf == IntPtr.Zero)
				id_indexOf = JNIEnv.GetMethodID (ListClass, "indexOf", "(Ljava/lang/Object;)I");
			IntPtr local = JavaConvert.ToLocalRef (item);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (local);
				return JNIEnv.CallIntMethod (Handle, id_indexOf, args);
			} finally {
				JNIEnv.DeleteLocalRef (local);
			}
		}

		public bool Contains (T item)
		{
			return JavaConvert.CallBool (Handle, ref id_contains, ListClass, "contains", item);
		}

		public void Clear ()
		{
			JavaConvert.Clear (Handle, ref id_clear, ListClass);
		}

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0, n = Count; i < n; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}

	/// <summary>A live ICollection&lt;T&gt; over a java.util.Set: set rules (equals) are Java's.</summary>
	public class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		static IntPtr set_class;
		static IntPtr id_size, id_add, id_remove, id_contains, id_clear, id_toArray;

		internal static IntPtr SetClass {
			get { return JNIEnv.FindClass ("java/util/Set", ref set_class); }
		}

		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>A live wrapper over the Java set; a null Java set gives null.</summary>
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaSet<T> (handle, transfer);
		}

		/// <summary>A local reference to a Java set with the items: the wrapped set itself for a JavaSet, else a new java.util.LinkedHashSet. Null gives zero.</summary>
		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaSet<T> set && set.Handle != IntPtr.Zero)
				return JNIEnv.ToLocalJniHandle (set);
			return JavaConvert.NewCollection ("java/util/LinkedHashSet", items);
		}

		public int Count {
			get { return JavaConvert.Size (Handle, ref id_size, SetClass); }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public void Add (T item)
		{
			JavaConvert.CallBool (Handle, ref id_add, SetClass, "add", item);
		}

		public bool Remove (T item)
		{
			return JavaConvert.CallBool (Handle, ref id_remove, SetClass, "remove", item);
		}

		public bool Contains (T item)
		{
			return JavaConvert.CallBool (Handle, ref id_contains, SetClass, "contains", item);
		}

		public void Clear ()
		{
			JavaConvert.Clear (Handle, ref id_clear, SetClass);
		}

		public void CopyTo (T [] array, int arrayIndex)
		{
			JavaConvert.ToList<T> (Handle, ref id_toArray, SetClass).CopyTo (array, arrayIndex);
		}

		public IEnumerator<T> GetEnumerator ()
		{
			return JavaConvert.ToList<T> (Handle, ref id_toArray, SetClass).GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}

	/// <summary>A live IDictionary&lt;K,V&gt; over a java.util.Map.</summary>
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		static IntPtr map_class;
		static IntPtr id_size, id_get, id_put, id_remove, id_containsKey, id_clear, id_keySet, id_toArray;

		static IntPtr MapClass {
			get { return JNIEnv.FindClass ("java/util/Map", ref map_class); }
		}

		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>A live wrapper over the Java map; a null Java map gives null.</summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaDictionary<K, V> (handle, transfer);
		}

		/// <summary>A local reference to a Java map with the entries: the wrapped map itself for a JavaDictionary, else a new java.util.LinkedHashMap. Null gives zero.</summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is JavaDictionary<K, V> map && map.Handle != IntPtr.Zero)
				return JNIEnv.ToLocalJniHandle (map);
			var entries = new List<DictionaryEntry> ();
			foreach (KeyValuePair<K, V> kv in dictionary)
				entries.Add (new DictionaryEntry (kv.Key, kv.Value));
			return JavaConvert.NewCollection ("java/util/LinkedHashMap", entries);
		}

		public int Count {
			get { return JavaConvert.Size (Handle, ref id_size, MapClass); }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public V this [K key] {
			get {
				if (!TryGetValue (key, out V value))
					throw new KeyNotFoundException ();
				return value;
			}
			set {
				JNIEnv.DeleteLocalRef (JavaConvert.Call (Handle, ref id_put, MapClass, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", key, value));
			}
		}

		public ICollection<K> Keys {
			get {
				IntPtr keySet = JavaConvert.Call (Handle, ref id_keySet, MapClass, "keySet", "()Ljava/util/Set;");
				try {
					return JavaConvert.ToList<K> (keySet, ref id_toArray, JavaSet<K>.SetClass);
				} finally {
					JNIEnv.DeleteLocalRef (keySet);
				}
			}
		}

		public ICollection<V> Values {
			get {
				var values = new List<V> ();
				foreach (K key in Keys)
					values.Add (this [key]);
				return values;
			}
		}

		public bool ContainsKey (K key)
		{
			return JavaConvert.CallBool (Handle, ref id_containsKey, MapClass, "containsKey", key);
		}

		public bool TryGetValue (K key, out V value)
		{
			value = default (V);
			if (!ContainsKey (key))
				return false;
			value = JavaConvert.FromLocalRef<V> (JavaConvert.Call (Handle, ref id_get, MapClass, "get", "(Ljava/lang/Object;)Ljava/lang/Object;", key));
			return true;
		}

		public void Add (K key, V value)
		{
			if (ContainsKey (key))
				throw new ArgumentException ("An item with the same key has already been added.");
			this [key] = value;
		}

		public bool Remove (K key)
		{
			if (!ContainsKey (key))
				return false;
			JNIEnv.DeleteLocalRef (JavaConvert.Call (Handle, ref id_remove, MapClass, "remove", "(Ljava/lang/Object;)Ljava/lang/Object;", key));
			return true;
		}

		public void Clear ()
		{
			JavaConvert.Clear (Handle, ref id_clear, MapClass);
		}

		public void Add (KeyValuePair<K, V> item)
		{
			Add (item.Key, item.Value);
		}

		public bool Contains (KeyValuePair<K, V> item)
		{
			return TryGetValue (item.Key, out V value) && EqualityComparer<V>.Default.Equals (value, item.Value);
		}

		public bool Remove (KeyValuePair<K, V> item)
		{
			return Contains (item) && Remove (item.Key);
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex)
		{
			foreach (KeyValuePair<K, V> kv in this)
				array [arrayIndex++] = kv;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (K key in Keys)
				yield return new KeyValuePair<K, V> (key, this [key]);
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
