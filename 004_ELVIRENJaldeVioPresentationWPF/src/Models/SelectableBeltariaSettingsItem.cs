/*
 * Lets a BeltariaSettingsItem sit in a selectable list and be passed wherever
 * IBeltariaSettingsItem is expected, such as AlriVanSettingsHandler.UpdateBeltariaSettings. The
 * wrapper holds no copy of the data. It keeps a reference to the item and adds a selection flag
 * for each row.
 */
using System;
using Prism.Mvvm;
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models;

/// <summary>
/// Selectable wrapper around a BeltariaSettingsItem; every property reads through to the wrapped item,
/// so only IsSelected raises change notifications and the rest reflect whatever the item holds at
/// read time.
/// </summary>
public class SelectableBeltariaSettingsItem : BindableBase, IBeltariaSettingsItem
{
    /// <summary>
    /// Every property getter dereferences this field, so a null item given to the constructor fails
    /// only when a property is read.
    /// </summary>
    private BeltariaSettingsItem cr;
    private bool _isSelected;

    /// <summary>
    /// The reference is stored without copying, so later changes to the item show through the
    /// wrapper.
    /// </summary>
    public SelectableBeltariaSettingsItem(BeltariaSettingsItem item)
    {
        cr = item;
    }
    /// <summary>
    /// Selection state belongs to the wrapper alone, so two wrappers around one item can be
    /// selected independently.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    public DateTime? LastSync => cr.LastSync;
    public string? ClubCode => cr.ClubCode;
    public string? FacilityName => cr.FacilityName;
    /// <summary>
    /// BigId, PortalUserName and PortalPassword are the values the settings update writes into
    /// settings.json as AccountID and the portal credentials.
    /// </summary>
    public string? BigId => cr.BigId;
    public string? PortalUserName => cr.PortalUserName;
    public string? PortalPassword => cr.PortalPassword;
    public int? BELTARIARec => cr.BELTARIARec;
    public DateTime? SMSDMSRecentRODate => cr.SMSDMSRecentRODate;
    public string? SMSDMS => cr.SMSDMS;
    public DateTime? AppRecentUpdate => cr.AppRecentUpdate;
    public string? AutomatePriorityReady => cr.AutomatePriorityReady;
    public int? AutoRunBELTARIASync => cr.AutoRunBELTARIASync;
    public int? CompletedApp => cr.CompletedApp;
    public int? InsertedWalkIns => cr.InsertedWalkIns;
    public string? FacilityState => cr.FacilityState;
    public DateTime? FirstConnected => cr.FirstConnected;
    public string? Friday => cr.Friday;
    public string? HrsLastCheckIn => cr.HrsLastCheckIn;
    public int? ID => cr.ID;
    public string? IntegrationMode => cr.IntegrationMode;
    public string? IntervalType => cr.IntervalType;
    public string? Monday => cr.Monday;
    public string? BELTARIAIntegrationStatus => cr.BELTARIAIntegrationStatus;
    public int? BELTARIAUpdateInterval => cr.BELTARIAUpdateInterval;
    public string? Saturday => cr.Saturday;
    public string? Specialist => cr.Specialist;
    public int? SpecialistID => cr.SpecialistID;
    public string? Sunday => cr.Sunday;
    public string? Thursday => cr.Thursday;
    public string? Tuesday => cr.Tuesday;
    public string? Version => cr.Version;
    public string? Wednesday => cr.Wednesday;
}
