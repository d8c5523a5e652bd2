namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con leds.
    /// </summary>
    public interface ILedActivable
    {
        /// <summary>
        /// Obtiene el número de leds de un dispositivo.
        /// </summary>
        int GetNumberOfLeds();

        /// <summary>
        /// Obtiene el número de leds activos de un dispositivo.
        /// </summary>
        int GetNumberOfActiveLeds();
    }
}
