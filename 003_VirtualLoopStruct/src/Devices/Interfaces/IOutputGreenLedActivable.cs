namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led verde de salida.
    /// </summary>
    public interface IOutputGreenLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led verde de salida.
        /// </summary>
        void ActivateOutputGreenLed();

        /// <summary>
        /// Desactiva led verde de salida.
        /// </summary>
        void DeactivateOutputGreenLed();
    }
}
