using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar la salida de un dispositivo.
    /// </summary>
    public class ActivateOutput : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar la salida de un dispositivo.
        /// </summary>
        public ActivateOutput(Device device) : base(device)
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
                ((IOutputActivable)_device).ActivateOutput();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute by switching the output off, whatever its state was before.
            if (_device != null && _device is IOutputActivable)
            {
                ((IOutputActivable)_device).DeactivateOutput();
            }
        }
    }
}
