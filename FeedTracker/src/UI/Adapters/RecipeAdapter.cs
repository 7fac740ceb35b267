/*
 * Shows a recipe's lines, ingredients (LineType I) with a weight and groups (P) with a head count,
 * and lets them be reordered by dragging. The delete button asks for confirmation, deletes the
 * record and makes the hosting RecipeActivity reload; the edit button opens EditIngPenActivity
 * with the record Id. mMobileCellPosition marks the row being dragged so that GetView hides it,
 * and SwapItems clears that mark before renumbering and saving the sort order.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using FeedTracker.DragDropListView;
using System.Linq;
using FeedTracker.Extensions;
using System.Globalization;

namespace FeedTracker.UI.Adapters
{
    class RecipeAdapter : GenericAdapterBase<RecipeItem>, IDraggableListAdapter
    {
        public RecipeAdapter(Activity context, IList<RecipeItem> items)
            : base(context, Resource.Layout.IngPenItem, items)
        { 
            // int.MinValue matches no position, so no row is hidden until a drag sets a real one.
            mMobileCellPosition = int.MinValue;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? context.LayoutInflater.Inflate(resource, null);
            var item = items[position];

            ImageButton deleteButton = row.FindViewById<ImageButton>(Resource.Id.btn_ingpen_delete);
            deleteButton.Focusable = false;
            deleteButton.FocusableInTouchMode = false;
            deleteButton.Clickable = true;
            // The listener captures only the item's Id; ConfirmDelete looks it up again, so an
            // item that has been removed shows no dialog.
            GenericOnClickListener click_delete = new GenericOnClickListener
            {
                HandleOnClick = delegate{ConfirmDelete(item.Id);}
            };
            deleteButton.SetOnClickListener(click_delete);

            ImageButton editButton = row.FindViewById<ImageButton>(Resource.Id.btn_ingpen_edit);
            editButton.Focusable = false;
            editButton.FocusableInTouchMode = false;
            editButton.Clickable = false;
            var the_context = context;
            GenericOnClickListener click_edit = new GenericOnClickListener
            {
                HandleOnClick = delegate
                    {
                        Intent intent = new Intent(the_context, typeof(EditIngPenActivity));
                        string recordId = item.Id.ToString();
                        intent.AddFlags(ActivityFlags.ReorderToFront);
                        intent.PutExtra("RecordId", recordId);
                        the_context.StartActivity(intent);
                    }
            };
            editButton.SetOnClickListener(click_edit);

            row.FindViewById<TextView>(Resource.Id.ingpenitem_name).Text = $"{item.IngOrPen}";
            row.FindViewById<TextView>(Resource.Id.ingpenitem_type).Text = item.LineType == "I" ? "ING" : "GRP";
            var valInput = row.FindViewById<TextView>(Resource.Id.ingpenitem_val);

            if (item.LineType == "I")
            {
                valInput.Text = string.Format(CultureInfo.CreateSpecificCulture("en-US"), "{0:##.##}", item.Wt);
            }
            else if (item.LineType == "P")
            {
                valInput.Text = string.Format("{0:0.#}", item.Heads);
            }
            // The row under drag is kept invisible, and any vertical offset left on a recycled
            // view is cleared so it draws at its own slot.
            row.Visibility = (mMobileCellPosition == position) ? ViewStates.Invisible : ViewStates.Visible;
            row.TranslationY = 0;
            return row;
        }

        public void ConfirmDelete(int id)
        {
            // SingleOrDefault returns null when no item has this Id and throws if two items do.
            RecipeItem item = items.SingleOrDefault(i => i.Id == id);
            
            if (item == null) { return;  }

            Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(context);
            builder.SetTitle("Confirm Delete");
            string msg = "Delete " + (item.LineType == "I" ? "ING" : "GRP") + $" {item.IngOrPen}?";
            builder.SetMessage(msg);
            builder.SetCancelable(true);

            builder.SetNegativeButton("NO", delegate { });

            builder.SetPositiveButton("YES", delegate 
            {
                // The YES handler casts context to RecipeActivity, so this adapter must be hosted
                // by one for the reload to run.
                item.Delete();

                (context as RecipeActivity).GetRecipeFromDb();
            });
            builder.Create().Show();
        }

        /// <summary>
        /// Items of the given type are numbered in their current list order; for example, three
        /// ingredients get Srt 1, 2 and 3 and each is saved, while lines of any other type keep
        /// their Srt.
        /// </summary>
        private void UpdateDataItems(string lineType)
        {
            //Retrieve all rows with same LineType as the one that was dragged, 
            //update the sort
            List<RecipeItem> updItems = Items.Where(i => i.LineType == lineType).ToList();
            
            for (int i = 0; i < updItems.Count(); i++)
            {
                updItems[i].Srt = i + 1; //<-- ascending
                updItems[i].Update();
            }
        }

        public int mMobileCellPosition { get; set; }

        /// <summary>
        /// Only the line type of the item that started at from is renumbered, so swapping an
        /// ingredient with a group leaves the group's Srt untouched.
        /// </summary>
        public void SwapItems(int from, int to)
        {
            var item = Items[from];
            Items[from] = Items[to];
            Items[to] = item;
            mMobileCellPosition = int.MinValue;

            UpdateDataItems(item.LineType);

            NotifyDataSetChanged();

        }
    }
}
