/*
 * Runs an HttpListener on a free loopback port chosen by FreeUrl and serves it from a background
 * thread. Dispose closes the listener, which makes the blocked GetContext throw and ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RalbeLia.Tests
{
    // An HTTP listener on 127.0.0.1 that answers every request with 404.
    internal sealed class LocalServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LocalServer()
        {
            Url = FreeUrl();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; }

        // A URL on a local port that nothing listens on.
        public static string FreeUrl()
        {
            // Port 0 lets the system choose a free port. The port is released again before
            // returning, so nothing listens there until someone binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end in "/".
            return "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    // Blocks until a request arrives.
                    HttpListenerResponse response = _listener.GetContext().Response;
                    response.StatusCode = 404;
                    // Closing sends the 404 to the client.
                    response.Close();
                }
            }
            catch (Exception)
            {
                // The listener was closed.
            }
        }
    }
}
