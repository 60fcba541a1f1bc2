// Stand-in for Prism's modules and its DryIoc application (see Mvvm.cs).
using System.Windows;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }

    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>() where T : IModule;
    }

    public class ModuleCatalog : IModuleCatalog
    {
        public List<Type> Modules { get; } = new();

        public IModuleCatalog AddModule<T>() where T : IModule
        {
            Modules.Add(typeof(T));
            return this;
        }
    }
}

namespace Prism.DryIoc
{
    /// <summary>
    /// The start: makes the container and its services, lets the application register its types
    /// and modules, builds the shell with its regions and view model, runs the modules and shows
    /// the shell.
    /// </summary>
    public abstract class PrismApplication : System.Windows.Application
    {
        private readonly Container _container = new();

        protected IContainerProvider Container => _container;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ViewModelLocator.Factory = _container.Resolve;
            var regionManager = new RegionManager(_container);
            _container.RegisterInstance<IContainerProvider>(_container);
            _container.RegisterInstance<IRegionManager>(regionManager);
            _container.RegisterSingleton(typeof(DialogService), typeof(DialogService));
            RegisterTypes(_container);

            var catalog = new ModuleCatalog();
            ConfigureModuleCatalog(catalog);

            var shell = CreateShell();
            if (shell.DataContext is null) ViewModelLocator.SetAutoWireViewModel(shell, true);
            regionManager.AddRegions(shell);
            MainWindow = shell;

            foreach (var module in catalog.Modules.Select(type => (IModule)_container.Resolve(type)))
            {
                module.RegisterTypes(_container);
                module.OnInitialized(_container);
            }
            shell.Show();
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract Window CreateShell();

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }
    }
}
