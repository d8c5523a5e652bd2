namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led amarillo de entrada.
    /// </summary>
    public interface IInputAmberLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led amarillo de entrada.
        /// </summary>
        void ActivateInputAmberLed();

        /// <summary>
        /// Desactiva led amarillo de entrada.
        /// </summary>
        void DeactivateInputAmberLed();
    }
}
