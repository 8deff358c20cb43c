using System.Net;
using System.Net.Sockets;

namespace Core.Mobile.Business.Tests
{
    /// <summary>
    ///  The one environment service URL of the test run, on a free loopback port: SettingManager
    ///  caches the URL once it has read it, so every test that writes the setting writes this one.
    /// </summary>
    internal static class TestEnvironmentService
    {
        /// <summary>
        /// Port must stay declared above Url: static fields initialize in text order, and Url reads
        /// Port.
        /// </summary>
        internal static readonly int Port = FreePort();

        internal static readonly string Url = $"http://127.0.0.1:{Port}";

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
