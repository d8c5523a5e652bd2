namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led amarillo de salida.
    /// </summary>
    public interface IOutputAmberLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led amarillo de salida.
        /// </summary>
        void ActivateOutputAmberLed();

        /// <summary>
        /// Desactiva led amarillo de salida.
        /// </summary>
        void DeactivateOutputAmberLed();
    }
}
