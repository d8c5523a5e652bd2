using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar la salida de un dispositivo.
    /// </summary>
    public class DeactivateOutput : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar la salida de un dispositivo.
        /// </summary>
        public DeactivateOutput(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without a switchable output is a no-op.
            if (_device != null && _device is IOutputActivable)
            {
                ((IOutputActivable)_device).DeactivateOutput();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the output on even if it was off before Execute.
            if (_device != null && _device is IOutputActivable)
            {
                ((IOutputActivable)_device).ActivateOutput();
            }
        }
    }
}
