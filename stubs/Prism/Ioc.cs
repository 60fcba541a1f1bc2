// Stand-in for Prism's container abstractions and DryIoc container (see Mvvm.cs).
using System.Reflection;
using Prism.Mvvm;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);

        object Resolve(Type type, string name);
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);

        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry Register(Type from, Type to, string name);
    }

    /// <summary>
    /// A small container: instances and singletons as registered, named types for views, and any
    /// other concrete class built through its widest public constructor, its parameters resolved
    /// in turn.
    /// </summary>
    public class Container : IContainerProvider, IContainerRegistry
    {
        private readonly Dictionary<Type, object> _instances = new();
        private readonly Dictionary<Type, Type> _singletons = new();
        private readonly Dictionary<string, Type> _named = new();

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            _instances[type] = instance;
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            _singletons[from] = to;
            return this;
        }

        public IContainerRegistry Register(Type from, Type to, string name)
        {
            _named[name] = to;
            return this;
        }

        public object Resolve(Type type)
        {
            if (_instances.TryGetValue(type, out var instance)) return instance;
            if (_singletons.TryGetValue(type, out var implementation))
                return _instances[type] = Construct(implementation);
            return Construct(type);
        }

        public object Resolve(Type type, string name) => Resolve(_named[name]);

        private object Construct(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
                throw new InvalidOperationException($"Nothing is registered for {type.FullName}");
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }

    public static class ContainerExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));

        public static IContainerRegistry RegisterInstance<T>(this IContainerRegistry registry, T instance) =>
            registry.RegisterInstance(typeof(T), instance!);

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry) =>
            registry.RegisterSingleton(typeof(T), typeof(T));

        /// <summary>
        /// Registers the view under its type name, the name that navigation asks for.
        /// </summary>
        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry registry, string? name = null) =>
            registry.Register(typeof(object), typeof(TView), name ?? typeof(TView).Name);

        public static IContainerRegistry RegisterDialog<TView, TViewModel>(this IContainerRegistry registry, string? name = null)
        {
            ViewModelLocator.Register(typeof(TView), typeof(TViewModel));
            return registry.Register(typeof(object), typeof(TView), name ?? typeof(TView).Name);
        }
    }
}
