// Stand-in for Plugin.BLE's CrossBluetoothLE: the phone's Bluetooth LE, always on, with one adapter.
using System;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        private static readonly Lazy<IBluetoothLE> _current = new Lazy<IBluetoothLE>(() => new BluetoothLE());

        public static IBluetoothLE Current => _current.Value;
    }

    internal class BluetoothLE : IBluetoothLE
    {
        public IAdapter Adapter { get; } = new Adapter();

        public bool IsOn => State == BluetoothState.On;

        public bool IsAvailable => true;

        public BluetoothState State => BluetoothState.On;

        // Nothing switches the stand-in phone's Bluetooth, so its state never changes.
        public event EventHandler<BluetoothStateChangedArgs> StateChanged
        {
            add { }
            remove { }
        }
    }
}
