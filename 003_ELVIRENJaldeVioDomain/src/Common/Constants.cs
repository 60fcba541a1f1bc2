namespace ELVIREN.JaldeVio.Domain.Common;
public static class Constants {
    public const string Application = "Application";
    /// <summary>
    /// Re-read on every access from the machine-level variables; only the exact value "1" selects
    /// the development server, otherwise AlriVanSeqUrl names the server, this machine's when unset.
    /// </summary>
    public static string SeqUrl =>
        string.Equals(Environment.GetEnvironmentVariable("AlriVanSeqDevelopment", EnvironmentVariableTarget.Machine), "1") ?
        "http://seq-dev.example:5341/" : Environment.GetEnvironmentVariable("AlriVanSeqUrl", EnvironmentVariableTarget.Machine) ?? "http://localhost:5341/";
    /// <summary>
    /// Key sent with every log event to the Seq server chosen above.
    /// </summary>
    public const string AlriVanSeqApiKey = "<SEQ_API_KEY>";
}
