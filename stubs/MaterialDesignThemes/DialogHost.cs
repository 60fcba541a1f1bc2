// Stand-in for MaterialDesignThemes and MaterialDesignExtensions, which are not served here: only
// the members this program calls, written from those callers.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]
[assembly: XmlnsDefinition("https://spiegelp.github.io/MaterialDesignExtensions/winfx/xaml", "MaterialDesignExtensions.Controls")]

namespace MaterialDesignThemes.Wpf
{
    /// <summary>
    /// Shows a dialog's content over its own content, on a dimmed layer, until it is closed.
    /// </summary>
    public class DialogHost : Grid
    {
        private static readonly List<DialogHost> Hosts = new();
        private Border? _layer;
        private TaskCompletionSource<object?>? _closed;

        public object? Identifier { get; set; }

        public DialogHost()
        {
            Loaded += (_, _) => Hosts.Add(this);
            Unloaded += (_, _) => Hosts.Remove(this);
        }

        /// <summary>
        /// Completes when the dialog is closed.
        /// </summary>
        public static Task<object?> Show(object content, object dialogIdentifier)
        {
            var host = Find(dialogIdentifier);
            host._layer = new Border
            {
                Background = new SolidColorBrush(Color.FromArgb(0x80, 0, 0, 0)),
                Child = new Border
                {
                    Background = SystemColors.WindowBrush,
                    Padding = new Thickness(16),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Child = new ContentPresenter { Content = content }
                }
            };
            SetRowSpan(host._layer, Math.Max(1, host.RowDefinitions.Count));
            SetColumnSpan(host._layer, Math.Max(1, host.ColumnDefinitions.Count));
            host.Children.Add(host._layer);
            host._closed = new TaskCompletionSource<object?>();
            return host._closed.Task;
        }

        private static DialogHost Find(object dialogIdentifier) =>
            Hosts.Single(h => Equals(h.Identifier, dialogIdentifier));

        public static void Close(object dialogIdentifier)
        {
            var host = Find(dialogIdentifier);
            host.Children.Remove(host._layer);
            host._closed?.TrySetResult(null);
        }
    }
}

namespace MaterialDesignExtensions.Controls
{
    public class MaterialWindow : Window
    {
    }
}
