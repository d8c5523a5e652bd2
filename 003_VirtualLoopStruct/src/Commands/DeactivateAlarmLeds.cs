using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar los leds de alarma de un dispositivo.
    /// </summary>
    public class DeactivateAlarmLeds : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar los leds de alarma de un dispositivo.
        /// </summary>
        public DeactivateAlarmLeds(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // Switches the alarm LEDs off; for VWCP100_1v0 that is the red input LED.
            if (_device != null && _device is IAlarmLedsActivable)
            {
                ((IAlarmLedsActivable)_device).DeactivateAlarmLeds();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the LEDs on even if they were off before Execute.
            if (_device != null && _device is IAlarmLedsActivable)
            {
                ((IAlarmLedsActivable)_device).ActivateAlarmLeds();
            }
        }
    }
}
