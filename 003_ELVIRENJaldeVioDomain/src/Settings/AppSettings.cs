/*
 * Holds one process-wide IConfiguration that stays null until code assigns it.
 */
using Microsoft.Extensions.Configuration;

namespace ELVIREN.JaldeVio.Domain.Settings;
public class AppSettings {
    public static IConfiguration? Configuration { get; set; }
}
