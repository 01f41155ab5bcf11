// Stand-in for Mono.Android's Java.Lang, Java.Net and Java.Interop types, and for the few
// classes of the Java library (java.util, java.net) that the Java side of the stand-ins uses.
using System;
using System.Net;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    public interface IObject : IJavaObject { }

    /// <summary>
    /// Equals, GetHashCode and ToString are not overridden here, so they work on managed
    /// references, unlike Mono.Android, where they call the Java object's equals, hashCode and
    /// toString.
    /// </summary>
    public class Object : IObject
    {
        // A peer made in managed code is its own Java object.
        public Object()
        {
            Handle = JavaVM.NewReference(this);
            JavaVM.RegisterPeer(this, this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual Java.Interop.JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();

        // Binds this peer to the Java object through a global reference of its own.
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            var javaObject = JavaVM.Target(value);
            Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JavaVM.NewReference(javaObject);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JavaVM.DeleteReference(value);
            JavaVM.RegisterPeer(javaObject, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the reference goes; the peer stays registered with its Java object, so
            // GetObject can return this disposed instance with a zero Handle, unlike Mono.Android,
            // which unregisters a disposed peer.
            JavaVM.DeleteReference(Handle);
            Handle = IntPtr.Zero;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T>(handle, transfer);

        // The registered peer of the Java object, else a new wrapper: the type that the type
        // registrations map its class to, or T, or for an interface the invoker its [Register] names.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
                return null;
            var javaObject = JavaVM.Target(handle);
            if (JavaVM.PeerOf(javaObject) is T peer)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    JavaVM.DeleteReference(handle);
                return peer;
            }
            var type = TypeManager.GetJavaToManagedType(JavaVM.ClassName(javaObject.GetType()));
            if (type == null || !typeof(T).IsAssignableFrom(type))
                type = typeof(T).IsInterface ? typeof(T).Assembly.GetType(typeof(T).GetCustomAttribute<RegisterAttribute>().Connector, true) : typeof(T);
            try
            {
                return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

namespace Java.Net
{
    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public class InetAddress : Java.Lang.Object
    {
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("java/net/InetAddress", typeof(InetAddress));

        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        public unsafe string HostAddress =>
            JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getHostAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }
}

namespace Java.Util
{
    /// <summary>
    /// Has no members here, unlike Mono.Android's ArrayList, which wraps java.util.ArrayList with
    /// Add, Get, Size and the rest.
    /// </summary>
    public class ArrayList : Java.Lang.Object { }
}

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        internal readonly long Value;
        public JniArgumentValue(IntPtr value) { Value = (long)value; }
        public JniArgumentValue(int value) { Value = value; }
        public JniArgumentValue(bool value) { Value = value ? 1 : 0; }
    }

    public class JniType
    {
        internal JniType(string name) { PeerReference = new JniObjectReference(JavaVM.NewReference(JavaVM.FindClass(name))); }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => peerType ??= new JniType(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            static Func<int, long> Reader(JniArgumentValue* args) => i => args[i].Value;

            // The Java class is the nearest registered one of the managed type, so a managed
            // subclass gets its binding's Java object.
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var type = declaringType;
                while (type.GetCustomAttribute<RegisterAttribute>(false) == null)
                    type = type.BaseType;
                var javaObject = JavaVM.NewObject(type.GetCustomAttribute<RegisterAttribute>(false).Name, constructorSignature, Reader(parameters));
                return new JniObjectReference(JavaVM.NewReference(javaObject));
            }

            // The Java object was complete when StartCreateInstance made it; this checks the peer.
            public void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters) => JavaVM.Target(self.Handle);

            object Invoke(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                int dot = encodedMember.IndexOf('.');
                return JavaVM.Call(JavaVM.Target(self.Handle), encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1), Reader(parameters));
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => (bool)Invoke(encodedMember, self, parameters);
            public void InvokeVirtualVoidMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters);
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
                new JniObjectReference(JavaVM.NewReference(Invoke(encodedMember, self, parameters)));
        }
    }

    // One listener implementor per event: the first handler creates and sets it, the last one
    // removed unsets and disposes it.
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor handler))
            {
                handler = creator();
                implementor = new WeakReference(handler, true);
                setListener(handler);
            }
            add(handler);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor handler))
                return;
            remove(handler);
            if (empty(handler))
            {
                unsetListener(handler);
                implementor = null;
                handler.Dispose();
            }
        }
    }
}

namespace java.util
{
    public class ArrayList : System.Collections.Generic.List<object> { }
}

namespace java.net
{
    public class InetAddress
    {
        readonly IPAddress address;

        public InetAddress(IPAddress address) { this.address = address; }

        public string getHostAddress() => address.ToString();
    }
}
