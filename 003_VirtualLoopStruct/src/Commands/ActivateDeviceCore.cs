using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando activar núcleo de un dispositivo.
    /// </summary>
    public class ActivateDeviceCore : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando activar núcleo de un dispositivo.
        /// </summary>
        public ActivateDeviceCore(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            if (_device != null && _device is IDeviceCoreActivable)
            {
                ((IDeviceCoreActivable)_device).ActivateDeviceCore();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            if (_device != null && _device is IDeviceCoreActivable)
            {
                ((IDeviceCoreActivable)_device).DeactivateDeviceCore();
            }
        }
    }
}
