using FahrpruefungVerwaltung;

/// <summary>
/// The local FPV web service as BackupForm and DatabaseUpdateForm call it: the generated client
/// with its address from the setting FPV_WS_URI.
/// </summary>
public sealed class FahrpruefungWebService : FpvServiceClient
{
    public FahrpruefungWebService()
    {
        SetServiceUrl(InstanceSettings.FPV_WS_URI);
    }
}
