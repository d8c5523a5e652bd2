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
            // The cast has no interface check, so it throws InvalidCastException for devices that
            // do not implement IDeviceCoreActivable.
            if (_device != null && _device != null)
            {
                ((IDeviceCoreActivable)_device).ActivateDeviceCore();
            }
        }

        /// <summary>
        /// Revierte el comando.
        /// </summary>
        public void RollBack()
        {
            // Same unchecked cast as Execute.
            if (_device != null && _device != null)
            {
                ((IDeviceCoreActivable)_device).DeactivateDeviceCore();
            }
        }
    }
}
