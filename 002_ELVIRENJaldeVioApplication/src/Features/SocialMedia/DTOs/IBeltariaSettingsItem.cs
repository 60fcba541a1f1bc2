/*
 * Read-only view of one settings record: every member is a getter, so consumers can inspect values
 * but not change them through this interface. Numeric and date members are nullable, letting a
 * missing value surface as null instead of a default.
 */
namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public interface IBeltariaSettingsItem
{
    DateTime? AppRecentUpdate { get; }
    string AutomatePriorityReady { get; }
    /// <summary>
    /// A nullable int rather than a bool, so each caller must choose how null and other values are
    /// read.
    /// </summary>
    int? AutoRunBELTARIASync { get; }
    string BigId { get; }
    string ClubCode { get; }
    int? CompletedApp { get; }
    string FacilityName { get; }
    string FacilityState { get; }
    DateTime? FirstConnected { get; }
    /// <summary>
    /// Each weekday member is a plain string; no format is enforced here.
    /// </summary>
    string Friday { get; }
    string HrsLastCheckIn { get; }
    int? ID { get; }
    int? InsertedWalkIns { get; }
    string IntegrationMode { get; }
    string IntervalType { get; }
    string Monday { get; }
    string PortalPassword { get; }
    string PortalUserName { get; }
    string BELTARIAIntegrationStatus { get; }
    /// <summary>
    /// Nullable, so code using it needs a fallback when no value is set.
    /// </summary>
    int? BELTARIAUpdateInterval { get; }
    string Saturday { get; }
    string SMSDMS { get; }
    DateTime? SMSDMSRecentRODate { get; }
    string Specialist { get; }
    int? SpecialistID { get; }
    string Sunday { get; }
    string Thursday { get; }
    string Tuesday { get; }
    string Version { get; }
    string Wednesday { get; }

    DateTime? LastSync { get; }
}
