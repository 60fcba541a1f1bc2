/*
 * Code-behind with no logic of its own: its constructor only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views
{
    /// <summary>
    /// Interaction logic for BeltariaResetPassword.xaml
    /// </summary>
    public partial class BeltariaResetPassword : UserControl
    {
        public BeltariaResetPassword()
        {
            InitializeComponent();
        }
    }
}
