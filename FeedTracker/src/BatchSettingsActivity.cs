/*
 * Lets the user view and change the advance delay, pre-alarm, ingredient tolerance and pen
 * tolerance used for batches. OnCreate finds the four text boxes, attaches one shared focus
 * handler to all of them, and fills them from a BatchSettings instance through PopulateForm. Both
 * the focus handler and IsValid put a default back into a blank box. IsValid then parses and
 * range-checks each box in turn, and Save copies the box text back onto the same BatchSettings
 * object, whose strings BatchDetail later parses again.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;

namespace FeedTracker
{
    /// <summary>
    /// Edits the four batch limits, which are stored as text. Each field must be an integer within
    /// its Min and Max bounds before saving.
    /// </summary>
    [Activity(Label = "BatchSettingsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BatchSettingsActivity : BaseInputFormActivity
    {
        /// <summary>
        /// One instance per activity. PopulateForm reads from it and Save writes to it, so both
        /// work on the same object.
        /// </summary>
        private readonly BatchSettings _batchSettings = new BatchSettings();

        private ScrollView _scrollView1;
        private EditText _etBatchAdvanceDelay;
        private EditText _etBatchPreAlarm;
        private EditText _etIngTolerance;
        private EditText _etPenTolerance;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_batchsettings);

            Title = "Batch Settings";

            // FindViewById returns null when an id is not in the inflated layout, so these ids
            // must match layout_batchsettings or the handler hookups below fail.
            _scrollView1 = FindViewById<ScrollView>(Resource.Id.scrollView1);
            _etBatchAdvanceDelay = FindViewById<EditText>(Resource.Id.etBatchAdvanceDelay);
            _etBatchPreAlarm = FindViewById<EditText>(Resource.Id.etBatchPreAlarm);
            _etIngTolerance = FindViewById<EditText>(Resource.Id.etIngTolerance);
            _etPenTolerance = FindViewById<EditText>(Resource.Id.etPenTolerance);

            // All four boxes share one handler, which tells them apart by view Id.
            _etBatchAdvanceDelay.FocusChange += EditText_FocusChange;
            _etBatchPreAlarm.FocusChange += EditText_FocusChange;
            _etIngTolerance.FocusChange += EditText_FocusChange;
            _etPenTolerance.FocusChange += EditText_FocusChange;

            // AdjustResize shrinks the window while the soft keyboard is open, so the scroll view
            // can bring the focused box into view instead of leaving it under the keyboard.
            Window.SetSoftInputMode(SoftInput.AdjustResize);
            PopulateForm();
        }

        /// <summary>
        /// A field left blank is refilled with its default when focus changes, so a cleared box
        /// never stays empty.
        /// </summary>
        void EditText_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            EditText thisEditText = sender as EditText;

            // FocusChange fires both when a box gains focus and when it loses it, and e.HasFocus
            // is not checked. So a blank box is refilled in either direction, for example as soon
            // as the user moves into an empty field.
            if(string.IsNullOrWhiteSpace(thisEditText.Text) == true)
            {
                // The switch is on the view's Id, so a box with none of these four ids is left
                // blank.
                switch(thisEditText.Id)
                {
                    case Resource.Id.etBatchAdvanceDelay:
                        thisEditText.Text = BatchSettings.AdvanceDelay_Default.ToString();
                        break;

                    case Resource.Id.etBatchPreAlarm:
                        thisEditText.Text = BatchSettings.PreAlarm_Default.ToString();
                        break;

                    case Resource.Id.etIngTolerance:
                        thisEditText.Text = BatchSettings.IngTolerance_Default.ToString();
                        break;

                    case Resource.Id.etPenTolerance:
                        thisEditText.Text = BatchSettings.PenTolerance_Default.ToString();
                        break;

                    default:
                        break;
                }
            }
        }
        
        protected override void OnResume()
        {
            base.OnResume();

            // Apart from the base call, this only writes a trace line.
            Log.Instance.Trace("BatchSettingsActivity.OnResume: Completing.");
        }

        protected override void PopulateForm()
        {
            // The boxes show the raw stored text, not the parsed ints that BatchDetail uses. A
            // stored value that does not parse therefore appears as it is here and is caught only
            // by IsValid.
            _etBatchAdvanceDelay.Text = _batchSettings.AdvanceDelay;
            _etBatchPreAlarm.Text = _batchSettings.PreAlarm;
            _etIngTolerance.Text = _batchSettings.IngTolerance;
            _etPenTolerance.Text = _batchSettings.PenTolerance;
        }

        /// <summary>
        /// Fields are checked in order, and the first failure stops the check with its error shown.
        /// Blank fields are replaced with defaults before parsing.
        /// </summary>
        protected override bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(_etBatchAdvanceDelay.Text))
            {
                // Defaulting a blank box changes its visible text, so the user sees the value that
                // will be saved.
                _etBatchAdvanceDelay.Text = BatchSettings.AdvanceDelay_Default.ToString();
            }

            int iValue;
            // Int32.TryParse with default styles accepts surrounding spaces and a leading sign but
            // no decimal point or thousands separator, so "1,000" or "2.5" goes to the error
            // branch.
            if (Int32.TryParse(_etBatchAdvanceDelay.Text, out iValue))
            {
                // Both bounds are inclusive: a value equal to MinAdvanceDelay or MaxAdvanceDelay
                // passes.
                if (iValue < BatchSettings.MinAdvanceDelay)
                {
                    // Setting Error shows the message on the box itself. Returning at once means
                    // the later boxes are neither defaulted nor checked, so a second bad box is
                    // reported only after this one is corrected.
                    _etBatchAdvanceDelay.Error = string.Format("Value must be {0} or higher.", BatchSettings.MinAdvanceDelay);
                    return false;
                }
                else if (iValue > BatchSettings.MaxAdvanceDelay)
                {
                    _etBatchAdvanceDelay.Error = string.Format("Value must be {0} or lower.", BatchSettings.MaxAdvanceDelay);
                    return false;
                }
            }
            else
            {
                _etBatchAdvanceDelay.Error = string.Format("Value must be a number >= {0} and <= {1}", BatchSettings.MinAdvanceDelay, BatchSettings.MaxAdvanceDelay);
                return false;
            }

            
            if (string.IsNullOrWhiteSpace(_etBatchPreAlarm.Text))
            {
                _etBatchPreAlarm.Text = BatchSettings.PreAlarm_Default.ToString();
            }

            // The same parse and inclusive range check repeats for each remaining box, reusing
            // iValue.
            if (Int32.TryParse(_etBatchPreAlarm.Text, out iValue))
            {
                if (iValue < BatchSettings.MinPreAlarm)
                {
                    _etBatchPreAlarm.Error = string.Format("Value must be {0} or higher.", BatchSettings.MinPreAlarm);
                    return false;
                }
                else if (iValue > BatchSettings.MaxPreAlarm)
                {
                    _etBatchPreAlarm.Error = string.Format("Value must be {0} or lower.", BatchSettings.MaxPreAlarm);
                    return false;
                }
            }
            else
            {
                _etBatchPreAlarm.Error = string.Format("Value must be a number >= {0} and <= {1}",BatchSettings.MinPreAlarm, BatchSettings.MaxPreAlarm);
                return false;
            }

            if (string.IsNullOrWhiteSpace(_etIngTolerance.Text))
            {
                _etIngTolerance.Text = BatchSettings.IngTolerance_Default.ToString();
            }

            if (Int32.TryParse(_etIngTolerance.Text, out iValue))
            {
                if (iValue < BatchSettings.MinIngTolerance)
                {
                    _etIngTolerance.Error = string.Format("Value must be {0} or higher.", BatchSettings.MinIngTolerance);
                    return false;
                }
                else if (iValue > BatchSettings.MaxIngTolerance)
                {
                    _etIngTolerance.Error = string.Format("Value must be {0} or lower.", BatchSettings.MaxIngTolerance);
                    return false;
                }
            }
            else
            {
                _etIngTolerance.Error = string.Format("Value must be a number >= {0} and <= {1}", BatchSettings.MinIngTolerance, BatchSettings.MaxIngTolerance);
                return false;
            }

            if (string.IsNullOrWhiteSpace(_etPenTolerance.Text))
            {
                _etPenTolerance.Text = BatchSettings.PenTolerance_Default.ToString();
            }

            if (Int32.TryParse(_etPenTolerance.Text, out iValue))
            {
                if (iValue < BatchSettings.MinPenTolerance)
                {
                    _etPenTolerance.Error = string.Format("Value must be {0} or higher.", BatchSettings.MinPenTolerance);
                    return false;
                }
                else if (iValue > BatchSettings.MaxPenTolerance)
                {
                    _etPenTolerance.Error = string.Format("Value must be {0} or lower.", BatchSettings.MaxPenTolerance);
                    return false;
                }
            }
            else
            {
                _etPenTolerance.Error = string.Format("Value must be a number >= {0} and <= {1}", BatchSettings.MinPenTolerance, BatchSettings.MaxPenTolerance);
                return false;
            }
            
            // Reached only when all four boxes parsed and fell within range, because every earlier
            // failure has already returned false.
            return true;
        }

        /// <summary>
        /// Values are saved as the exact text that passed validation. BatchDetail's properties
        /// parse them again and fall back to defaults.
        /// </summary>
        protected override void Save()
        {
            // Text is stored untrimmed, so " 5 " saved here is still read as 5 by BatchDetail,
            // whose int.TryParse also allows surrounding spaces.
            _batchSettings.AdvanceDelay = _etBatchAdvanceDelay.Text;
            _batchSettings.PreAlarm = _etBatchPreAlarm.Text;
            _batchSettings.IngTolerance = _etIngTolerance.Text;
            _batchSettings.PenTolerance = _etPenTolerance.Text;
        }
    }
}
