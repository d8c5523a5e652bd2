namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led rojo de salida.
    /// </summary>
    public interface IOutputRedLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led rojo de salida.
        /// </summary>
        void ActivateOutputRedLed();

        /// <summary>
        /// Desactiva led rojo de salida.
        /// </summary>
        void DeactivateOutputRedLed();
    }
}
