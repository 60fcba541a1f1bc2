/*
 * Bindable ShopBoss account row that Dapper fills by column name from the accounts query, with a
 * notifying IsSelected flag for selection.
 */
using Prism.Mvvm;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models.ShopBoss;

public class AccountDetailBindableBase : BindableBase
{
    private bool _isSelected;

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    public string BigID { get; set; }
    public string ShopBossShopID { get; set; }
    public string ShopBossKey { get; set; }
}
