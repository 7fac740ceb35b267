/*
 * Wraps NLog in a process-wide singleton built on first use of Log. The constructor creates the
 * EventLog and Archives folders under the Personal folder. It then sends every level to the
 * debugger as plain text, and Debug and above as one JSON object per line to the log file through
 * an async queue. Finally it writes a block of device details. EventLog reads that file back, and
 * EventLogActivity mails it together with the archives.
 */
namespace FeedTracker
{
    using Android.Content;
    using NLog;
    using NLog.Config;
    using NLog.Layouts;
    using NLog.Targets;
    using NLog.Targets.Wrappers;
    using System.IO;
    using LogLevel = NLog.LogLevel;

    /// <summary>
    /// Log implementation using NLog. An application always writes to the current logfile.
    /// The logfile is archived daily into the archives folder under a date-stamped name
    /// (e.g. log.20190101.json); at most five archives are kept.
    /// See https://github.com/NLog/NLog/wiki/Filetarget 
    /// </summary>
    public class Log : ILog
    {
        public const string LOGFILE_NAME = "log.json";
        /// <summary>
        /// The {#} placeholder is filled with the archive date in yyyyMMdd form, because
        /// ArchiveNumbering is Date.
        /// </summary>
        public const string ARCHIVE_NAME = "log.{#}.json";
        public const string LOGFILE_FOLDER = "EventLog";
        public const string ARCHIVES_FOLDER = "Archives";
        public static Log Instance { get; }
        /// <summary>
        /// These paths are rebuilt on every access from the Personal special folder.
        /// </summary>
        public string EventLogPath => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), LOGFILE_FOLDER);
        public string ArchiveEventLogPath => Path.Combine(this.EventLogPath, ARCHIVES_FOLDER);
        public string EventLogFile => Path.Combine(this.EventLogPath, LOGFILE_NAME);
        public string ArchiveEventLogFile => Path.Combine(this.ArchiveEventLogPath, ARCHIVE_NAME);
        private readonly LoggingConfiguration _config;
        private NLog.Logger _logger;
        /// <summary>
        /// This initializer runs before the constructor body, so the tag is ready when Init
        /// registers targets and names the logger.
        /// </summary>
        private readonly string _tag = TheApp.GetInstance().PackageName;

        /// <summary>
        /// Joins the archive paths with ", " and trims the trailing separator; with two files, a
        /// and b, the result is "a, b".
        /// </summary>
        private string LogArchiveFiles()
        {
            var files = Directory.EnumerateFiles(this.ArchiveEventLogPath);
            var result = string.Empty;
            foreach (var file in files)
            {
                result += $"{file}, ";
            }

            return result.Trim(',', ' ');
        }

        private void LogDeviceInfo()
        {
            var make = Android.OS.Build.Manufacturer;
            var model = Android.OS.Build.Model;
            var release = Android.OS.Build.VERSION.Release;
            var api = Android.OS.Build.VERSION.Sdk;
            var securityPatch = Android.OS.Build.VERSION.SecurityPatch;
            this.Info("** BEGIN - Device Information **");
            // Trace lines reach only the debugger target, because the file rule starts at Debug.
            this.Trace($"Log file location: [{this.EventLogPath}]");
            this.Trace($"Log Archives: [{this.LogArchiveFiles()}]");
            this.Info($"Manufacturer: {(string.IsNullOrWhiteSpace(make) ? "UNKNOWN" : make)}");
            this.Info($"Model: {(string.IsNullOrWhiteSpace(model) ? "UNKNOWN" : model)}");
            this.Info($"Android Release: {(string.IsNullOrWhiteSpace(release) ? "UNKNOWN" : release)}");
            this.Info($"API: {(string.IsNullOrWhiteSpace(api) ? "UNKNOWN" : api)}");
            this.Info($"Security Patch: {(string.IsNullOrWhiteSpace(securityPatch) ? "UNKNOWN" : securityPatch)}");
            this.Info("** END - Device Information **");
        }

        /// <summary>
        /// The CLR runs this once, on first access to the type, so the whole setup runs a single
        /// time. An exception here makes Log unusable for the rest of the process.
        /// </summary>
        static Log()
        {
            Instance = new Log();
        }

        /// <summary>
        /// Init must come before LogDeviceInfo, since Init assigns _logger.
        /// </summary>
        private Log()
        {
            _config = new LoggingConfiguration();
            this.Init();
            this.LogDeviceInfo();
        }

        private void VerifyFolderStructure()
        {
            if (!Directory.Exists(this.EventLogPath))
            {
                Directory.CreateDirectory(this.EventLogPath);
            }

            if (!Directory.Exists(this.ArchiveEventLogPath))
            {
                Directory.CreateDirectory(this.ArchiveEventLogPath);
            }
        }

        private void Init()
        {
            // The folders must exist before the file target writes and before LogArchiveFiles
            // enumerates the archive folder.
            this.VerifyFolderStructure();

            // Debugger target
            var defaultLayout = new SimpleLayout(@"${date:format=yyyy-MM-dd HH\:mm\:ss.fff}|${level:uppercase=true}|${message}|${exception:format=ToString}");
            var debuggerTarget = new DebuggerTarget() { Layout = defaultLayout };
            _config.AddTarget(_tag, debuggerTarget);

            var jsonLayout = new JsonLayout();
            jsonLayout.Attributes.Add(
                new JsonAttribute("timestamp", @"${date:format=yyyy-MM-dd HH\:mm\:ss.fff}"));
            jsonLayout.Attributes.Add(new JsonAttribute("level", "${level:uppercase = true}"));
            // The attribute names map to the EventLogEntry properties when EventLog parses each
            // line.
            jsonLayout.Attributes.Add(new JsonAttribute("message", "${message}"));
            jsonLayout.Attributes.Add(
                new JsonAttribute("exceptionstring", "${exception:format=ToString}"));

            var target = new FileTarget
            {
                FileName = this.EventLogFile,
                Layout = jsonLayout,
                MaxArchiveFiles = 5,
                ArchiveEvery = FileArchivePeriod.Day,
                ArchiveFileName = this.ArchiveEventLogFile,
                ArchiveNumbering = ArchiveNumberingMode.Date,
                ArchiveDateFormat = "yyyyMMdd"
            };
            // Messages are queued up to 5000 deep; when the queue is full, new messages are
            // discarded so callers never block.
            var asyncTarget = new AsyncTargetWrapper(target, 5000, AsyncTargetWrapperOverflowAction.Discard);

            // Regular rules
            var confRule = new LoggingRule("*", LogLevel.Trace, debuggerTarget);
            _config.LoggingRules.Add(confRule);

            // File rule
            var fileRule = new LoggingRule("*", LogLevel.Debug, asyncTarget);
            _config.LoggingRules.Add(fileRule);

            // Configure NLog
            _config.AddTarget("file", asyncTarget);
            // Assigning the configuration activates the targets, and the logger is fetched
            // afterwards so it uses them.
            LogManager.Configuration = _config;
            _logger = LogManager.GetLogger(_tag);
            this.Trace("Log.Init: Success");
        }

        /// <summary>
        /// This and each method below forward to the NLog logger unchanged.
        /// </summary>
        public void Debug(string message)
        {
            _logger.Debug(message);
        }

        public void Debug(System.Exception ex, string message)
        {
            _logger.Debug(ex, message);
        }

        public void Error(string message)
        {
            _logger.Error(message);
        }

        public void Error(System.Exception ex, string message)
        {
            _logger.Error(ex, message);
        }

        public void Info(string message)
        {
            _logger.Info(message);
        }

        public void Info(System.Exception ex, string message)
        {
            _logger.Info(ex, message);
        }

        public void Trace(string message)
        {
            _logger.Trace(message);
        }

        public void Trace(System.Exception ex, string message)
        {
            _logger.Trace(ex, message);
        }

        public void Warn(string message)
        {
            _logger.Warn(message);
        }

        public void Warn(System.Exception ex, string message)
        {
            _logger.Warn(ex, message);
        }

        public void Fatal(string message)
        {
            _logger.Fatal(message);
        }

        public void Fatal(System.Exception ex, string message)
        {
            _logger.Fatal(ex, message);
        }
    }
}
