using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar el led rojo de salida de un dispositivo.
    /// </summary>
    public class ActivateOutputRedLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar el led rojo de salida de un dispositivo.
        /// </summary>
        public ActivateOutputRedLed(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without a red output LED is a no-op.
            if (_device != null && _device is IOutputRedLedActivable)
            {
                ((IOutputRedLedActivable)_device).ActivateOutputRedLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute. If the LED was already on before Execute, this still switches it
            // off.
            if (_device != null && _device is IOutputRedLedActivable)
            {
                ((IOutputRedLedActivable)_device).DeactivateOutputRedLed();
            }
        }
    }
}
