namespace VirtualLoopStruct.Devices.Interfaces
{
    /// <summary>
    /// Representa un dispositivo con leds de alarma.
    /// </summary>
    public interface IAlarmLedsActivable
    {
        /// <summary>
        /// Activa leds de alarma.
        /// </summary>
        void ActivateAlarmLeds();

        /// <summary>
        /// Desactiva leds de alarma.
        /// </summary>
        void DeactivateAlarmLeds();
    }
}
