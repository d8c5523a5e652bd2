using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando para desactivar el núcleo de un dispositivo.
    /// </summary>
    public class DeactivateDeviceCore : DeviceCommand
    {
        /// <summary>
        /// Constructor del comando para desactivar el núcleo de un dispositivo.
        /// </summary>
        public DeactivateDeviceCore(Device device) : base(device)
        {

        }

        /// <summary>
        /// Ejecuta el comando.
        /// </summary>
        public void Execute()
        {
            if (_device != null && _device is IDeviceCoreActivable)
            {
                ((IDeviceCoreActivable)_device).DeactivateDeviceCore();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the core back on.
            if (_device != null && _device is IDeviceCoreActivable)
            {
                ((IDeviceCoreActivable)_device).ActivateDeviceCore();
            }
        }
    }
}
