/*
 * Wraps a Shop4D AccountInfoModel for a selectable UI list. It adds a change-notifying IsSelected
 * flag, and the account fields read straight through to the wrapped model.
 */
using Prism.Mvvm;
using ELVIREN.JaldeVio.Application.Features.ShopSync.DTOs.Shop4D;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models.Shop4D;

public class AccountInfoBindableBase : BindableBase
{
    /// <summary>
    /// Never reassigned after construction; a null account makes each field getter throw when read.
    /// </summary>
    private readonly AccountInfoModel _account;
    private bool _isSelected;

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    public string AccountFullName => _account.AccountFullName;
    public string CompanyId => _account.CompanyId;
    public string Username => _account.Username;
    public string Password => _account.Password;
    public string BigId => _account.BigId;

    public AccountInfoBindableBase(AccountInfoModel account)
    {
        _account = account;
    }
}
