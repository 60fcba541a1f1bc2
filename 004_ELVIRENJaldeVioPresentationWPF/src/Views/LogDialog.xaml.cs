/*
 * Shows log messages newest first: it lists the sink's stored events, then hooks the sink's
 * callback so later messages go to the top, dropping the oldest once over 100.
 */
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views
{
    public partial class LogDialog : UserControl
    {
        public LogDialog(InMemorySink sink)
        {
            InitializeComponent();
            sink.PublishLogs = PublishLogs;

            foreach (var logEvent in sink.Events)
            {
                LogListBox.Items.Insert(0, logEvent);
            }
        }

        private void PublishLogs(string message)
        {
            if(LogListBox.Items.Count > 100)
                Dispatcher.Invoke(() => LogListBox.Items.RemoveAt(LogListBox.Items.Count - 1));
            Dispatcher.Invoke(() => LogListBox.Items.Insert(0, message));
        }
    }
}
