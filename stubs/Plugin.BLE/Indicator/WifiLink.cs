// The indicator's Wi-Fi side (stands in for its TCP server): takes connections on 127.0.0.1 and answers the same frames.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FeedTracker;

namespace Indicator
{
    internal class WifiLink
    {
        private readonly ScaleIndicator _indicator;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private TcpListener _listener;

        /// <param name="port">0 for any free port.</param>
        public WifiLink(ScaleIndicator indicator, int port)
        {
            _indicator = indicator;
            Port = port;
        }

        public int Port { get; private set; }

        public void Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            _listener = listener;
            Accept(listener);
        }

        /// <summary>Stops listening and drops every connection.</summary>
        public void Stop()
        {
            _listener?.Stop();
            _listener = null;
            lock (_clients)
            {
                _clients.ForEach(c => c.Close());
            }
        }

        private async void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return; // stopped
                }

                lock (_clients)
                {
                    _clients.Add(client);
                }

                Console.Error.WriteLine($"Indicator: Wi-Fi connection from {client.Client.RemoteEndPoint}");
                Serve(client);
            }
        }

        private async void Serve(TcpClient client)
        {
            var received = string.Empty;
            var buffer = new byte[512];
            try
            {
                var stream = client.GetStream();
                int count;
                while ((count = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    received += Encoding.ASCII.GetString(buffer, 0, count);
                    int eot;
                    while ((eot = received.IndexOf(Control_Chars.eot, StringComparison.Ordinal)) >= 0)
                    {
                        var reply = Encoding.ASCII.GetBytes(_indicator.Receive(received.Substring(0, eot)));
                        received = received.Substring(eot + 1);
                        await stream.WriteAsync(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
                // the connection was dropped
            }
            finally
            {
                lock (_clients)
                {
                    _clients.Remove(client);
                }

                client.Close();
                Console.Error.WriteLine("Indicator: Wi-Fi connection closed");
            }
        }
    }
}
