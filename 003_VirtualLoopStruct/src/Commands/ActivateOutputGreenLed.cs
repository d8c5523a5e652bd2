using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar el led verde de salida de un dispositivo.
    /// </summary>
    public class ActivateOutputGreenLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar el led verde de salida de un dispositivo.
        /// </summary>
        public ActivateOutputGreenLed(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without a green output LED is a no-op.
            if (_device != null && _device is IOutputGreenLedActivable)
            {
                ((IOutputGreenLedActivable)_device).ActivateOutputGreenLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute. If the LED was already on before Execute, this still switches it
            // off.
            if (_device != null && _device is IOutputGreenLedActivable)
            {
                ((IOutputGreenLedActivable)_device).DeactivateOutputGreenLed();
            }
        }
    }
}
