using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Linq;
using System.Timers;

namespace FeedTracker
{
    /// <summary>
    /// The Batch Settings class is a wrapper for the various global settings for loading/unloading ingredients
    /// The default global settings are accessed throug the AppGlobal settings object.  It is contrived like
    /// this so that one may add/update batch settings in the future, on a batch-by-batch basis, so that any
    /// getter or setter will fetch and access the most current settings from global defaults
    /// </summary>
    public class BatchSettings
    {
        /// <summary>
        /// Defaults and limits are in whole units; the Max/Min pairs bound what the settings screen
        /// may write, e.g. a pre-alarm of 0..10 with 5 as the default.
        /// </summary>
        public static readonly int AdvanceDelay_Default = 0;
        public static readonly int PreAlarm_Default = 5;
        public static readonly int IngTolerance_Default = 5;
        public static readonly int PenTolerance_Default = 5;

        public static readonly int MaxAdvanceDelay = 60;
        public static readonly int MaxPreAlarm = 10;
        public static readonly int MaxIngTolerance = 10;
        public static readonly int MaxPenTolerance = 10;

        public static readonly int MinAdvanceDelay = 0;
        public static readonly int MinPreAlarm = 0;
        public static readonly int MinIngTolerance = 0;
        public static readonly int MinPenTolerance = 0;

        /// <summary>
        /// Each accessor reads or writes the global defaults store on every call, so a value
        /// written here is seen at once by every BatchSettings instance; the store error from the
        /// out parameter is dropped.
        /// </summary>
        public string AdvanceDelay {
            get {
                // Returns the stored string as is; callers must parse it and deal with a missing
                // or non-numeric value themselves.
                return AppGlobal.GetSettingFromDefaults("batchAdvanceDelayValue", out string error);
            }
            set {
                // Writes the value unchecked; keeping it inside MinAdvanceDelay..MaxAdvanceDelay
                // is up to the caller.
                AppGlobal.WriteSettingToDefaults("batchAdvanceDelayValue", value, out string error);
            }
        }

        public string PreAlarm {
            get {
                return AppGlobal.GetSettingFromDefaults("batchPreAlarmValue", out string error);
            }
            set {
                AppGlobal.WriteSettingToDefaults("batchPreAlarmValue", value, out string error);
            }
        }

        public string IngTolerance {
            get {
                return AppGlobal.GetSettingFromDefaults("batchIngToleranceValue", out string error);
            }
            set {
                AppGlobal.WriteSettingToDefaults("batchIngToleranceValue", value, out string error);
            }
        }

        public string PenTolerance {
            get {
                return AppGlobal.GetSettingFromDefaults("batchPenToleranceValue", out string error);
            }
            set {
                AppGlobal.WriteSettingToDefaults("batchPenToleranceValue", value, out string error);
            }
        }
    }
}
