/*
 * Edits one CurrentSettings row, chosen by the "SelectedSetting" extra, whose first four
 * characters are the DAN code. Load_Data shows a text or decimal field, or a checkbox list when
 * the row's Val holds several comma-separated choices; that list is backed by
 * AppGlobal.MultiCollistData. Save writes the new CValue with Mod = 'Y', matched on "ID
 * SettingName". It then sends that DAN code to the scale on a worker thread and closes the
 * activity. When local support is off, the fields are disabled and the save menu is hidden.
 */
using Android.App;
using Android.Content;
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
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;


namespace FeedTracker
{
	[Activity(Label = "Settings_Edit", ScreenOrientation = ScreenOrientation.Portrait)]
	public class Settings_Edit : SettingsBaseActivity
	{
		ListView _lvItems;

		TextInputLayout _etStringLayout;
		TextInputLayout _etDecimalLayout;
		TextInputLayout _etLayout;

		EditText _editString;
		EditText _editDecimal;
		EditText _txtEdit;

		CardView cvProgress;
		TextView txtStatusTitle;
		TextView txtStatus;
		ProgressBar _pbStatus;

		/// <summary>
		/// Holds "ID SettingName". It is the action bar title and the key that Save_Data matches
		/// with ID || ' ' || SettingName.
		/// </summary>
		string _settingName;
		string _danCode;
		bool _readOnly;

		string _settingType = "";
		string _settingCValue = "";
		string _settingRange = "";

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			_readOnly = (AppGlobal.AllowLocalSupport != true.ToString());

			_settingName = this.Intent.GetStringExtra("SelectedSetting");
			// The extra must have at least four characters, or Substring throws.
			_danCode = _settingName.Substring(0, 4);

			// When the caller passed only the code, as SettingsActivity does, the row is looked up
			// to build the full "ID SettingName" text. This only queries the database, so it can
			// run before SetContentView.
			if (_settingName == _danCode)
				FnGetListData();

			if (_readOnly)
				ShowSaveMenu = false;

			SetContentView(Resource.Layout.Edit_Settings);

			SupportActionBar.Title = _settingName;

			_etStringLayout = FindViewById<TextInputLayout>(Resource.Id.etStringLayout);
			_editString = FindViewById<EditText>(Resource.Id.editString);
			_etDecimalLayout = FindViewById<TextInputLayout>(Resource.Id.etDecimalLayout);
			_editDecimal = FindViewById<EditText>(Resource.Id.editDecimal);

			cvProgress = FindViewById<CardView>(Resource.Id.cvProgress);
			txtStatusTitle = FindViewById<TextView>(Resource.Id.txtStatusTitle);
			txtStatus = FindViewById<TextView>(Resource.Id.txtStatus);
			_pbStatus = FindViewById<ProgressBar>(Resource.Id.pbStatus);

			_lvItems = FindViewById<ListView>(Resource.Id.lvItems);

			Window.SetSoftInputMode(SoftInput.AdjustResize);
			// This must follow the FindViewById calls. Load_Data sets the list's visibility, and
			// the adapter check below depends on that choice.
			PopulateForm();

			// Set up the Multi Column Checkbox listview
			if (_lvItems.Visibility != ViewStates.Gone)
			{
				// The adapter reads the MultiCollistData rows that Load_Data just built. It is
				// also kept in AppGlobal.settingsEditAdapter.
				CheckBoxAdapter cbAdapter = new CheckBoxAdapter(this, AppGlobal.MultiCollistData, _readOnly);
				AppGlobal.settingsEditAdapter = cbAdapter;
				_lvItems.Adapter = cbAdapter;
			}

			return;
		}

		protected override void OnPause()
		{
			base.OnPause();

			// _txtEdit stays null in checkbox mode, so there is no keyboard to hide.
			if (_txtEdit != null)
				_imm.HideSoftInputFromWindow(_txtEdit.WindowToken, HideSoftInputFlags.None);
		}

