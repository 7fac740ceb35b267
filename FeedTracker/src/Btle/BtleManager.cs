using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Abstractions.Extensions;

using FeedTracker.Extensions;

using Log = FeedTracker.Log;

namespace FeedTracker.Btle
{
    /// <summary>
    /// Provides management and control over a BLE Serial or BRSP device.  Connect, read/write to the device and disconnect.
    /// </summary>
    public class BtleManager : IDisposable
    {
        #region Constants

        // The current version only supports a single connection (central role).
        protected const string TAG = "BtleManager"; // Tracing tag

        // Name and GUID ID string of the brsp service normally provided by Topcon laser receivers.
        public const string StrBrsp = "brsp"; // Name for BRSP service
        public const string StrTopcon = "topcon"; // Name for Topcon service

        // The CCCD descriptor is sometimes required to listen or notify.
        public const string StrCcc = "ccc"; // Client Characteristic Configuration Descriptor

        // Name and GUID ID string of the BRSP characteristic containing device information.
        public const string StrInfo = "info"; // Characteristic name containing device Info

        // Part of the BRSP service normally provided by Topcon laser receivers that allows us to configure the receiver for data communications.
        public const string StrMode = "mode"; // Characteristic name for mode

        // Name and GUID ID string of the BRSP characteristic on the device to receive data. This characteristic must allow notifications so
        // we can receive them.
        public const string StrRx = "rx"; // Characteristic name for receive

        // Name and GUID ID string of the BRSP characteristic on the device to transmit data. This characteristic must allow transmissions so
        // we can write to it.
        public const string StrTx = "tx"; // Characteristic name for transmit

        public const string StrCts = "cts";
        public const string StrRts = "rts";

        // Name and GUID ID string for Topcon service and characteristics.
        public const string StrTopconRx = "topconrx";
        public const string StrTopconTx = "topcontx";
        public const int DefaultBtBufferSize = 256;
        public const bool DefaultBtAutoConnect = true; // Automatically reconnect to lost connections if this setting is true.
        /// <summary>
        /// Shared by SendBytes and PostConnectInit.
        /// </summary>
        private const int MaxTries = 3; // Maximum number of times to retry sending bytes.

        // GUIDs for various supported services and characteristics.
        public const string StrGuidBrspService = "da2b84f1-6279-48de-bdc0-afbea0226079"; // BRSP service GUID ID
        public const string StrGuidTopconService = "f0165585-6058-4c5d-a4b7-412dc08e9d8b";

        private const string StrGuidCharacteristicInfo = "99564a02-dc01-4d3c-b04e-3bb1ef0571b2"; // BRSP info characteristic GUID ID
        private const string StrGuidCharacteristicMode = "a87988b9-694c-479c-900e-95dfa6c00a24"; // BRSP mode characteristic GUID ID
        private const string StrGuidCharacteristicTx = "bf03260c-7205-4c25-af43-93b1c299d159"; // BRSP tx characteristic GUID ID
        private const string StrGuidCharacteristicRx = "18cda784-4bd3-4370-85bb-bfed91ec86af"; // BRSP rx characteristic GUID ID
        private const string StrGuidCharacteristicCts = "0a1934f5-24b8-4f13-9842-37bb167c6aff"; // BRSP cts characteristic GUID ID
        private const string StrGuidCharacteristicRts = "fdd6b4d3-046d-4330-bdec-1fd0c90cb43b"; // BRSP rts characteristic GUID ID
        private const string StrGuidCcc = "00002902-0000-1000-8000-00805f9b34fb"; // BRSP ccc descriptor GUID ID

        private const string StrGuidTopconCharacteristicTx = "9417b329-5d1c-4ee7-9dc7-000387134cf1"; // Topcon tx characteristic GUID ID
        private const string StrGuidTopconCharacteristicRx = "9417b329-5d1c-4ee7-9dc7-000387134cf1"; // Topcon rx characteristic GUID ID

        private const int InitBrspMaxRetries = 3; // maximum retries to initialize BRSP profile
        private const int ScanTimeoutDefault = 10000; // Don't scan for longer than this time in milliseconds.
        private const ScanMode ScanModeDefault = ScanMode.Balanced;
        public const int MaxMtu = 158;

        // Since the way in which to scan for devices changed in Android 5.0 (API 21), we must switch strategies depending upon the
        // running version of Android.
        private const int AndroidApi21 = (int) Android.OS.BuildVersionCodes.Lollipop; // Scanning strategy changes with Api level 21

        #endregion

        #region Fields

        private IDevice _currentConnectedDevice = null;
        private bool _useLegacy; // if true, we must use the old style for device scanning
        private Guid[] _supportedProfiles;

