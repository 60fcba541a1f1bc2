/*
 * Code-behind for the main window, resolved as App's shell; the constructor only loads XAML.
 */
using MaterialDesignExtensions.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views;

public partial class MainWindow : MaterialWindow
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