		protected override bool IsValid()
		{
			bool isValid = true;
			// DAN codes 1003 and 1998 are refused with a toast. Every other code passes.
			if (_danCode == "1003")
			{
				isValid = false;
				Toast.MakeText(this, "SCALID cannot be changed remotely.", ToastLength.Long).Show();
			}
			else if (_danCode == "1998")
			{
				isValid = false;
				Toast.MakeText(this, "PRG ID cannot be changed.", ToastLength.Long).Show();
			}

			return isValid;
		}

		protected override void PopulateForm()
		{
			Load_Data();
		}

		// launcher for update_setting
		protected override void Save()
		{
			if (!_readOnly)
			{
				// Nothing is written unless Btm reports a connection.
				if (Btm.IsConnected) Save_Data();
				else Toast.MakeText(this, "Not connected. Unable to save to scale.", ToastLength.Long).Show();
			}
		}

		// actual saving of data to device
		private void Save_Data()
		{
			try
			{
				if (_lvItems.Visibility != ViewStates.Gone)
				{
					// Stores the index of the first checked choice as CValue, so checking the
					// third choice stores 2. If nothing is checked, no row is updated, but the
					// send and the Finish below still run.
					for (int c = 0; c < AppGlobal.MultiCollistData.Count; c++)
					{
						if (AppGlobal.MultiCollistData[c].CheckBoxOnOff == true)
						{
							AppGlobal.Run_DB_Update("update CurrentSettings set CValue = " + c + ", Mod = 'Y' where ID || ' ' || SettingName = '" + _settingName?.Replace("'", "''") + "'");
							break;
						}
					}
				}
				else
				{
					string val = _txtEdit.Text;
					// Verify that the entered value is numeric.
					if (_settingType != "STRING")
					{
						// A non-STRING value that fails IsNumeric queues "Must Be Numeric", clears
						// the field and returns. The finally block still closes the activity.
						if (!val.IsNumeric())
						{
							AppGlobal.Add_Error_To_List("Must Be Numeric");
							_txtEdit.Text = "";
							return;
						}
						else
						{
							// A numeric value is written into the SQL unquoted. Only STRING values
							// are quoted, with their single quotes doubled.
							AppGlobal.Run_DB_Update("update CurrentSettings set CValue = " + val + ", Mod = 'Y' where ID || ' ' || SettingName = '" + _settingName?.Replace("'", "''") + "'");
						}
					}
					else
					{
						AppGlobal.Run_DB_Update("update CurrentSettings set CValue = '" + val?.Replace("'", "''") + "', Mod = 'Y' where ID || ' ' || SettingName = '" + _settingName?.Replace("'", "''") + "'");
					}
				}

				RunOnUiThread(() =>
				{
					// The send runs on a worker thread, and Finish in the finally block runs right
					// after it is scheduled. The transfer therefore continues while the activity
					// is closing.
					Task.Run(async () =>
					{
						// Send to indicator
						await SendSettingsToIndicator(_danCode);
					});
				});
			}
			catch (Exception ex)
			{
				Log.Instance.Warn(ex, $"Settings_Edit.Save_Data: Exception occurred.");
			}
			finally
			{ 
				this.Finish();
			}
		}

