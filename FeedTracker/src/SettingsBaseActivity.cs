/*
 * Moves device settings between the app and a Bluetooth LE indicator in both directions, and
 * leaves the screen work to derived activities through the abstract hooks. A receive starts in
 * RetrieveSettingsFromIndicator, which writes a framed request and starts a 1.5-second timer.
 * Btm_DataReceivedHandler then appends each notification to _incomingXml until the end marker
 * strEnd arrives, and ReceiveCompleteHandler hands the buffer to ProcessReceivedXml. That method
 * cuts out each <Setting> block, stores it in CurrentSettings through ParseSetting, and then
 * either opens the one requested setting or uploads all of them to the cloud. A send reads the
 * rows back as framed messages through GetXmlSettingsFromDb and writes them one by one with
 * SendSingleSetting, waiting for the ACK or NAK flags that the same data handler sets. The
 * volatile flags are shared by the BLE callback, the timer thread and the awaiting send loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using FeedTracker.Extensions;
using Plugin.BLE.Abstractions.EventArgs;


namespace FeedTracker
{
	[Activity(Label = "SettingsBaseActivity")]
	public abstract class SettingsBaseActivity : BaseInputFormActivity
	{
		#region Global constants

        // ReSharper disable InconsistentNaming
        protected readonly string ACK = Control_Chars.dle
                                        + Control_Chars.ack
                                        + Control_Chars.eot
                                        + Control_Chars.cr
                                        + Control_Chars.lf;

        /// <summary>
        /// ACK and NAK are the two five-character handshake replies. Each notification is tested on
        /// its own, so a reply is seen only if it arrives whole within one notification. ACK is
        /// tested first, so a notification holding both counts as ACK.
        /// </summary>
        protected readonly string NAK = Control_Chars.dle
                                        + Control_Chars.nak
                                        + Control_Chars.eot
                                        + Control_Chars.cr
                                        + Control_Chars.lf;
        // ReSharper restore InconsistentNaming

        #endregion

        #region Private fields

        private Stopwatch _stopwatch;

        /// <summary>
        /// Collects raw notification text while _acquiringXml is set. ProcessReceivedXml removes
        /// each parsed &lt;Setting&gt; block, so afterwards it holds only the text that lay outside
        /// those blocks.
        /// </summary>
        private string _incomingXml = string.Empty;

        /// <summary>
        /// Set just before the request is written. It is cleared when strEnd is seen, or when the
        /// device disconnects or loses the connection. While it is true the timer keeps waiting;
        /// once it is false, the next tick processes the buffer.
        /// </summary>
        private volatile bool _acquiringXml;

        /// <summary>
        /// Number of rows ParseSetting inserted during one retrieve. It is reset for each retrieve
        /// and checked after a single-setting request to tell whether the code produced a row.
        /// </summary>
        private int _settingCount;

        /// <summary>
        /// Counts failures in ParseSetting and in the block scan of ProcessReceivedXml. It is reset
        /// for each retrieve.
        /// </summary>
        private int _errorCount;

        /// <summary>
        /// Buffer length seen at the previous timer tick. A tick that finds no growth ends the
        /// receive as timed out.
        /// </summary>
        private volatile int _lastXmlLength;

        /// <summary>
        /// Ticks every 1500 ms during a receive. It is created disabled in OnCreate and started
        /// only after the request write completes.
        /// </summary>
        private System.Timers.Timer _timerCheckReceiveComplete;

        /// <summary>
        /// Set by the data handler on a NAK reply and cleared by the send loop before each setting
        /// is written.
        /// </summary>
        private volatile bool _nak;

        /// <summary>
        /// Set by the data handler on an ACK reply and cleared before each write, so only replies
        /// that arrive after that point count for the current frame.
        /// </summary>
        private volatile bool _ack;

        /// <summary>
        /// Chooses what ProcessReceivedXml does after parsing: open the single setting for editing,
        /// or upload all settings to the cloud.
        /// </summary>
        private bool _retrieveSingleSetting;

        /// <summary>
        /// Latest notification text. It is written on the BLE callback thread.
        /// </summary>
        private volatile string _rxValue;

        /// <summary>
        /// Code requested in single-setting mode. It is passed to EditSetting once the reply has
        /// been stored.
        /// </summary>
        private string _danCode;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Also called from the timer thread and the BLE thread, so an implementation may have to
        /// marshal to the UI thread itself.
        /// </summary>
        protected abstract void UiUpdateSendReceiveStatus(string msg);

	    /// <summary>
	    /// Called with the default argument whenever an operation ends, on success, on failure and
	    /// when no device is connected.
	    /// </summary>
	    protected abstract void ToggleButtonStates(bool enabled = true);

	    /// <summary>
	    /// Sized to the number of settings before a send.
	    /// </summary>
	    protected abstract void InitProgressBar(int max = 100);

	    /// <summary>
	    /// Receives a byte count during a receive, a setting index during a send, and done=true
	    /// when an operation ends.
	    /// </summary>
	    protected abstract void IncrementProgressBar(int progress = 0, bool done = false);

	    /// <summary>
	    /// Reloads the shown list after received settings have been stored, and also after a parse
	    /// failure.
	    /// </summary>
	    protected abstract void FnGetListData();

	    /// <summary>
	    /// Called with the requested code only when a single-setting retrieve has stored at least
	    /// one row.
	    /// </summary>
	    protected abstract void EditSetting(string danCode);

	    /// <summary>
	    /// Returns the support code that ProcessReceivedXml saves in AppGlobal.CurrentSupportCode
	    /// and shows to the user.
	    /// </summary>
	    protected abstract string SendSettingsToCloud();

        #endregion


        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create the timer used to monitor inbound packets
            _timerCheckReceiveComplete = new System.Timers.Timer
            {
                Enabled = false,
                Interval = 1500
            };
            // Elapsed fires on a thread-pool thread, so ReceiveCompleteHandler and everything it
            // calls run off the UI thread.
            _timerCheckReceiveComplete.Elapsed += ReceiveCompleteHandler;
        }

        protected override void OnPause()
        {
            base.OnPause();

            // These events are unhooked while the activity is paused and hooked again in OnResume,
            // so a disconnect during a pause does not clear _acquiringXml.
            BaseActivity.Btm.DeviceConnectionLost -= Btm_DeviceConnectionLost;
            BaseActivity.Btm.DeviceDisconnected -= Btm_DeviceDisconnected;
        }

        protected override void OnResume()
        {
            base.OnResume();

            BaseActivity.Btm.DeviceConnectionLost += Btm_DeviceConnectionLost;
            BaseActivity.Btm.DeviceDisconnected += Btm_DeviceDisconnected;
        }

        private void Btm_DeviceDisconnected(object sender, DeviceEventArgs e)
        {
            // Clearing the flag makes the next timer tick treat the receive as finished and
            // process whatever has arrived.
            _acquiringXml = false;
        }

        private void Btm_DeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            _acquiringXml = false;
        }

        /// <summary>
        /// Processes incoming data from indicator. Raw data is appended to a local 
        /// storage variable which is parsed later after end of data is detected.
        /// </summary>
        protected void Btm_DataReceivedHandler(object sender, CharacteristicUpdatedEventArgs e)
        {
            _rxValue = e.Characteristic.StringValue;
            Log.Instance.Trace($"SettingsBaseActivity.Btm_DataReceivedHandler: Received [{_rxValue.ToCustomCommandString()}]");

            if (_acquiringXml)
            {
                // Text that arrives outside a receive, such as ACK/NAK replies during a send, is
                // not buffered.
                _incomingXml += _rxValue;
            }

            // The whole buffer is searched, so an end marker split across two notifications is
            // still found.
            if (_incomingXml.Contains(strEnd))
            {
                _acquiringXml = false;
            }

            // Check for handshake chatter: <DLE><ACK|NAK><EOT><CR><LF>
            if (_rxValue.Contains(ACK))
            {
                // SendSettingsToIndicator polls these flags after each setting it writes.
                _ack = true;
            }
            else if (_rxValue.Contains(NAK))
            {
                _nak = true;
            }
        }

        /// <summary>
        /// This method is called when there's a pause in receiving inbound packets (timer event)
        /// </summary>
        private void ReceiveCompleteHandler(object sender, ElapsedEventArgs e)
        {
            // Once the handler or a disconnect has cleared the flag, the buffer is parsed as it
            // stands.
            if (!_acquiringXml)
            {
                // The entire packet from the indicator has been received
                _timerCheckReceiveComplete.Stop();

                Log.Instance.Trace($"SettingsBaseActivity.ReceiveCompleteHandler: {_lastXmlLength} bytes received.");

                // Parse each individual setting and add it to the Settings table
                ProcessReceivedXml();

                return;
            }

            // Store the current XML length to see if it changes
            var xmlLength = _incomingXml.Length;
            Log.Instance.Trace($"SettingsBaseActivity.ReceiveCompleteHandler: Current = {xmlLength}, last = {_lastXmlLength}"); 

            // Growth since the last tick means data is still flowing, so the tick only reports
            // progress. Example: ticks that see 400, 820 and 820 bytes update progress twice, and
            // the third tick ends as timed out. If nothing arrives before the first tick, 0 is not
            // greater than 0 and the receive times out at once.
            if (xmlLength > _lastXmlLength)
            {
                _lastXmlLength = xmlLength;
                UiUpdateSendReceiveStatus($"Bytes received: {_lastXmlLength}");

                IncrementProgressBar(_lastXmlLength);
                return;
            }

            // The length has not changed, so assume we're done.
            _stopwatch.Stop();
            _timerCheckReceiveComplete.Stop();
            HandleSettingsReceiveTimeout();
        }

        private void HandleSettingsReceiveTimeout()
        {
            // Unhooks the data handler so that late notifications no longer append to the buffer.
            BaseActivity.Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;

            Log.Instance.Debug("SettingsBaseActivity.HandleSettingsReceiveTimeout: Operation timed out");
            UiUpdateSendReceiveStatus("Receive settings timed out and is incomplete. Try again.");

            IncrementProgressBar(0, true);
            ToggleButtonStates();
        }

        /// <summary>
        /// Processes incoming data from device.
        /// </summary>
        private void ProcessBytes()
        {
            // Keep looking for settings and parse them, until nothing is left
            var start = _incomingXml.IndexOf("<Setting>", StringComparison.Ordinal);
            if (start > -1)
            {
                var end = _incomingXml.IndexOf("</Setting>", start + 9, StringComparison.Ordinal);
                if (end > -1)
                {
                    var blockLength = end + 10 - start;
                    var xmlString = _incomingXml.Substring(start, blockLength );

                    ParseSetting(xmlString);

                    _incomingXml = _incomingXml.Remove(start, blockLength);
                }
            }

            // Stop listening when tx is complete
            if (_incomingXml.Contains(strEnd))
            {
                _acquiringXml = false;

                // Stop listening for inbound packets
                BaseActivity.Btm.RX.StopUpdatesAsync();
                BaseActivity.Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;

                // Enable all buttons
                ToggleButtonStates();

                var tmp = _errorCount > 0 ? $"/{_errorCount} errors" : "";
                UiUpdateSendReceiveStatus($"Finished {_settingCount}{tmp}");

                FnGetListData();
            }
        }

        /// <summary>
        /// Requests settings from the connected indicator (all, or single).
        /// Stores received data in local XML storage.
        /// </summary>
        protected async Task RetrieveSettingsFromIndicator(bool singleSetting = false, string danCode = null)
        {
            try
            {
                // Throwing into the adjacent catch sends a bad-argument call through the
                // log-and-toast path. The method then returns normally without touching the
                // device.
                if (singleSetting && (danCode == null))
                {
                    throw new Exception("singleSetting requires danCode");
                }
            }
            catch (Exception e)
            {
                Log.Instance.Warn(e, $"SettingsBaseActivity.RetrieveSettingsFromIndicator: Invalid arguments");
                this.RunOnUiThread(() => { Android.Widget.Toast.MakeText(this, $"Unable to retrieve setting: {e.Message}", Android.Widget.ToastLength.Long).Show(); });
                return;
            }

            // Both characteristics are needed: TX for the request and RX for the reply
            // notifications.
            if (!BaseActivity.Btm.IsConnected
                || (BaseActivity.Btm.RX == null)
                || (BaseActivity.Btm.TX == null))
            {
                Android.Widget.Toast.MakeText(this, "Not connected to a device", Android.Widget.ToastLength.Short).Show();
                ToggleButtonStates();
                return;
            }

            // All per-receive state is reset before the request goes out, so counts and buffer
            // never mix with an earlier receive.
            _stopwatch = new Stopwatch();
            _errorCount = 0;
            _settingCount = 0;

            _incomingXml = string.Empty;
            _lastXmlLength = _incomingXml.Length;

            _retrieveSingleSetting = singleSetting;

            string sndStr;
            if (singleSetting)
            {
                _danCode = danCode;
                // The request carries the code right after the tag, for example "<REQ_SET>1234".
                sndStr = $"<REQ_SET>{danCode}";
            }
            else
            {
                // Get all settings
                sndStr = "<REQ_ALL>";
            }

            // Frame layout is DLE, command, ETX, checksum, EOT. The checksum covers only sndStr,
            // not the control characters around it.
            var completeStr = Control_Chars.dle + sndStr + Control_Chars.etx;
            completeStr = completeStr + sndStr.Check_Sum() + Control_Chars.eot;
            // Encoding.ASCII replaces any non-ASCII character with '?'.
            var bytes = Encoding.ASCII.GetBytes(completeStr);

            try
            {
                // Set before the handler is hooked and the write is made, so the first reply
                // notification is already buffered.
                _acquiringXml = true;

                // Listen for incoming data from indicator
                BaseActivity.Btm.RX.ValueUpdated += Btm_DataReceivedHandler;

                UiUpdateSendReceiveStatus("Receiving settings...");

                _stopwatch.Start();
                await BaseActivity.Btm.TX.WriteAsync(bytes);
                // The timer starts only after the write completes, so the first 1.5 s window is
                // measured from then. If the write throws, no timer starts and the catch undoes
                // the hook.
                _timerCheckReceiveComplete.Start();
            }
            catch (Exception e)
            {
                _stopwatch.Stop();
                Log.Instance.Warn(e, "SettingsBaseActivity.RetrieveSettingsFromIndicator: Exception occurred.");
                var m = e.GetInnermostException().Message;
                AppGlobal.Add_Error_To_List("HandleBtnGetSettingsEvent " + m);

                // Stop listening for inbound packets
                BaseActivity.Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;

                // Enable all buttons
                ToggleButtonStates();
            }
        }

        /// <summary>
        /// Process received settings XML into Setting table.
        /// </summary>
        protected void ProcessReceivedXml()
        {
            const string strStart = "<Setting>";
            const string strFinish = "</Setting>";

            try
            {
                // Stop listening for inbound packets
                BaseActivity.Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;

                // Every row is deleted before any parse, so after a single-setting retrieve,
                // CurrentSettings holds only what this reply contained.
                AppGlobal.Run_DB_Update("delete from CurrentSettings");
                UiUpdateSendReceiveStatus("Processing received data...");

                IncrementProgressBar(_maxBytes);
                Log.Instance.Trace("SettingsBaseActivity.ProcessReceivedXml: Started.");

                // Keep looking for settings and parse them, until nothing is left
                var count = 0;
                var start = _incomingXml.IndexOf(strStart, StringComparison.Ordinal);
                while (start > -1)
                {
                    // The close tag is searched for after the open tag. Example: the buffer
                    // "<Setting>A</Setting>x" gives start 0, end 10, and blockLength 10+10-0 = 20,
                    // which covers exactly the block.
                    var end = _incomingXml.IndexOf(strFinish, start + strStart.Length, StringComparison.Ordinal);
                    if (end > -1)
                    {
                        var blockLength = end + strFinish.Length - start;
                        var xmlString = _incomingXml.Substring(start, blockLength);
                        count++;

                        ParseSetting(xmlString);

                        // Removing the block and searching again from index 0 takes the blocks in
                        // order. Text between or after blocks, such as strEnd, stays in the
                        // buffer.
                        _incomingXml = _incomingXml.Remove(start, blockLength);
                        start = _incomingXml.IndexOf(strStart, StringComparison.Ordinal);
                    }
                    else
                    {
                        // An unclosed block stops the scan. Settings parsed so far stay stored,
                        // the rest are dropped, and one error is counted.
                        throw new Exception("No end tag found");
                    }
                }

                Log.Instance.Trace($"SettingsBaseActivity.ProcessReceivedXml: Settings parsed: {count} in {_stopwatch.Elapsed}");
            }
            catch (Exception e)
            {
                _errorCount++;
                Log.Instance.Warn(e, "SettingsBaseActivity.ProcessReceivedXml: Exception occurred.");
            }
            finally
            {
                // The finally block runs after success and after a parse failure alike, so the
                // list is refreshed and the buttons restored either way.
                _stopwatch.Stop();

                // Done
                FnGetListData();

                if (_retrieveSingleSetting)
                {
                    // _settingCount counts only rows that ParseSetting inserted, so zero means the
                    // reply held no usable setting for the requested code.
                    if (_settingCount == 0)
                    {
                        RunOnUiThread(() => { Android.Widget.Toast.MakeText(this, "Invalid selection number.", Android.Widget.ToastLength.Long).Show(); });
                    }
                    else
                    {
                        // Single setting: kick off update the screen
                        EditSetting(_danCode);
                    }
                }
                else
                {
                    // All settings: Send settings to cloud
                    bool.TryParse(AppGlobal.AllowLocalSupport, out var localSupport);
                    // TryParse leaves localSupport false when AllowLocalSupport is null or is not
                    // "true"/"false" (any case), so in that case settings are uploaded.
                    if (!localSupport)
                    {
                        // When reached from the timer tick, the upload runs on that thread-pool
                        // thread.
                        var supportCode = SendSettingsToCloud();

                        AppGlobal.CurrentSupportCode = supportCode;

                        // Show support code
                        MessageBox("Support Code", $"Your support code for this incident is: {supportCode}\n\nProvide this code to your support personel.");
                    }
                }

                // Final cleanup
                ToggleButtonStates();
                IncrementProgressBar(_maxBytes, true);
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL string literal
        /// </summary>
        private static string SqlQuote(object value) => value?.ToString().Replace("'", "''");

        /// <summary>
        /// Parses received setting node from indicator
        /// </summary>
        /// <param name="xmlString">A string containing a single XML encoded setting</param>
        private void ParseSetting(string xmlString)
        {
            var stringReader = new StringReader(xmlString);
            var ds = new DataSet();

            try
            {
                // ReadXml infers one table from the single <Setting> block, with one column per
                // child element, so Rows[0] is that setting.
                ds.ReadXml(stringReader);

                var row = ds.Tables[0].Rows[0];
                // Looking up a column that the block lacked throws, which lands in the catch and
                // counts an error instead of inserting. With no column list, the value order must
                // match the column order of CurrentSettings. Rows are tagged with
                // AppGlobal.GblGuid, which GetXmlSettingsFromDb filters on.
                AppGlobal.Run_DB_Update("insert into CurrentSettings values ('" + SqlQuote(row["Name"]) + "','" + SqlQuote(row["Values"]) + "','" + SqlQuote(row["Range"]) + "','"
                                        + SqlQuote(row["CValue"]) + "','" + SqlQuote(row["Id"]) + "','" + SqlQuote(row["Type"]) + "','" + SqlQuote(AppGlobal.GblGuid) + "','N')");

                _settingCount++;
            }
            catch (Exception e)
            {
                _errorCount++;
                Log.Instance.Warn(e, $"SettingsBaseActivity.ParseSettings: Setting: [{_settingCount}], XML: [{xmlString}]");
            }
        }

        /// <summary>
        /// Sends xml string to the device
        /// </summary>
        /// <param name="singleSettingCode">Code of settings to send, optional</param>
        protected async Task SendSettingsToIndicator(string singleSettingCode = "")
        {
            string msg;
            if (!BaseActivity.Btm.IsConnected
                || (BaseActivity.Btm.RX == null)
                || (BaseActivity.Btm.TX == null))
            {
                Android.Widget.Toast.MakeText(this, "Not connected to a device", Android.Widget.ToastLength.Short).Show();
                ToggleButtonStates();
                return;
            }

            var aborting = false;
            // Each setting is already a framed message here. An empty array skips the loop and
            // reports "complete with 0 errors".
            var settings = GetXmlSettingsFromDb(singleSettingCode).ToArray();
            var numberSettings = settings.Length;

            var settingIndex = 0;
            var errors = 0;
            var noResponseRetry = 0;
            var nakRetry = 0;
            var stopwatch = new Stopwatch();

            InitProgressBar(numberSettings);

            // Listen for incoming data from indicator
            BaseActivity.Btm.RX.ValueUpdated += Btm_DataReceivedHandler;

            Log.Instance.Trace("SettingsBaseActivity.SendSettingsToIndicator: Starting transfer to indicator");

            stopwatch.Start();
            while (!aborting && (settingIndex < numberSettings))
            {
                // Cleared before each write, so only replies that arrive after this point count
                // for the current frame.
                _ack = false;
                _nak = false;

                Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: Sending setting {settingIndex}...");
                // A true result means a write failed, and it ends the whole transfer.
                aborting = await SendSingleSetting(settings[settingIndex]);

                if (aborting)
                {
                    break;
                }

                var waitCount = 0;
                // Waits up to 20 polls of 50 ms each, about one second, for the handler to set
                // either flag.
                while (!_ack && !_nak && (++waitCount <= 20))
                {
                    Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: Waiting for response {waitCount}...");
                    await Task.Delay(50);
                }

                if (!_ack && !_nak)
                {
                    // A frame with no reply is resent without advancing settingIndex. Once the
                    // retry budget is used up, the transfer aborts.
                    if (++noResponseRetry <= 3)
                    {
                        ++noResponseRetry;
                    }
                    else
                    {
                        Log.Instance.Warn($"SettingsBaseActivity.SendSettingsToIndicator: Elapsed {stopwatch.Elapsed}, No response after {noResponseRetry} tries. Aborting.");
                        aborting = true;
                    }

                    continue;
                }

                // Any reply resets the no-response budget.
                noResponseRetry = 0;
                if (_nak)
                {
                    // Try to send the same setting a few times before giving up
                    if (++nakRetry < 3)
                    {
                        Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: NAK received. Retry attempt {nakRetry}: {settings[settingIndex]}");
                        continue; 
                    }

                    Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: Elapsed {stopwatch.Elapsed}, Skipping {settingIndex}, NAK received 3 times: {settings[settingIndex]}");
                    nakRetry = 0;
                    ++errors;
                    ++settingIndex;
                }
                else if (_ack)
                {
                    Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: ACK received.");
                    ++settingIndex;
                }

                UiUpdateSendReceiveStatus($"Sending {settingIndex}...");
                // Progress equals the number of settings passed, whether acknowledged or skipped.
                IncrementProgressBar(settingIndex);
            }

            stopwatch.Stop();
            if (errors >= 1) errors--;

            // Stop listening for inbound packets
            BaseActivity.Btm.RX.ValueUpdated -= Btm_DataReceivedHandler;

            if (aborting)
            {
                msg = "Send incomplete. Try again.";
            }
            else
            {
                msg = $"Send complete with {errors} errors";
                Log.Instance.Info($"SettingsBaseActivity.SendSettingsToIndicator: {settingIndex} settings sent with {errors} errors in {stopwatch.Elapsed:c}");
            }

            UiUpdateSendReceiveStatus(msg);

            IncrementProgressBar(settingIndex, true);
            RunOnUiThread(() => { Android.Widget.Toast.MakeText(this, msg, Android.Widget.ToastLength.Long).Show(); });

            // Enable all buttons
            Log.Instance.Trace($"SettingsBaseActivity.SendSettingsToIndicator: Executing ToggleButtonStates.");
            ToggleButtonStates();
        }

        private async Task<bool> SendSingleSetting(string strBytes)
        {
            if (string.IsNullOrWhiteSpace(strBytes))
            {
                // Whitespace-only input also throws here, and SendSettingsToIndicator does not
                // catch it.
                throw new ArgumentNullException(nameof(strBytes));
            }

            Log.Instance.Trace($"SettingsBaseActivity.SendSingleSetting: START, bytes: [{strBytes}]...");
            var bytesToSend = Encoding.ASCII.GetBytes(strBytes);
            var error = false;

            // Packet size is half the negotiated MTU after removing the 3 ATT header bytes.
            // Example: an MTU of 23 gives (23-3)/2 = 10, so a 25-byte message goes out as chunks
            // of 10, 10 and 5.
            var MaxLength = (BaseActivity.Btm.CurrentMtu - 3) / 2;  // MTU minus overhead
            var currentPacket = new byte[MaxLength];
            var currentPosition = 0;

            var lengthOfBytesToSend = bytesToSend.Length;
            var remainingBytesToSend = lengthOfBytesToSend;
            while ((currentPosition < lengthOfBytesToSend) && !error)
            {
                if (remainingBytesToSend > MaxLength)
                {
                    currentPacket = new byte[MaxLength];
                    Buffer.BlockCopy(bytesToSend, currentPosition, currentPacket, 0, MaxLength);
                    currentPosition += MaxLength;
                    remainingBytesToSend -= MaxLength;
                }
                else
                {
                    // The last chunk takes exactly the remaining bytes. remainingBytesToSend is
                    // not reduced here because the loop ends on currentPosition.
                    currentPacket = new byte[remainingBytesToSend];
                    Buffer.BlockCopy(bytesToSend, currentPosition, currentPacket, 0, remainingBytesToSend);
                    currentPosition += remainingBytesToSend;
                }

                // Each chunk gets its own budget of three attempts for
                // CharacteristicReadException, with 2 s between attempts.
                var tries = 3;

                while (!error)
                {
                    try
                    {
                        var tokenSource = new System.Threading.CancellationTokenSource();
                        // The token cancels the write after one second. If that shows up as
                        // TaskCanceledException, the setting fails without retry; other exception
                        // types go to the last catch, also without retry.
                        tokenSource.CancelAfter(1000);
                        await BaseActivity.Btm.TX.WriteAsync(currentPacket, tokenSource.Token);
                        // The 30 ms pause separates chunks, and also separates the last chunk from
                        // the start of the reply wait.
                        await Task.Delay(30);
                        break;
                    }
                    catch (global::Plugin.BLE.Abstractions.Exceptions.CharacteristicReadException e)
                    {
                        if (--tries == 0)
                        {
                            Log.Instance.Warn(e,
                                $"SettingsBaseActivity.SendSingleSetting: 3 tries failed.");
                            error = true;
                            break;
                        }

                        await Task.Delay(2000);
                    }
                    catch (TaskCanceledException e)
                    {
                        Log.Instance.Warn(e, "SettingsBaseActivity.SendSingleSetting: Operation canceled.");
                        error = true;
                        break;
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Warn(e, "SettingsBaseActivity.SendSingleSetting: Unexpected exception.");
                        error = true;
                        break;
                    }
                }
            }

            Log.Instance.Trace($"SettingsBaseActivity.SendSingleSetting: FINISH, Returning [{error}]");

            // true means failure, and the caller treats it as the signal to abort.
            return error;
        }

        /// <summary>
        /// Builds a list of settings (in xml format) from the database
        /// </summary>
        /// <param name="singleSettingCode">Dan code to use for retrieval. Optional</param>
        protected List<string> GetXmlSettingsFromDb(string singleSettingCode = "")
        {
            // Always send the special code settings first
            string[] sql =
            {
                $"select * from CurrentSettings where ID > 90000 and GUID = '{SqlQuote(AppGlobal.GblGuid)}' order by ID desc",
                $"select * from CurrentSettings where ID < 90000 and GUID = '{SqlQuote(AppGlobal.GblGuid)}' order by ID asc"
            };

            // Codes above 90000 go first in descending order, then codes below 90000 in ascending
            // order. A row with ID exactly 90000 matches neither query. Only rows tagged with the
            // current AppGlobal.GblGuid are read.
            try
            {
                var msgList = new List<string>();
                foreach (var s in sql)
                {
                    var rows = new DataTable();
                    AppGlobal.Fill_Datatable(ref rows, s);

                    for (var i = 0; i < rows.Rows.Count; i++)
                    {
                        var danCode = rows.Rows[i]["ID"].ToString();

                        // The message follows the received <Setting> shape but fills only CValue
                        // and Id; the other elements go out empty.
                        var tmpStr = "<SET_SETTING>";
                        tmpStr += "<Setting><Name></Name>";
                        tmpStr += "<Values></Values>";
                        tmpStr += "<Range></Range>";
                        tmpStr += "<CValue>" + rows.Rows[i]["CValue"] + "</CValue>";
                        tmpStr += "<Id>" + danCode + "</Id>";
                        tmpStr += "<Type></Type>";
                        tmpStr += "</Setting>";
                        var xmlStr = Control_Chars.dle + tmpStr + Control_Chars.etx;
                        // Same frame layout as the retrieve request: DLE, body, ETX, checksum of
                        // the body alone, EOT.
                        var msg = xmlStr + tmpStr.Check_Sum() + Control_Chars.eot;

                        // An empty code collects every row. Otherwise the first row whose ID text
                        // equals the code is kept and that query's scan stops, but the second
                        // query still runs.
                        if (singleSettingCode == "")
                        {
                            msgList.Add(msg);
                        }
                        else
                        {
                            // Send only the matching setting code
                            if (danCode == singleSettingCode)
                            {
                                msgList.Add(msg);
                                break;
                            }
                        }
                    }
                }

                return msgList;
            }
            catch (Exception e)
            {
                // Any failure returns an empty list, which SendSettingsToIndicator treats as
                // nothing to send.
                Log.Instance.Debug(e, "SettingsBaseActivity.GetXmlSettingsFromDb: Unexpected exception.");
                return new List<string>();
            }
        }
    }
}
