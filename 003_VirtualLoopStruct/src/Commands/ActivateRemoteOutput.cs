/*
 * Switches the output of the device linked as the remote output of a local device. Both methods
 * act only when that remote device reports OutputIsOnlyRemoteActivable. GetRemoteOutput is read
 * again on each call, so RollBack affects whatever device is linked at that moment.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar la salida de un dispositivo remoto.
    /// </summary>
    public class ActivateRemoteOutput : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar la salida de un dispositivo remoto.
        /// </summary>
        public ActivateRemoteOutput(Device device) : base(device)
        {
        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device, or one without remote output support, makes the call a no-op.
            if (_device != null && _device is IRemoteOutputActivable)
            {
                IRemoteOutputActivable remoteOutputActivable = (IRemoteOutputActivable)this._device;
                // A remote device whose flag is false, as VWLS100_1v0 sets its field, is left
                // untouched by this command.
                if (remoteOutputActivable.GetRemoteOutput() != null &&
                    remoteOutputActivable.GetRemoteOutput().OutputIsOnlyRemoteActivable)
                {
                    // The remote device must implement IOutputActivable, or the cast throws.
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IOutputActivable)remoteOutputActivable.GetRemoteOutput()).ActivateOutput();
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
                // RollBack uses the same flag test, so it undoes Execute only while the flag is
                // unchanged.
                if (remoteOutputActivable.GetRemoteOutput() != null && 
                    remoteOutputActivable.GetRemoteOutput().OutputIsOnlyRemoteActivable)
                {
                    if (remoteOutputActivable.GetRemoteOutput() != null)
                    {
                        ((IOutputActivable)remoteOutputActivable.GetRemoteOutput()).DeactivateOutput();
                    }
                }
            }
        }
    }
}
