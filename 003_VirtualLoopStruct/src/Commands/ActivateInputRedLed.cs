using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar el led rojo de entrada de un dispositivo.
    /// </summary>
    public class ActivateInputRedLed : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar el led rojo de entrada de un dispositivo.
        /// </summary>
        public ActivateInputRedLed(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // A null device or one without a red input LED is a no-op, so this can be run over
            // mixed device lists.
            if (_device != null && _device is IInputRedLedActivable)
            {
                ((IInputRedLedActivable)_device).ActivateInputRedLed();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute. If the LED was already on before Execute, this still switches it
            // off.
            if (_device != null && _device is IInputRedLedActivable)
            {
                ((IInputRedLedActivable)_device).DeactivateInputRedLed();
            }
        }
    }
}
