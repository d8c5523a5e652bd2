using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar el led amarillo de salida de un dispositivo.
    /// </summary>
    public class ActivateOutputAmberLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar el led amarillo de salida de un dispositivo.
        /// </summary>
        public ActivateOutputAmberLed(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without an amber output LED is a no-op.
            if (_device != null && _device is IOutputAmberLedActivable)
            {
                ((IOutputAmberLedActivable)_device).ActivateOutputAmberLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute. If the LED was already on before Execute, this still switches it
            // off.
            if (_device != null && _device is IOutputAmberLedActivable)
            {
                ((IOutputAmberLedActivable)_device).DeactivateOutputAmberLed();
            }
        }
    }
}
