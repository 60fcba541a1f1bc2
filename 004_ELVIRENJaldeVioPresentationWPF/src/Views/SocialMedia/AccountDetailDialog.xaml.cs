/*
 * Code-behind for a user control whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views.SocialMedia;

public partial class AccountDetailDialog : UserControl
{
    public AccountDetailDialog()
    {
        InitializeComponent();
    }
}
