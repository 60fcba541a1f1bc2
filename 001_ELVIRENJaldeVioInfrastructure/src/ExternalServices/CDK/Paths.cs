/*
 * Builds file paths for stored CDK extracts: a base folder under common application data, and
 * fixed file names per feed, with dates in the name for delta and repair-order files.
 */
namespace ELVIREN.JaldeVio.Infrastructure.ExternalServices.CDK;

public static class Paths
{
    /// <summary>
    /// Points to a JaldeVio folder under the machine-wide application data folder. It is
    /// built fresh on every read.
    /// </summary>
    public static string BasePath
    {
        get
        {
            var localPath =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "JaldeVio");

            return localPath;
        }
    }

    #region Customer Data

    public static string GetCustomerBulkPath(string _location)
    {
        return Path.Combine(_location, "customer_bulk.xml");
    }

    /// <summary>
    /// Uses day-month-year with no time, so two delta dates on the same day give the same file
    /// name.
    /// </summary>
    public static string GetCustomerDeltaPath(string _location, DateTime deltaDate)
    {
        return Path.Combine(_location, $"customer_delta_{deltaDate:ddMMyyyy}.xml");
    }

    #endregion

    #region Help Employee Data

    public static string GetHelpEmployeeBulkPath(string _location)
    {
        return Path.Combine(_location, "help_employee_bulk.xml");
    }

    public static string GetHelpEmployeeDeltaPath(string _location, DateTime deltaDate)
    {
        return Path.Combine(_location, $"help_employee_delta_{deltaDate:ddMMyyyy}.xml");
    }

    #endregion

    #region SRO Data

    /// <summary>
    /// Uses month-day-year here, unlike the day-first delta names above; for example, day 5 of
    /// month 3 is written 0305 followed by the four-digit year.
    /// </summary>
    public static string GetServiceROHistory(string _location, DateTime start, DateTime end)
    {
        return Path.Combine(_location, $"ro-history-{start:MMddyyyy}-{end:MMddyyyy}.xml");
    }

    public static string GetServiceROClosed(string _location, DateTime start, DateTime end)
    {
        return Path.Combine(_location, $"ro-closed-{start:MMddyyyy}-{end:MMddyyyy}.xml");
    }

    #endregion
}
