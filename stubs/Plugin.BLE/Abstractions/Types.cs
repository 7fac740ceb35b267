// Stand-in for Plugin.BLE.Abstractions' value types (states, parameters, advertisement records).
using System.Text;
using Plugin.BLE.Abstractions.Extensions;

namespace Plugin.BLE.Abstractions
{
    public enum DeviceState
    {
        Disconnected,
        Connected,
        Limited
    }

    /// <summary>
    /// Plugin.BLE also has Balanced and Low; only High exists here.
    /// </summary>
    public enum ConnectionInterval
    {
        High
    }

    public enum CharacteristicWriteType
    {
        WithResponse
    }

    public enum AdvertisementRecordType
    {
        CompleteLocalName,
        UuidsComplete128Bit
    }

    public struct ConnectParameters
    {
        public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
        {
            // forceBleTransport is dropped; Plugin.BLE keeps it as ForceBleTransport.
            AutoConnect = autoConnect;
        }

        /// <summary>Android's autoConnect: wait until the device is in range instead of failing.</summary>
        public bool AutoConnect { get; }
    }

    public class AdvertisementRecord
    {
        internal AdvertisementRecord(AdvertisementRecordType type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public AdvertisementRecordType Type { get; }

        public byte[] Data { get; }

        public override string ToString()
        {
            return $"Adv rec [Type {Type}; Data {Data.ToHexString()}]";
        }
    }
}
