/*
 * Edits one stored feedsheet line, either an ingredient with a weight or a pen with a head count,
 * chosen by the integer in the RecordId intent extra. PopulateForm loads the record through
 * AppGlobal.GetFeedsheetFromDb into feedsheet and fills the fields. After that, the type radio
 * group is watched, so changing the type swaps the visible input and gives the line a new sort
 * value. IsValid checks the fields, and Save copies them back into feedsheet and writes it with
 * UpdateDb. EmailAddress is a small property-change holder in the same file.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using FeedTracker.Extensions;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using static Android.App.ActionBar;

namespace FeedTracker
{
    [Activity(Label = "EditIngPenActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditIngPenActivity : BaseInputFormActivity
    {
        private string _recordId;
        EditText _ingPenName;
        RadioGroup _ingOrPen;
        RadioButton _rbIngredient;
        RadioButton _rbPen;
        EditText _weight;
        EditText _heads;
        LinearLayout _layoutHeadCount;
        LinearLayout _layoutWeight;
        /// <summary>
        /// Holds the loaded record, which PopulateForm sets. Both the type change handler and Save
        /// write to it, so both need a record loaded first.
        /// </summary>
        FeedSheet feedsheet = null;


        #region Overridden methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.EditIngPen);

            // RecordId arrives as text and is parsed to an int in PopulateForm.
            _recordId = Intent.GetStringExtra("RecordId");
            Title = "Edit Item";

            _ingPenName = FindViewById<EditText>(Resource.Id.ingPenName);
            _ingOrPen = FindViewById<RadioGroup>(Resource.Id.ingOrPen);
            _rbIngredient = FindViewById<RadioButton>(Resource.Id.rbIngredient);
            _rbPen = FindViewById<RadioButton>(Resource.Id.rbPen);
            _layoutHeadCount = FindViewById<LinearLayout>(Resource.Id.layoutHeadCount);
            _layoutWeight = FindViewById<LinearLayout>(Resource.Id.layoutWeight);
            _weight = FindViewById<EditText>(Resource.Id.editWeight);
            _heads = FindViewById<EditText>(Resource.Id.editHeadCount);

            _weight.SetFilters(new IInputFilter[] { new DecimalFilter(6, 2) });

            // AdjustResize lets the window shrink when the soft keyboard opens, which keeps the
            // lower fields reachable.
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            PopulateForm();

            _ingOrPen.CheckedChange += _ingOrPen_CheckedChange;
        }

        /// <summary>
        /// Runs when the user switches the line type; it is joined after PopulateForm sets the
        /// radio buttons, so loading a line keeps its sort value.
        /// </summary>
        void _ingOrPen_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            switch (e.CheckedId)
            {
                case Resource.Id.rbIngredient:
                    _layoutHeadCount.Visibility = ViewStates.Gone;
                    _layoutWeight.Visibility = ViewStates.Visible;
                    // Switching type recomputes Srt from AppGlobal.GetNextSortValue for this
                    // recipe and the new type, rather than keeping the old type's value. Each
                    // switch fetches a fresh value.
                    feedsheet.Srt = AppGlobal.GetNextSortValue(feedsheet.Recipe, "I").ToString();
                    break;
                case Resource.Id.rbPen:
                    _layoutHeadCount.Visibility = ViewStates.Visible;
                    _layoutWeight.Visibility = ViewStates.Gone;
                    feedsheet.Srt = AppGlobal.GetNextSortValue(feedsheet.Recipe, "P").ToString();
                    break;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            Log.Instance.Trace("EditIngPenActivity.OnResume: Completed.");
        }

        #endregion

        #region Data Helpers

        protected override void PopulateForm()
        {
            //get the record from the database
            int recordId;
            if (!int.TryParse(_recordId, out recordId))
            {
                Toast.MakeText(this, "Invalid Id. Unable to edit record.", ToastLength.Short).Show();
                Finish();
            }

            feedsheet = AppGlobal.GetFeedsheetFromDb(recordId);

            // With no matching record there is nothing to edit, so the activity closes as it does
            // for an invalid id.
            if (feedsheet == null)
            {
                Finish();
                return;
            }

            _layoutHeadCount.Visibility = (feedsheet.LineType == "P") ? ViewStates.Visible : ViewStates.Invisible;
            _layoutWeight.Visibility = (feedsheet.LineType == "I") ? ViewStates.Visible : ViewStates.Invisible;

            _ingPenName.Text = feedsheet.Ing_Pen;
            _rbIngredient.Checked = feedsheet.LineType == "I";
            _rbPen.Checked = feedsheet.LineType == "P";
            _weight.Text = feedsheet.Wt;            
            _heads.Text = feedsheet.Heads;

            // Pressing Done on the keyboard in either numeric field saves through MenuSaveHandler,
            // without using the menu.
            _weight.SetKeyboardDoneActionToMethod(MenuSaveHandler);
            _weight.ImeOptions = ImeAction.Done;

            _heads.SetKeyboardDoneActionToMethod(MenuSaveHandler);
            _heads.ImeOptions = ImeAction.Done;
        }

        /// <summary>
        /// Checks stop at the first failure, so only one field shows an error at a time. Weight is
        /// required only for ingredients, and head count only while its row is visible.
        /// </summary>
        protected override bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(_ingPenName.Text))
            {
                _ingPenName.Error = "Name is required";
                return false;
            }

            if(_rbIngredient.Checked && string.IsNullOrWhiteSpace(_weight.Text))
            {
                _weight.Error = "Weight is required";
                return false;
            }

            if (_layoutHeadCount.Visibility == ViewStates.Visible && string.IsNullOrWhiteSpace(_heads.Text))
            {
                _heads.Error = "Head Count is required";
                return false;
            }

            return true;
        }
        
        protected override void Save()
        {
            // Any selection other than the ingredient button, including no selection, is saved as
            // a pen.
            var lineType = (_ingOrPen.CheckedRadioButtonId == Resource.Id.rbIngredient) ? "I" : "P";

            feedsheet.Ing_Pen = _ingPenName.Text;
            feedsheet.Wt = (string.IsNullOrWhiteSpace(_weight.Text)) ? "0" : _weight.Text;
            // Heads is forced to "0" for ingredients and for blank input; otherwise int.Parse
            // normalises the text, so "007" is saved as "7".
            feedsheet.Heads = (string.IsNullOrWhiteSpace(_heads.Text) || lineType == "I") ? "0" : int.Parse(_heads.Text).ToString();
            feedsheet.LineType = lineType;
            // The received time is written with en-US formatting whatever the device culture is.
            feedsheet.Recd_From_TMR = DateTime.Now.ToString(CultureInfo.GetCultureInfo("en-US"));
            feedsheet.UpdateDb();
        }

        #endregion
    }

    /// <summary>
    /// Holds one address and raises PropertyChanged through BaseObject.OnPropertyChanged only when
    /// the value actually changes.
    /// </summary>
    public class EmailAddress : BaseObject
    {
        private string _address;

        public string Address
        {
            get { return _address; }
            set
            {
                if (_address == value)
                    return;

                _address = value;
                OnPropertyChanged("Address");
            }
        }
    }
}
