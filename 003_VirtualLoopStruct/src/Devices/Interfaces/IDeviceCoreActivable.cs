namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con núcleo.
    /// </summary>
    public interface IDeviceCoreActivable
    {
        /// <summary>
        /// Activa núcleo del dispositivo.
        /// </summary>
        void ActivateDeviceCore();

        /// <summary>
        /// Desactiva núcleo del dispositivo.
        /// </summary>
        void DeactivateDeviceCore();
    }
}
