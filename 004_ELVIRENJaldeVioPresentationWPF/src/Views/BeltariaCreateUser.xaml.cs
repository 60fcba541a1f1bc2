/*
 * Code-behind with no logic of its own: the constructor only builds the control from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views
{
    /// <summary>
    /// Interaction logic for BeltariaCreateUser.xaml
    /// </summary>
    public partial class BeltariaCreateUser : UserControl
    {
        public BeltariaCreateUser()
        {
            InitializeComponent();
        }
    }
}
