// Stand-in for the Java VM behind Mono.Android's JNI calls. Java objects live in a table and a
// handle names a local or global reference to one; the Java side of a class a/b/C is the
// stand-in type a.b.C, and a "mono/..." class stands for a managed peer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object>();
        static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object>();
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();
        static readonly List<(string Name, string Signature)> methodIds = new List<(string, string)>();
        static long lastReference;

        // The runtime starts by registering each assembly's Java type packages, once per assembly.
        static JavaVM()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterPackages(e.LoadedAssembly);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                RegisterPackages(assembly);
        }

        static void RegisterPackages(Assembly assembly)
        {
            assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }

        public static IntPtr NewReference(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (gate)
            {
                // Handles count up from 1, and local and global references are the same kind, so a
                // local reference lives until DeleteReference, unlike a real VM, which frees local
                // references when the native call returns.
                var handle = (IntPtr)(++lastReference);
                references[handle] = value;
                return handle;
            }
        }

        public static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return references.TryGetValue(handle, out var value) ? value : throw new ArgumentException("Invalid JNI reference " + handle);
        }

        public static void DeleteReference(IntPtr handle)
        {
            lock (gate)
                references.Remove(handle);
        }

        public static void RegisterPeer(object javaObject, Java.Lang.Object peer)
        {
            lock (gate)
                peers.AddOrUpdate(javaObject, peer);
        }

        public static Java.Lang.Object PeerOf(object javaObject)
        {
            lock (gate)
                return peers.TryGetValue(javaObject, out var peer) ? peer : null;
        }

        public static string ClassName(Type type) => type == typeof(string) ? "java/lang/String" : type.FullName.Replace('.', '/');

        public static Type FindClass(string jniName)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(jniName, out var type))
                {
                    var name = jniName.Replace('/', '.').Replace('$', '+');
                    type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                        ?? throw new TypeLoadException("java.lang.NoClassDefFoundError: " + jniName);
                    classes[jniName] = type;
                }
                return type;
            }
        }

        // Bindings reference this assembly, so only their types are searched.
        static Type FindManagedPeerType(string jniName) =>
            AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetReferencedAssemblies().Any(n => n.Name == typeof(JavaVM).Assembly.GetName().Name))
                .SelectMany(a => a.GetTypes()).First(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == jniName);

        // Creates the Java object of a class: a stand-in type, or for a "mono/..." class a proxy
        // for the managed peer that will be bound to it, implementing the peer's Java interfaces.
        public static object NewObject(string jniName, string signature, Func<int, long> argument)
        {
            if (jniName.StartsWith("mono/"))
            {
                var javaInterface = FindManagedPeerType(jniName).GetInterfaces()
                    .Select(i => i.GetCustomAttribute<RegisterAttribute>()).First(r => r != null).Name;
                return DispatchProxy.Create(FindClass(javaInterface), typeof(ManagedPeerProxy));
            }
            var type = FindClass(jniName);
            var types = ParameterTypes(signature);
            var constructor = type.GetConstructors().First(c => Matches(c.GetParameters(), types));
            return constructor.Invoke(Arguments(types, argument));
        }

        public static IntPtr MethodId(Type type, string name, string signature)
        {
            FindMethod(type, name, ParameterTypes(signature));
            lock (gate)
            {
                methodIds.Add((name, signature));
                return (IntPtr)methodIds.Count;
            }
        }

        public static object CallMethod(IntPtr handle, IntPtr methodId, Func<int, long> argument)
        {
            (string Name, string Signature) method;
            lock (gate)
                method = methodIds[(int)methodId - 1];
            return Call(Target(handle), method.Name, method.Signature, argument);
        }

        // Calls the Java method of that name, with the arguments read by the JNI signature.
        public static object Call(object target, string name, string signature, Func<int, long> argument)
        {
            var types = ParameterTypes(signature);
            try
            {
                return FindMethod(target.GetType(), name, types).Invoke(target, Arguments(types, argument));
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Matches by name and parameters only: for (Ljava/lang/String;I)Z the Z return type is
        /// never checked and the first match wins, unlike JNI, which resolves the exact signature.
        /// </summary>
        static MethodInfo FindMethod(Type type, string name, List<string> types) =>
            type.GetMethods().Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()))
                .FirstOrDefault(m => m.Name == name && Matches(m.GetParameters(), types))
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + name);

        static List<string> ParameterTypes(string signature)
        {
            var types = new List<string>();
            for (int i = 1; signature[i] != ')';)
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                types.Add(signature.Substring(start, i - start));
            }
            return types;
        }

        /// <summary>
        /// Only Z, I, [B and String are told apart; any other descriptor accepts every reference
        /// parameter but string and byte[], so a J or D parameter never matches and overloads that
        /// differ only by object class pick the first.
        /// </summary>
        static bool Matches(ParameterInfo[] parameters, List<string> types) =>
            parameters.Length == types.Count && parameters.Select((p, i) => types[i] switch
            {
                "Z" => p.ParameterType == typeof(bool),
                "I" => p.ParameterType == typeof(int),
                "[B" => p.ParameterType == typeof(byte[]),
                "Ljava/lang/String;" => p.ParameterType == typeof(string),
                _ => !p.ParameterType.IsValueType && p.ParameterType != typeof(string) && p.ParameterType != typeof(byte[]),
            }).All(ok => ok);

        static object[] Arguments(List<string> types, Func<int, long> argument) =>
            types.Select((type, i) => type switch
            {
                "Z" => (object)(argument(i) != 0),
                "I" => (int)argument(i),
                _ => Target((IntPtr)argument(i)),
            }).ToArray();

        // A call on a managed peer's Java object goes through the connector named in the [Register]
        // of the peer's interface method, as the n_... callbacks expect.
        public class ManagedPeerProxy : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args)
            {
                var peer = PeerOf(this) ?? throw new InvalidOperationException("No managed peer for " + method.Name);
                var register = peer.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                    .Select(m => m.GetCustomAttribute<RegisterAttribute>()).First(r => r?.Name == method.Name);
                var connector = register.Connector.Split(':');
                var callback = (Delegate)Type.GetType(connector[1], true)
                    .GetMethod(connector[0], BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
                var handles = new List<IntPtr> { NewReference(this) };
                var arguments = new List<object> { IntPtr.Zero, handles[0] };
                foreach (var arg in args)
                {
                    if (arg is bool || arg is int)
                    {
                        arguments.Add(arg);
                    }
                    else
                    {
                        handles.Add(NewReference(arg));
                        arguments.Add(handles[handles.Count - 1]);
                    }
                }
                try
                {
                    var result = callback.DynamicInvoke(arguments.ToArray());
                    return result is IntPtr handle && method.ReturnType != typeof(IntPtr) ? Target(handle) : result;
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
                finally
                {
                    handles.ForEach(DeleteReference);
                }
            }
        }
    }
}
