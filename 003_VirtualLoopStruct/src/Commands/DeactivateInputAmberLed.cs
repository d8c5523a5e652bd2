using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar el led amarillo de entrada de un dispositivo.
    /// </summary>
    public class DeactivateInputAmberLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar el led amarillo de entrada de un dispositivo.
        /// </summary>
        public DeactivateInputAmberLed(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without an amber input LED is a no-op.
            if (_device != null && _device is IInputAmberLedActivable)
            {
                ((IInputAmberLedActivable)_device).DeactivateInputAmberLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the LED on even if it was off before Execute.
            if (_device != null && _device is IInputAmberLedActivable)
            {
                ((IInputAmberLedActivable)_device).ActivateInputAmberLed();
            }
        }
    }
}
