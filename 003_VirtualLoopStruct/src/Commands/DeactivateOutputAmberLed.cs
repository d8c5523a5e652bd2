using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar el led amarillo de salida de un dispositivo.
    /// </summary>
    public class DeactivateOutputAmberLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar el led amarillo de salida de un dispositivo.
        /// </summary>
        public DeactivateOutputAmberLed(Device device) : base(device)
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
                ((IOutputAmberLedActivable)_device).DeactivateOutputAmberLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the LED on even if it was off before Execute.
            if (_device != null && _device is IOutputAmberLedActivable)
            {
                ((IOutputAmberLedActivable)_device).ActivateOutputAmberLed();
            }
        }
    }
}
