// Stand-in for Plugin.BLE's adapter: scans for, connects to and disconnects from the registered simulated peripherals.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Simulation;

namespace Plugin.BLE
{
    internal class Adapter : IAdapter
    {
        private const int AdvertisingInterval = 200; // ms between a peripheral's advertisements
        private const int ConnectRetryInterval = 100; // ms between connection attempts
        private const int ConnectTimeout = 5000; // ms before a direct (not auto) connect fails

        private readonly object _lock = new object();
        private readonly object _callbackLock = new object();
        private readonly List<IDevice> _discovered = new List<IDevice>();
        private readonly List<DeviceBase> _connected = new List<DeviceBase>();
        private readonly Dictionary<Guid, DeviceBase> _devices = new Dictionary<Guid, DeviceBase>();
        private CancellationTokenSource _scanCancellation;
        private Task _callbacks = Task.CompletedTask;

        public event EventHandler<DeviceEventArgs> DeviceAdvertised;
        public event EventHandler<DeviceEventArgs> DeviceDiscovered;
        public event EventHandler<DeviceEventArgs> DeviceConnected;
        public event EventHandler<DeviceEventArgs> DeviceDisconnected;
        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;
        public event EventHandler ScanTimeoutElapsed;

        public bool IsScanning { get; private set; }

        public int ScanTimeout { get; set; } = 10000;

        public ScanMode ScanMode { get; set; } = ScanMode.LowPower;

        /// <summary>The live list of this scan's devices (cleared when a scan starts).</summary>
        public IList<IDevice> DiscoveredDevices => _discovered;

        public IList<IDevice> ConnectedDevices
        {
            get
            {
                lock (_lock)
                {
                    return _connected.ToList<IDevice>();
                }
            }
        }

        /// <summary>Runs a GATT or scan callback on the thread pool, one after another, as the phone's Bluetooth thread does.</summary>
        internal Task Callback(Action action)
        {
            lock (_callbackLock)
            {
                return _callbacks = _callbacks.ContinueWith(t =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine($"Plugin.BLE: exception in an event handler: {e}");
                    }
                }, TaskScheduler.Default);
            }
        }

        public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            CancellationTokenSource scan;
            lock (_lock)
            {
                if (IsScanning)
                {
                    return;
                }

                IsScanning = true;
                _discovered.Clear();
                scan = _scanCancellation = new CancellationTokenSource();
            }

            try
            {
                using (cancellationToken.Register(scan.Cancel))
                {
                    var end = DateTime.UtcNow.AddMilliseconds(ScanTimeout);
                    while (DateTime.UtcNow < end)
                    {
                        ReceiveAdvertisements(serviceUuids ?? new Guid[0], deviceFilter ?? (d => true));
                        await Task.Delay(AdvertisingInterval, scan.Token).ConfigureAwait(false);
                    }
                }

                if (EndScan(scan))
                {
                    ScanTimeoutElapsed?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (TaskCanceledException)
            {
                EndScan(scan);
            }
        }

        public Task StopScanningForDevicesAsync()
        {
            lock (_lock)
            {
                _scanCancellation?.Cancel();
                EndScan(_scanCancellation);
            }

            return Task.CompletedTask;
        }

        private bool EndScan(CancellationTokenSource scan)
        {
            lock (_lock)
            {
                if (scan == null || scan != _scanCancellation)
                {
                    return false;
                }

                _scanCancellation = null;
                IsScanning = false;
                return true;
            }
        }

        /// <summary>One round of advertisements from the powered-on, unconnected peripherals offering a wanted service.</summary>
        private void ReceiveAdvertisements(Guid[] serviceUuids, Func<IDevice, bool> deviceFilter)
        {
            foreach (var peripheral in Peripheral.Registered)
            {
                if (!peripheral.PoweredOn || peripheral.Central != null
                    || (serviceUuids.Length > 0 && !peripheral.Services.Keys.Any(serviceUuids.Contains)))
                {
                    continue;
                }

                var device = DeviceFor(peripheral);
                if (!deviceFilter(device))
                {
                    continue;
                }

                var args = new DeviceEventArgs { Device = device };
                Callback(() =>
                {
                    DeviceAdvertised?.Invoke(this, args);
                    lock (_lock)
                    {
                        if (_discovered.Contains(device) || !IsScanning)
                        {
                            return;
                        }

                        _discovered.Add(device);
                    }

                    DeviceDiscovered?.Invoke(this, args);
                });
            }
        }

        private DeviceBase DeviceFor(Peripheral peripheral)
        {
            lock (_lock)
            {
                if (!_devices.TryGetValue(peripheral.Id, out var device))
                {
                    _devices[peripheral.Id] = device = new DeviceBase(this, peripheral);
                }

                return device;
            }
        }

        public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default(ConnectParameters), CancellationToken cancellationToken = default(CancellationToken))
        {
            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            return ConnectAsync(device.Id, connectParameters.AutoConnect, cancellationToken);
        }

        /// <summary>Connects by id, as by MAC address on Android; a device out of range waits with autoConnect, else fails.</summary>
        public Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default(ConnectParameters), CancellationToken cancellationToken = default(CancellationToken))
        {
            return ConnectAsync(deviceGuid, connectParameters.AutoConnect, cancellationToken);
        }

        private async Task<IDevice> ConnectAsync(Guid id, bool autoConnect, CancellationToken cancellationToken)
        {
            for (var waited = 0; ; waited += ConnectRetryInterval)
            {
                var peripheral = Peripheral.Registered.FirstOrDefault(p => p.Id == id);
                if (peripheral != null && DeviceFor(peripheral).State == DeviceState.Connected)
                {
                    return peripheral.Central;
                }

                await Task.Delay(ConnectRetryInterval, cancellationToken).ConfigureAwait(false);
                DeviceBase device = null;
                lock (_lock)
                {
                    if (peripheral != null && peripheral.PoweredOn && peripheral.Central == null)
                    {
                        device = DeviceFor(peripheral);
                        device.Link();
                        _connected.Add(device);
                    }
                }

                if (device != null)
                {
                    peripheral.OnConnected();
                    await Callback(() => DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = device })).ConfigureAwait(false);
                    return device;
                }

                if (!autoConnect && waited >= ConnectTimeout)
                {
                    throw new DeviceConnectionException(id, peripheral?.Name, "Connection failed (status 133).");
                }
            }
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            return Drop(device as DeviceBase, null, true);
        }

        /// <summary>Ends a link: a disconnect (no error), a lost connection (error) or a close without callbacks.</summary>
        internal Task Drop(DeviceBase device, string error, bool raise = true)
        {
            lock (_lock)
            {
                if (device == null || !_connected.Remove(device))
                {
                    return Task.CompletedTask;
                }

                device.Unlink();
            }

            if (!raise)
            {
                return Task.CompletedTask;
            }

            if (error == null)
            {
                return Callback(() => DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = device }));
            }

            return Callback(() => DeviceConnectionLost?.Invoke(this, new DeviceErrorEventArgs { Device = device, ErrorMessage = error }));
        }
    }
}
