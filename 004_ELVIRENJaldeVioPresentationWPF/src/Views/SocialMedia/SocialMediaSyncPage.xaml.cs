/*
 * Code-behind for the page the social media module navigates to; constructor only loads XAML.
 */
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views.SocialMedia;

public partial class SocialMediaSyncPage : UserControl
{
    public SocialMediaSyncPage()
    {
        InitializeComponent();
    }
}
