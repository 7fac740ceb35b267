/*
 * Shows one row per load with its recipe name, weight and group list, plus an add button that
 * opens PenResizeActivity for that recipe, passing the recipe name as the RationName extra. A
 * recipe with no groups gets a warning dialog instead of the activity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace FeedTracker.UI.Adapters
{
    class FeedSheetsAdapter : GenericAdapterBase<Load>
    {
        public FeedSheetsAdapter(Activity context, IList<Load> items)
            : base(context, Resource.Layout.FeedSheetItem, items)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? context.LayoutInflater.Inflate(resource, null);
            var item = items[position];

            ImageButton btn_fsi_add = row.FindViewById<ImageButton>(Resource.Id.btn_fsi_add);
            // The button must not take focus, otherwise the list row around it stops receiving its
            // own clicks.
            btn_fsi_add.Focusable = false;
            btn_fsi_add.FocusableInTouchMode = false;
            btn_fsi_add.Clickable = true;

            // A new listener is attached on every GetView call, so a recycled row acts on the item
            // at its current position.
            GenericOnClickListener click_add = new GenericOnClickListener
            {
                HandleOnClick = delegate
                {
                    // The check runs at click time, so it sees the item's groups as they are when
                    // tapped, not when the row was drawn.
                    if (item.PenCount() == 0)
                    {
                        MessageBox("No Groups Defined", "A recipe must contain at least one group.");
                        return;
                    }

                    Intent intent = new Intent(context, typeof(PenResizeActivity));
                    intent.AddFlags(ActivityFlags.ReorderToFront);
                    intent.PutExtra("RationName", item.Recipe);
                    context.StartActivity(intent);
                }
            };
            
            btn_fsi_add.SetOnClickListener(click_add);


            var ration_header = row.FindViewById<TextView>(Resource.Id.feedsheetitem_ration);
            // The header's untouched color is kept so that a recycled pen label that was turned
            // dark red can be set back.
            int colorHeader = ration_header.CurrentTextColor;
            ration_header.Text = String.IsNullOrWhiteSpace(item.Recipe) ? "New Recipe" : $"{item.Recipe}";
            
            //Weight Text
            row.FindViewById<TextView>(Resource.Id.feedsheetitem_wt).Text =
                string.Format(CultureInfo.CreateSpecificCulture("en-US"), "{0:##.##}", item.Wt);

            //Pens
            var pens = item.Pens();

            var pens_header = row.FindViewById<TextView>(Resource.Id.feedsheetitem_pen);
            
            if (string.IsNullOrWhiteSpace(pens))
            {
                pens_header.SetTextColor(Color.DarkRed);
                pens_header.Text = "No groups defined";
            }
            else
            {
                pens_header.SetTextColor(new Color(colorHeader));
                pens_header.Text = pens;
            }
                
            return row;
        }

        /// <summary>
        /// The dialog can only be closed with OK, whose handler does nothing further.
        /// </summary>
        public void MessageBox(string title, string message)
        {
            Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(context);
            builder.SetTitle(title);
            builder.SetMessage(message);
            builder.SetCancelable(false);
            builder.SetPositiveButton("OK", delegate { });
            builder.Create().Show();
        }
    }
}
