// Stand-in for Mono.Android's Android.Runtime: the attributes and the JNI surface that the
// binding's generated code calls, working on the stand-in Java VM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public struct JValue
    {
        internal readonly long Value;
        public JValue(IntPtr value) { Value = (long)value; }
        public JValue(int value) { Value = value; }
        public JValue(bool value) { Value = value ? 1 : 0; }
    }

    // Updates the library resource ids once, through the application's Resource.UpdateIdValues.
    public static class ResourceIdManager
    {
        static bool updated;

        public static void UpdateIdValues()
        {
            if (updated)
                return;
            updated = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var designer = assembly.GetCustomAttribute<ResourceDesignerAttribute>();
                if (designer != null && designer.IsApplication)
                    assembly.GetType(designer.FullName, true).GetMethod("UpdateIdValues").Invoke(null, null);
            }
        }
    }

    public static class TypeManager
    {
        static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                TypeManager.packages.AddRange(packages.Zip(lookups, (p, l) => (p, l)));
        }

        // mappings hold "java/Type:Managed.Type, Assembly" entries.
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.FirstOrDefault(m => m.StartsWith(javaType + ":"))?.Substring(javaType.Length + 1);

        internal static Type GetJavaToManagedType(string jniName)
        {
            lock (packages)
                return packages.Where(p => jniName.StartsWith(p.Package + "/")).Select(p => p.Lookup(jniName)).FirstOrDefault(t => t != null);
        }
    }

    public static class JNINativeWrapper
    {
        // Java calls the callback straight; an exception travels back to the Java caller.
        public static Delegate CreateDelegate(Delegate dlg) => dlg ?? throw new ArgumentNullException(nameof(dlg));
    }

    public static unsafe class JNIEnv
    {
        static Func<int, long> Reader(JValue* args) => i => args[i].Value;

        public static IntPtr NewArray(byte[] array) => JavaVM.NewReference(array?.Clone());
        public static void CopyArray(IntPtr src, byte[] dest) => Array.Copy((byte[])JavaVM.Target(src), dest, dest.Length);
        public static IntPtr NewString(string text) => JavaVM.NewReference(text);

        /// <summary>
        /// A TransferGlobalRef handle is left alive here. Mono.Android releases the handle for
        /// either transfer kind, so only TransferLocalRef callers get the same effect from both.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Target(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaVM.DeleteReference(handle);
        public static void DeleteGlobalRef(IntPtr handle) => JavaVM.DeleteReference(handle);
        public static IntPtr NewGlobalRef(IntPtr handle) => JavaVM.NewReference(JavaVM.Target(handle));
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewReference(JavaVM.Target(value.Handle));
        public static IntPtr GetObjectClass(IntPtr handle) => JavaVM.NewReference(JavaVM.Target(handle).GetType());
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => ((Type)JavaVM.Target(klass)).IsInstanceOfType(JavaVM.Target(handle));
        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ClassName(JavaVM.Target(handle).GetType());
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => JavaVM.MethodId((Type)JavaVM.Target(klass), name, signature);

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) =>
            JavaVM.NewReference(JavaVM.NewObject(jniClassName, signature, i => args[i].Value));

        // The Java object was complete when StartCreateInstance made it; this checks it is there.
        public static void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args) => JavaVM.Target(handle);

        public static void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.CallMethod(handle, methodId, Reader(args));
        public static void CallVoidMethod(IntPtr handle, IntPtr methodId) => JavaVM.CallMethod(handle, methodId, null);
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.NewReference(JavaVM.CallMethod(handle, methodId, Reader(args)));
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId) => JavaVM.NewReference(JavaVM.CallMethod(handle, methodId, null));
        public static bool CallBooleanMethod(IntPtr handle, IntPtr methodId) => (bool)JavaVM.CallMethod(handle, methodId, null);
    }

    // A java.util.List seen as an IList<T>; its items are Java objects read through GetObject<T>.
    public class JavaList<T> : Java.Lang.Object, IList<T> where T : class
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        List<object> Items => (List<object>)JavaVM.Target(Handle);

        static object JavaObject(T item) => item is IJavaObject peer ? JavaVM.Target(peer.Handle) : item;

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList<T> list)
                return JavaVM.NewReference(list.Items);
            var javaList = new java.util.ArrayList();
            javaList.AddRange(items.Select(item => JavaObject(item)));
            return JavaVM.NewReference(javaList);
        }

        public T this[int index]
        {
            get => GetObject<T>(JavaVM.NewReference(Items[index]), JniHandleOwnership.TransferLocalRef);
            set => Items[index] = JavaObject(value);
        }

        public int Count => Items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => Items.Add(JavaObject(item));
        public void Clear() => Items.Clear();
        public bool Contains(T item) => IndexOf(item) >= 0;
        public void CopyTo(T[] array, int arrayIndex) { for (int i = 0; i < Count; i++) array[arrayIndex + i] = this[i]; }
        public int IndexOf(T item) => Items.IndexOf(JavaObject(item));
        public void Insert(int index, T item) => Items.Insert(index, JavaObject(item));
        public bool Remove(T item) { int i = IndexOf(item); if (i >= 0) RemoveAt(i); return i >= 0; }
        public void RemoveAt(int index) => Items.RemoveAt(index);
        public IEnumerator<T> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }
}
