/*
 * Switches off the core of the device linked as the remote output of a local device, leaving the
 * local core alone; RollBack switches it back on. Both methods look up the link again through
 * GetRemoteOutput, and they act only when its power supply dependency type equals the Type given.
 */
using System;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar el núcleo de un dispositivo remoto.
    /// </summary>
    public class DeactivateRemoteCore : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar el núcleo de un dispositivo remoto.
        /// </summary>
        public DeactivateRemoteCore(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute(Type devicePowerSupplyDependencyType)
        {
            // A null device, or one lacking IRemoteOutputActivable, leaves the call without
            // effect.
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // Types compare exactly: passing typeof(RemoteType) acts on a remote device
                // reporting RemoteType and ignores one reporting LoopType.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().DevicePowerSupplyDependencyType == devicePowerSupplyDependencyType)
                {
                    // The cast requires the remote device to implement IDeviceCoreActivable;
                    // otherwise it throws.
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IDeviceCoreActivable)remoteOutputActivable.GetRemoteOutput()).DeactivateDeviceCore();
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
                // Give RollBack the Type given to Execute; any other leaves the core off.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().DevicePowerSupplyDependencyType == devicePowerSupplyDependencyType)
                {
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IDeviceCoreActivable)remoteOutputActivable.GetRemoteOutput()).ActivateDeviceCore();
                    }
                }
            }
        }
    }
}
