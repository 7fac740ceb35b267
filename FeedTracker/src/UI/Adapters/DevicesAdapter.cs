/*
 * Binds each Plugin.BLE device to Android's built-in two-line list row: the device name goes in
 * the first text view and its Id, formatted by ToBtDeviceIdString, in the second.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using FeedTracker.Extensions;
using Contracts = Plugin.BLE.Abstractions.Contracts;
namespace FeedTracker.UI.Adapters
{
    public class DevicesAdapter : GenericAdapterBase<Contracts.IDevice>
    {
        public DevicesAdapter(Activity context, IList<Contracts.IDevice> items)
            : base(context, Android.Resource.Layout.SimpleListItem2, items) { }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is reused as is, since both text views are overwritten below.
            View row = convertView ?? context.LayoutInflater.Inflate(resource, null);
            row.FindViewById<TextView>(Android.Resource.Id.Text1).Text = $"{items[position].Name}";
            row.FindViewById<TextView>(Android.Resource.Id.Text2).Text = $"{ items[position].Id.ToBtDeviceIdString()}";

            return row;
        }
    }
}
