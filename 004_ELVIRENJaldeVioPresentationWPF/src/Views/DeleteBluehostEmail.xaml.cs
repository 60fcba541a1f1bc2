/*
 * Code-behind for a user control whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views;

public partial class DeleteBluehostEmail : UserControl
{
    public DeleteBluehostEmail()
    {
        InitializeComponent();
    }
}
