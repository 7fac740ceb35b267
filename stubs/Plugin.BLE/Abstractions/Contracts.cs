// Stand-in for Plugin.BLE.Abstractions.Contracts (API shape of Plugin.BLE 1.3-2.0).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IBluetoothLE
    {
        event EventHandler<BluetoothStateChangedArgs> StateChanged;
        BluetoothState State { get; }
        bool IsAvailable { get; }
        bool IsOn { get; }
        IAdapter Adapter { get; }
    }

    public interface IAdapter
    {
        event EventHandler<DeviceEventArgs> DeviceAdvertised;
        event EventHandler<DeviceEventArgs> DeviceDiscovered;
        event EventHandler<DeviceEventArgs> DeviceConnected;
        event EventHandler<DeviceEventArgs> DeviceDisconnected;
        event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;
        event EventHandler ScanTimeoutElapsed;

        bool IsScanning { get; }
        int ScanTimeout { get; set; }
        ScanMode ScanMode { get; set; }
        IList<IDevice> DiscoveredDevices { get; }
        IList<IDevice> ConnectedDevices { get; }

        Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken));
        Task StopScanningForDevicesAsync();
        Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default(ConnectParameters), CancellationToken cancellationToken = default(CancellationToken));
        Task DisconnectDeviceAsync(IDevice device);
        Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default(ConnectParameters), CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IDevice : IDisposable
    {
        Guid Id { get; }
        string Name { get; }
        DeviceState State { get; }
        IList<AdvertisementRecord> AdvertisementRecords { get; }
        Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken));
        bool UpdateConnectionInterval(ConnectionInterval interval);
    }

    public interface IService
    {
        Guid Id { get; }
        IDevice Device { get; }
        Task<IList<ICharacteristic>> GetCharacteristicsAsync();
    }

    public interface ICharacteristic
    {
        event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;
        Guid Id { get; }
        string StringValue { get; }
        CharacteristicWriteType WriteType { get; set; }
        Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default(CancellationToken));
        Task StartUpdatesAsync();
        Task StopUpdatesAsync();
        Task<IDescriptor> GetDescriptorAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IDescriptor
    {
        Task<byte[]> ReadAsync(CancellationToken cancellationToken = default(CancellationToken));
        Task WriteAsync(byte[] data, CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>
    /// Plugin.BLE's BluetoothState also has Unknown, Unavailable, Unauthorized, TurningOn and
    /// TurningOff, so only On and Off exist here and their numbers differ.
    /// </summary>
    public enum BluetoothState
    {
        On,
        Off
    }

    /// <summary>
    /// Plugin.BLE's ScanMode also has Passive and LowLatency; only these two exist here.
    /// </summary>
    public enum ScanMode
    {
        LowPower,
        Balanced
    }
}
