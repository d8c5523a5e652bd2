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
            // The cast is not checked, so devices that do not implement IDeviceCoreActivable throw
            // InvalidCastException.
            if (_device != null && _device != null)
            {
                ((IDeviceCoreActivable)_device).DeactivateDeviceCore();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Rollback switches the core back on with the same unchecked cast.
            if (_device != null && _device != null)
            {
                ((IDeviceCoreActivable)_device).ActivateDeviceCore();
            }
        }
    }
}
