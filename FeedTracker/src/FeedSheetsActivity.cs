/*
 * Shows the list of loads (rations) on screen and lets the user add, edit, delete and refresh them
 * from the cloud. The _loads list is created once and handed both to the adapter and to
 * AppGlobal.GetFeedsheetsFromDb, and it is never reassigned. Whatever that call leaves in the list
 * is what the adapter shows. UpdateScreen reloads the list and redraws on the UI thread. It runs
 * on every resume, after a delete and after each cloud fetch. Edits and new rations both open
 * RecipeActivity with the ration name in the "RationName" extra.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Text;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using FeedTracker.Extensions;
using FeedTracker.UI.Adapters;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace FeedTracker
{
    [Activity(Label = "Feed Sheets", ScreenOrientation = ScreenOrientation.Landscape)]
    public class FeedSheetsActivity : BaseActivity
    {
        /// <summary>
        /// Shared with the adapter by reference, so list positions from the ListView index straight
        /// into this list.
        /// </summary>
        private IList<Load> _loads = new List<Load>();
        private TextView _headerText;
        private ListView _feedSheetListView;
        private FeedSheetsAdapter _feedSheetsAdapter;
        private FloatingActionButton _fabAdd;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.screen_feed_sheets);

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Recipes";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);

            // ProgressIndicator is shown before background work and hidden again by UpdateScreen.
            ProgressIndicator = FindViewById<ProgressBar>(Resource.Id.progressbarListView);
            _headerText = FindViewById<TextView>(Resource.Id.LoadHeaderText);
            _feedSheetListView = FindViewById<ListView>(Resource.Id.lvLoads);
            _feedSheetsAdapter = new FeedSheetsAdapter(this, _loads);
            _feedSheetListView.Adapter = _feedSheetsAdapter;
            _feedSheetListView.ItemClick += _feedSheetListView_ItemClick;
            
            // Registering the list makes a long press raise OnCreateContextMenu, which offers edit
            // and delete for that row.
            RegisterForContextMenu(_feedSheetListView);

            _fabAdd = FindViewById<FloatingActionButton>(Resource.Id.fabAdd);
            _fabAdd.Click += _fabAdd_OnClick;
            FindViewById<Button>(Resource.Id.btnRefresh).Click += BtnRefreshOnClick;
        }

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            if (v.Id == Resource.Id.lvLoads)
            {
                var inflater = MenuInflater;
                inflater.Inflate(Resource.Menu.menu_load_list_context, menu);
                var info = (AdapterView.AdapterContextMenuInfo) menuInfo;
                // The menu header is the ration name of the row that was long-pressed.
                menu.SetHeaderTitle(_loads[info.Position].Recipe);
            }
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            var info = (AdapterView.AdapterContextMenuInfo) item.MenuInfo;
            // The context menu carries only a row position, so the load is looked up again through
            // the adapter's items.
            var load = _feedSheetsAdapter.Items[info.Position];

            switch (item.ItemId)
            {
                case Resource.Id.menu_load_list_item_edit:
                    StartEdit(load.Recipe);
                    break;
                case Resource.Id.menu_load_list_item_delete:
                    ConfirmDelete(load);
                    break;
                default:
                    return base.OnContextItemSelected(item);
            }

            return true;
        }

        protected override void OnResume()
        {
            base.OnResume();
            KeepScreenOn(false);
            // The list is reloaded from the database on every resume, so changes saved in
            // RecipeActivity show up on return.
            UpdateScreen();
        }

        private void StartEdit(string recipeName)
        {
            var intent = new Android.Content.Intent(this, typeof(RecipeActivity));
            // ClearTop brings an existing RecipeActivity in the back stack to the front and clears
            // any activities above it, rather than stacking a second one.
            intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
            intent.PutExtra("RationName", recipeName);
            StartActivity(intent);
        }

        public void ConfirmDelete(Load load)
        {
            if (load == null)
                return;

            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle("Confirm Delete");

            string strConfirmDelete = $"Delete recipe {load.Recipe}?";
            alert.SetMessage(strConfirmDelete);

            alert.SetCancelable(true);
            alert.SetNegativeButton("NO", delegate
            {
                return;
            });

            // The delete runs on a thread-pool thread so the dialog callback does not block the
            // UI. UpdateScreen then marshals the refresh and the progress-bar hiding back to the
            // UI thread.
            alert.SetPositiveButton("YES", async (sender, e) =>
            {
                ProgressIndicator.Visibility = ViewStates.Visible;
                await Task.Run(() =>
                {
                    // Deletes every recipe line of the load one by one. The load disappears from
                    // the list because no rows remain for it when the database is reloaded.
                    foreach (var item in load.RecipeList)
                    {
                        item.Delete();
                    }
                    UpdateScreen();
                });
            });

            alert.Create().Show();
        }

        private void _feedSheetListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var item = _feedSheetsAdapter.Items[e.Position];
            StartEdit(item.Recipe);
        }

        private void _fabAdd_OnClick(object sender, EventArgs eventArgs)
        {
            EditRationName();
        }

        /// <summary>
        /// Asks for a new ration name in a dialog that cannot be dismissed by back or outside
        /// touch, so only NEXT or CANCEL closes it. Both buttons hide the keyboard that was forced
        /// open at the end of this method.
        /// </summary>
        private void EditRationName(string rationName = "")
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            View view = LayoutInflater.Inflate(Resource.Layout.dialog_enter_ration_name, null);
            var etRationName = view.FindViewById<EditText>(Resource.Id.etRationName);
            if (etRationName != null)
            {
                etRationName.Text = rationName;
                etRationName.ShowSoftInputOnFocus = true;
            }

            builder.SetPositiveButton("NEXT", (sender, e) =>
            {
                _imm.HideSoftInputFromWindow(etRationName?.WindowToken, HideSoftInputFlags.None);

                string name = etRationName.Text;
                // Guards against blank names even though NEXT is disabled while the text is blank.
                if (string.IsNullOrWhiteSpace(name))
                {
                    Toast.MakeText(this, "Ration name cannot be empty", ToastLength.Short).Show();
                }
                else if (_loads.Any(l => l.Recipe.ToLower() == name.ToLower()))
                {
                    // The duplicate check ignores case, so "Silage" is rejected when "silage"
                    // already exists.
                    Toast.MakeText(this, $"A ration called '{name}' already exists", ToastLength.Short).Show();
                }
                else
                {
                    Android.Content.Intent intent = new Android.Content.Intent(this, typeof(RecipeActivity));
                    intent.PutExtra("RationName", name);
                    StartActivity(intent);
                }
            });

            builder.SetNegativeButton("CANCEL", (sender, e) =>
            {
                _imm.HideSoftInputFromWindow(etRationName?.WindowToken, HideSoftInputFlags.None);
                builder.Dispose();
            });

            builder.SetView(view);
            builder.SetCancelable(false);

            var dlg = builder.Create();
            dlg.Show();

            // Dialog buttons exist only after Show, which is why NEXT is enabled or disabled here
            // and not on the builder. The AfterTextChanged handler keeps that state in step as the
            // user types.
            dlg.GetButton((int)DialogButtonType.Positive).Enabled = !string.IsNullOrWhiteSpace(etRationName.Text);
            etRationName.AfterTextChanged += (sender, e) =>
            {
                dlg.GetButton((int)DialogButtonType.Positive).Enabled = !string.IsNullOrWhiteSpace(etRationName.Text);
            };

            etRationName?.RequestFocus();
            _imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        private void BtnRefreshOnClick(object sender, EventArgs eventArgs)
        {
            RefreshFromCloud();
        }

        /// <summary>
        /// Needs a registered customer guid. Without one, a message is shown and nothing is
        /// fetched.
        /// </summary>
        private void RefreshFromCloud()
        {
            ProgressIndicator.Visibility = ViewStates.Visible;
            if (string.IsNullOrEmpty(AppGlobal.GblGuid))
            {
                RunOnUiThread(() =>
                {
                    MessageBox("Registration Required", "Unable to retrieve Feedsheets at this time.");
                });
            }
            else
            {
                GetCloudData(AppGlobal.GblGuid);
            }
        }

        private void UpdateScreen()
        {
            RunOnUiThread(() =>
            {
                AppGlobal.GetFeedsheetsFromDb(_loads);
                
                // For example, three loads in the list show "3 Ration(s) defined".
                _headerText.Text = $"{_loads.Count} Ration(s) defined";
                ProgressIndicator.Visibility = ViewStates.Gone;
                _feedSheetsAdapter.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Runs the whole fetch on a background task. The XML is turned into FeedSheets and saved
        /// to the database, and then UpdateScreen reloads the list. UpdateScreen runs on every
        /// path, so the progress bar is hidden after an error as well.
        /// </summary>
        private void GetCloudData(string strCustomerGuid)
        {
            Task.Factory.StartNew(() =>
            {
                string errorMessage = string.Empty;
                string feedSheetsXml = AppGlobal.Get_Feedsheets(strCustomerGuid, out errorMessage);

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // A non-empty error message from the service means the XML is not parsed.
                    RunOnUiThread(() => { MessageBox("Cloud Error", errorMessage); });
                }
                else
                {
                    try
                    {
                        FeedSheets fs = feedSheetsXml.XmlDeserializeFromString<FeedSheets>();
                        AppGlobal.SaveFeedsheetsToDb(fs);
                    }
                    catch (Exception exc)
                    {
                        // Any failure while parsing or saving is reported to the user with the
                        // same message and logged with the exception.
                        RunOnUiThread(() => { MessageBox("Cloud Error", "Farm ID not found"); });
                        Log.Instance.Error(exc, "FeedSheetsActivity:GetCloudData: Exception occurred.");
                    }
                }
                UpdateScreen();
            });
        }
    }
}
