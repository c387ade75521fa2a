/*
 * Points the data service client at the PS service URI and proxy.
 */
using FahrpruefungVerwaltung;

public sealed class PsWebServiceClient : DataServiceClient
{
	public PsWebServiceClient()
	{
		SetServiceUrl(InstanceSettings.PS_WS_URI);
		this.Proxy = InstanceSettings.getWebProxyForConnections();
	}
}
