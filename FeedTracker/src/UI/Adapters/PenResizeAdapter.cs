/*
 * Shows each feed sheet as a read-only row with its ingredient or pen name, its adjusted head
 * count as "n head(s)" and its adjusted weight; rows carry no buttons or listeners.
 */
using System.Collections.Generic;
using FeedTracker.DragDropListView;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Contracts = Plugin.BLE.Abstractions.Contracts;

namespace FeedTracker.UI.Adapters
{
    class PenResizeAdapter : GenericAdapterBase<IFeedSheet>
    {
        public PenResizeAdapter(Activity context, List<IFeedSheet> items)
            : base(context, Resource.Layout.PenResizeItem, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // All three text views are overwritten, so a recycled row can be reused without
            // clearing.
            View row = convertView ?? context.LayoutInflater.Inflate(resource, null);
            var item = items[position];
            row.FindViewById<TextView>(Resource.Id.ingpenitem_name).Text = $"{item.Ing_Pen}";
            row.FindViewById<TextView>(Resource.Id.ingpenitem_type).Text = $"{item.HeadsAdjusted} head(s)";
            row.FindViewById<TextView>(Resource.Id.ingpenitem_val).Text = $"{item.WtAdjusted}";

            return row;
        }
    }
}
