/*
 * Backs the log dialog opened through Prism's dialog service, which passes in an InMemorySink and
 * calls the open and close hooks.
 */
using System;
using System.Collections.ObjectModel;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using ELVIREN.JaldeVio.Presentation.WPF.Models;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels;

public class LogDialogViewModel : BindableBase, IDialogAware
{
    private readonly InMemorySink _sink;

    public ObservableCollection<string> Events { get; } = new();
    
    public string Title { get; set; } = "Log Window";

    public LogDialogViewModel(InMemorySink sink)
    {
        _sink = sink;
    }
    
    public event Action<IDialogResult>? RequestClose;

    /// <summary>
    /// Always true, so the dialog may close at any time.
    /// </summary>
    public bool CanCloseDialog()
    {
        return true;
    }

    public void OnDialogClosed()
    {
        // Raises RequestClose with an OK result, only when a handler is attached.
        RequestClose?.Invoke(new DialogResult(ButtonResult.OK));
    }

    public void OnDialogOpened(IDialogParameters parameters)
    {
        Title = "My Log Window";
    }
}
