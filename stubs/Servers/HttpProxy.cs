// Stands in for the internet behind the app's http_proxy: one HTTP proxy on 127.0.0.1 that hands each request to the
// stand-in of the host it names (registration.example, cloud.example); any other host gets 502.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;

namespace Servers
{
    /// <summary>
    /// One HTTP request as the proxy received it.
    /// </summary>
    public class Request
    {
        public string Method;
        public string Path;
        public System.Collections.Specialized.NameValueCollection Query;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body;
    }

    public interface IHttpHost
    {
        (int status, string contentType, string body) Handle(Request request);
    }

    public class HttpProxy
    {
        private readonly TcpListener _listener;
        private readonly Dictionary<string, IHttpHost> _hosts;

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public HttpProxy(int port, IHttpHost registration, IHttpHost cloud)
        {
            _hosts = new Dictionary<string, IHttpHost>(StringComparer.OrdinalIgnoreCase)
            {
                { "registration.example", registration },
                { "cloud.example", cloud }
            };
            _listener = Program.Listen(port, Serve);
        }

        private void Serve(TcpClient client)
        {
            // Serves one request per connection and says Connection: close; HTTP/1.1 keeps
            // connections open by default.
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    // Request line: "POST http://host/path?query HTTP/1.1" through a proxy, "POST /path HTTP/1.1" otherwise.
                    string[] line = ReadLine(stream).Split(' ');
                    var request = new Request { Method = line[0] };
                    for (string header = ReadLine(stream); header.Length > 0; header = ReadLine(stream))
                    {
                        int colon = header.IndexOf(':');
                        request.Headers[header.Substring(0, colon).Trim()] = header.Substring(colon + 1).Trim();
                    }
                    var uri = new Uri(line[1].StartsWith("/") ? "http://" + request.Headers["Host"] + line[1] : line[1]);
                    request.Path = uri.AbsolutePath;
                    request.Query = HttpUtility.ParseQueryString(uri.Query);
                    if (request.Headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                    {
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    }
                    request.Headers.TryGetValue("Content-Length", out var length);
                    // A chunked body with no Content-Length is read as empty here; HTTP/1.1 lets a
                    // client send a body that way.
                    var body = new byte[length == null ? 0 : int.Parse(length)];
                    for (int read = 0, n; read < body.Length; read += n)
                    {
                        if ((n = stream.Read(body, read, body.Length - read)) == 0)
                        {
                            throw new EndOfStreamException();
                        }
                    }
                    request.Body = Encoding.UTF8.GetString(body);

                    (int status, string contentType, string body) reply = _hosts.TryGetValue(uri.Host, out var host)
                        ? host.Handle(request)
                        : (502, "text/plain", $"Unknown host {uri.Host}");
                    byte[] content = Encoding.UTF8.GetBytes(reply.body);
                    Write(stream, $"HTTP/1.1 {reply.status} {(HttpStatusCode)reply.status}\r\nContent-Type: {reply.contentType}; charset=utf-8\r\n" +
                        $"Content-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                    stream.Write(content, 0, content.Length);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"http: {e.Message}");
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0)
                {
                    throw new EndOfStreamException();
                }
                line.Append((char)b);
            }
            return line.ToString().TrimEnd('\r');
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
