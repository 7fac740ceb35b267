// Test helper: runs FeedTracker on the launcher (stubs/Launcher) in a fresh data folder, with the server stand-ins.
using System;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

// The runs follow the scale and the app in real time: one at a time, so that no run slows another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FeedTracker.Tests
{
    public sealed class Phone : IDisposable
    {
        public const string FarmGuid = "4163d8fd-b8b7-43ed-a27f-56a9e0d09c65";
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Process _servers;

        public string Home { get; }
        public string ServerData { get; }
        public string Db => Path.Combine(Home, "stm.db3");

        /// <summary>A fresh data folder; the servers are started as ./run starts them and the app pointed at them.</summary>
        public Phone()
        {
            string root = Path.Combine(Path.GetTempPath(), "ft-" + Guid.NewGuid().ToString("N"));
            Home = Path.Combine(root, "home");
            ServerData = Path.Combine(root, "servers");
            Directory.CreateDirectory(Home);
            _servers = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Bin, "Servers.exe")}\" --data \"{ServerData}\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
            });
            string[] ports = _servers.StandardOutput.ReadLine().Split(' ');
            HttpProxy = "http://" + ports[1];
            SetDefaults(("smtpServer", "127.0.0.1"), ("smtpPort", ports[3].Split(':')[1]), ("IPAddress", "127.0.0.1"));
        }

        public string HttpProxy { get; }

        /// <summary>The test's own set-up of the Defaults table, as the app stores its settings.</summary>
        public void SetDefaults(params (string Key, string Value)[] rows)
        {
            foreach (var (key, value) in rows)
            {
                Sql("CREATE TABLE IF NOT EXISTS Defaults (Descript ntext, Val ntext)");
                Sql("DELETE FROM Defaults WHERE Descript = @k", ("@k", key));
                Sql("INSERT INTO Defaults VALUES (@k, @v)", ("@k", key), ("@v", value));
            }
        }

        /// <summary>Marks the database registered to the cloud stand-in's farm, as a registered phone's is.</summary>
        public Phone Registered()
        {
            SetDefaults(("registered", "True"), ("GUID", FarmGuid));
            return this;
        }

        public object Scalar(string sql, params (string, object)[] args)
        {
            using (var c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                var cmd = new SqliteCommand(sql, c);
                foreach (var (k, v) in args)
                {
                    cmd.Parameters.AddWithValue(k, v);
                }
                return cmd.ExecuteScalar();
            }
        }

        private void Sql(string sql, params (string, object)[] args) => Scalar(sql, args);

        /// <summary>Starts the launcher, gives it the commands one a line and returns what it printed.</summary>
        public string Run(params string[] commands)
        {
            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(Bin, "Launcher.exe")}\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            psi.EnvironmentVariables["HOME"] = Home;
            psi.EnvironmentVariables["http_proxy"] = HttpProxy;
            if (_indicatorPort != 0)
            {
                psi.EnvironmentVariables["INDICATOR_PORT"] = _indicatorPort.ToString();
            }
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                var output = p.StandardOutput.ReadToEndAsync();
                p.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
                p.StandardInput.Close();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                }
                return output.Result + err.Result;
            }
        }

        public void Dispose()
        {
            _servers.StandardInput.Close();
            _servers.WaitForExit(5000);
            Directory.Delete(Path.GetDirectoryName(Home), true);
        }

        /// <summary>The screen printed after the last run of the command in Run's output.</summary>
        public static string ScreenAfter(string output, string command)
        {
            string echo = "> " + command.TrimEnd() + "\n";
            int at = output.LastIndexOf(echo);
            if (at < 0)
            {
                throw new ArgumentException("no screen after " + command + ":\n" + output);
            }
            string s = output.Substring(at + echo.Length);
            int next = s.IndexOf("\n> ");
            return next < 0 ? s : s.Substring(0, next);
        }

        /// <summary>Runs the launcher as Run does, with the app's http_proxy pointed at proxy instead (a test's own server).</summary>
        public string RunThrough(string proxy, params string[] commands)
        {
            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(Bin, "Launcher.exe")}\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
            };
            psi.EnvironmentVariables["HOME"] = Home;
            psi.EnvironmentVariables["http_proxy"] = proxy;
            using (var p = Process.Start(psi))
            {
                var output = p.StandardOutput.ReadToEndAsync();
                p.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
                p.StandardInput.Close();
                p.WaitForExit(120000);
                return output.Result;
            }
        }

        private int _indicatorPort;

        /// <summary>As ./run does: the simulated indicator's Wi-Fi side gets a free port, stored as IPPort; here one above 32767, which the app reads as a whole int.</summary>
        public Phone IndicatorOnWifi()
        {
            for (var random = new Random(); _indicatorPort == 0;)
            {
                var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, random.Next(32768, 60000));
                try
                {
                    probe.Start();
                    _indicatorPort = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                }
                catch (System.Net.Sockets.SocketException)
                {
                }
            }
            SetDefaults(("IPPort", _indicatorPort.ToString()));
            return this;
        }
    }
}
