using System.Configuration;

/// <summary>
/// The local FPV web service as BackupForm and DatabaseUpdateForm call it: the generated client
/// with its address from the appSettings key "FpvServiceUrl".
/// </summary>
public sealed class FahrpruefungWebService : FpvServiceClient
{
    public FahrpruefungWebService()
    {
        SetServiceUrl(ConfigurationManager.AppSettings["FpvServiceUrl"] ?? "http://127.0.0.1:49318/FPVWebService2013/Service.asmx");
    }
}
