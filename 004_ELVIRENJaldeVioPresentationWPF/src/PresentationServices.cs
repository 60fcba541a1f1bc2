using ELVIREN.JaldeVio.Domain.Settings;
using ELVIREN.JaldeVio.Infrastructure.Clients;
using ELVIREN.JaldeVio.Presentation.WPF;
using ELVIREN.JaldeVio.Presentation.WPF.DataAccesses;
using ELVIREN.JaldeVio.Presentation.WPF.ViewModels;
using ELVIREN.JaldeVio.Presentation.WPF.Views;
using Microsoft.Extensions.Configuration;
using Prism.Ioc;

namespace ELVIREN.JaldeVio.Application;

public static class PresentationServices
{
    /// <summary>
    /// Reads appsettings.json beside the program (and the user secrets over it), makes it the
    /// process-wide configuration, and registers what the views and view models ask for.
    /// </summary>
    public static IContainerRegistry AddPresentationServices(this IContainerRegistry containerRegistry)
    {
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json")
            .AddUserSecrets<App>(optional: true)
            .Build();
        AppSettings.Configuration = configuration;
        containerRegistry.RegisterInstance<IConfigurationRoot>(configuration);
        containerRegistry.RegisterInstance<IConfiguration>(configuration);

        containerRegistry.RegisterSingleton<AccountInfoDataAccess>();
        containerRegistry.RegisterSingleton<AutoRepairSMSTransferInfoDataAccess>();
        containerRegistry.RegisterSingleton<CsiDataAccess>();
        containerRegistry.RegisterSingleton<ShopBossClient>();
        containerRegistry.RegisterSingleton<Shop4DClient>();

        containerRegistry.RegisterForNavigation<ShopBossSync>();
        containerRegistry.RegisterForNavigation<Shop4DView>();
        containerRegistry.RegisterForNavigation<AaaAppointmentGenerator>();
        containerRegistry.RegisterForNavigation<BluehostEmailImport>();
        containerRegistry.RegisterForNavigation<DeleteBluehostEmail>();
        containerRegistry.RegisterForNavigation<BeltariaCreateUser>();
        containerRegistry.RegisterForNavigation<BeltariaResetPassword>();
        containerRegistry.RegisterForNavigation<JetBELTARIAUpdaterPage>();
        containerRegistry.RegisterForNavigation<ApplicationTools>();

        containerRegistry.RegisterDialog<LogDialog, LogDialogViewModel>("LogDialog");
        return containerRegistry;
    }
}
