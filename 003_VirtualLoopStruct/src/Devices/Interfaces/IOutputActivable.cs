namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con salida.
    /// </summary>
    public interface IOutputActivable
    {
        /// <summary>
        /// Activa salida del dispositivo.
        /// </summary>
        void ActivateOutput();

        /// <summary>
        /// Desactiva salida del dispositivo.
        /// </summary>
        void DeactivateOutput();
    }
}
