// Stand-in hook, no Plugin.BLE counterpart: a simulated BLE peripheral that the stand-in adapter finds and connects to.
using System;
using System.Collections.Generic;
using Plugin.BLE.Abstractions;

namespace Plugin.BLE.Simulation
{
    /// <summary>
    /// A device in radio range of the phone. It advertises its services while powered on and not
    /// connected, gets the phone's writes in <see cref="OnWrite"/> and sends notifications or
    /// indications with <see cref="Notify"/>. Switching it off drops the link (connection lost).
    /// </summary>
    public abstract class Peripheral
    {
        private static readonly List<Peripheral> _registered = new List<Peripheral>();
        internal readonly Dictionary<Guid, Guid[]> Services = new Dictionary<Guid, Guid[]>();
        internal readonly HashSet<Guid> WithCcc = new HashSet<Guid>();
        private volatile bool _poweredOn;

        /// <param name="maxMtu">The largest ATT MTU it agrees to.</param>
        protected Peripheral(string name, Guid id, int maxMtu)
        {
            Name = name;
            Id = id;
            MaxMtu = maxMtu;
        }

        public string Name { get; }

        public Guid Id { get; }

        internal int MaxMtu { get; }

        /// <summary>The phone's device object while the phone is connected to it.</summary>
        internal DeviceBase Central { get; set; }

        public bool PoweredOn
        {
            get { return _poweredOn; }
            set
            {
                _poweredOn = value;
                if (!value)
                {
                    Central?.Adapter.Drop(Central, "Connection lost: the device stopped responding (status 8)");
                }
            }
        }

        /// <summary>The MTU of the current link (23 until the phone asks for more).</summary>
        protected int Mtu => Central?.Mtu ?? 23;

        internal static Peripheral[] Registered
        {
            get
            {
                lock (_registered)
                {
                    return _registered.ToArray();
                }
            }
        }

        /// <summary>Puts the peripheral in range of the phone's adapter.</summary>
        public static void Register(Peripheral peripheral)
        {
            lock (_registered)
            {
                _registered.Add(peripheral);
            }
        }

        /// <summary>Adds a service to its GATT table; characteristics in withCcc can notify and have a CCC descriptor.</summary>
        protected void AddService(Guid service, Guid[] characteristics, params Guid[] withCcc)
        {
            Services[service] = characteristics;
            WithCcc.UnionWith(withCcc);
        }

        /// <summary>Sends one notification (at most Mtu - 3 bytes) if the phone has enabled them.</summary>
        protected void Notify(Guid characteristic, byte[] data)
        {
            Central?.Notify(characteristic, data);
        }

        /// <summary>The phone wrote data to a characteristic.</summary>
        protected internal abstract void OnWrite(Guid characteristic, byte[] data);

        /// <summary>A phone has connected.</summary>
        protected internal virtual void OnConnected()
        {
        }
    }
}
