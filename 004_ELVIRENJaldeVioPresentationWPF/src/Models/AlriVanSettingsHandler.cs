/*
 * Manages the shared settings.json in the machine-wide application-data AlriVan folder. It can
 * copy the file to or from a backup, and it can rewrite the account fields from a selected
 * Beltaria item. Each operation catches any exception and logs it through Serilog rather than
 * letting it escape. The update also shows the error message in a dialog. The paths are settable
 * static properties, so reassigning one redirects every method that reads it.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Windows;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models;

public class AlriVanSettingsHandler
{
    public static string SettingsPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlriVan", "settings.json");
    public static string SettingsPathBeltaria { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlriVan", "settings.json.beltaria");
    public static string SettingsPathBackup { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlriVan", "settings.bk.json");
    
    public static void BackupSettings()
    {
        try
        {
            // Passing true overwrites an existing backup, so only the latest copy is kept.
            File.Copy(SettingsPath, SettingsPathBackup, true);
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to backup settings");
        }
    }

    public static void RestoreSettings()
    {
        try
        {
            File.Copy(SettingsPathBackup, SettingsPath, true);
        }
        catch (Exception e)
        {
            Log.Error(e, "Failed to restore settings");
        }
    }
    public static void UpdateBeltariaSettings(IBeltariaSettingsItem item, int selectionCount)
    {
        try
        {
            // The account lookup runs before the file is read; a null result leaves
            // BusinessInformation null.
            var detail = AlriVanClient.Instance.GetAccountDetails(item.BigId);
            
            // The file is parsed as dynamic JSON, so fields not assigned below are written back
            // unchanged.
            var settings = JsonConvert.DeserializeObject<dynamic>(File.ReadAllText(SettingsPath));
            settings.AccountID = item.BigId;
            settings.PortalUserName = item.PortalUserName;
            settings.PortalPassword = item.PortalPassword;
            settings.BusinessInformation = detail?.BusinessName;

            // Chrome stays flagged open only if it already was and exactly one item is selected.
            // For example, true with a selection count of 3 becomes false.
            settings.IsChromeOpen = (bool)settings.IsChromeOpen && selectionCount == 1;
            
            var output = JsonConvert.SerializeObject(settings);
            File.WriteAllText(SettingsPath, output);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Failed to update beltaria settings");
            MessageBox.Show(ex.Message);
        }
    }
}
