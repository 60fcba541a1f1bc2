namespace ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;

public class BeltariaSettingsItem : IBeltariaSettingsItem
{
    public DateTime? AppRecentUpdate { get; set; }
    public string AutomatePriorityReady { get; set; }
    public int? AutoRunBELTARIASync { get; set; }
    public string BigId { get; set; }
    public string ClubCode { get; set; }
    public int? CompletedApp { get; set; }
    public string FacilityName { get; set; }
    public string FacilityState { get; set; }
    public DateTime? FirstConnected { get; set; }
    public string Friday { get; set; }
    public string HrsLastCheckIn { get; set; }
    public int? ID { get; set; }
    public int? InsertedWalkIns { get; set; }
    public string IntegrationMode { get; set; }
    public string IntervalType { get; set; }
    public string Monday { get; set; }
    public string PortalPassword { get; set; }
    public string PortalUserName { get; set; }
    public string BELTARIAIntegrationStatus { get; set; }
    public int? BELTARIAUpdateInterval { get; set; }
    public string Saturday { get; set; }
    public string SMSDMS { get; set; }
    public DateTime? SMSDMSRecentRODate { get; set; }
    public string Specialist { get; set; }
    public int? SpecialistID { get; set; }
    public string Sunday { get; set; }
    public string Thursday { get; set; }
    public string Tuesday { get; set; }
    public string Version { get; set; }
    public string Wednesday { get; set; }
    public DateTime? LastSync { get; set; }
    public int? BELTARIARec { get; set; }
}
