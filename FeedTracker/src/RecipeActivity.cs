/*
 * Defines a recipe line and the screen that lists a ration's recipe lines. RecipeItem is one
 * feedsheet row, either an ingredient or a group depending on LineType, and its Delete and Update
 * write straight to the database through AppGlobal. RecipeActivity reloads the recipe from the
 * database on every resume, showing ingredients first and groups after. The floating button opens
 * AddIngPenActivity, so items added there appear when the user returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FeedTracker.DragDropListView;
using FeedTracker.UI.Adapters;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace FeedTracker
{
    [Serializable()]
    public class RecipeItem : IRecipeItem
    {
        /// <summary>
        /// These LineType values mark a row as a group (P) or an ingredient (I); GetRecipeFromDb
        /// filters on the same letters.
        /// </summary>
        public const string LineTypePen = "P";
        public const string LineTypeIng = "I";

        /// <summary>Index to the Item in Database</summary>
        public int Id { get; set; }

        /// <summary>Group Number Or Ingredient Name</summary>
        public string IngOrPen { get; set; }

        /// <summary>Ingredient Weight</summary>
        public decimal Wt { get; set; }

        /// <summary>Number of Head in Group</summary>
        public int Heads { get; set; }

        /// <summary>Ingredient Weight Group Remaining</summary>
        public decimal Remaining { get; set; }

        /// <summary>Ingredient Type</summary>
        public string LineType { get; set; }

        /// <summary>Sort Order</summary>
        public int Srt { get; set; }


        /// <summary>
        /// Removes the database row with this Id; the object itself is left unchanged.
        /// </summary>
        public void Delete() => AppGlobal.Run_DB_Update($@"DELETE FROM {AppGlobal.FeedsheetsTableNameString} WHERE Id = {Id}");

        /// <summary>
        /// Writes back only the sort order, so other property changes on this item are not saved by
        /// this call.
        /// </summary>
        public void Update() => AppGlobal.Run_DB_Update($@"UPDATE Feedsheets SET Srt = '{Srt}' WHERE Id = {Id}");
    }

    // ************************************************************************************************************************
    /// <summary>
    /// Mix Ration Recipe Screen (Activity)
    /// </summary>
    // ************************************************************************************************************************
    [Activity(Label = "Recipe", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class RecipeActivity : AppCompatActivity
    {
        private string _rationName;
        private TextView _headerText;
        private DraggableListView _ingPenListView;
        /// <summary>
        /// This list is passed to RecipeAdapter in OnCreate and is refilled in place by
        /// GetRecipeFromDb rather than reassigned.
        /// </summary>
        private IList<RecipeItem> _recipe = new List<RecipeItem>();
        private RecipeAdapter _recipeAdapter;
        private ProgressBar _progressBar;
        private FloatingActionButton _fabAdd;


        // ------------------------------------------------------------------------------------------------------------------------
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Recipe);

            // Falls back to a placeholder name when no RationName extra was supplied, so lookups
            // and messages always have text.
            _rationName = Intent.GetStringExtra("RationName") ?? "Unknown Ration";

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Add / Edit Items";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            _progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            _headerText = FindViewById<TextView>(Resource.Id.txtHeader);
            _ingPenListView = FindViewById<DraggableListView>(Resource.Id.listView);
            // ChoiceMode.None keeps rows from staying selected after a tap.
            _ingPenListView.ChoiceMode = ChoiceMode.None;
            _recipeAdapter = new RecipeAdapter(this, _recipe);
            _ingPenListView.Adapter = _recipeAdapter;

            // Floating Action Button
            _fabAdd = FindViewById<FloatingActionButton>(Resource.Id.fab);
            _fabAdd.Click += _fabAdd_OnClick;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Reloading here rather than in OnCreate picks up items added in AddIngPenActivity
            // once it closes.
            GetRecipeFromDb();
        }

        /// <summary>
        ///  Warns the user on leaving when the ration has no items and so nothing is saved
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            // Prior to Activity completion send Toast message if not RationRecipe was created
            if (IsFinishing && !_recipe.Any())
                Toast.MakeText(this, $"A ration requires at least one item (Ingredient or group) in order to be saved. There is nothing saved for {_rationName}.", ToastLength.Long).Show();
        }

        private void _fabAdd_OnClick(object sender, EventArgs e)
        {
            var intent = new Android.Content.Intent(this, typeof(AddIngPenActivity));
            // Forwards the same ration name this screen was opened with.
            intent.PutExtra("RationName", _rationName);

            // Do not make another copy of this Activity
            intent.AddFlags(ActivityFlags.ReorderToFront);

            StartActivity(intent);
        }

        // ------------------------------------------------------------------------------------------------------------------------
        public void GetRecipeFromDb()
        {
            // Start the Progress Bar animation
            _progressBar.Visibility = ViewStates.Visible;

            _recipe.Clear();
            var loadCollection = new List<Load>();
            AppGlobal.GetFeedsheetsFromDb(loadCollection);
            // SingleOrDefault returns null when no load matches the ration name and throws if more
            // than one does.
            var theSingleRecipe = loadCollection.SingleOrDefault(l => l.Recipe == _rationName);
            if (theSingleRecipe != null)
            {
                // Ingredients and groups are each sorted by Srt and then joined, so all
                // ingredients come first: rows I(Srt 2), P(Srt 1), I(Srt 1) become I1, I2, P1.
                // Rows with any other LineType are dropped.
                var ingredients = theSingleRecipe.RecipeList.Where(i => i.LineType == "I").OrderBy(i => i.Srt).ToList();
                var pens = theSingleRecipe.RecipeList.Where(i => i.LineType == "P").OrderBy(i => i.Srt).ToList();

                ingredients.AddRange(pens);

                foreach (var item in ingredients)
                    _recipe.Add(item);
            }

            // Called on a miss too, so the cleared list is shown empty.
            _recipeAdapter.NotifyDataSetChanged();

            // Both counts are 0 when no load was found, which gives a header such as "Mix A has 0
            // Ingredient(s) / 0 Group(s)".
            var ingCount = theSingleRecipe == null ? 0 : theSingleRecipe.IngCount();
            var penCount = theSingleRecipe == null ? 0 : theSingleRecipe.PenCount();

            _headerText.Text = $@"{_rationName} has {ingCount} Ingredient(s) / {penCount} Group(s)";

            // Stop the Progress Bar animation
            _progressBar.Visibility = ViewStates.Gone;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Home finishes the activity but still falls through to the base handler.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
