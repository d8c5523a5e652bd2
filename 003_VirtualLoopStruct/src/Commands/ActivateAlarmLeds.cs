using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para activar los leds de alarma de un dispositivo.
    /// </summary>
    public class ActivateAlarmLeds : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para activar los leds de alarma de un dispositivo.
        /// </summary>
        public ActivateAlarmLeds(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            // Devices without alarm LEDs are skipped silently, so a null device is a no-op.
            if (_device != null && _device is IAlarmLedsActivable)
            {
                ((IAlarmLedsActivable)_device).ActivateAlarmLeds();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Undoes Execute by switching the alarm LEDs off again.
            if (_device != null && _device is IAlarmLedsActivable)
            {
                ((IAlarmLedsActivable)_device).DeactivateAlarmLeds();
            }
        }
    }
}
