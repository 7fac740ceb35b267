// Stands in for the mail server AppGlobal.Send_Email logs in to: a plain SMTP server on 127.0.0.1 that accepts any
// login (AUTH PLAIN/LOGIN, no STARTTLS) and stores each message it receives as a .eml file in its folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Servers.Smtp
{
    public class SmtpServer
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        private readonly TcpListener _listener;
        private readonly string _folder;

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public SmtpServer(int port, string folder)
        {
            _folder = Directory.CreateDirectory(folder).FullName;
            _listener = Program.Listen(port, Serve);
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Latin1))
            using (var writer = new StreamWriter(client.GetStream(), Latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    writer.WriteLine("220 127.0.0.1 ESMTP stand-in");
                    string from = null, to = string.Empty;
                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-127.0.0.1");
                                writer.WriteLine("250 AUTH PLAIN LOGIN");
                                break;
                            case "HELO":
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "AUTH":
                                // Any credentials pass: read the ones the client sends, then accept them.
                                string[] parts = line.Split(' ');
                                if (parts[1].ToUpperInvariant() == "LOGIN")
                                {
                                    writer.WriteLine("334 VXNlcm5hbWU6");
                                    reader.ReadLine();
                                    writer.WriteLine("334 UGFzc3dvcmQ6");
                                    reader.ReadLine();
                                }
                                else if (parts.Length < 3)
                                {
                                    writer.WriteLine("334 ");
                                    reader.ReadLine();
                                }
                                writer.WriteLine("235 2.7.0 Authentication successful");
                                break;
                            case "MAIL":
                                from = line.Substring(line.IndexOf(':') + 1).Trim();
                                to = string.Empty;
                                writer.WriteLine("250 2.1.0 OK");
                                break;
                            case "RCPT":
                                to += line.Substring(line.IndexOf(':') + 1).Trim() + " ";
                                writer.WriteLine("250 2.1.5 OK");
                                break;
                            // DATA is taken even when no MAIL or RCPT came before it; RFC 5321
                            // servers answer 503 there, but this stub stores the message all the
                            // same.
                            case "DATA":
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var message = new StringBuilder();
                                for (string data = reader.ReadLine(); data != "."; data = reader.ReadLine())
                                {
                                    message.Append(data.StartsWith(".") ? data.Substring(1) : data).Append("\r\n");
                                }
                                string file = Save(message.ToString());
                                Console.Error.WriteLine($"smtp: message from {from} to {to.Trim()} stored as {file}");
                                writer.WriteLine("250 2.0.0 OK");
                                break;
                            case "RSET":
                                from = null;
                                to = string.Empty;
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 5.5.2 Command not implemented");
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"smtp: {e.Message}");
                }
            }
        }

        /// <summary>
        /// Writes the message to the next free NNNN.eml in the folder.
        /// </summary>
        private string Save(string message)
        {
            lock (this)
            {
                string file = Path.Combine(_folder, $"{Directory.GetFiles(_folder, "*.eml").Length + 1:D4}.eml");
                File.WriteAllText(file, message, Latin1);
                return file;
            }
        }
    }
}
