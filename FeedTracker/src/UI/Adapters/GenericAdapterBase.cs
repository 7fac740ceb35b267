using System.Collections.Generic;
using Android.App;
using Android.Widget;

namespace FeedTracker.UI.Adapters
{
    /// <summary>
    /// Base for list adapters over an item list. Items is the caller's own list, so changes to it
    /// show after NotifyDataSetChanged. An item's id is its position.
    /// </summary>
    public abstract class GenericAdapterBase<T> : BaseAdapter<T>
    {
        protected Activity context;
        protected int resource;
        protected IList<T> items;

        protected GenericAdapterBase(Activity context, int resource, IList<T> items)
        {
            this.context = context;
            this.resource = resource;
            this.items = items;
        }

        public IList<T> Items => items;

        public override int Count => items.Count;
    }
}
