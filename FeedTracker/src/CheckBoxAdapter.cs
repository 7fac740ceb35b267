using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using FeedTracker.UI.Adapters;

namespace FeedTracker
{
    /// <summary>
    /// Lists a setting's choices as check boxes that act as a radio group: checking one unchecks
    /// the others. The checked state lives in the items, which Settings_Edit saves.
    /// </summary>
    internal class CheckBoxAdapter : GenericAdapterBase<MultiColListClass>
    {
        private readonly bool _readOnly;

        public CheckBoxAdapter(Activity context, List<MultiColListClass> items, bool readOnly)
            : base(context, Resource.Layout.checkbox_item, items)
        {
            _readOnly = readOnly;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            // A new row each time, so a click handler never belongs to a recycled position.
            View row = context.LayoutInflater.Inflate(resource, null);
            var checkBox = row.FindViewById<CheckBox>(Resource.Id.cbItem);
            checkBox.Text = item.Name;
            checkBox.Checked = item.CheckBoxOnOff;
            checkBox.Enabled = !_readOnly;
            checkBox.Click += (sender, e) =>
            {
                foreach (var choice in items)
                    choice.CheckBoxOnOff = false;
                item.CheckBoxOnOff = true;
                NotifyDataSetChanged();
            };
            return row;
        }
    }
}
