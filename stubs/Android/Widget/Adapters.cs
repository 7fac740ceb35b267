// Stand-in for the Android.Widget adapters and Filter (Mono.Android).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Host;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public interface IListAdapter : IJavaObject
    {
    }

    public interface ISpinnerAdapter : IJavaObject
    {
    }

    public interface IExpandableListAdapter : IJavaObject
    {
    }

    public interface IFilterable : IJavaObject
    {
        Filter Filter { get; }
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action Changed;

        public abstract int Count { get; }
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        internal virtual View DropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent);
        }

        public void NotifyDataSetChanged()
        {
            // Android notifies every registered observer; this only raises Changed, and a ListView
            // is not subscribed, so it shows new data only at its next Layout.
            Changed?.Invoke();
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
    }

    /// <summary>Each row is the given layout (or a framework one) with the item's ToString() in its TextView.</summary>
    public class ArrayAdapter<T> : BaseAdapter
    {
        readonly Context context;
        readonly int resource;
        readonly IList<T> objects;
        int dropDownResource;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            resource = dropDownResource = textViewResourceId;
            this.objects = objects;
        }

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects)
        {
        }

        public override int Count => objects.Count;

        public void SetDropDownViewResource(int resource)
        {
            dropDownResource = resource;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return Row(resource, position, convertView);
        }

        internal override View DropDownView(int position, View convertView, ViewGroup parent)
        {
            return Row(dropDownResource, position, convertView);
        }

        View Row(int layout, int position, View convertView)
        {
            var row = convertView ?? new LayoutInflater(context).Inflate(layout, null);
            var text = row as TextView ?? row.FindViewById<TextView>(Android.Resource.Id.Text1);
            text.Text = objects[position].ToString();
            return row;
        }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        /// <summary>Nothing to tell: an expandable list reads its rows afresh at every layout pass.</summary>
        public void NotifyDataSetChanged()
        {
        }
    }

    /// <summary>PerformFiltering runs at once (Android: on a worker thread); PublishResults is posted to the UI thread.</summary>
    public abstract class Filter : Java.Lang.Object
    {
        public void InvokeFilter(string constraint)
        {
            var text = constraint == null ? null : new Java.Lang.String(constraint);
            var results = PerformFiltering(text);
            Host.Host.Post(() => PublishResults(text, results));
        }

        protected abstract FilterResults PerformFiltering(ICharSequence constraint);

        protected virtual void PublishResults(ICharSequence constraint, FilterResults results)
        {
        }

        public class FilterResults : Java.Lang.Object
        {
            public Java.Lang.Object Values { get; set; }
            public int Count { get; set; }
        }
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            // Context and duration are ignored; only the text is kept, and Show writes it to UiLog
            // instead of displaying it.
            return new Toast(text);
        }

        public void Show()
        {
            UiLog.Add($"-- toast \"{text}\"");
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }
}
