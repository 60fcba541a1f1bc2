/*
 * Holds one user's details for a selectable list. Only IsSelected raises change notifications, so
 * setting the other properties after binding does not refresh the view.
 */
using Prism.Mvvm;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models;

public class CreateBeltariaUserModel: BindableBase
{
    private bool _isSelected;

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    public string Username { get; set; }
    public string Email { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PhoneNumber { get; set; }
    public string MemberNumber { get; set; }
    public string Role { get; set; }
    public string Club { get; set; }
    public string Shops { get; set; }
}