		private void Load_Data()
		{

			DataTable dt = new DataTable();
			string sqlstr = $"select * from CurrentSettings where ID = '{_danCode?.Replace("'", "''")}'";

			AppGlobal.Fill_Datatable(ref dt, sqlstr);

			if (dt.Rows.Count > 0)
			{
				_settingType = dt.Rows[0]["Type"].ToString();
				_settingCValue = dt.Rows[0]["CValue"].ToString();
				_settingRange = dt.Rows[0]["Range"].ToString();

				string[] sVals = dt.Rows[0]["Val"].ToString().Split(',');
				// A single entry means a free-form value. Decimal types get the decimal field with
				// LocalizedDecimalFilter. Other types get the string field, with a text or number
				// keyboard depending on the type.
				if (sVals.Length == 1)
				{
					Log.Instance.Trace("Settings_Edit.Load_Data: Using EditText");
					_lvItems.Visibility = ViewStates.Gone;
					if (_settingType == "FLOAT" || _settingType == "DOUBLE")
					{
						_txtEdit = _editDecimal;
						_etLayout = _etDecimalLayout;
						_etStringLayout.Visibility = ViewStates.Gone;
						_txtEdit.SetFilters(new IInputFilter[] { new LocalizedDecimalFilter() });
						_txtEdit.Text = _settingCValue;
					}
					else
					{
						_txtEdit = _editString;
						_etLayout = _etStringLayout;
						_etDecimalLayout.Visibility = ViewStates.Gone;
						if (_settingType == "STRING")
						{
							_txtEdit.InputType = InputTypes.ClassText;
						}
						else
						{
							_txtEdit.InputType = InputTypes.ClassNumber;
						}
						_txtEdit.Text = dt.Rows[0]["CValue"].ToString().Trim();
					}
					_etLayout.Visibility = ViewStates.Visible;
					// The field and its layout both show the row's Range as the hint.
					_etLayout.Hint = _txtEdit.Hint = string.Format("Valid range: {0}", _settingRange);

					if (_readOnly)
					{
						_txtEdit.Enabled = false;
					}
					else 
					{ 
						_txtEdit.ImeOptions = ImeAction.Done;
						// Pressing Done on the keyboard runs the same save handler as the menu.
						_txtEdit.SetKeyboardDoneActionToMethod(MenuSaveHandler);

						_txtEdit.SelectAll();
						_txtEdit.ShowSoftInputOnFocus = true;
						_imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
					}
			}
			else
			{
				Log.Instance.Trace("Settings_Edit.Load_Data: Using ListView");
				_lvItems.Visibility = ViewStates.Visible;
				AppGlobal.MultiCollistData = new List<MultiColListClass>();
				// One checkbox row per choice, checked where the untrimmed CValue equals its
				// index. For example, Val "Low,Mid,High" with CValue "1" checks "Mid".
				for (int i = 0; i < sVals.Length; i++)
				{
					MultiColListClass row1 = new MultiColListClass();
					row1.Name = sVals[i];
					if (dt.Rows[0]["CValue"].ToString() == i.ToString())
						row1.CheckBoxOnOff = true;
					else
						row1.CheckBoxOnOff = false;
					AppGlobal.MultiCollistData.Add(row1);
					}
				}
			}
			dt = null;
		}

		protected override void UiUpdateSendReceiveStatus(string msg)
		{
			RunOnUiThread(() =>
			{
				txtStatus.Text = msg;
			});
		}

		/// <summary>
		/// This screen has no transfer buttons to toggle.
		/// </summary>
		protected override void ToggleButtonStates(Boolean enabled = true)
		{
		}

		protected override void InitProgressBar(int max = 100)
		{
			RunOnUiThread(() =>
			{
				_pbStatus.Progress = 0;
				_maxBytes = max;
				_pbStatus.Max = _maxBytes;
			});
		}

		/// <summary>
		/// Same clamp and hide rules as in SettingsActivity: values above _maxBytes show as full,
		/// and setting done hides the card.
		/// </summary>
		protected override void IncrementProgressBar(int progress = 0, bool done = false)
		{
			RunOnUiThread(() =>
			{
				cvProgress.Visibility = ViewStates.Visible;

				if (progress > _maxBytes)
				{
					_pbStatus.Progress = _maxBytes;
				}
				else
				{
					_pbStatus.Progress = progress;
				}

				if (done) cvProgress.Visibility = ViewStates.Gone;
			});
		}

		protected override void FnGetListData()
		{
			DataTable dt = new DataTable();
			string sqlstr = string.Format("select * from CurrentSettings where ID = '{0}'", _danCode?.Replace("'", "''"));

			AppGlobal.Fill_Datatable(ref dt, sqlstr);

			if (dt.Rows.Count > 0)
			{
				DataRow dr = dt.Rows[0];

				// Rebuilds _settingName as "ID SettingName" from the row. If no row matches, the
				// four-character code is kept.
				_settingName = string.Format("{0} {1}", dr["ID"].ToString(), dr["SettingName"].ToString());
			}
		}

		protected override void EditSetting(string danCode)
		{
		}

		/// <summary>
		/// Nothing is uploaded from this screen. The empty string means there is no upload id.
		/// </summary>
		protected override string SendSettingsToCloud()
		{
			return string.Empty;
		}
	}
}
