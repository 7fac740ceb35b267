/*
 * Feeds an ExpandableListView from a list of headers and a dictionary that maps each header text
 * to its child texts, both held by reference. Child counts and child texts are found by header
 * text, so every header needs a key in the dictionary, and two equal header strings share one
 * child list. Group rows and child rows both go through Row, which reuses a recycled view when one
 * is given and inflates the layout otherwise.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace FeedTracker
{
    /// <summary>
    /// Expandable list over the caller's headers and their child texts; the caller refills the same
    /// collections and calls NotifyDataSetChanged. A child's object is its text.
    /// </summary>
    class ExpandableListAdapter : BaseExpandableListAdapter
    {
        private readonly Activity _context;
        private readonly List<string> _headers;
        private readonly Dictionary<string, List<string>> _children;

        public ExpandableListAdapter(Activity context, List<string> headers, Dictionary<string, List<string>> children)
        {
            _context = context;
            _headers = headers;
            _children = children;
        }

        public override int GroupCount => _headers.Count;

        /// <summary>
        /// A header with no key in the dictionary throws KeyNotFoundException here instead of
        /// counting zero children.
        /// </summary>
        public override int GetChildrenCount(int groupPosition) => _children[_headers[groupPosition]].Count;

        public Java.Lang.Object GetChild(int groupPosition, int childPosition) => new Java.Lang.String(ChildText(groupPosition, childPosition));

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            return Row(convertView, Resource.Layout.elv_group, Resource.Id.tvElvGroup, _headers[groupPosition]);
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            return Row(convertView, Resource.Layout.elv_child, Resource.Id.tvElvChild, ChildText(groupPosition, childPosition));
        }

        private string ChildText(int groupPosition, int childPosition) => _children[_headers[groupPosition]][childPosition];

        private View Row(View convertView, int layout, int textId, string text)
        {
            // A recycled convertView is kept as it is and only its text is replaced, so it must
            // already hold a view with textId. Inflating with a null parent means the root layout
            // parameters in the layout file are not applied.
            View row = convertView ?? _context.LayoutInflater.Inflate(layout, null);
            row.FindViewById<TextView>(textId).Text = text;
            return row;
        }
    }
}
