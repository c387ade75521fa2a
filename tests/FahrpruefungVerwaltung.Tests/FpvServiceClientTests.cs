/*
 * Checks that an asynchronous call where nothing listens does not throw. The call ends in the
 * completed event, and the event's Error is a WebException. The port comes from a listener that
 * was opened and closed again, so nothing is bound to it when the call is made.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    public class FpvServiceClientTests
    {
        [Fact]
        public void ACallWhereNoServiceListensEndsWithTheErrorInTheCompletedEvent()
        {
            // Port 0 lets the system pick a free port. The listener is stopped before the call, so
            // the connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            FpvServiceClient client = new FpvServiceClient();
            client.SetServiceUrl("http://127.0.0.1:" + port + "/FPVWebService2013/Service.asmx");
            GetBoolCompletedEventArgs result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.AddFSOIsConnectionOKCompleted((sender, e) => { result = e; done.Set(); });
            client.FSOIsConnectionOKAsync();
            // WaitOne returns false after 30 seconds without the event, which fails the test
            // instead of hanging.
            Assert.True(done.WaitOne(30000));
            Assert.IsType<WebException>(result.Error);
        }
    }
}
