/*
 * Read-only contract for one credentials record: facility name, username, email, both passwords, a
 * BigId and whether an email was sent.
 */
namespace ELVIREN.JaldeVio.Presentation.WPF.Models
{
    public interface IBluehostCredentialsModel
    {
        string EmailPassword { get; }
        string Facname { get; }
        string BELTARIAEmail { get; }
        string BELTARIAPassword { get; }
        string BELTARIAUsername { get; }
        string BigId { get; }
        bool IsEmailSent { get; }
    }
}
