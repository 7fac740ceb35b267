using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using FeedTracker.Extensions;

namespace FeedTracker
{
    /// <summary>
    /// Adds an ingredient (name and weight) or a group (name and head count) to the ration named by
    /// the "RationName" intent extra, at the end of its line type's sort order. It uses the edit
    /// screen's layout.
    /// </summary>
    [Activity(Label = "AddIngPenActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddIngPenActivity : BaseInputFormActivity
    {
        private string _rationName;
        EditText _ingPenName;
        RadioGroup _ingOrPen;
        RadioButton _rbIngredient;
        EditText _weight;
        EditText _heads;
        LinearLayout _layoutHeadCount;
        LinearLayout _layoutWeight;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.EditIngPen);

            _rationName = Intent.GetStringExtra("RationName");
            Title = "Add Item";

            _ingPenName = FindViewById<EditText>(Resource.Id.ingPenName);
            _ingOrPen = FindViewById<RadioGroup>(Resource.Id.ingOrPen);
            _rbIngredient = FindViewById<RadioButton>(Resource.Id.rbIngredient);
            _layoutHeadCount = FindViewById<LinearLayout>(Resource.Id.layoutHeadCount);
            _layoutWeight = FindViewById<LinearLayout>(Resource.Id.layoutWeight);
            _weight = FindViewById<EditText>(Resource.Id.editWeight);
            _heads = FindViewById<EditText>(Resource.Id.editHeadCount);

            _weight.SetFilters(new IInputFilter[] { new DecimalFilter(6, 2) });

            _ingOrPen.CheckedChange += (sender, e) => ShowFieldsFor(e.CheckedId == Resource.Id.rbIngredient);

            Window.SetSoftInputMode(SoftInput.AdjustResize);

            PopulateForm();
        }

        private void ShowFieldsFor(bool ingredient)
        {
            _layoutWeight.Visibility = ingredient ? ViewStates.Visible : ViewStates.Gone;
            _layoutHeadCount.Visibility = ingredient ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// A new line starts as an ingredient.
        /// </summary>
        protected override void PopulateForm()
        {
            _rbIngredient.Checked = true;
            ShowFieldsFor(true);

            _weight.SetKeyboardDoneActionToMethod(MenuSaveHandler);
            _weight.ImeOptions = ImeAction.Done;

            _heads.SetKeyboardDoneActionToMethod(MenuSaveHandler);
            _heads.ImeOptions = ImeAction.Done;
        }

        /// <summary>
        /// The checks of the edit screen; the weight and head count must also parse, as the
        /// ration list reads them back with en-US rules.
        /// </summary>
        protected override bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(_ingPenName.Text))
            {
                _ingPenName.Error = "Name is required";
                return false;
            }

            if (_rbIngredient.Checked && !decimal.TryParse(_weight.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("en-US"), out _))
            {
                _weight.Error = "Weight is required";
                return false;
            }

            if (_layoutHeadCount.Visibility == ViewStates.Visible && !int.TryParse(_heads.Text, out _))
            {
                _heads.Error = "Head Count is required";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores the line with the ration's Feeding and BatchNum (1 for a new ration), so the
        /// ration stays one group in the list.
        /// </summary>
        protected override void Save()
        {
            var lineType = (_ingOrPen.CheckedRadioButtonId == Resource.Id.rbIngredient) ? "I" : "P";

            var feedSheets = new FeedSheets();
            feedSheets.FillFromDb();
            var ration = feedSheets[_rationName].FirstOrDefault();

            feedSheets.Insert(new FeedSheet
            {
                Feeding = ration?.Feeding ?? "1",
                BatchNum = ration?.BatchNum ?? "1",
                Recipe = _rationName,
                Ing_Pen = _ingPenName.Text,
                Wt = lineType == "I" ? _weight.Text : "0",
                Heads = lineType == "P" ? int.Parse(_heads.Text).ToString() : "0",
                LineType = lineType,
                Srt = AppGlobal.GetNextSortValue(_rationName, lineType).ToString(),
                // Written in en-US format, whatever the device culture is.
                Recd_From_TMR = DateTime.Now.ToString(CultureInfo.GetCultureInfo("en-US"))
            });
        }
    }
}
