// Stand-in for Plugin.BLE.Abstractions.Exceptions.
using System;

namespace Plugin.BLE.Abstractions.Exceptions
{
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(Guid deviceId, string deviceName, string message) : base(message)
        {
            DeviceName = deviceName;
        }

        public string DeviceName { get; }
    }

    /// <summary>Thrown, as on Android, when a GATT read or write of a characteristic fails.</summary>
    public class CharacteristicReadException : Exception
    {
        public CharacteristicReadException(string message) : base(message)
        {
        }
    }
}
