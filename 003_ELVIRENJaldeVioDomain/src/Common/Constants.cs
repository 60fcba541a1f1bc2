namespace ELVIREN.JaldeVio.Domain.Common;
public static class Constants {
    public const string Application = "Application";
    /// <summary>
    /// Re-read on every access from the machine-level variable; only the exact value "1" selects
    /// the development server.
    /// </summary>
    public static string SeqUrl =>
        string.Equals(Environment.GetEnvironmentVariable("AlriVanSeqDevelopment", EnvironmentVariableTarget.Machine), "1") ?
        "http://seq-dev.example:5341/" : "http://203.0.113.10:5341/";
    /// <summary>
    /// Key sent with every log event to the Seq server chosen above.
    /// </summary>
    public const string AlriVanSeqApiKey = "<SEQ_API_KEY>";
}
