/*
 * Contract for one feed sheet record: mostly string fields, integer weight settings (adjusted, end
 * point, tolerance, pre-alarm, loaded), tolerance checks against a given weight, and UpdateDb to
 * store it.
 */
using Android.Content;

using Mono.Data.Sqlite;

namespace FeedTracker
{
    public interface IFeedSheet
    {
        int Id { get; set; }

        string Feeding { get; set; }
        string Recipe { get; set; }
        string Ing_Pen { get; set; }
        string Wt { get; set; }
        string Heads { get; set; }
        decimal Remaining { get; set; }
        string BatchNum { get; set; }
        string LineType { get; set; }
        /// <summary>
        /// SrtNum is read-only, unlike the other fields.
        /// </summary>
        int SrtNum { get; }

        string Recd_From_TMR { get; set; }

        int WtAdjusted { get; set; }
        int HeadsAdjusted { get; set; }
        int WtEndPoint { get; set; }
        int WtTolerance { get; set; }
        int WtPreAlarm { get; set; }
        int WtLoaded { get; set; }
        string Status { get; set; }
        /// <summary>
        /// IsOutOfTolerance takes no input, while the two methods below test a weight supplied as
        /// an int.
        /// </summary>
        bool IsOutOfTolerance { get; }

        bool IsWithinTolerance( int weight);
        bool IsOverTolerance( int weight );
        string ToString();
        void UpdateDb();
    }
}
