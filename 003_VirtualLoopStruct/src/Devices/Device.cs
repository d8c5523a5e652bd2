/*
 * Holds the state shared by every loop device: a core that can be switched on and off, optional
 * short-circuit isolator and capacitance components, two type descriptors, a minimum working
 * voltage, an address count and an active flag. Nothing here assigns the protected fields, so a
 * subclass must set them. The two component getters tolerate a missing component, but every core
 * call uses _deviceCore directly.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.Interfaces;
using System;

namespace VirtualLoopStruct.Devices
{
    public abstract class Device : IDeviceCoreActivable
    {
        protected DeviceCore _deviceCore;
        protected LoopScIsolators _loopScIsolators;
        protected LoopCapacitance _loopCapacitance;
        protected Type _deviceType;
        protected Type _devicePowerSupplyDependencyType;
        protected double _minimumVoltageForCompleteOperativeness;
        /// <summary>
        /// Number of addresses this device takes on the loop; Loop adds these up, together with
        /// those of any remote output, to find free addresses and to accept or reject a batch in
        /// Add.
        /// </summary>
        protected int _numberOfIntelligentAddresses;
        protected Boolean _productIsActive;
        public void ActivateDeviceCore()
        {
            _deviceCore.Activate();
        }
        /// <summary>
        /// Templates override this to switch their LEDs off first and then call down to it.
        /// </summary>
        public virtual void DeactivateDeviceCore()
        {
            _deviceCore.Deactivate();
        }
        /// <summary>
        /// Returns 0.0 when there is no capacitance component, so a device without one adds nothing
        /// to any sum of capacitances.
        /// </summary>
        public double GetCapacitance()
        {
            double capacitance;
            capacitance = 0.0;
            if (_loopCapacitance != null)
            {
                capacitance = _loopCapacitance.Capacitance;
            }
            return capacitance;
        }
        /// <summary>
        /// Same rule as GetCapacitance: no isolator component gives 0.0 instead of a null
        /// dereference.
        /// </summary>
        public double GetScIsolatorZc()
        {
            double zc;
            zc = 0.0;
            if (_loopScIsolators != null)
            {
                zc = _loopScIsolators.Zc;
            }
            return zc;
        }
        public bool DeviceCoreActivated
        {
            get
            {
                return _deviceCore.Activated;
            }
        }
        public Type DeviceType
        {
            get
            {
                return _deviceType;
            }
        }
        public Type DevicePowerSupplyDependencyType
        {
            get
            {
                return _devicePowerSupplyDependencyType;
            }
        }
        public double MinimumVoltageForCompleteOperativeness
        {
            get
            {
                return _minimumVoltageForCompleteOperativeness;
            }
        }
        public int NumberOfIntelligentAddresses
        {
            get
            {
                return _numberOfIntelligentAddresses;
            }
        }
        public bool ProductIsActive
        {
            get
            {
                return _productIsActive;
            }
        }
    }
}
