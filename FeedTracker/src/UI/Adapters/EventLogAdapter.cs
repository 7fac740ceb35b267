/*
 * Lists event log entries and lets the list be narrowed to a minimum severity through Android's
 * filter mechanism. AllItems holds every entry and MatchItems holds the subset shown, which Count
 * and GetView read. LevelFilter parses the constraint as an EventLevel name, builds the matching
 * subset off the UI thread and hands it to the adapter when results are published. It remembers
 * the last valid level, so Update can reapply it to new data by filtering with a null constraint.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Thread = System.Threading.Thread;

namespace FeedTracker.UI.Adapters
{
    internal class EventLogAdapter : GenericAdapterBase<EventLogEntry>, IFilterable
    {
        //see: https://www.bignerdranch.com/blog/filtering-listviews-in-android-honeycomb-and-up/
        Filter _filter;
        public List<EventLogEntry> AllItems;
        public List<EventLogEntry> MatchItems;

        /// <summary>
        /// Reporting the filtered count keeps the list from asking for positions beyond MatchItems.
        /// </summary>
        public override int Count => MatchItems.Count;
        /// <summary>
        /// The same LevelFilter instance is returned every time, so the remembered level survives
        /// between filter calls.
        /// </summary>
        public Android.Widget.Filter Filter => _filter;

        public EventLogAdapter(Activity context, List<EventLogEntry> items) : 
            base(context, Resource.Layout.EventLogItem, items)
        {
            _filter = new LevelFilter(this);
            AllItems = items;
            MatchItems = items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? context.LayoutInflater.Inflate(resource, null);
            var item = MatchItems[position];
            
            //Format view, attach to variables, etc.
            TextView timeStamp = row.FindViewById<TextView>(Resource.Id.timestamp);
            TextView level = row.FindViewById<TextView>(Resource.Id.eventloglevel);
            TextView message = row.FindViewById<TextView>(Resource.Id.eventlogmessage);

            timeStamp.Text = $"{item.TimeStamp}";
            level.Text = $"{item.Level}";
            // The exception text is appended only when ExceptionString has non-blank content.
            message.Text = $"{item.Message}{(string.IsNullOrWhiteSpace(item.ExceptionString) ? "" : " Exception: " +item.ExceptionString)}";
            
            int resourceColorId;
            switch (item.Level)
            {
                case EventLevel.TRACE:
                    resourceColorId = Resource.Color.level_trace;
                    break;
                case EventLevel.DEBUG:
                    resourceColorId = Resource.Color.level_debug;
                    break;
                case EventLevel.INFO:
                    resourceColorId = Resource.Color.level_info;
                    break;
                case EventLevel.WARN:
                    resourceColorId = Resource.Color.level_warn;
                    break;
                case EventLevel.ERROR:
                    resourceColorId = Resource.Color.level_error;
                    break;
                case EventLevel.FATAL:
                    resourceColorId = Resource.Color.level_fatal;
                    break;
                // Any level not listed above, including values outside those six, falls back to
                // the level_off color.
                default:
                    resourceColorId = Resource.Color.level_off;
                    break;
            }

            var colorValue = ContextCompat.GetColor(context, resourceColorId);
            var color = new Color(colorValue);
            message.SetTextColor(color);
            level.SetTextColor(color);
            
            return row;
        }

        /// <summary>
        /// Both lists are first reset to the new data, so if no level has ever parsed, the whole
        /// list stays shown. Otherwise the null constraint makes the filter reuse its last level
        /// and replace MatchItems once results are published.
        /// </summary>
        public void Update(List<EventLogEntry> items)
        {
            AllItems = items;
            MatchItems = items;
            _filter.InvokeFilter(null);
        }
        private class LevelFilter : Filter
        {
            readonly EventLogAdapter _adapter;
            private ICharSequence lastConstraint;
            private List<EventLogEntry> _resultItems;

            public LevelFilter(EventLogAdapter adapter)
            {
                _adapter = adapter;
            }
            protected override FilterResults PerformFiltering(ICharSequence constraint)
            {
                var results = new FilterResults();
                
                // A null constraint means the previous level is reapplied; with no previous level
                // the results stay empty and nothing changes.
                if (constraint == null) constraint = lastConstraint;

                EventLevel baseLevel;
               
                if (constraint != null)
                {

                    // Only text naming an EventLevel member, or a numeric string, parses, matched
                    // case-sensitively; a failed parse leaves lastConstraint as it was.
                    if (System.Enum.TryParse(constraint.ToString(), out baseLevel))
                    {
                        lastConstraint = constraint;
                        Log.Instance.Trace($"LevelFilter.PerformFiltering: baseLevel = [{baseLevel}]");

                        var resultItems = new List<EventLogEntry>();

                        // The comparison uses the enum's underlying values, so which levels pass
                        // depends on the order in which EventLevel declares them.
                        foreach (EventLogEntry item in _adapter.AllItems.Where(i => i.Level >= baseLevel))
                        {
                            resultItems.Add(item);
                        }
                        // The adapter's list is switched when the results are published on the
                        // UI thread.
                        _resultItems = resultItems;

                        Console.WriteLine($"LevelFilter.PerformFiltering: resultCount = [{resultItems.Count}]");

                        // The Java array exists only so that Values is non-null and Count is set;
                        // PublishResults takes the list from _resultItems instead.
                        var nativeArray = new Java.Lang.Object[resultItems.Count];

                        for (int i = 0; i < resultItems.Count; i++)
                        {
                            nativeArray[i] = resultItems[i];
                        }
                        results.Values = nativeArray;
                        results.Count = resultItems.Count;
                        
                    }
                }
                return results;
            }

            protected override void PublishResults(ICharSequence constraint, FilterResults results)
            {
                // Values stays null when the constraint did not parse, and the list is unchanged.
                if (results.Values != null)
                {
                    _adapter.MatchItems = _resultItems;
                    _adapter.NotifyDataSetChanged();
                }
            }
        }

    }
}
