// Stand-in for Plugin.BLE.Abstractions.EventArgs.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device;
    }

    public class DeviceErrorEventArgs : DeviceEventArgs
    {
        public string ErrorMessage;
    }

    public class BluetoothStateChangedArgs : System.EventArgs
    {
        /// <summary>
        /// Plugin.BLE's args also carry OldState; only NewState is here.
        /// </summary>
        public BluetoothState NewState { get; internal set; }
    }

    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
        {
            Characteristic = characteristic;
        }

        public ICharacteristic Characteristic { get; }
    }
}
