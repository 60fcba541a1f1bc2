using Microsoft.Data.SqlClient;
using ELVIREN.JaldeVio.Presentation.WPF.ViewModels;
using System;
using System.Windows.Input;
using ELVIREN.JaldeVio.Presentation.WPF.Models;
using MessageBox = System.Windows.MessageBox;

namespace ELVIREN.JaldeVio.Presentation.WPF.Views;

public partial class JetBELTARIAUpdaterPage
{

    public string AlriVanSMSAppLocation
    {
        get;
        set;
    }

    private readonly string _connectionString = "Data Source=192.168.75.2;Initial Catalog=AutoRepairSMS;User ID=DB_USER_PLACEHOLDER;Password=DB_PASSWORD_PLACEHOLDER";

    public JetBELTARIAUpdaterPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Runs once for each generated column. Example: an int? property is a generic value type whose
    /// argument int implements IComparable, so if the grid left it unsortable it becomes sortable,
    /// while string or plain int columns are left as they are.
    /// </summary>
    private void DataGrid_AutoGeneratingColumn(object sender, System.Windows.Controls.DataGridAutoGeneratingColumnEventArgs e)
    {
        if (Equals(e.Column.Header, "IsSelected"))
        {
            // Cancelling removes the column from the grid, so the selection flag is never shown as
            // data.
            e.Cancel = true;
        }
        else
        {
            e.Column.IsReadOnly = true;
        }
        if (e.Column.CanUserSort == false)
        {
            var t = e.PropertyType;
            if (t.IsGenericType && t.IsValueType)
            {
                if (typeof(IComparable).IsAssignableFrom(t.GetGenericArguments()[0]))
                {
                    e.Column.CanUserSort = true;
                }
            }
        }
    }

    private void datagrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        // With no selected row, or a DataContext of another type, the double-click does nothing.
        if (datagrid1.SelectedItem == null)
        {
            return;
        }

        if (DataContext is not JetBELTARIAUpdaterPageViewModel viewModel)
        {
            return;
        }

        if (datagrid1.CurrentColumn.SortMemberPath.Equals(nameof(SelectableBeltariaSettingsItem.BigId)))
        {
            try
            {
                // settingItem is null when the current row is not a SelectableBeltariaSettingsItem, and
                // the command receives that null.
                var settingItem = datagrid1.CurrentItem as SelectableBeltariaSettingsItem;
                viewModel.ExecuteProcedureCommand.Execute(settingItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed to execute procedure");
            }
            return;
        }

        if (datagrid1.CurrentColumn.SortMemberPath.Equals(nameof(SelectableBeltariaSettingsItem.PortalUserName)))
        {
            try
            {
                var settingItem = datagrid1.CurrentItem as SelectableBeltariaSettingsItem;
                viewModel.UpdateBeltariaSettingsCommand.Execute(settingItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed to open portal user");
            }
            return;
        }

        if (datagrid1.CurrentColumn.SortMemberPath.Equals(nameof(SelectableBeltariaSettingsItem.PortalPassword)))
        {
            try
            {
                var settingItem = datagrid1.CurrentItem as SelectableBeltariaSettingsItem;
                viewModel.OpenChromeCommand.Execute(settingItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed to open portal user");
            }
        }
    }

    private SqlConnection GetSqlConnection()
    {
        return new SqlConnection(_connectionString);
    }
}
