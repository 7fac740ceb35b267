/*
 * Logging contract with a pair of methods per severity, Trace through Fatal, each taking a message
 * alone or with an exception, plus read-only path and file properties for the current and archived
 * event logs.
 */
using System;

using Android.OS;

namespace FeedTracker
{
    public interface ILog
    {
        void Debug(string message);
        void Debug( Exception ex, string message);
        void Error(string message);
        void Error(Exception ex, string message);
        void Fatal(string message);
        void Fatal(Exception ex, string message);
        void Info(string message);
        void Info(Exception ex, string message);
        void Trace(string message);
        void Trace(Exception ex, string message);
        void Warn(string message);
        void Warn(Exception ex, string message);

        string EventLogPath { get; }
        string ArchiveEventLogPath { get; }
        string EventLogFile { get; }
        string ArchiveEventLogFile { get; }
    }
}
