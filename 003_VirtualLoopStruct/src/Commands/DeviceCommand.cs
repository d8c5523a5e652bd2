using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Commands
{
    /// <summary>
    /// Comando de dispositivo.
    /// </summary>
    public abstract class DeviceCommand
    {
        /// <summary>
        /// Dispositivo asociado al comando.
        /// </summary>
        protected Device _device;

        /// <summary>
        /// Constructor de un comando de un dispositivo.
        /// </summary>
        protected DeviceCommand(Device device)
        {
            // The device may be null. Every subclass checks for null before acting, so a null
            // device makes the command a no-op.
            _device = device;
        }
    }
}
