// Stand-in for MvvmCross 5 (not served by any registry here): the static Mvx IoC/trace API, the container and the type-scan extensions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Platform.IoC;

namespace MvvmCross.Platform
{
    /// <summary>
    /// Mvx forwards each call to the current MvxSimpleIoCContainer.Instance. Its resolvers are
    /// per-type delegates: a fixed instance, a new construction on each resolve, or one shared
    /// instance built lazily. Construction resolves constructor parameters from the same container,
    /// and the extensions feed scanned types into lazy singletons.
    /// </summary>
    public static class Mvx
    {
        public static T Resolve<T>() where T : class
            => (T)MvxSimpleIoCContainer.Instance.Resolve(typeof(T));

        public static void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => MvxSimpleIoCContainer.Instance.RegisterSingleton(typeof(TInterface), theObject);

        public static void ConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class where TType : class, TInterface
            => MvxSimpleIoCContainer.Instance.RegisterSingleton(typeof(TInterface),
                MvxSimpleIoCContainer.Instance.IocConstruct(typeof(TType)));

        public static void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
            => MvxSimpleIoCContainer.Instance.RegisterType(typeof(TFrom), typeof(TTo));

        public static T IocConstruct<T>() where T : class
            => (T)MvxSimpleIoCContainer.Instance.IocConstruct(typeof(T));

        /// <summary>
        /// This writes straight to System.Diagnostics.Trace, whereas MvvmCross routes tracing
        /// through the registered IMvxTrace.
        /// </summary>
        public static void Trace(string message, params object[] args)
            => System.Diagnostics.Trace.WriteLine(Format(message, args));

        public static void TaggedTrace(string tag, string message, params object[] args)
            => System.Diagnostics.Trace.WriteLine(Format(message, args), tag);

        // Messages arrive already interpolated and may hold braces, so they are formatted only with args.
        internal static string Format(string message, object[] args)
            => args == null || args.Length == 0 ? message : string.Format(message, args);
    }
}

namespace MvvmCross.Platform.IoC
{
    /// <summary>Type-keyed container; the last registration for a type wins.</summary>
    public class MvxSimpleIoCContainer
    {
        private readonly Dictionary<Type, Func<object>> resolvers = new Dictionary<Type, Func<object>>();

        public static MvxSimpleIoCContainer Instance { get; private set; } = new MvxSimpleIoCContainer();

        /// <summary>Starts a fresh, empty container that <see cref="Mvx"/> uses from now on.</summary>
        public static MvxSimpleIoCContainer Initialize() => Instance = new MvxSimpleIoCContainer();

        public void RegisterSingleton(Type serviceType, object instance) => Set(serviceType, () => instance);

        public void RegisterType(Type serviceType, Type implementationType)
            => Set(serviceType, () => IocConstruct(implementationType));

        /// <summary>One instance, built on first resolve, served under every given service type.</summary>
        public void RegisterLazySingleton(IEnumerable<Type> serviceTypes, Type implementationType)
        {
            object instance = null;
            var gate = new object();
            Func<object> get = () => { lock (gate) { return instance ?? (instance = IocConstruct(implementationType)); } };
            foreach (var serviceType in serviceTypes)
            {
                Set(serviceType, get);
            }
        }

        public bool CanResolve(Type serviceType)
        {
            lock (resolvers) { return resolvers.ContainsKey(serviceType); }
        }

        public object Resolve(Type serviceType)
        {
            Func<object> resolver;
            lock (resolvers)
            {
                if (!resolvers.TryGetValue(serviceType, out resolver))
                {
                    // This throws InvalidOperationException where MvvmCross throws
                    // MvxIoCResolveException.
                    throw new InvalidOperationException("No registration for " + serviceType);
                }
            }
            return resolver();
        }

        /// <summary>
        /// Builds the type through its longest public or internal constructor whose parameters are
        /// all registered, resolving those parameters.
        /// </summary>
        public object IocConstruct(Type type)
        {
            // MvvmCross takes only the longest public constructor. Here internal constructors
            // count too, and a shorter constructor is tried when a longer one has an unregistered
            // parameter.
            var constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(c => c.IsPublic || c.IsAssembly || c.IsFamilyOrAssembly)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                {
                    var args = parameters.Select(p => Resolve(p.ParameterType)).ToArray();
                    return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, args, null);
                }
            }
            throw new InvalidOperationException("No constructor of " + type + " has only registered parameter types");
        }

        private void Set(Type serviceType, Func<object> resolver)
        {
            lock (resolvers) { resolvers[serviceType] = resolver; }
        }
    }

    /// <summary>An implementation type with the service types it is registered under.</summary>
    public class MvxTypeInterfaces
    {
        public MvxTypeInterfaces(Type implementationType, Type[] serviceTypes)
        {
            ImplementationType = implementationType;
            ServiceTypes = serviceTypes;
        }

        public Type ImplementationType { get; }

        public Type[] ServiceTypes { get; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
            => types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        public static IEnumerable<MvxTypeInterfaces> AsInterfaces(this IEnumerable<Type> types)
            => types.Select(t => new MvxTypeInterfaces(t, t.GetInterfaces()));

        public static void RegisterAsLazySingleton(this IEnumerable<MvxTypeInterfaces> pairs)
        {
            foreach (var pair in pairs.ToList())
            {
                MvxSimpleIoCContainer.Instance.RegisterLazySingleton(pair.ServiceTypes, pair.ImplementationType);
            }
        }

        // Non-abstract, non-generic classes with a public or internal constructor.
        internal static IEnumerable<Type> CreatableTypes(Assembly assembly)
            => assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                && !t.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false)
                && t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Any(c => c.IsPublic || c.IsAssembly || c.IsFamilyOrAssembly));
    }
}

// Namespaces the core names only in using directives.
namespace MvvmCross.Platform.Core { internal static class NamespaceMarker { } }
namespace MvvmCross.Platform.Plugins { internal static class NamespaceMarker { } }
