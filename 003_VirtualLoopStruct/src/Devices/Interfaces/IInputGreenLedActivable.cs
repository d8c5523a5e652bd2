namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led verde de entrada.
    /// </summary>
    public interface IInputGreenLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led verde de entrada.
        /// </summary>
        void ActivateInputGreenLed();

        /// <summary>
        /// Desactiva led verde de entrada.
        /// </summary>
        void DeactivateInputGreenLed();
    }
}
