// Stand-in for Plugin.BLE's device, service, characteristic and descriptor: one GATT link to a simulated peripheral.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Simulation;

namespace Plugin.BLE.Abstractions
{
    public class DeviceBase : IDevice
    {
        private List<Service> _services = new List<Service>();

        internal DeviceBase(Adapter adapter, Peripheral peripheral)
        {
            Adapter = adapter;
            Peripheral = peripheral;
        }

        internal Adapter Adapter { get; }

        internal Peripheral Peripheral { get; }

        internal int Mtu { get; private set; } = 23;

        public Guid Id => Peripheral.Id;

        public string Name => Peripheral.Name;

        public DeviceState State { get; private set; }

        public IList<AdvertisementRecord> AdvertisementRecords => new List<AdvertisementRecord>
        {
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, Encoding.UTF8.GetBytes(Name)),
            new AdvertisementRecord(AdvertisementRecordType.UuidsComplete128Bit, Peripheral.Services.Keys.SelectMany(g => g.ToByteArray()).ToArray())
        };

        /// <summary>Null when the device has no such service or is not connected.</summary>
        public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult<IService>(_services.FirstOrDefault(s => s.Id == id));
        }

        public Task<int> RequestMtuAsync(int requestValue)
        {
            if (State != DeviceState.Connected)
            {
                return Task.FromResult(-1);
            }

            Mtu = Math.Max(23, Math.Min(requestValue, Peripheral.MaxMtu));
            return Task.FromResult(Mtu);
        }

        /// <summary>
        /// The interval argument is ignored in this stub, which only reports whether the link is
        /// up; Plugin.BLE on Android passes the interval to the GATT link as a connection priority
        /// request and returns the result of that request.
        /// </summary>
        public bool UpdateConnectionInterval(ConnectionInterval interval)
        {
            return State == DeviceState.Connected;
        }

        /// <summary>Closes the GATT link without callbacks, as Android's close() does.</summary>
        public void Dispose()
        {
            Adapter.Drop(this, null, false);
        }

        internal void Link()
        {
            State = DeviceState.Connected;
            Mtu = 23;
            Peripheral.Central = this;
            _services = Peripheral.Services.Select(s => new Service(this, s.Key, s.Value)).ToList();
        }

        internal void Unlink()
        {
            State = DeviceState.Disconnected;
            Peripheral.Central = null;
            foreach (var service in _services)
            {
                service.Open = false;
            }

            _services = new List<Service>();
        }

        internal void Notify(Guid characteristic, byte[] data)
        {
            var target = _services.SelectMany(s => s.Characteristics).FirstOrDefault(c => c.Id == characteristic);
            if (target != null)
            {
                Adapter.Callback(() => target.Deliver(data));
            }
        }
    }

    internal class Service : IService
    {
        public Service(DeviceBase device, Guid id, IEnumerable<Guid> characteristics)
        {
            Device = device;
            Id = id;
            Characteristics = characteristics.Select(c => new Characteristic(this, c, device.Peripheral.WithCcc.Contains(c))).ToList();
        }

        public Guid Id { get; }

        public IDevice Device { get; }

        internal List<Characteristic> Characteristics { get; }

        /// <summary>False once the link it belongs to is gone.</summary>
        internal volatile bool Open = true;

        public Task<IList<ICharacteristic>> GetCharacteristicsAsync()
        {
            return Task.FromResult<IList<ICharacteristic>>(Characteristics.ToList<ICharacteristic>());
        }
    }

    internal class Characteristic : ICharacteristic
    {
        private readonly Service _service;
        private readonly Descriptor _ccc;
        private volatile bool _updating;

        public Characteristic(Service service, Guid id, bool hasCcc)
        {
            _service = service;
            Id = id;
            _ccc = hasCcc ? new Descriptor(new Guid("00002902-0000-1000-8000-00805f9b34fb")) : null;
        }

        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        public Guid Id { get; }

        public byte[] Value { get; private set; }

        public string StringValue => Value == null ? string.Empty : Encoding.UTF8.GetString(Value);

        public CharacteristicWriteType WriteType { get; set; }

        public Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.Run(() =>
            {
                if (!_service.Open)
                {
                    throw new CharacteristicReadException("Gatt write characteristic FAILED.");
                }

                ((DeviceBase)_service.Device).Peripheral.OnWrite(Id, data);
                return true;
            }, cancellationToken);
        }

        /// <summary>Enables indications in the CCC descriptor and delivers them as ValueUpdated.</summary>
        public Task StartUpdatesAsync()
        {
            if (_ccc == null)
            {
                throw new InvalidOperationException("Characteristic does not support update.");
            }

            // This stub only sets the CCC value locally and returns a task that has already
            // completed. Plugin.BLE writes the descriptor to the peripheral over GATT and awaits
            // that write before the task completes.
            _ccc.Value = new byte[] { 0x02, 0x00 };
            _updating = true;
            return Task.CompletedTask;
        }

        public Task StopUpdatesAsync()
        {
            if (_ccc != null)
            {
                _ccc.Value = new byte[] { 0x00, 0x00 };
            }

            _updating = false;
            return Task.CompletedTask;
        }

        public Task<IDescriptor> GetDescriptorAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult<IDescriptor>(_ccc != null && _ccc.Id == id ? _ccc : null);
        }

        /// <summary>A notification or indication from the peripheral, on the link's callback thread.</summary>
        internal void Deliver(byte[] data)
        {
            if (_service.Open && _updating && (_ccc.Value[0] & 0x03) != 0)
            {
                Value = data;
                ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
            }
        }
    }

    internal class Descriptor : IDescriptor
    {
        public Descriptor(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; }

        internal volatile byte[] Value = { 0x00, 0x00 };

        public Task<byte[]> ReadAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(Value);
        }

        public Task WriteAsync(byte[] data, CancellationToken cancellationToken = default(CancellationToken))
        {
            Value = data;
            return Task.CompletedTask;
        }
    }
}
