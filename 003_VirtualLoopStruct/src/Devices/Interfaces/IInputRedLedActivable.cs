namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con led rojo de entrada.
    /// </summary>
    public interface IInputRedLedActivable : ILedActivable
    {
        /// <summary>
        /// Activa led rojo de entrada.
        /// </summary>
        void ActivateInputRedLed();

        /// <summary>
        /// Desactiva led rojo de entrada.
        /// </summary>
        void DeactivateInputRedLed();
    }
}
