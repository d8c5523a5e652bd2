/*
 * Models one addressable loop: its list of devices, an address budget, a supply voltage and
 * adjustable cable and current settings that each have fixed bounds. Add creates devices by type
 * in batches, optionally attaching a remote output to each, and accepts a batch only if all of its
 * addresses fit in what is free. Remove, FetchByType and FetchLoopRemoteTypesOnLoop identify
 * devices by the pair of loop type and remote type. Remote outputs live inside their loop device
 * rather than in the list, so every address count adds them in explicitly. The calculation classes
 * read Devices, Voltage and the Value settings.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VirtualLoopStruct
{
    public sealed class Loop
    {
        /// <summary>
        /// Address budget; CountFreeAddressOnLoop subtracts used addresses from it, and Add
        /// compares each batch against the result.
        /// </summary>
        private int _maximumNumberOfAddresses;
        /// <summary>
        /// The Min and Max limits are fixed at construction; only the Value has a setter, and it
        /// stores whatever it is given.
        /// </summary>
        private int _maximumNumberOfActiveLedsMinLimit, _maximumNumberOfActiveLedsMaxLimit, _maximumNumberOfActiveLedsValue;
        /// <summary>
        /// Resistance per meter; every length limit in the worst-case calculation divides by it.
        /// </summary>
        private double _ohmPerMResMin, _ohmPerMResMax, _ohmPerMResValue;
        /// <summary>
        /// Capacitance per meter, used only by the capacitance limit of the worst-case calculation.
        /// </summary>
        private double _fPerMCapMin, _fPerMCapMax, _fPerMCapValue;
        /// <summary>
        /// Loop current limits; the worst-case calculation throws when total load exceeds _aValue.
        /// </summary>
        private double _aMax, _aMin, _aValue;
        /// <summary>
        /// Supply voltage, fixed at 24.0 because it has no setter; the minimum-voltage and
        /// voltage-drop calculations use it.
        /// </summary>
        private double _voltage;
        private List<Device> _devices;
        /// <summary>
        /// The device list starts empty, so all maximumNumberOfAddresses addresses are free at
        /// first.
        /// </summary>
        public Loop(int maximumNumberOfAddresses)
        {
            _maximumNumberOfAddresses = maximumNumberOfAddresses;
            _voltage = 24.0;
            _maximumNumberOfActiveLedsMinLimit = 0;
            _maximumNumberOfActiveLedsMaxLimit = 1000;
            _maximumNumberOfActiveLedsValue = 8;
            _ohmPerMResMin = 0.01;
            _ohmPerMResMax = 0.05;
            _ohmPerMResValue = 0.015;
            _fPerMCapMin = 0.00000000001;
            _fPerMCapMax = 0.0000000005;
            _fPerMCapValue = 0.0000000001;
            _aMax = 0.800;
            _aMin = 0.400;
            _aValue = 0.500;
            _devices = new List<Device>();
        }
        /// <summary>
        /// All-or-nothing: every instance is built first, and then the batch total is compared with
        /// free addresses. Example: with 10 free, a 2-address device with a 1-address remote needs
        /// 9 for 3 instances and fits; 4 instances need 12 and throw NotEnoughFreeAddressesOnLoop,
        /// adding nothing. A null loop type or instances of 0 or less does nothing.
        /// </summary>
        public void Add(Type loopDeviceType, Type remoteDeviceType, int instances)
        {
            if (loopDeviceType != null && instances > 0)
            {
                List<Device> devicesToAdd = new List<Device>();
                for (int k = 1; k <= instances; k++)
                {
                    Device loopDevice;
                    // Activator needs a public parameterless constructor, and the cast throws if
                    // the created object is not a Device.
                    loopDevice = (Device)Activator.CreateInstance(loopDeviceType);
                    // A separate remote is created for each instance. It is attached only when the
                    // loop device accepts one and the remote is a DeviceOut; otherwise it is
                    // dropped and takes no addresses.
                    if (loopDevice is IRemoteOutputActivable && remoteDeviceType != null)
                    {
                        Device remoteDevice;
                        remoteDevice = (Device)Activator.CreateInstance(remoteDeviceType);
                        if (remoteDevice is DeviceOut)
                        {
                            ((IRemoteOutputActivable)loopDevice).AddRemoteOutput((DeviceOut)remoteDevice);
                        }
                    }
                    devicesToAdd.Add(loopDevice);
                }
                if (devicesToAdd.Count > 0)
                {
                    int sum = 0;
                    foreach (Device device in devicesToAdd)
                    {
                        sum += device.NumberOfIntelligentAddresses;
                        if (device is IRemoteOutputActivable && ((IRemoteOutputActivable)device).GetRemoteOutput() != null)
                        {
                            sum += ((IRemoteOutputActivable)device).GetRemoteOutput().NumberOfIntelligentAddresses;
                        }
                    }
                    if (sum <= CountFreeAddressOnLoop())
                    {
                        _devices.AddRange(devicesToAdd);
                    }
                    else
                    {
                        throw new NotEnoughFreeAddressesOnLoop();
                    }
                }
            }
        }
        /// <summary>
        /// Removes every device whose own type and remote type both match; pass null as remote type
        /// to remove devices without a remote. Indices are collected first because the list cannot
        /// be changed while foreach runs over it.
        /// </summary>
        public void Remove(Type loopDeviceType, Type remoteDeviceType)
        {
            if (loopDeviceType != null)
            {
                if (_devices.Count > 0)
                {
                    List<int> indexToRemove = new List<int>();
                    Device loopDevice, remoteDevice;
                    Type loopDeviceTypeTemp, remoteDeviceTypeTemp;
                    foreach (Device device in _devices)
                    {
                        loopDevice = device;
                        remoteDevice = null;
                        if (loopDevice is IRemoteOutputActivable &&
                        ((IRemoteOutputActivable)loopDevice).GetRemoteOutput() != null)
                        {
                            remoteDevice = ((IRemoteOutputActivable)loopDevice).GetRemoteOutput();
                        }

                        loopDeviceTypeTemp = loopDevice.GetType();
                        if (remoteDevice != null)
                        {
                            remoteDeviceTypeTemp = remoteDevice.GetType();
                        }
                        else
                        {
                            remoteDeviceTypeTemp = null;
                        }
                        // Exact type equality: an instance of a subclass of loopDeviceType does
                        // not match.
                        if (loopDeviceTypeTemp == loopDeviceType && remoteDeviceTypeTemp == remoteDeviceType)
                        {
                            indexToRemove.Add(_devices.IndexOf(device));
                        }
                    }
                    if (indexToRemove.Count > 0)
                    {
                        // Removing from the highest index down keeps the stored indices valid.
                        // Example: for indices 1 and 3, removing 3 first leaves 1 in place,
                        // whereas removing 1 first would shift the old 3 to 2.
                        for (int k = indexToRemove.Count - 1; k >= 0; k--)
                        {
                            _devices.RemoveAt(indexToRemove[k]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the list itself, not a copy; the calculation classes iterate it directly.
        /// </summary>
        public List<Device> Devices
        {
            get
            {
                return _devices;
            }
        }
        /// <summary>
        /// Lists each distinct loop/remote type pair present, with LoopRemoteTypeComparer deciding
        /// equality. Example: devices A+X, A+X, A and B give A+X, A+null and B+null.
        /// </summary>
        public List<LoopRemoteType> FetchLoopRemoteTypesOnLoop()
        {
            List<LoopRemoteType> loopRemotePairsTypes;
            loopRemotePairsTypes = new List<LoopRemoteType>();
            if (_devices != null)
            {
                if (_devices.Count > 0)
                {
                    List<LoopRemoteType> tList;
                    tList = new List<LoopRemoteType>();
                    Device loopDevice, remoteDevice;
                    Type loopDeviceType, remoteDeviceType;
                    foreach (Device device in _devices)
                    {
                        loopDevice = device;
                        remoteDevice = null;
                        if (loopDevice is IRemoteOutputActivable)
                        {
                            remoteDevice = ((IRemoteOutputActivable)loopDevice).GetRemoteOutput();
                        }

                        loopDeviceType = loopDevice.GetType();
                        remoteDeviceType = null;
                        if (remoteDevice != null)
                        {
                            remoteDeviceType = remoteDevice.GetType();
                        }
                        tList.Add(new LoopRemoteType(loopDeviceType, remoteDeviceType));
                    }
                    loopRemotePairsTypes = tList.Distinct(new LoopRemoteTypeComparer()).ToList();
                }
            }
            return loopRemotePairsTypes;
        }
        /// <summary>
        /// Uses the same matching as Remove but returns the matching devices; the list is empty
        /// when nothing matches or loopDeviceType is null.
        /// </summary>
        public List<Device> FetchByType(Type loopDeviceType, Type remoteDeviceType)
        {
            List<Device> devices;
            devices = new List<Device>();
            if (loopDeviceType != null)
            {
                if (_devices.Count > 0)
                {
                    Device loopDevice, remoteDevice;
                    Type loopDeviceTypeTemp, remoteDeviceTypeTemp;
                    foreach (Device device in _devices)
                    {
                        loopDevice = device;
                        remoteDevice = null;
                        if (loopDevice is IRemoteOutputActivable &&
                        ((IRemoteOutputActivable)loopDevice).GetRemoteOutput() != null)
                        {
                            remoteDevice = ((IRemoteOutputActivable)loopDevice).GetRemoteOutput();
                        }
                        loopDeviceTypeTemp = loopDevice.GetType();
                        if (remoteDevice != null)
                        {
                            remoteDeviceTypeTemp = remoteDevice.GetType();
                        }
                        else
                        {
                            remoteDeviceTypeTemp = null;
                        }
                        if (loopDeviceTypeTemp == loopDeviceType && remoteDeviceTypeTemp == remoteDeviceType)
                        {
                            devices.Add(device);
                        }
                    }
                }
            }
            return devices;
        }
        /// <summary>
        /// Free addresses are the budget minus the addresses of the listed devices and their remote
        /// outputs; null entries are skipped. Example: a budget of 127 with two 1-address devices,
        /// one of them carrying a 1-address remote, leaves 124.
        /// </summary>
        public int CountFreeAddressOnLoop()
        {
            int freeAddresses = 0;
            if (_devices.Count > 0)
            {
                int sum = 0;
                foreach (Device device in _devices)
                {
                    if (device != null)
                    {
                        sum += device.NumberOfIntelligentAddresses;
                        if (device is IRemoteOutputActivable && ((IRemoteOutputActivable)device).GetRemoteOutput() != null)
                        {
                            sum += ((IRemoteOutputActivable)device).GetRemoteOutput().NumberOfIntelligentAddresses;
                        }
                    }
                }
                freeAddresses = _maximumNumberOfAddresses - sum;
            }
            else
            {
                freeAddresses = _maximumNumberOfAddresses;
            }
            return freeAddresses;
        }
        /// <summary>
        /// Estimates the addresses needed without adding anything. For example, a 2-address device
        /// with a 1-address remote and 4 instances gives (2 + 1) × 4 = 12. As in Add, the remote
        /// counts only when the loop device can carry it and it is a DeviceOut.
        /// </summary>
        public int CountHowManyAddresses(Type loopDeviceType, Type remoteDeviceType, int instances)
        {
            int consumedAddresses = 0;
            if (loopDeviceType != null)
            {
                Device loopDevice, remoteDevice;
                // Creates throwaway instances only to read their address counts; a null
                // remoteDeviceType adds nothing. Unlike Add, instances is not checked: 0 gives 0
                // and a negative count gives a negative result.
                loopDevice = (Device)Activator.CreateInstance(loopDeviceType);
                remoteDevice = null;
                if (remoteDeviceType != null)
                {
                    remoteDevice = (Device)Activator.CreateInstance(remoteDeviceType);
                }
                consumedAddresses += loopDevice.NumberOfIntelligentAddresses;
                consumedAddresses += loopDevice is IRemoteOutputActivable && remoteDevice is DeviceOut ? remoteDevice.NumberOfIntelligentAddresses : 0;
                consumedAddresses *= instances;
            }
            return consumedAddresses;
        }
        public double Voltage
        {
            get
            {
                return _voltage;
            }
        }
        public int MaximumNumberOfActiveLedsMaxLimit
        {
            get
            {
                return _maximumNumberOfActiveLedsMaxLimit;
            }
        }
        public int MaximumNumberOfActiveLedsMinLimit
        {
            get
            {
                return _maximumNumberOfActiveLedsMinLimit;
            }
        }
        /// <summary>
        /// Only the Value members have setters; the matching Min and Max limits are read-only, and
        /// the setter does not compare against them.
        /// </summary>
        public int MaximumNumberOfActiveLedsValue
        {
            get
            {
                return _maximumNumberOfActiveLedsValue;
            }
            set
            {
                _maximumNumberOfActiveLedsValue = value;
            }
        }
        public double OhmPerMResMin
        {
            get
            {
                return _ohmPerMResMin;
            }
        }
        public double OhmPerMResMax
        {
            get
            {
                return _ohmPerMResMax;
            }
        }
        /// <summary>
        /// All three worst-case length limits fall as this rises, the first two in proportion.
        /// </summary>
        public double OhmPerMResValue
        {
            get
            {
                return _ohmPerMResValue;
            }
            set
            {
                _ohmPerMResValue = value;
            }
        }
        public double FPerMCapMin
        {
            get
            {
                return _fPerMCapMin;
            }
        }
        public double FPerMCapMax
        {
            get
            {
                return _fPerMCapMax;
            }
        }
        /// <summary>
        /// Used only in the capacitance limit, under a square root: making it four times larger
        /// halves that limit.
        /// </summary>
        public double FPerMCapValue
        {
            get
            {
                return _fPerMCapValue;
            }
            set
            {
                _fPerMCapValue = value;
            }
        }
        /// <summary>
        /// Together with AMin, this brackets the 0.500 default AValue between 0.400 and 0.800.
        /// </summary>
        public double AMax
        {
            get
            {
                return _aMax;
            }
        }
        public double AMin
        {
            get
            {
                return _aMin;
            }
        }
        /// <summary>
        /// Total load equal to this passes; anything above it makes the worst-case calculation
        /// throw NotEnoughCPCurrentException.
        /// </summary>
        public double AValue
        {
            get
            {
                return _aValue;
            }
            set
            {
                _aValue = value;
            }
        }
    }
}
