/*
 * View model for a dialog that shows one FacilityConnectionInfoModel, set through Item, and closes
 * itself through CloseCommand.
 */
using ELVIREN.JaldeVio.Application.Features.SocialMedia.DTOs;
using Prism.Commands;
using Prism.Mvvm;

namespace ELVIREN.JaldeVio.Presentation.WPF.ViewModels.SocialMedia
{
    public class AccountDetailDialogViewModel : BindableBase
    {
        private FacilityConnectionInfoModel _item;
        private DelegateCommand _closeCommand;

        public FacilityConnectionInfoModel Item
        {
            get => _item;
            set => SetProperty(ref _item, value);
        }

        public AccountDetailDialogViewModel()
        {
        }

        public DelegateCommand CloseCommand
            => _closeCommand ??= new DelegateCommand(ExecuteCloseCommand);

        private void ExecuteCloseCommand()
        {
            // Closes whatever dialog is open on the DialogHost whose identifier is RootDialog, so
            // this only takes effect when the dialog is shown in that host.
            MaterialDesignThemes.Wpf.DialogHost.Close("RootDialog");
        }
    }
}
