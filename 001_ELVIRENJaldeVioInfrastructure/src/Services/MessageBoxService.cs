/*
 * Shows WPF message boxes with a single OK button through one lazily created shared instance. The
 * error overloads differ only in taking plain text or an exception's Message. LogAndShowError also
 * writes the exception to Serilog before showing it.
 */
using System;
using System.Windows;

namespace ELVIREN.JaldeVio.Infrastructure.Services
{
    public class MessageBoxService
    {
        private static MessageBoxService _instance;

        public static MessageBoxService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MessageBoxService();
                }
                return _instance;
            }
        }

        private MessageBoxService()
        {

        }

        public void ShowInformation(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public void ShowError(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void ShowError(Exception ex, string caption)
        {
            // Only the exception's Message is shown, not its stack trace or inner exceptions.
            MessageBox.Show(ex.Message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void LogAndShowError(Exception ex, string caption)
        {
            // The caption doubles as the Serilog message template for the logged error.
            Serilog.Log.Error(ex, caption);
            ShowError(ex, caption);
        }
    }
}
