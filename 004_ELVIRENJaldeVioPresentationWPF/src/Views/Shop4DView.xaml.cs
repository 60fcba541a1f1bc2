using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views
{
    /// <summary>
    /// Interaction logic for Shop4DView.xaml
    /// </summary>
    public partial class Shop4DView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; it holds no other logic.
        /// </summary>
        public Shop4DView()
        {
            InitializeComponent();
        }
    }
}
