/*
 * Options for the configuration section named by Section; every property is required, so code that
 * creates it with new must set each one.
 */
namespace ELVIREN.JaldeVio.Domain.Options;
public class ConnectionStrings {
    public const string Section = "ConnectionStrings";
    public required string Default { get; set; }
    public required string AutoRepairSMS { get; set; }
    public required string AutoRepairSMSTransferInfo { get; set; }
    public required string CSI { get; set; }
    public required string AccountInfo { get; set; }
}
