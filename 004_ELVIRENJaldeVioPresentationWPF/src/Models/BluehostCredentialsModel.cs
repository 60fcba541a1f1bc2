/*
 * Holds the data shapes the WPF layer binds to: a plain appointment record, a credentials record
 * implementing IBluehostCredentialsModel, and bindable wrappers that add selection state for
 * lists. BindableCredentialModel takes any IBluehostCredentialsModel and keeps a reference to it
 * for read-through properties. It also holds its own copies of the values a view may change, so
 * edits and password regeneration stay on the wrapper.
 */
namespace ELVIREN.JaldeVio.Presentation.WPF.Models
{
    /// <summary>
    /// Plain data bag for a service appointment: contact details, preferred contact method, the
    /// vehicle described in strings, and one flag per requested service.
    /// </summary>
    public class AaaAppointmentModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string PreferBy { get; set; }
        public System.DateTime AppointmentDate { get; set; }
        public bool NeedTransportation { get; set; }
        public string Year { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Mileage { get; set; }
        public bool OilChange { get; set; }
        public bool RepairService { get; set; }
        public bool FactoryRecommendedMaintenance { get; set; }
        public bool DiagnosticService { get; set; }
        public bool FluidReplacement { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// Wraps a credentials record for binding; IsEmailSent and BELTARIAPassword are copied so they can
    /// change without altering the wrapped instance.
    /// </summary>
    public class BindableCredentialModel : Prism.Mvvm.BindableBase, IBluehostCredentialsModel
    {
        private readonly IBluehostCredentialsModel _instance;
        private bool _isSelected;
        private bool _isEmailSent;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool IsEmailSent
        {
            get => _isEmailSent;
            set => SetProperty(ref _isEmailSent, value);
        }

        public BindableCredentialModel(IBluehostCredentialsModel instance)
        {
            _instance = instance;
            IsEmailSent = instance.IsEmailSent;
            BELTARIAPassword = _instance.BELTARIAPassword;
        }

        /// <summary>
        /// These read through to the wrapped instance on every access, so they show its current
        /// values rather than a copy taken at construction.
        /// </summary>
        public string EmailPassword => _instance.EmailPassword;
        public string Facname => _instance.Facname;
        public string BELTARIAEmail => _instance.BELTARIAEmail;
        public string BELTARIAPassword { get; private set; }
        public string BELTARIAUsername => _instance.BELTARIAUsername;
        public string BigId => _instance.BigId;

        /// <summary>
        /// Replaces only the wrapper's own BELTARIAPassword copy. The wrapped instance keeps its
        /// old value, so a caller that needs the new password must read it from this wrapper.
        /// </summary>
        public void UpdatePasswordRandom()
        {
            // Default Guid text starts with eight hex digits. Cutting the five-character prefix
            // plus the Guid to ten characters keeps the prefix and the first five of those digits,
            // giving a ten-character value on each call.
            var newCred = $"Bo1@T{System.Guid.NewGuid()}".Substring(0, 10);
            BELTARIAPassword = newCred;
        }
    }

    /// <summary>
    /// Adds nothing to its base and passes the credential straight through; it exists only as a
    /// separate type.
    /// </summary>
    public class BindableEmailCredentialModel : BindableCredentialModel
    {
        public BindableEmailCredentialModel(IBluehostCredentialsModel cred) : base(cred)
        {
        }
    }

    /// <summary>
    /// Only IsSelected raises change notifications; the other properties are plain auto-properties
    /// filled by whoever builds the item.
    /// </summary>
    public class BindableBeltariaEmailCreated : Prism.Mvvm.BindableBase
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }


        public string BELTARIAEmail { get; set; }
        public bool IsEmailCreated { get; set; }
        public System.DateTime CreatedOn { get; set; }
    }

    /// <summary>
    /// Plain mutable implementation of the credentials contract, usable as the record that
    /// BindableCredentialModel wraps.
    /// </summary>
    public class BluehostCredentialsModel : IBluehostCredentialsModel
    {
        public string BELTARIAUsername { get; set; }
        public string BELTARIAPassword { get; set; }
        public string BELTARIAEmail { get; set; }
        public string EmailPassword { get; set; }
        public string Facname { get; set; }
        public string BigId { get; set; }
        public bool IsEmailSent { get; set; }
    }
}