        // The BRSP service and characteristics we will use.
        private ICharacteristic _tx;
        private ICharacteristic _rts;
        private ICharacteristic _mode;
        private ICharacteristic _rx;

        private CancellationTokenSource _reconnectCancellationTokenSource;
        private volatile bool _autoReconnectOnDisconnect;
        private volatile bool _autoConnectInProcess;
        private bool _sendInProcess;
        #endregion

        #region Properties

		// The number of milliseconds to wait before ending a scan with no results.
	    public int ScanTimeout
	    {
		    get
		    {
			    return Adapter.ScanTimeout;
		    }
		    set
		    {
                // Changing the timeout during a scan stops and restarts it so the new value takes
                // effect. The stop and start calls are not awaited.
                if (Adapter.IsScanning)
                {
                    // Need to stop the scan, set the new value, then restart so get the new value.
                    Adapter.StopScanningForDevicesAsync();
                    Adapter.ScanTimeout = value;
                    StartScanningForDevices(_supportedProfiles);
                }
                else
                {
                    Adapter.ScanTimeout = value;
                }
			}
	    }

        // The scan mode used to scan for Bluetooth LE devices.
        public ScanMode ScanMode
		{
			get
			{
				return Adapter.ScanMode;
			}
			set
			{
                // Setting the same mode again does nothing, so a running scan is not restarted.
                if (Adapter.ScanMode != value)
                {
                    if (Adapter.IsScanning)
                    {
                        // Need to stop the scan, set the new value, then restart so get the new value.
                        Log.Instance.Trace("BtleManager.ScanMode Set: Stopping scan to set new value.");
                        Adapter.StopScanningForDevicesAsync();
                        Adapter.ScanMode = value;
                        Log.Instance.Trace("BtleManager.ScanMode Set: Restarting scan with new value.");
                        StartScanningForDevices(_supportedProfiles);
                    }
                    else
                    {
                        Adapter.ScanMode = value;
                    }
                }
            }
		}

        public bool IsScanning
            => Adapter.IsScanning;

        public bool IsOn
            => Ble.IsOn;

        public bool IsAvailable
            => Ble.IsAvailable;

        public BluetoothState BluetoothState
            => Ble.State;

        public IList<IDevice> DiscoveredDevices
            => Adapter.DiscoveredDevices;

        public bool ReceivingUpdates
        {
            get;
            private set;
        }

        /// <summary>
        /// Both properties are false when there is no current device.
        /// </summary>
        public bool IsConnected
            => CurrentConnectedDevice?.State == DeviceState.Connected;

        public bool IsLimited
            => CurrentConnectedDevice?.State == DeviceState.Limited;

        public IDevice CurrentConnectedDevice
        {
            get
            {
                return _currentConnectedDevice;
            }
            private set
            {
                _currentConnectedDevice = value;
                // A null device is formatted as an empty string, so subscribers always get a
                // non-null description.
                UpdateConnectionIndicator?.Invoke(string.Format("{0}", _currentConnectedDevice?.OnlyName()));
            }
        }

        public ICharacteristic TX
            => _tx;

        public ICharacteristic RX
            => _rx;

        public IAdapter Adapter
            => Ble.Adapter;

        private IBluetoothLE Ble
            => CrossBluetoothLE.Current;

        #endregion

        #region Delegates

        public delegate void ConnectionIndicator_Delegate(string description);
        public event ConnectionIndicator_Delegate UpdateConnectionIndicator;

        #endregion

        #region Singleton Initialization

        /// <summary>
        /// The single instance is built on first use of the class. It depends on the order in the
        /// constructor: GUIDs first, then adapter settings, then handler wiring.
        /// </summary>
        static BtleManager()
        {
            Instance = new BtleManager();
        }

        public static BtleManager Instance { get; }

        #endregion

        #region Properties

        public bool AutoConnect { get; set; } = DefaultBtAutoConnect;
        public int BufferSize { get; set; } = DefaultBtBufferSize;
        public volatile string ReceiveBuffer = string.Empty;
        public int CurrentMtu { get; private set; } = MaxMtu;

        // GUIDs for required services.  Services are identifiers of one or more characteristics.
        private readonly IDictionary<string, Guid> _guids = new Dictionary<string, Guid>();

        #endregion

        private readonly SemaphoreSlim _connectMutex = new SemaphoreSlim(1,1);
        private BtleManager()
        {
            InitializeInternalData();
            InitializeBluetooth();
            // Handlers are wired last, after the GUID table and _supportedProfiles exist, because
            // the connect handler depends on them.
            InitializeInternalHandlers();
            Log.Instance.Info($"BtleManager.Ctor: Current Bluetooth LE state: { BluetoothState }");
        }

