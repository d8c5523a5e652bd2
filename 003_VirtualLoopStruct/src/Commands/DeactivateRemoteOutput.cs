/*
 * Switches off the output of the device linked as the remote output of a local device, and
 * RollBack switches it on again. Both methods act only on a remote device reporting
 * OutputIsOnlyRemoteActivable, which is looked up anew through GetRemoteOutput on each call.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar la salida de un dispositivo remoto.
    /// </summary>
    public class DeactivateRemoteOutput : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar la salida de un dispositivo remoto.
        /// </summary>
        public DeactivateRemoteOutput(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // Without a device or IRemoteOutputActivable support, nothing happens.
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // With the flag false, as VWLS100_AV_1v0 sets its field, this command does nothing
                // to the remote output.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().OutputIsOnlyRemoteActivable)
                {
                    // The remote device must implement IOutputActivable, or the cast throws.
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IOutputActivable)remoteOutputActivable.GetRemoteOutput()).DeactivateOutput();
                    }
                }
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // If the link changed since Execute, RollBack switches on the newly linked
                // device's output instead.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().OutputIsOnlyRemoteActivable)
                {
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IOutputActivable)remoteOutputActivable.GetRemoteOutput()).ActivateOutput();
                    }
                }
            }
        }
    }
}
