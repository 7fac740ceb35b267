/*
 * Imports RPM load or history records from a connected indicator over Bluetooth LE and stores them
 * in the local database, while the two cloud buttons only show a not-implemented message. A button
 * press disables the controls, then ImportFromIndicator frames a command for the type picked in
 * the spinner, subscribes Btm_DataReceivedHandler to the RX characteristic and writes to TX.
 * Incoming chunks are appended to _incomingXml until the end marker is seen. Meanwhile a
 * 1.5-second watchdog timer reports growth, declares a timeout, or hands the buffer to
 * ProcessReceivedXml. That method cuts the buffer into records and ParseRecord turns each one into
 * an insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Views.Animations;
using Android.Widget;
using FeedTracker.Extensions;
using Plugin.BLE.Abstractions.EventArgs;


namespace FeedTracker
{
    [Activity(Label = "RPM_Transfers")]
    public class RPM_Transfers : BaseActivity 
    {
        /// <summary>
        /// These two strings are both the spinner's display text and the keys compared in
        /// ImportFromIndicator, ProcessReceivedXml and ParseRecord, so changing one changes what
        /// every branch matches.
        /// </summary>
        private const string RPMHistoryItem = "RPM History";
        private const string RPMLoadsItem = "RPM Loads";
        /// <summary>
        /// Passed to InitProgressBar, where any negative maximum switches the bar to indeterminate
        /// mode instead of setting a range.
        /// </summary>
        private const int Indeterminate = -1;
        private Stopwatch _stopwatch;
        private bool _acquiringXml;
        /// <summary>
        /// Reset at the start of each import; counts only rows that ParseRecord actually inserted.
        /// </summary>
        private int _recordCount;
        /// <summary>
        /// Counts both single records that failed to parse and a failure of the whole processing
        /// step, such as a missing end marker.
        /// </summary>
        private int _errorCount;
        /// <summary>
        /// Concatenation of every chunk received during an import; ProcessReceivedXml removes each
        /// record from it as the record is parsed.
        /// </summary>
        private String _incomingXml;
        private bool _sendingXml;
        private string _rxValue;
        private bool _nak;
        private bool _ack;
        private System.Timers.Timer _timerCheckReceiveComplete;
        /// <summary>
        /// Buffer length seen at the previous watchdog tick; a tick with no growth over this value
        /// ends the transfer as timed out.
        /// </summary>
        private int _lastXmlLength;
        private Spinner _spRpmType;
        private Button _btnChooseRpmType;
        private TextView _txtStatus;
        private ProgressBar _pbStatus;
        private ImageButton _btnUploadToCloud;
        private ImageButton _btnDownloadFromCloud;
        private ImageButton _btnImportFromIndicator;
        private System.Timers.Timer timerProcessRPMDataFromIndicator;
        private IList<string> _alRpmTypes;
        private string _selectedRpmType;

        /// <summary>
        /// The list order fixes spinner positions, so position 0 maps to history and position 1 to
        /// loads in spRpmType_ItemSelected.
        /// </summary>
        public RPM_Transfers()
        {
            _incomingXml = string.Empty;
            timerProcessRPMDataFromIndicator = new System.Timers.Timer();
            List<string> rpmTypes = new List<string>();
            rpmTypes.Add(RPMHistoryItem);
            rpmTypes.Add(RPMLoadsItem);
            _alRpmTypes = rpmTypes;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.rpm_transfer);

            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "RPM Transfers";
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(false);

            _pbStatus = FindViewById<ProgressBar>(Resource.Id.pbStatus);
            _txtStatus = FindViewById<TextView>(Resource.Id.txtStatus);
            _btnUploadToCloud = FindViewById<ImageButton>(Resource.Id.btnUploadToCloud);
            _btnUploadToCloud.Click += BtnClickEvent;
            _btnDownloadFromCloud = FindViewById<ImageButton>(Resource.Id.btnDownloadFromCloud);
            _btnDownloadFromCloud.Click += BtnClickEvent;
            _btnImportFromIndicator = FindViewById<ImageButton>(Resource.Id.btnImportFromIndicator);
            _btnImportFromIndicator.Click += BtnClickEvent;

            InitSpinner();
            InitProgressBar(Indeterminate);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Subscribed while the screen is visible and removed in OnPause, so repeated resumes
            // never attach a handler twice.
            Btm.DeviceConnectionLost += Btm_DeviceConnectionLost;
            Btm.DeviceDisconnected += Btm_DeviceDisconnected;
        }

        protected override void OnPause()
        {
            base.OnPause();

            Btm.DeviceConnectionLost -= Btm_DeviceConnectionLost;
            Btm.DeviceDisconnected -= Btm_DeviceDisconnected;
        }

        private void BtnClickEvent(object sender, EventArgs e)
        {
            var btn = sender as ImageButton;
            btn.StartAnimation(aaButtonClick);
            // All controls are disabled before dispatching; each branch re-enables them through
            // ToggleButtonStates when its work ends.
            ToggleButtonStates(false);

            switch (btn.Id)
            {
                case Resource.Id.btnUploadToCloud:
                    UploadToCloud();
                    break;
                case Resource.Id.btnDownloadFromCloud:
                    DownloadFromCloud();
                    break;
                case Resource.Id.btnImportFromIndicator:
                    ImportFromIndicator();
                    break;
                default:
                    Log.Instance.Warn($"RPM_Transfers.BtnClickEvent: Unhandled button type: {btn.Id}");
                    break;
            }
        }

        private void UploadToCloud()
        {
            MessageBox("Upload to Cloud", "Feature not implemented");
            // Nothing runs asynchronously here, so the controls are re-enabled straight after the
            // message.
            ToggleButtonStates();
        }

        private void DownloadFromCloud()
        {
            MessageBox("Download from Cloud", "Feature not implemented");
            ToggleButtonStates();
        }

        private async void ImportFromIndicator()
        {
            // Both characteristics are needed: TX to send the request and RX to receive the reply.
            if (!Btm.IsConnected || Btm.RX == null || Btm.TX == null)
            {
                Toast.MakeText(this, "Not connected to a device", ToastLength.Short).Show();
                ToggleButtonStates();
                return;
            }

            // Per-import state is reset here; _lastXmlLength becomes 0 so the first watchdog tick
            // needs at least one received character to continue.
            _stopwatch = new Stopwatch();
            _errorCount = 0;
            _recordCount = 0;

            _incomingXml = string.Empty;
            _lastXmlLength = _incomingXml.Length;

            string msgCore;

            if (_selectedRpmType == RPMLoadsItem)
            {
                msgCore = "<RRL3L>";
            }
            else if (_selectedRpmType == RPMHistoryItem)
            {
                msgCore = "<RRALR>";
            }
            else
            {
                return;
            }

            // The checksum covers only the command core, not the framing characters added around
            // it.
            var sum = msgCore.Check_Sum();
            var msgBytes = Encoding.ASCII.GetBytes(Control_Chars.dle + msgCore + Control_Chars.etx + sum + Control_Chars.eot);
            // A fresh watchdog is built for each import and left disabled so it starts only after
            // the request has been written.
            _timerCheckReceiveComplete = new System.Timers.Timer
            {
                Enabled = false,
                Interval = 1500
            };
            _timerCheckReceiveComplete.Elapsed += new ElapsedEventHandler(ReceiveCompleteHandler);

            try
            {
                // The flag and the RX subscription are set before the write so that reply chunks
                // arriving immediately are not lost.
                _acquiringXml = true;
                Btm.RX.ValueUpdated += Btm_DataReceivedHandler;
                UiUpdateSendReceiveStatus($"Receiving {_selectedRpmType}...");
                Log.Instance.Trace($"RPM_Transfers.ImportFromIndicator: Sending [{msgBytes.ToCustomCommandString()}]");
                _stopwatch.Start();
                await Btm.TX.WriteAsync(msgBytes);                
                // The watchdog ticks every 1500 ms, so a reply must begin within 1.5 seconds and
                // must keep growing between ticks.
                _timerCheckReceiveComplete.Start();
            }
            catch (Exception ex)
            {
                _stopwatch.Stop();
                var msg = ex.GetInnermostException().Message;
                Log.Instance.Debug(ex, $"RPM_Transfers.ImportFromIndicator: Exception occurred.");
                AppGlobal.Add_Error_To_List("HandleBtnGetSettingsEvent " + msg);
                // The watchdog was never started on this path, so unsubscribing and re-enabling
                // the controls fully undoes the attempt.
                Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;
                ToggleButtonStates();
            }
        }

        /// <summary>
        /// Clearing _acquiringXml makes the next watchdog tick hand what has been buffered so far
        /// to ProcessReceivedXml, which stores it only if the end marker arrived.
        /// </summary>
        private void Btm_DeviceDisconnected(object sender, DeviceEventArgs e)
        {
            _acquiringXml = false;
            _sendingXml = false;
        }

        private void Btm_DeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            _acquiringXml = false;
            _sendingXml = false;
        }

        protected void Btm_DataReceivedHandler(object sender, CharacteristicUpdatedEventArgs e)
        {
            // Each notification carries one chunk; it is appended only while an import is
            // acquiring, so stray updates are ignored.
            _rxValue = e.Characteristic.StringValue;

            if (_acquiringXml)
            {
                _incomingXml += _rxValue;
            }
            
            // The whole buffer is searched rather than the chunk, so an end marker split across
            // two notifications is still found.
            if (_incomingXml.Contains(strEnd))
            {
                _acquiringXml = false;
            }

            // A chunk containing an acknowledgement returns early, so _nak is not set for that
            // same chunk.
            if (_rxValue.Contains(Control_Chars.ack))
            {
                _ack = true;
                return;
            }

            if (_rxValue.Contains(Control_Chars.nak))
            {
                _nak = true;
            }
        }

        /// <summary>
        /// Runs on a timer thread, which is why every UI change it triggers goes through
        /// RunOnUiThread. For example, lengths of 0, 400 and 900 at successive ticks report
        /// progress twice, while a repeated 900 times out unless the end marker cleared
        /// _acquiringXml first.
        /// </summary>
        private void ReceiveCompleteHandler(object sender, ElapsedEventArgs e)
        {
            if (!_acquiringXml)
            {
                _timerCheckReceiveComplete.Stop();
                ProcessReceivedXml();
                return;
            }

            int xmlLength = _incomingXml.Length;

            if (xmlLength > _lastXmlLength)
            {
                _lastXmlLength = xmlLength;
                UiUpdateSendReceiveStatus($"Bytes received: {_lastXmlLength}");
                IncrementProgressBar(_lastXmlLength);
            }
            else
            {
                _stopwatch.Stop();
                _timerCheckReceiveComplete.Stop();
                HandleReceiveTimeout();
            }

        }

        private void HandleReceiveTimeout()
        {
            // The partial buffer is dropped without parsing, and the existing database rows are
            // left untouched.
            Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;
            Log.Instance.Debug("RPM_Transfers.HandleReceiveTimeout");
            UiUpdateSendReceiveStatus($"Receive {_selectedRpmType} timed out and is incomplete. Try again.");
            IncrementProgressBar(0, true);
            ToggleButtonStates();
        }

        private void spRpmType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Safe to index by position because the same list instance backs the spinner's
            // adapter.
            _selectedRpmType = _alRpmTypes[e.Position];
            _btnChooseRpmType.Text = _selectedRpmType;
        }

        private void InitSpinner()
        {
            _spRpmType = FindViewById<Spinner>(Resource.Id.spRpmType);
            _spRpmType.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spRpmType_ItemSelected);

            _btnChooseRpmType = FindViewById<Button>(Resource.Id.btnChooseRpmType);
            // The visible button only opens the spinner's drop-down; the selection itself arrives
            // through spRpmType_ItemSelected.
            _btnChooseRpmType.Click += (o, e) =>
            {
                _spRpmType.PerformClick();
            };

            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleDropDownItem1Line, _alRpmTypes);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleDropDownItem1Line);

            _spRpmType.Adapter = adapter;
        }

        private void InitProgressBar(int max = 100)
        {
            RunOnUiThread(() =>
            {
                // Any negative max, as passed from OnCreate, leaves _maxBytes and the range
                // unchanged.
                if (max < 0)
                {
                    _pbStatus.Indeterminate = true;
                    return;
                }

                _pbStatus.Indeterminate = false;
                _pbStatus.Progress = 0;
                _maxBytes = max;
                _pbStatus.Max = _maxBytes;

            });
        }

        /// <param name="progress"></param>
        private void IncrementProgressBar(int progress = 0, bool done = false)
        {
            // While the bar is indeterminate, as OnCreate sets it, the progress value is ignored
            // and only visibility changes; done hides the bar.
            RunOnUiThread(() =>
            {
                if (done)
                {
                    _pbStatus.Visibility = ViewStates.Invisible;
                    return;
                }

                _pbStatus.Visibility = ViewStates.Visible;

                if (!_pbStatus.Indeterminate)
                {
                    if (progress > _maxBytes)
                    {
                        _pbStatus.Progress = _maxBytes;
                    }
                    else
                    {
                        _pbStatus.Progress = progress;
                    }
                }
            });
        }

        private void ProcessReceivedXml()
        {
            try
            {
                // Unsubscribing first stops further chunks from changing the buffer while it is
                // being cut into records.
                Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;
                // A transfer cut short before the end marker (a lost link) is not stored, so the
                // rows of the last whole import are kept.
                if (!_incomingXml.Contains(strEnd))
                {
                    throw new Exception("Transfer incomplete: no end marker received");
                }
                string startTag;
                string endTag;

                if (_selectedRpmType == RPMHistoryItem)
                {
                    startTag = "<LR>";
                    endTag = Control_Chars.etx;
                    // A whole transfer replaces the existing history rows; a record that fails to
                    // parse is counted as an error and the others are stored.
                    AppGlobal.Run_DB_Update("delete from RPM_History");
                }
                else if (_selectedRpmType == RPMLoadsItem)
                {
                    startTag = "<RR>";
                    endTag = Control_Chars.etx;
                    AppGlobal.Run_DB_Update("delete from RPM");

                }
                else
                {
                    return;
                }

                UiUpdateSendReceiveStatus("Processing received data...");
                IncrementProgressBar(_maxBytes);
                Log.Instance.Debug("RPM_Transfers.ProcessReceivedXml: Processing XML started...");

                int recordsProcessed = 0;
                // With the start tag at 10 and the end tag found at 40, the record is 30
                // characters plus the end tag's length, starting at the tag itself.
                var startTagPosition = _incomingXml.IndexOf(startTag);

                while (startTagPosition > -1)
                {
                    var endTagPosition = _incomingXml.IndexOf(endTag, startTagPosition + startTag.Length);

                    if (endTagPosition > -1)
                    {
                        int recordLength = endTagPosition + endTag.Length - startTagPosition;
                        var record = _incomingXml.Substring(startTagPosition, recordLength);
                        recordsProcessed++;

                        ParseRecord(record);

                        // Each parsed record is removed and the search restarts from the buffer's
                        // beginning, so leftover text between records is skipped.
                        _incomingXml = _incomingXml.Remove(startTagPosition, recordLength);

                        startTagPosition = _incomingXml.IndexOf(startTag);
                    }
                    else
                    {
                        Log.Instance.Trace($"RPM_Transfers.ProcessReceivedXml: endTagPosition = {endTagPosition}");
                        // Records parsed before this point stay inserted, and the table was
                        // already cleared, so only part of the transfer is stored.
                        throw (new Exception($"No end tag found: End tag position = {endTagPosition}"));
                    }
                }

                Log.Instance.Info($"RPM_Transfers.ProcessReceivedXml: Settings parsed = {recordsProcessed} in {_stopwatch.Elapsed}");
            }
            catch (Exception e)
            {
                // One error is counted for the whole step, on top of any per-record errors counted
                // in ParseRecord.
                _errorCount++;
                Log.Instance.Debug(e, $"RPM_Transfers.ProcessReceivedXml: Exception occurred.");
            }
            finally
            {
                _stopwatch.Stop();
                // _recordCount counts rows successfully inserted by ParseRecord, which can be
                // less than recordsProcessed when records fail to parse.
                UiUpdateSendReceiveStatus($"{_recordCount} received / {_errorCount} errors");
                // The finally block runs on every exit except the early return for an unknown
                // type, re-enabling the controls after success or failure.
                IncrementProgressBar(_maxBytes, true);
                ToggleButtonStates();
            }

        }

        private void ParseRecord(string record)
        {
            try
            {
                if (_selectedRpmType == RPMLoadsItem)
                {
                    var delims = new[] { "<RR>", ",", Control_Chars.etx };
                    // Empty entries are dropped, so an empty value between two commas shifts later
                    // fields left and shortens the array.
                    var fields = record.Split(delims, StringSplitOptions.RemoveEmptyEntries);

                    // More than 8 fields is rejected here; fewer than 8 fails at fields[7] below
                    // and is caught, so only exactly 8 fields are stored.
                    if (fields.Length > 8)
                    {
                        var customString = record.ToCustomCommandString();
                        Log.Instance.Trace($"RPM_Transfers.ParseRecord: Parsing [{customString}]");
                        throw new Exception($"Packet corrupted: {customString}");
                    }

                    // Fields 1 and 2 are joined with a space into the first column, and every row
                    // is tagged with AppGlobal.GblGuid.
                    AppGlobal.Run_DB_Update($"insert into RPM values ('{SqlText(fields[1])} {SqlText(fields[2])}', {SqlNumber(fields[3])}, {SqlNumber(fields[4])}, '{SqlText(fields[7])}', {SqlNumber(fields[0])}, {SqlNumber(fields[5])}, {SqlNumber(fields[6])}, '{AppGlobal.GblGuid}')");
                }
                else if (_selectedRpmType == RPMHistoryItem)
                {
                    // A hyphen splits like a comma, so a value written as 12-5 becomes two fields
                    // and a leading minus sign disappears.
                    var delims = new[] { "<LR>", "-", ",", Control_Chars.etx };
                    var fields = record.Split(delims, StringSplitOptions.RemoveEmptyEntries);

                    // Exactly 4 fields are accepted: more fail here with the token list logged,
                    // while fewer fail at fields[3] and are caught.
                    if (fields.Length > 4)
                    {
                        Log.Instance.Trace($"RPM_Transfers.ParseRecord: Parsing [{record.ToCustomCommandString()}]...");

                        string tokens = string.Empty;
                        foreach (var token in fields)
                        {
                            tokens += $"[{token.ToCustomCommandString()}] ";
                        }

                        throw new Exception($"Packet corrupted: {record.ToCustomCommandString()}" +
                            $", Tokens: {tokens}");
                    }

                    AppGlobal.Run_DB_Update($"insert into RPM_History values ('{SqlText(fields[3])}', {SqlNumber(fields[0])}, {SqlNumber(fields[1])} , {SqlNumber(fields[2])}, '{AppGlobal.GblGuid}')");
                }
                else
                {
                    return;
                }

                // Reached only when the insert statement ran, so failed records are not counted as
                // received.
                _recordCount++;
            }
            catch (Exception e)
            {
                _errorCount++;
                // The logged number is the count of rows inserted so far, not the failing record's
                // position in the buffer.
                Log.Instance.Debug(e, $"RPM_Transfers.ParseRecord: Error parsing {_recordCount}");
                return;
            }
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes keeps the value inside its SQL string literal, so it's
            // becomes it''s.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            decimal number;
            // A value that parses as a decimal is inlined as is; otherwise it is quoted as text,
            // so 12.5 stays numeric while 1,5 fails under invariant culture without thousands
            // separators and becomes '1,5'.
            return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                ? value
                : "'" + SqlText(value) + "'";
        }

        private void UiUpdateSendReceiveStatus(string msg)
        {
            // Called from timer and Bluetooth callbacks, so the text update is marshalled to the
            // UI thread.
            RunOnUiThread(() =>
            {
                _txtStatus.Text = msg;
            });
        }

        /// <summary>
        /// Called with false when a transfer starts and with the default true on every path that
        /// ends one.
        /// </summary>
        private void ToggleButtonStates(bool enabled = true)
        {
            RunOnUiThread(() =>
            {
                _btnImportFromIndicator.Enabled = enabled;
                _btnUploadToCloud.Enabled = enabled;
                _btnDownloadFromCloud.Enabled = enabled;
                _btnChooseRpmType.Enabled = enabled;
                _spRpmType.Enabled = enabled;

                Log.Instance.Trace($"RPM_Transfers.ToggleButtonStates: Buttons {(enabled ? "enabled" : "disabled")}");
            });
        }

        private void BtnDownloadLoadsFromCloudEvent(object sender, EventArgs e)
        {
        }
    }
}
