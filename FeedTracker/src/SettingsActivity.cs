/*
 * Shows the scale settings stored in the CurrentSettings table as an expandable list grouped by
 * DAN code, and drives the pull, push and cloud backup and restore transfers through the base
 * activity's routines. OnCreate picks an editable or a read-only list from
 * AppGlobal.AllowLocalSupport and wires the buttons, and OnResume rebuilds the list from the
 * database. Transfer handlers disable the buttons, set up the progress card and run the base
 * transfer on a worker thread. The progress, status and button overrides post their work to the UI
 * thread, so that worker code can call them. A single-setting pull is started by assigning
 * CurrentDANCode, and tapping a child in local-support mode opens Settings_Edit.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using FeedTracker.DORVILOR_Services;
using FeedTracker.Extensions;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security;
using System.Threading.Tasks;
using System.Timers;
using System.Xml;
using Boolean = System.Boolean;
using Exception = System.Exception;
using String = System.String;

namespace FeedTracker
{
	[Activity(Label = "SettingsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
	public class SettingsActivity : SettingsBaseActivity
	{
		ExpandableListAdapter listAdapter;
		/// <summary>
		/// The header list and the child map are handed to the adapter once, in OnCreate.
		/// FnGetListData clears and refills these same instances instead of replacing them, so the
		/// adapter keeps seeing the current data.
		/// </summary>
		List<string> listDataHeader;
		Dictionary<string, List<string>> listDataChild;

		CardView cvProgress;
		RelativeLayout llLocal;
		LinearLayout llRemote;
		ProgressBar pbStatus;

		ExpandableListView settingsELV;
		ExpandableListView readOnlySettingsELV;
		/// <summary>
		/// Whichever of the two list views OnCreate chose. The adapter, click and expand handlers
		/// and the enable toggle all go through this field.
		/// </summary>
		ExpandableListView activeListView;

		Button btnHelpSupport;
		Button btnRestore;
		Button btnPullAll;
		Button btnPushAll;

		/// <summary>
		/// Position of the last expanded group, or -1 before any group has been expanded. The
		/// expand handler uses it to close the old group when a new one opens.
		/// </summary>
		private int previousGroup = -1;

		private string _currentDANCode;
		/// <summary>
		/// Every assignment raises PropertyChanged, even when the value is unchanged.
		/// SettingsActivity_PropertyChanged answers by pulling that one setting, so assigning this
		/// property is how a single pull starts.
		/// </summary>
		private string CurrentDANCode
		{
			get { return _currentDANCode; }
			set
			{
				_currentDANCode = value;
				OnPropertyChanged(nameof(CurrentDANCode));
			}
		}

		TextView txtStatusTitle;
		TextView txtStatus;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			ShowSaveMenu = false;
			ShowCancelIcon = false;
			ShowBluetoothMenu = true;

			SetContentView(Resource.Layout.SettingsLayout);

			SupportActionBar.Title = "Scale Settings";

			cvProgress = FindViewById<CardView>(Resource.Id.cvProgress);
			llLocal = FindViewById<RelativeLayout>(Resource.Id.llLocal);
			llRemote = FindViewById<LinearLayout>(Resource.Id.llRemote);
			txtStatusTitle = FindViewById<TextView>(Resource.Id.txtStatusTitle);
			txtStatus = FindViewById<TextView>(Resource.Id.txtStatus);
			pbStatus = FindViewById<ProgressBar>(Resource.Id.pbStatus);
			btnHelpSupport = FindViewById<Button>(Resource.Id.btnHelpSupport);
			btnRestore = FindViewById<Button>(Resource.Id.btnRestore);
			btnPullAll = FindViewById<Button>(Resource.Id.btnPullAll);
			btnPushAll = FindViewById<Button>(Resource.Id.btnPushAll);

			readOnlySettingsELV = FindViewById<ExpandableListView>(Resource.Id.readOnlySettingsELV);
			settingsELV = FindViewById<ExpandableListView>(Resource.Id.settingsELV);


			listDataHeader = new List<string>();
			listDataChild = new Dictionary<string, List<string>>();

			// AllowLocalSupport is a string compared with true.ToString(), which is "True". Any
			// other text, including a lower-case "true" or null, selects the read-only list and
			// the remote button panel.
			if (AppGlobal.AllowLocalSupport == true.ToString())
			{
				activeListView = settingsELV;
				llRemote.Visibility = ViewStates.Gone;
				llLocal.Visibility = ViewStates.Visible;
			}
			else
			{
				activeListView = readOnlySettingsELV;
				llLocal.Visibility = ViewStates.Gone;
				llRemote.Visibility = ViewStates.Visible;
			}

			// The adapter wraps the shared header and child collections, which FnGetListData fills
			// later, in OnResume.
			listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);
			activeListView.SetAdapter(listAdapter);

			PropertyChanged += SettingsActivity_PropertyChanged;
			btnPullAll.Click += BtnImportFromIndicatorEvent;
			btnPushAll.Click += BtnExportToIndicatorEvent;
			// A long press on Pull All pulls one setting by its DAN code.
			btnPullAll.SetOnLongClickListener(new OnToolbarTouchListener(() => BtnPullSingle_Click(btnPullAll, EventArgs.Empty)));
			// Help/Support runs the same full pull as Pull All.
			btnHelpSupport.Click += BtnImportFromIndicatorEvent;
			btnRestore.Click += BtnRestoreToIndicatorFromCloudEvent;

			// ELMs - this used to be OnCreateContextMenu and had to
			// be registered for a context menu.
			activeListView.ChildClick += OnELMClick;

			// We can catch for a "previous" expanded group and close it,
			// or allow for multiple expands. Keep things neat.
			activeListView.GroupExpand += (sender, e) =>
			{
				// Only one group stays open: opening a different group collapses the one recorded
				// in previousGroup.
				if (e.GroupPosition != previousGroup)
				{
					activeListView.CollapseGroup(previousGroup);
				}

				previousGroup = e.GroupPosition;
			};

			// Collapse works if we expand only one group at a time
			// in mutually exclusive mode. Otherwise you must catch the specific 
			// group to collapse.
			activeListView.GroupCollapse += (sender, e) => { };

			Toast.MakeText(this, "Please ensure scale is displaying weight prior to Push/Pull of settings.", ToastLength.Long).Show();

			return;
		}

		/// <summary>
		/// Runs when CurrentDANCode is assigned. It pulls only that code on a worker thread. Unlike
		/// the Pull All path, it does not disable the buttons or reset the progress bar first.
		/// </summary>
		private async void SettingsActivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CurrentDANCode))
			{
				txtStatusTitle.Text = $"Pulling setting {CurrentDANCode} from {ConnectedIndicatorName()}...";
				Log.Instance.Trace($"SettingsActivity.BtnImportEvent: Pull Single button touched...");
				await Task.Run(() => RetrieveSettingsFromIndicator(true, CurrentDANCode));
			}
		}

		/// <summary>
		/// Initializes the progress bar to the specified maximum value
		/// </summary>
		/// <param name="max"></param>
		protected override void InitProgressBar(int max = 100)
		{
			// Posted to the UI thread so worker code can call it. The _maxBytes base field set
			// here is also the clamp that IncrementProgressBar reads, and posted actions run in
			// order, so later increments see the new maximum.
			RunOnUiThread(() =>
			{
				pbStatus.Progress = 0;
				_maxBytes = max;
				pbStatus.Max = _maxBytes;
			});
		}

		/// <summary>
		/// Increments the progress bar to the specified value and sets visibility
		/// of the card view container accordingly.
		/// </summary>
		/// <param name="progress"></param>
		/// <param name="done"></param>
		protected override void IncrementProgressBar(int progress = 0, bool done = false)
		{
			// Each call shows the progress card first. Values above _maxBytes are clamped, so
			// after InitProgressBar(40) a call with 55 shows 40 of 40. A call with done set hides
			// the card again, which is why IncrementProgressBar(0, true) is used just to dismiss
			// it.
			RunOnUiThread(() =>
			{
				cvProgress.Visibility = ViewStates.Visible;

				if (progress > _maxBytes)
				{
					pbStatus.Progress = _maxBytes;
				}
				else
				{
					pbStatus.Progress = progress;
				}

				if (done) cvProgress.Visibility = ViewStates.Gone;
			});
		}

		protected override void OnResume()
		{
			base.OnResume();

			KeepScreenOn(true);
			InitProgressBar(100);
			// Rebuilding on every resume means edits saved in Settings_Edit show up when this
			// screen returns. Re-enabling the buttons here also restores them after a transfer.
			FnGetListData();
			ToggleButtonStates(true);
		}

		protected override void OnPause()
		{
			base.OnPause();

		}

		protected override void OnStop()
		{
			base.OnStop();

		}

		/// <summary>
		/// Requires a connected scale. An internet check runs only when local support is off. The
		/// buttons are then disabled, the progress bar is sized to MaxExpectedBytes, and the full
		/// retrieve runs on a worker thread.
		/// </summary>
		private async void BtnImportFromIndicatorEvent(object sender, EventArgs args)
		{
			if (!IsConnected()) return;
			// TryParse ignores case, unlike the string comparison in OnCreate. Text that does not
			// parse leaves allowLocalSupport false, so the internet check runs.
			Boolean.TryParse(AppGlobal.AllowLocalSupport, out Boolean allowLocalSupport);

			if (!allowLocalSupport)
			{
				Toast.MakeText(this, $"Checking internet access...", ToastLength.Short).Show();
				if (!await IsInternetConnected(this))
				{
					Log.Instance.Info("SettingsActivity.BtnImport: No internet detected");
					Toast.MakeText(this, $"No internet connection", ToastLength.Short).Show();
					return;
				}
			}

			ToggleButtonStates(false);
			txtStatusTitle.Text = $"Pulling all settings from {ConnectedIndicatorName()}...";
			Log.Instance.Trace($"SettingsActivity.BtnImportEvent: Pull All button touched...");
			InitProgressBar(MaxExpectedBytes);
			await Task.Run(() => RetrieveSettingsFromIndicator());
		}

		/// <summary>
		/// Always needs internet access. The settings are pushed to the scale only when
		/// DownloadFromCloudEvent returns true. On any failure the buttons are re-enabled here,
		/// because no transfer was started.
		/// </summary>
		private async void BtnRestoreToIndicatorFromCloudEvent(object sender, EventArgs args)
		{
			if (!IsConnected()) return;

			Toast.MakeText(this, $"Checking internet access...", ToastLength.Short).Show();
			if (!await IsInternetConnected(this))
			{
				Log.Instance.Info("SettingsActivity.BtnRestore: No internet detected");
				Toast.MakeText(this, $"No internet connection", ToastLength.Short).Show();
				return;
			}

			ToggleButtonStates(false);
			txtStatusTitle.Text = $"Attempting to restore settings from cloud...";
			Log.Instance.Trace($"SettingsActivity.BtnRestore");
			InitProgressBar(MaxExpectedBytes);
			if (await DownloadFromCloudEvent()) await Task.Run(() => SendSettingsToIndicator());
			else ToggleButtonStates(true);
		}

		/// <summary>
		/// Push All does no internet check and does not reset the progress bar before sending.
		/// </summary>
		private async void BtnExportToIndicatorEvent(object sender, EventArgs args)
		{
			if (!IsConnected()) return;

			txtStatusTitle.Text = $"Pushing all settings to {ConnectedIndicatorName()}...";
			Log.Instance.Trace($"SettingsActivity.BtnExportEvent: Push All button touched...");
			ToggleButtonStates(false);
			await Task.Run(() => SendSettingsToIndicator());
		}

		/// <summary>
		/// Asks for a number. The text the user confirms goes into CurrentDANCode, and that
		/// assignment starts the single pull.
		/// </summary>
		private void BtnPullSingle_Click(object sender, EventArgs e)
		{
			if (!IsConnected()) return;

			UserPrompt("Enter Direct Access Number", InputTypes.ClassNumber, 4,
				"DAN Code", "OK", "CANCEL",
				(string value) => { this.CurrentDANCode = value; },
				null);
		}

		/// <summary>
		/// Settings_Edit takes the first four characters of "SelectedSetting" as the DAN code. When
		/// the extra is exactly those four characters, it looks up the full "ID SettingName" text
		/// itself.
		/// </summary>
		protected override void EditSetting(string danCode)
		{
			Intent intent = new Intent(this, typeof(Settings_Edit));
			intent.PutExtra("SelectedSetting", danCode); 
			StartActivity(intent);
		}

		protected override void ToggleButtonStates(Boolean enabled = true)
		{
			// Disables all four buttons and the list together, so no second transfer or edit can
			// be started while one is running.
			RunOnUiThread(() =>
			{
				btnPushAll.Enabled = enabled;
				btnPullAll.Enabled = enabled;
				btnHelpSupport.Enabled = enabled;
				btnRestore.Enabled = enabled;
				activeListView.Enabled = enabled;
				Log.Instance.Trace($"SettingsActivity.ToggleButtonStates: Buttons {(enabled ? "enabled" : "disabled")}");
			});
		}

		protected void timerUpdateUIEvent(object sender, ElapsedEventArgs e)
		{
		}

		/// <summary>
		/// Edit Setting Method - via ELMs - Expandable List Menu
		/// 
		/// Called for any selected Setting. 
		/// 
		/// This routine takes the Setting's direct access number from the selected
		/// item and passes it to the Settings_Edit activity.
		/// </summary>
		private void OnELMClick(object sender, ExpandableListView.ChildClickEventArgs e)
		{
			// In read-only mode, taps on settings do nothing.
			if (AppGlobal.AllowLocalSupport != true.ToString()) return;

			try
			{
				Java.Lang.Object pSetting = listAdapter.GetChild(e.GroupPosition, e.ChildPosition);

				Intent intent = new Intent(this, typeof(Settings_Edit));
				intent.AddFlags(ActivityFlags.ClearTop);

				// Each child string starts with the row ID, because FnGetListData builds it as "ID
				// SettingName = value". Its first four characters are therefore the DAN code for
				// four-digit IDs. A child shorter than four characters throws, and the catch below
				// queues the message instead.
				string Selected_Setting = pSetting.ToString().Substring(0, 4);
				intent.PutExtra("SelectedSetting", Selected_Setting);
				StartActivity(intent);
			}
			catch (Exception ex)
			{
				AppGlobal.Add_Error_To_List("OnELMClick " + ex.Message);
			}
		}

		private void UiThreadUpdate()
		{
			// Shows the message at the head of AppGlobal.errList. An empty string in slot 0 means
			// the queue has nothing to show.
			if (AppGlobal.errList[0] != "")
			{
				Toast.MakeText(this, AppGlobal.errList[0], ToastLength.Short).Show();
				// Move last message from top of queue, 
				// and clear last queue element

				string[] tempList = new string[10];
				// Shifts the queue up by one. With ten slots, entries 1 to 9 move to slots 0 to 8
				// and slot 9 is blanked, so the next call shows the following message.
				Array.Copy(AppGlobal.errList, 1, tempList, 0, AppGlobal.errList.Length - 1);
				Array.Copy(tempList, AppGlobal.errList, tempList.Length);
				AppGlobal.errList[9] = "";
			}
		}

		protected override void UiUpdateSendReceiveStatus(string msg)
		{
			RunOnUiThread(() =>
			{
				txtStatus.Text = msg;
			});
		}

		/// <summary>
		/// Rebuilds the list from CurrentSettings for the current GUID: a group per thousand of the
		/// DAN code ("1xxx"), each child "ID SettingName = value". Callable from any thread.
		/// </summary>
		protected override void FnGetListData()
		{
			DataTable dt = new DataTable();
			// The GUID is bound as a parameter. Casting ID to an integer sorts numerically, so
			// "999" comes before "1000", and the groups appear in numeric order.
			using (var da = new Mono.Data.Sqlite.SqliteDataAdapter("select * from CurrentSettings where GUID = @guid order by cast(ID as integer)", AppGlobal.connectionString))
			{
				da.SelectCommand.Parameters.AddWithValue("@guid", AppGlobal.GblGuid);
				da.Fill(dt);
			}

			// The query runs on the calling thread. Only the changes to the adapter's collections
			// and the refresh are posted to the UI thread.
			RunOnUiThread(() =>
			{
				listDataHeader.Clear();
				listDataChild.Clear();
				foreach (DataRow dr in dt.Rows)
				{
					string id = dr["ID"].ToString();
					// Replaces the last three characters with "xxx": "1234" goes under "1xxx" and
					// "12345" under "12xxx". An ID of three characters or fewer becomes its own
					// header.
					string header = id.Length > 3 ? id.Substring(0, id.Length - 3) + "xxx" : id;
					if (!listDataChild.ContainsKey(header))
					{
						listDataHeader.Add(header);
						listDataChild[header] = new List<string>();
					}
					// A choice setting stores the index of its value in the comma-separated Val.
					string[] vals = dr["Val"].ToString().Split(',');
					string value = dr["CValue"].ToString().Trim();
					// For example, Val "Off,On" with CValue "1" shows "On". A single-entry Val, a
					// CValue that is not a number, or an index out of range shows the raw CValue.
					if (vals.Length > 1 && int.TryParse(value, out int index) && index >= 0 && index < vals.Length)
						value = vals[index];
					listDataChild[header].Add($"{id} {dr["SettingName"]} = {value}");
				}
				listAdapter.NotifyDataSetChanged();
			});
		}

		/// <summary>
		/// Serializes every row for the current GUID, sorted by SettingName, into an
		/// Indicator_Settings XML string, and uploads it with DORVILOR_Service.Send_Settings_File.
		/// It returns the text after the "OK" prefix, and an empty string on any other outcome.
		/// </summary>
		protected override string SendSettingsToCloud()
		{
			string returnId = string.Empty;
			string finalMessage = string.Empty;
			DataTable dt = new DataTable();

			try
			{
				// The GUID is placed inside the quoted SQL literal with single quotes doubled.
				AppGlobal.Fill_Datatable(ref dt, "select * from CurrentSettings where GUID = '"
					+ AppGlobal.GblGuid?.Replace("'", "''")
					+ "' order by SettingName");

				if (dt.Rows.Count > 0)
				{
					UiUpdateSendReceiveStatus("Creating settings file for upload...");
					string tempxml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + "\r\n";
					tempxml += "<Indicator_Settings>" + "\r\n";

					int numCompleted = 0;
					int maxExpected = dt.Rows.Count;

					// The progress bar is sized to the row count, so each row advances it by one.
					InitProgressBar(maxExpected);

					foreach (DataRow dr in dt.Rows)
					{
						tempxml += "<Setting>";
						// Column values are XML-escaped, so a value containing < or & still parses.
						tempxml += "<Name>" + SecurityElement.Escape(dr["SettingName"].ToString()) + "</Name>";
						tempxml += "<Values>" + SecurityElement.Escape(dr["Val"].ToString()) + "</Values>";
						tempxml += "<Range>" + SecurityElement.Escape(dr["Range"].ToString()) + "</Range>";
						tempxml += "<CValue>" + SecurityElement.Escape(dr["CValue"].ToString()) + "</CValue>";
						tempxml += "<Id>" + SecurityElement.Escape(dr["Id"].ToString()) + "</Id>";
						tempxml += "<Type>" + SecurityElement.Escape(dr["Type"].ToString()) + "</Type>";
						tempxml += "</Setting>" + "\r\n";

						IncrementProgressBar(++numCompleted);
					}

					tempxml += "</Indicator_Settings>" + "\r\n";

					UiUpdateSendReceiveStatus("Uploading file to cloud...");
					DORVILOR_Service myService = new DORVILOR_Service();
					string result = myService.Send_Settings_File(AppGlobal.GblGuid, "CurrentSettings", tempxml, "");

					if (result.StartsWith("OK"))
					{
						finalMessage = "Settings were successfully sent to cloud!";
						// Strips the two-character "OK" prefix, so a result of "OK123" returns
						// "123".
						returnId = result.Substring(2);
					}
					else if (result == "Not Registered")
					{
						finalMessage = "User not registered. Unable to upload.";
					}
					else
					{
						finalMessage = string.Format("Failed to send - {0}", result);
					}
				}
				else
				{
					Toast.MakeText(this, "No Data", ToastLength.Short).Show();
				}
			}
			catch (Exception e)
			{
				finalMessage = string.Format("Error sending - {0}", e.GetInnermostException().Message);
			}
			finally
			{
				// The status line and the toast always run. When no rows were found, finalMessage
				// is still empty, so both show empty text after the "No Data" toast.
				dt = null;
				UiUpdateSendReceiveStatus(finalMessage);
				RunOnUiThread(() =>
				{
					Toast.MakeText(this, finalMessage, ToastLength.Long).Show();
				});
			}

			return returnId;
		}

		/// <summary>
		/// Returns true only when the file was downloaded, parsed and accepted by
		/// AppGlobal.Load_New_Settings_File, and the list was rebuilt. Every failure path hides the
		/// progress card, shows a toast and returns false.
		/// </summary>
		protected async Task<Boolean> DownloadFromCloudEvent()
		{
			try
			{
				// A restore needs the support code stored in AppGlobal.CurrentSupportCode. Without
				// one, nothing is requested.
				string upload_Code = AppGlobal.CurrentSupportCode;
				if (string.IsNullOrWhiteSpace(upload_Code))
				{
					MessageBox("Restore Settings", "There are no settings to restore. Settings must be uploaded first.", null, "OK", false, false, 13f);
					return false;
				}

				InitProgressBar(100);
				UiUpdateSendReceiveStatus("Retrieving settings from cloud...");
				IncrementProgressBar(25);

				DataSet dsXML = new DataSet();
				DORVILOR_Service myService = new DORVILOR_Service();
				// The service reports "No Data" and "Not Registered" as plain strings instead of
				// XML, so they are checked before parsing. The call runs off the UI thread.
				string settingsFileData = await Task.Run(() => myService.Get_Settings_File("", upload_Code, "CurrentSettings"));
				IncrementProgressBar(100);

				if (settingsFileData == "No Data")
				{
					IncrementProgressBar(0, true);
					Toast.MakeText(this, "No File to Retrieve", ToastLength.Short).Show();
					return false;
				}
				else if (settingsFileData == "Not Registered")
				{
					IncrementProgressBar(0, true);
					Toast.MakeText(this, "Not Registered", ToastLength.Short).Show();
					return false;
				}

				UiUpdateSendReceiveStatus("Parsing the received data...");
				StringReader theReader = new StringReader(settingsFileData);

				// put the settings file into an xml structure
				XmlDocument tempxml = new XmlDocument();
				// With no resolver, the loaded document's external DTDs and entities are not
				// fetched.
				tempxml.XmlResolver = null;

				try
				{
					tempxml.Load(theReader);
					// ReadXml builds tables from the document's structure. Parse errors from
					// either step end up in the "Data Corrupt" branch.
					dsXML.ReadXml(new XmlNodeReader(tempxml));
				}
				catch (Exception)
				{
					IncrementProgressBar(0, true);
					Toast.MakeText(this, "Failed - Data Corrupt", ToastLength.Short).Show();
					return false;
				}

				// load the file into the AppGlobal.Settings_Data and rebuild the settings
				string error = "";
				// Only the first table of the parsed set is loaded. A file the loader rejects is
				// not sent to the scale.
				AppGlobal.Load_New_Settings_File(dsXML.Tables[0], ref error);
				if (!string.IsNullOrEmpty(error))
				{
					IncrementProgressBar(0, true);
					Toast.MakeText(this, error, ToastLength.Short).Show();
					return false;
				}

				FnGetListData();//rebuild list
			}
			catch (Exception e)
			{
				Toast.MakeText(this, e.Message, ToastLength.Short).Show();
				return false;
			}

			return true;
		}

		protected override void PopulateForm()
		{
		}

		/// <summary>
		/// Always reports invalid. PopulateForm and Save are empty here, so this screen has no form
		/// of its own to validate or save.
		/// </summary>
		protected override bool IsValid()
		{
			return false;
		}

		protected override void Save()
		{
		}
	}
}