        public void CancelPendingReconnect()
        {
            // Cancelling is only tried while an auto-connect is pending. Exceptions are swallowed
            // because the source may already have been disposed by the finally block of a connect
            // or by the connected handler.
            if (_autoConnectInProcess)
            {
                try
                {
                    _reconnectCancellationTokenSource?.Cancel();
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        #region Event Interfaces
        public event EventHandler<DeviceEventArgs> DeviceDiscovered
        {
            add { Adapter.DeviceDiscovered += value; }
            remove { Adapter.DeviceDiscovered -= value; }
        }

        public event EventHandler<DeviceEventArgs> DeviceConnected
        {
            add { Adapter.DeviceConnected += value; }
            remove { Adapter.DeviceConnected -= value; }
        }

        public event EventHandler<DeviceEventArgs> DeviceDisconnected
        {
            add { Adapter.DeviceDisconnected += value; }
            remove { Adapter.DeviceDisconnected -= value; }
        }

        public event EventHandler<DeviceEventArgs> DeviceAdvertised
        {
            add { Adapter.DeviceAdvertised += value; }
            remove { Adapter.DeviceAdvertised -= value; }
        }

        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost
        {
            add { Adapter.DeviceConnectionLost += value; }
            remove { Adapter.DeviceConnectionLost -= value; }
        }

        public event EventHandler ScanTimeoutElapsed
        {
            add { Adapter.ScanTimeoutElapsed += value; }
            remove { Adapter.ScanTimeoutElapsed -= value; }
        }

        public event EventHandler<BluetoothStateChangedArgs> BluetoothLeStateChanged
        {
            add { Ble.StateChanged += value; }
            remove { Ble.StateChanged -= value; }
        }

        public event EventHandler<CharacteristicUpdatedEventArgs> DataReceivedHandler;

        #endregion

        #region Internal Event Handlers

        private void BtleManager_ScanTimeoutElapsed(object sender, EventArgs eventArgs)
        {
            if (!IsScanning)
            {
                // There is no need to reset the scan timeout, the adapter does this automatically.
                Log.Instance.Trace("BtleManager.ScanTimeoutElapsed: Device scan has stopped");
            }
        }

        private void BtleManager_DeviceDisconnected(object sender, DeviceEventArgs e)
        {
            // A deliberate disconnect ends any pending auto-connect state and discards buffered
            // text, so old data is not mixed with data from a later link.
            _autoConnectInProcess = false;
            CurrentConnectedDevice = null;
            ReceiveBuffer = string.Empty; // clear the received characters.

            Log.Instance.Info("BtleManager.DeviceDisconnected: " + $"{e.Device.Name}");
        }

        private void BtleManager_DeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            // Unlike a plain disconnect, a lost link leaves _autoConnectInProcess untouched and
            // may start a reconnect.
            CurrentConnectedDevice = null;
            ReceiveBuffer = string.Empty; // clear the received characters.

            Log.Instance.Info("BtleManager.DeviceConnectionLost: " + $"{e.Device.Name}, Additional info: { (string.IsNullOrWhiteSpace(e.ErrorMessage) ? "none" : e.ErrorMessage) }");

            if (AppGlobal.ReconnectBTOnLostConnection)
            {
                // The reconnect waits 4000 ms and runs in the background. It is skipped by
                // ConnectToKnownDeviceAsync if a link or an auto-connect already exists.
                DoReconnect(e.Device.Id, 4000);
            }
        }

        private Task DoReconnect(Guid deviceId, int delay = 0)
        {
            Log.Instance.Info($"BtleManager.DoReconnect: { deviceId.ToBtDeviceIdString() }...");
            return Task.Run(async () =>
            {
                await Task.Delay(delay); // Pause for specified time.
                await ConnectToKnownDeviceAsync(deviceId, true); // Starts reconnect to last device.
            });
        }

        private void BtleManager_BluetoothLeStateChanged(object sender, BluetoothStateChangedArgs e)
        {
            if (e.NewState == BluetoothState.Off)
            {
                ReceiveBuffer = string.Empty; // clear the received characters.
            }

            Log.Instance.Info("BtleManager.BluetoothLeStateChanged: " + $"New state is {e.NewState}");
        }

        /// <summary>
        /// This is an async void event handler, so every failure must be caught here. Any
        /// exception, including First() on an empty ConnectedDevices list, leads to a reconnect
        /// attempt after 4000 ms.
        /// </summary>
        private async void BtleManager_DeviceConnected(object sender, DeviceEventArgs e)
        {
            _reconnectCancellationTokenSource?.Dispose(); // ensure cancel token is disposed

            _autoConnectInProcess = false; // on connect, we are no longer trying to auto connect
            try
            {
                CurrentConnectedDevice = Adapter.ConnectedDevices.First();

                Log.Instance.Trace($"BtleManager.DeviceConnected: Connected to [{ CurrentConnectedDevice.NameAndId() }]");

                // CurrentMtu keeps whatever size the device agreed to, which can be smaller than
                // MaxMtu.
                CurrentMtu = await (CurrentConnectedDevice as DeviceBase).RequestMtuAsync(MaxMtu);

                // If the services cannot be set up, the link is dropped rather than kept without
                // usable characteristics.
                if (!await PostConnectInit(CurrentConnectedDevice))
                {
                    Log.Instance.Info("BtleManager.DeviceConnected: " + $"{ e.Device.Name } PostConnectInit failed. Disconnecting...");
                    await Adapter.DisconnectDeviceAsync(CurrentConnectedDevice);
                }
                else
                {
                    Log.Instance.Info("BtleManager.DeviceConnected: " + $"{e.Device.Name} connection established.");
                }
            }
            catch (Exception e1)
            {
                // This happens on some newer phones where device is not available, in this case reset connection.
                Log.Instance.Debug(e1, "BtleManager.BtleManager_DeviceConnected: Exception occurred--attempting reconnect.");

                // Try this again in a few seconds
                await DoReconnect(e.Device.Id, 4000);
            }
        }

        private async Task<bool> PostConnectInit(IDevice device)
        {
            try
            {
                Log.Instance.Trace("BtleManager.PostConnectInit: Started.");

                // Update the connection parameters.
                device.UpdateConnectionInterval(ConnectionInterval.High);

                // Try to initialize multiple times in case the first attempt fails.

                int currentTry = 1;
                // MaxTries is shared with SendBytes. Here it gives up to 3 setup attempts with 75
                // ms between them, so a failed setup costs at least 150 ms of pauses before giving
                // up.
                while (currentTry <= MaxTries)
                {
                    if (await InitializeService(device))
                    {
                        Log.Instance.Trace("BtleManager.PostConnectInit: Successfully completed!");
                        return true;
                    }

                    // Give some time between tries.
                    await Task.Delay(new TimeSpan(0, 0, 0, 0, 75));

                    currentTry++;
                }

                Log.Instance.Debug($"BtleManager.PostConnectInit: Initializing service failed after { MaxTries } attempts.");
            }
            catch (DeviceConnectionException exc)
            {
                Log.Instance.Debug(exc, $"BtleManager.PostConnectInit: Could not connect to device { exc.DeviceName }");
            }
            catch (ArgumentNullException e)
            {
                Log.Instance.Debug(e, "BtleManager.PostConnectInit: Argument cannot be null");
            }
            catch (TaskCanceledException e)
            {
                Log.Instance.Debug(e, "BtleManager.PostConnectInit: Operation canceled");
            }
            catch (Exception e)
            {
                Log.Instance.Debug(e, "BtleManager.PostConnectInit: Unexpected error");
            }

            Log.Instance.Trace("BtleManager.PostConnectInit: Completed.");
            return false;
        }

        private void BtleManager_DataReceived(object sender, CharacteristicUpdatedEventArgs eventArgs) 
        {
            string newVal = eventArgs.Characteristic.StringValue;
            int newValLength = newVal.Length;
            try
            {
                // The buffer is appended before subscribers are notified, so handlers of
                // DataReceivedHandler already see the new text in ReceiveBuffer.
                ReceiveBuffer += newVal; // Append new values to the buffer.
                if (ReceiveBuffer.Length > BufferSize)
                {
                    // We need to reduce the length of the buffer so we don't start running out of memory and causing weird failures.
                    ReceiveBuffer = ReceiveBuffer.Substring(ReceiveBuffer.Length - BufferSize); // Discard oldest data from the front of the buffer.
                }

                // A handler that throws is caught and logged below, so it cannot break the
                // notification callback.
                DataReceivedHandler?.Invoke(this, eventArgs);

            }
            catch (Exception ex1)
            {
                var ex = ex1.GetInnermostException();
                Log.Instance.Trace(ex, "BtleManager.DataReceived: Exception.");
            }
        }

        private void BtleManager_DeviceDiscovered(object sender, DeviceEventArgs e)
        {
            Log.Instance.Debug($"BtleManager_DeviceDiscovered: { e.Device.NameAndId() }");

            Log.Instance.Trace( "BtleManager_DeviceDiscovered: ** Start of advertisement records" );

            foreach (var item in e.Device.AdvertisementRecords.ToList())
            {
                Log.Instance.Trace($"BtleManager_DeviceDiscovered: {item}");
            }

            Log.Instance.Trace("BtleManager_DeviceDiscovered: ** End of advertisement records");
        }

        #endregion

        #region Initialization

        private void InitializeInternalHandlers()
        {
            Log.Instance.Trace("BtleManager.InitializeInternalHandlers(): Started.");

            BluetoothLeStateChanged += BtleManager_BluetoothLeStateChanged;
            ScanTimeoutElapsed += BtleManager_ScanTimeoutElapsed;
            DeviceConnected += BtleManager_DeviceConnected;
            DeviceConnectionLost += BtleManager_DeviceConnectionLost;
            DeviceDisconnected += BtleManager_DeviceDisconnected;

            DeviceDiscovered += BtleManager_DeviceDiscovered;  // this is for debug purposes

            Log.Instance.Trace("BtleManager.InitializeInternalHandlers(): Completed.");
        }

        private void InitializeInternalData()
        {
            Log.Instance.Trace("BtleManager.InitializeInternalData: Started.");

            _guids[StrBrsp] = new Guid(StrGuidBrspService);
            _guids[StrCcc] = new Guid(StrGuidCcc);
            _guids[StrInfo] = new Guid(StrGuidCharacteristicInfo);
            _guids[StrMode] = new Guid(StrGuidCharacteristicMode);
            _guids[StrTx] = new Guid(StrGuidCharacteristicTx);
            _guids[StrRx] = new Guid(StrGuidCharacteristicRx);
            _guids[StrCts] = new Guid(StrGuidCharacteristicCts);
            _guids[StrRts] = new Guid(StrGuidCharacteristicRts);

            _guids[StrTopcon] = new Guid(StrGuidTopconService);
            _guids[StrTopconRx] = new Guid(StrGuidTopconCharacteristicTx);
            _guids[StrTopconTx] = new Guid(StrGuidTopconCharacteristicRx);

            // the order in which we check for devices or services is important.  For example, if there is a Topcon and BRSP service, we alway want to
            // use the Topcon.
            _supportedProfiles = new[] { _guids[StrTopcon], _guids[StrBrsp] };

            // Use legacy device scanning on old OSes
            // Estimate Android version
            var sdkInt = Convert.ToInt32(Android.OS.Build.VERSION.Sdk);

            // Devices before API 21 scan without a service filter. On API 21 and later, only
            // devices advertising a supported profile are reported.
            _useLegacy = sdkInt < AndroidApi21; // Old scanning for Android OS older than 21 (5.0).

            Log.Instance.Trace("BtleManager.InitializeInternalData: Completed.");
        }

        private void InitializeBluetooth()
        {
            Log.Instance.Trace($"BtleManager.InitializeBluetooth: Started.");

            // 10000 ms ends a scan after 10 seconds. The adapter resets its timer itself when a
            // scan stops.
            ScanTimeout = ScanTimeoutDefault; // stop scanning after 10 seconds
            ScanMode = ScanModeDefault;

            Log.Instance.Trace("BtleManager.InitializeBluetooth: Completed.");
        }

        private async Task<bool> InitializeService(IDevice device)
        {
            try
            {
                if (null == device)
                {
                    throw new ArgumentNullException(nameof(device));
                }

                Log.Instance.Trace($"BtleManager.InitializeService: Started for device { device.Name }.");

                // Get a list of supported services (by service ID) that we care about.  The other way to do this would be
                // to request all supported services and look for anything that matches.

                foreach (var profile in _supportedProfiles)
                {
                    // A null service only means this profile is absent, and the next profile is
                    // tried.
                    var service = await device.GetServiceAsync(profile);
                    if (null != service)
                    {
                        if (service.Id == _guids[StrBrsp])
                        {
                            return await InitializeBrsp(service);
                        }

                        if (service.Id == _guids[StrTopcon])
                        {
                            return await InitializeTopcon(service);
                        }
                    }
                }

                Log.Instance.Debug("No supported services found.");
            }
            catch (Exception e)
            {
                Log.Instance.Debug(e, "BtleManager.InitializeService: Exception.");
            }

            return false;
        }

        private async Task<bool> InitializeTopcon(IService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            Log.Instance.Trace($"BtleManager.InitializeTopcon: Started for { service.Device.Name }.");
            try
            {
                // Get the characteristics we need to use.
                var characteristics = await service.GetCharacteristicsAsync();

                if (null == characteristics || !characteristics.Any())
                {
                    throw new Exception("No characteristics returned.");
                }

                // Retrieve our transmit characteristic.
                _tx = characteristics.FirstOrDefault(c => c.Id == _guids[StrTopconTx]);
                // Writes to TX wait for the device's acknowledgement.
                _tx.WriteType = CharacteristicWriteType.WithResponse;

                // Retrieve our receive characteristic.
                _rx = characteristics.FirstOrDefault(c => c.Id == _guids[StrTopconRx]);

                // Nothing else to here, we can do the rest when we have access.

                Log.Instance.Trace("BtleManager.InitializeTopcon: 2. Retrieve characteristics - SUCCESS");
            }
            catch (Exception e)
            {
                Log.Instance.Debug(e, "BtleManager.InitializeTopcon: Exception.");
                return false;
            }

            Log.Instance.Info("BtleManager.InitializeTopcon: Successfully completed.");
            // Both setup paths end in StartUpdates, so setup still fails if the link dropped
            // during setup, because IsConnected would then be false.
            return await StartUpdates();
        }

        private async Task<bool> InitializeBrsp(IService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            Log.Instance.Trace($"BtleManager.InitializeBrsp: Started for { service.Device.Name }.");

            try
            {
                Log.Instance.Trace("BtleManager.InitializeBrsp: 1. Retrieve service - SUCCESS");

                // Get the characteristics we need to use.
                var characteristics = await service.GetCharacteristicsAsync();

                if (null == characteristics || !characteristics.Any())
                {
                    throw new Exception("No characteristics returned.");
                }

                // Retrieve our transmit characteristic.
                _tx = characteristics.FirstOrDefault(c => c.Id == _guids[StrTx]);
                _tx.WriteType = CharacteristicWriteType.WithResponse;

                // Retrieve our RTS characteristic.
                _rts = characteristics.FirstOrDefault(c => c.Id == _guids[StrRts]);

                // Used for configuring device.
                _mode = characteristics.FirstOrDefault(c => c.Id == _guids[StrMode]);

                // Retrieve our receive characteristic.
                _rx = characteristics.FirstOrDefault(c => c.Id == _guids[StrRx]);

                Log.Instance.Trace("BtleManager.InitializeBrsp: 2. Retrieve characteristics - SUCCESS");
            }
            catch (Exception e)
            {
                Log.Instance.Debug(e, "BtleManager.InitializeBrsp: Exception.");
                return false;
            }

            // 3. Set indications for RX
            if (null != _rx)
            {
                try
                {
                    var rxCcc = await _rx.GetDescriptorAsync(_guids[StrCcc]);

                    if (null != rxCcc)
                    {
                        // We need to enable indications on the Rx
                        await rxCcc.WriteAsync(new byte[] { 0x02, 0x00 });

                        await rxCcc.ReadAsync();
                    }
                    else
                    {
                        // RX without a CCCD is treated as fatal because no data could arrive.
                        throw new Exception("RX Descriptor for CCC returned null");
                    }

                    Log.Instance.Trace("BtleManager.InitializeBrsp: 3. Enable indications for RX - SUCCESS");
                }
                catch (Exception e)
                {
                    Log.Instance.Debug(e, "BtleManager.InitializeBrsp: Exception.");
                    return false;
                }
            }

            // 4. Set indications for RTS, if there is one.
            if (null != _rts)
            {
                try
                {
                    var rtsCcc = await _rts.GetDescriptorAsync(_guids[StrCcc]);
                    if (null != rtsCcc)
                    {
                        // We need to enable indications on the RTS
                        await rtsCcc.WriteAsync(new byte[] { 0x02, 0x00 });
                        await rtsCcc.ReadAsync();
                    }

                    Log.Instance.Trace("BtleManager.InitializeBrsp: 4. Enable indications for RTS - SUCCESS");
                }
                catch (Exception e)
                {
                    Log.Instance.Debug(e, "BtleManager.InitializeBrsp: Exception.");
                    return false;
                }
            }

            // 5. Set device to "Data" mode or the device will remain in "Configure" mode.
            if (null != _mode)
            {
                try
                {
                    // This runs after the CCCD writes, so indications are already on when the
                    // device enters data mode.
                    await _mode.WriteAsync(new byte[] { 0x01 });

                    Log.Instance.Trace("BtleManager.InitializeBrsp: 5. Set to data mode - SUCCESS.");
                }
                catch (Exception e)
                {
                    Log.Instance.Debug(e, "BtleManager.InitializeBrsp: Exception.");
                    return false;
                }
            }

            Log.Instance.Info("BtleManager.InitializeBrsp: Successfully completed.");
            // Reaching here requires every present step to have succeeded. Absent RTS or mode
            // characteristics are skipped without failing.
            return await StartUpdates();
        }

        #endregion

        #region Main Functions

        // Starts scan for devices.  It will stop scanning when scan timeout occurs.
        private async Task StartScanningForDevices(Guid[] supportedProfiles)
        {
            if (_useLegacy)
            {
                Log.Instance.Trace("BtleManager.StartScanningForDevices: Started scan using legacy BTLE device scan...");
                await Adapter.StartScanningForDevicesAsync();
            }
            else
            {
                Log.Instance.Trace("BtleManager.StartScanningForDevices: Started scan using device filter scan...");
                // With the filter, only devices advertising the Topcon or BRSP service are found.
                await Adapter.StartScanningForDevicesAsync(supportedProfiles);
            }
        }

        public async Task<bool> StartUpdates()
        {
            try
            {
                // Updates need a live link. Without one this returns false and leaves
                // ReceivingUpdates false.
                if (!IsConnected) // don't try to start unless we are connected to a device
                {
                    throw new Exception("Not connected to a device");
                }

                // Setup an event listener for data received.
                _rx.ValueUpdated += BtleManager_DataReceived;

                // Start listening for data.
                await _rx.StartUpdatesAsync();

                ReceivingUpdates = true;

                Log.Instance.Info( "BtleManager.StartUpdates: Started listening for data.");
            }
            catch (Exception e)
            {
                ReceivingUpdates = false;
                Log.Instance.Debug(e, "BtleManager.StartUpdates: Exception." );
                return false;
            }

            return true;
        }

        public void StopUpdates()
        {
            // This is a no-op when setup never found an RX characteristic.
            if (null == _rx)
            {
                return;
            }

            // Stop listening for data.
            _rx.StopUpdatesAsync();

            // Remove the event listener for data received.
            _rx.ValueUpdated -= BtleManager_DataReceived;

            ReceivingUpdates = false;
            Log.Instance.Debug("BtleManager.StopUpdates: Stopped listening for data.");
        }

        public void StartScanning()
        {
            if (IsScanning)
            {
                return;
            }

            Task.Run(async () =>
            {
                await StartScanningForDevices(_supportedProfiles);
            });

            Log.Instance.Debug("BtleManager.StartScanning: Started scanning for devices.");
        }

        public void StopScanning()
        {
            if (IsScanning)
            {
                Task.Run(async () =>
                {
                    await Adapter.StopScanningForDevicesAsync();
                });

                Log.Instance.Debug("BtleManager.StopScanning: Stopped scanning for devices.");
            }
        }

        public Task PerformReconnect()
        {
            Log.Instance.Trace($"BtleManager.PerformReconnect: Started");
            return Task.Run(async () =>
            {
                Guid lastDevice = AppGlobal.LastConnectedBTDevice;
                // Guid.Empty means no device has been remembered, so there is nothing to reconnect
                // to.
                if (!IsConnected && lastDevice != Guid.Empty)
                {
                    await ConnectToKnownDeviceAsync(lastDevice, true);
                }
            });
        }

        /// <summary>
        /// Connects Bluetooth LE to the specified device, then initializes the device.
        /// </summary>
        /// <param name="device">Bluetooth LE device to connect.</param>
        /// <param name="autoConnect">True to automatically reconnect if disconnected.</param>
        /// <returns></returns>
        public async Task ConnectToDeviceAsync(IDevice device, bool autoConnect = false)
        {
            // This returns silently when already connected or while an auto-connect is pending.
            // Callers get no signal that nothing was attempted.
            if (IsConnected || _autoConnectInProcess)
            {
                return;
            }

            // Scanning is stopped before every connect attempt.
            StopScanning(); // it is always unclear if the reconnection will occur with scanning is on or off.  This seems to work better off.

            try
            {
                _autoConnectInProcess = autoConnect;
                _reconnectCancellationTokenSource = new CancellationTokenSource();

                // The flag is set before the connect call so that the guard above turns away a
                // second connect while this one is pending. The finally block clears it again
                // whether the connect succeeds, fails or is cancelled.
                await Adapter.ConnectToDeviceAsync(device,
                    new ConnectParameters(autoConnect, true),
                    _reconnectCancellationTokenSource.Token);
            }
            catch (DeviceConnectionException e)
            {
                Log.Instance.Debug(e, $"BtleManager.ConnectToDeviceAsync: Unable to connect to device [{ e.DeviceName }].");
            }
            catch (ArgumentNullException e)
            {
                Log.Instance.Debug(e, "BtleManager.ConnectToDeviceAsync: Argument cannot be null.");
            }
            catch (TaskCanceledException)
            {
                Log.Instance.Debug($"BtleManager.ConnectToDeviceAsync: Reconnect canceled - device: [{ device.NameAndId() }]");
            }
            catch (Exception e1)
            {
                var e = e1.GetInnermostException();
                Log.Instance.Debug(e, "BtleManager.ConnectToDeviceAsync: Unexpected error.");
            }
            finally
            {
                _reconnectCancellationTokenSource?.Dispose();
                _autoConnectInProcess = false;
                Log.Instance.Debug($"BtleManager.ConnectToDeviceAsync: Finished [{ device.NameAndId() }]");
            }
        }

        public async Task ConnectToKnownDeviceAsync(Guid deviceGuid, bool autoConnect = false)
        {
            if (IsConnected || _autoConnectInProcess)
            {
                return;
            }

            StopScanning(); // it is always unclear if the reconnection will occur with scanning is on or off.  This seems to work better off.

            try
            {
                _autoConnectInProcess = autoConnect;
                _reconnectCancellationTokenSource = new CancellationTokenSource();

                Log.Instance.Debug($"BtleManager.ConnectToKnownDeviceAsync: Started reconnect to [{ deviceGuid.ToBtDeviceIdString() }]...");
                await Adapter.ConnectToKnownDeviceAsync(deviceGuid,
                    new ConnectParameters(autoConnect, true),
                    _reconnectCancellationTokenSource.Token);
            }
            catch (DeviceConnectionException e)
            {
                Log.Instance.Debug(e, $"BtleManager.ConnectToKnownDeviceAsync: Unable to connect to device [{ deviceGuid.ToBtDeviceIdString() }].");
            }
            catch (ArgumentNullException e)
            {
                Log.Instance.Debug(e, "BtleManager.ConnectToKnownDeviceAsync: Argument cannot be null.");
            }
            catch (TaskCanceledException)
            {
                Log.Instance.Debug($"BtleManager.ConnectToKnownDeviceAsync: Reconnect canceled - device: [{ deviceGuid.ToBtDeviceIdString() }]");
            }
            catch (Exception e1)
            {
                var e = e1.GetInnermostException();
                Log.Instance.Debug(e, "BtleManager.ConnectToKnownDeviceAsync: Unexpected error.");
            }
            finally
            {
                _reconnectCancellationTokenSource?.Dispose();

                _autoConnectInProcess = false;
                Log.Instance.Debug($"BtleManager.ConnectToKnownDeviceAsync: Finished [{ deviceGuid.ToBtDeviceIdString() }]");
            }
        }

        public void DisconnectDevice(bool autoReconnect = false)
        {
            // Try to disconnect from device if connected
            if (!IsConnected)
            {
                return;
            }

            // This value is only stored. The disconnect runs in the background, so this method
            // returns before the link is gone.
            _autoReconnectOnDisconnect = autoReconnect;

            Task.Run(async () =>
            {
                // The name is taken before disconnecting because the disconnect handlers set
                // CurrentConnectedDevice to null.
                string name = CurrentConnectedDevice.NameAndId();
                try
                {
                    StopUpdates(); // Need to stop the update before messing with anything else.
                    await Adapter.DisconnectDeviceAsync(CurrentConnectedDevice);
                    Log.Instance.Info($"BtleManager.DisconnectDevice: Disconnect [{ name }] - SUCCESS");
                }
                catch (Exception e)
                {
                    Log.Instance.Debug(e, $"BtleManager.DisconnectDevice: Disconnect [{ name }] - FAILED");
                }
            });
        }

        public async Task<bool> SendBytes(byte[] bytes)
        {
            int tries = MaxTries;
            // Only CharacteristicReadException is retried. It allows up to 3 attempts with 4000 ms
            // between them, each limited to 5000 ms, so the worst case is about 3 × 5 + 2 × 4 = 23
            // seconds. A timeout or any other error returns false at once without retrying.
            int trial = 0;

            while (true)
            {
                using (var cancelSend = new CancellationTokenSource())
                {
                    try
                    {
                        ++trial;
                        cancelSend.CancelAfter(5000);

                        bool result = await _tx.WriteAsync(bytes, cancelSend.Token);
                        // After a successful write this waits 30 ms, so back-to-back sends are
                        // spaced at least that far apart.
                        await Task.Delay(30);

                        return result;
                    }
                    catch (Plugin.BLE.Abstractions.Exceptions.CharacteristicReadException)
                    {
                        Log.Instance.Trace($"BtleManager.SendBytes: Failure {trial} of {MaxTries}...");

                        // tries counts down from MaxTries, so the third failure returns false,
                        // with no pause after it.
                        if (--tries == 0)
                        {
                            Log.Instance.Debug($"BtleManager.SendBytes: Failed after {MaxTries} tries.");
                            return false;
                        }

                        await Task.Delay(4000);
                    }
                    catch (TaskCanceledException)
                    {
                        Log.Instance.Debug("BtleManager.SendBytes: Cancelled.");
                        return false;
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Debug(e, $"BtleManager.SendBytes: Unexpected error.");
                        return false;
                    }
                }
            }
        }

        public void Dispose()
        {
            // The disconnect started here is not awaited. Devices still listed by the adapter are
            // disposed straight away.
            DisconnectDevice(false);
            foreach (var connectedDevice in Adapter.ConnectedDevices.ToList())
            {
                connectedDevice?.Dispose();
            }

            _connectMutex?.Dispose();
        }

        #endregion
    }
}
