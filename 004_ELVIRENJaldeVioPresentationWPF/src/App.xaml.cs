/*
 * Boots a Prism application on the DryIoc container. On startup it sets a global Serilog logger
 * that writes every event from Verbose level up to an in-memory sink and to a Seq server, tagging
 * each event with machine name, user name, local IP and application name, and only then runs
 * Prism's startup. Registration adds the presentation services, shares the sink instance, and
 * places ShopBossSync in the application region. The module catalog adds a social media module
 * that shows its sync page in another region.
 */
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using ELVIREN.JaldeVio.Presentation.WPF.Views;
using ELVIREN.JaldeVio.Presentation.WPF.Views.SocialMedia;
using Prism.DryIoc;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Serilog;
using System.Windows;
using ELVIREN.JaldeVio.Application;
using ELVIREN.JaldeVio.Domain.Common;
using ELVIREN.JaldeVio.Infrastructure.Utils;

namespace ELVIREN.JaldeVio.Presentation.WPF
{
    public partial class App : PrismApplication
    {
        private readonly InMemorySink _sink = new InMemorySink();

        protected override void OnStartup(StartupEventArgs e)
        {
            // The logger is assigned before base.OnStartup, which in Prism runs registration,
            // shell creation and module initialization, so those steps already log through these
            // sinks.
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .Enrich.FromLogContext()
                .Enrich.WithMachineName()
                .Enrich.WithEnvironmentUserName()
                .Enrich.WithProperty("IP", NetworkUtils.GetLocalIPAddress())
                .WriteTo.Sink(_sink)
                .WriteTo.Seq(Constants.SeqUrl, apiKey: "SEQ_API_KEY_PLACEHOLDER")
                .Enrich.WithProperty("Application", "JaldeVio").CreateLogger();

            base.OnStartup(e);
        }

        protected override Window CreateShell() => Container.Resolve<MainWindow>();
        
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.AddPresentationServices();
            // Registering the field instance lets anything that resolves InMemorySink, such as
            // LogDialog, read the same events the logger writes.
            containerRegistry.RegisterInstance(_sink);
            Container.Resolve<IRegionManager>()
                .RegisterViewWithRegion(nameof(RegionNames.ApplicationRegion), typeof(ShopBossSync));
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            base.ConfigureModuleCatalog(moduleCatalog);
            moduleCatalog.AddModule<SocialMediaModule>();
        }
    }

    /// <summary>
    /// Prism calls RegisterTypes before OnInitialized, so the page is registered by the time
    /// navigation asks for it by its type name.
    /// </summary>
    public class SocialMediaModule : IModule
    {
        private readonly IRegionManager _regionManager;

        public SocialMediaModule(IRegionManager regionManager)
        {
            _regionManager = regionManager;
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionManager.RequestNavigate(RegionNames.SocialMediaRegion, nameof(SocialMediaSyncPage));
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterForNavigation<SocialMediaSyncPage>();
        }
    }
}
