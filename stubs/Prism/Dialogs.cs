// Stand-in for Prism's dialog service (see Mvvm.cs).
using System.Windows;
using Prism.Ioc;
using Prism.Mvvm;

namespace Prism.Services.Dialogs
{
    public enum ButtonResult
    {
        None,
        OK,
        Cancel
    }

    public interface IDialogParameters
    {
    }

    public class DialogParameters : IDialogParameters
    {
    }

    public interface IDialogResult
    {
        ButtonResult Result { get; }
    }

    public class DialogResult(ButtonResult result) : IDialogResult
    {
        public ButtonResult Result { get; } = result;
    }

    public interface IDialogAware
    {
        string Title { get; }

        event Action<IDialogResult> RequestClose;

        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);
    }

    /// <summary>
    /// Opens the dialog registered under a name in a window of its own, not modal.
    /// </summary>
    public class DialogService(IContainerProvider container)
    {
        public void Show(string name)
        {
            var view = (FrameworkElement)container.Resolve(typeof(object), name);
            if (view.DataContext is null) ViewModelLocator.SetAutoWireViewModel(view, true);
            var viewModel = (IDialogAware)view.DataContext!;
            var window = new Window
            {
                Content = view,
                Owner = System.Windows.Application.Current.MainWindow,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            Action<IDialogResult> requestClose = _ => window.Close();
            viewModel.RequestClose += requestClose;
            window.Closing += (_, e) => e.Cancel = !viewModel.CanCloseDialog();
            window.Closed += (_, _) =>
            {
                viewModel.RequestClose -= requestClose;
                viewModel.OnDialogClosed();
            };
            viewModel.OnDialogOpened(new DialogParameters());
            window.Title = viewModel.Title;
            window.Show();
        }
    }
}
