/*
 * Switches on the core of the device linked as the remote output of a local device, not the local
 * device's own core. Both methods read the link again through GetRemoteOutput, and they act only
 * when that device's power supply dependency type equals the Type given.
 */
using System;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comanndo para activar el núcleo de un dispositivo remoto.
    /// </summary>
    public class ActivateRemoteCore : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar el núcleo de un dispositivo remoto.
        /// </summary>
        public ActivateRemoteCore(Device device) : base(device) 
        {
            
        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute(Type devicePowerSupplyDependencyType)
        {
            // A null device, or one without remote output support, makes the call a no-op.
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // Type objects compare exactly: typeof(LoopType) reaches a remote device reporting
                // LoopType and skips one reporting RemoteType.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().DevicePowerSupplyDependencyType == devicePowerSupplyDependencyType)
                {
                    // The remote device must implement IDeviceCoreActivable, or the cast throws.
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IDeviceCoreActivable)remoteOutputActivable.GetRemoteOutput()).ActivateDeviceCore();
                    }
                }
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack(Type devicePowerSupplyDependencyType)
        {
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // Pass the same Type as to Execute; any other leaves the core as Execute left it.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().DevicePowerSupplyDependencyType == devicePowerSupplyDependencyType)
                {
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IDeviceCoreActivable)remoteOutputActivable.GetRemoteOutput()).DeactivateDeviceCore();
                    }
                }
            }
        }
    }
}
