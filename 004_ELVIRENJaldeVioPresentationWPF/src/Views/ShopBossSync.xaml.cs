/*
 * Code-behind for the view App places in the application region; constructor only loads XAML.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views;

public partial class ShopBossSync
{
    public ShopBossSync()
    {
        InitializeComponent();
    }
}
