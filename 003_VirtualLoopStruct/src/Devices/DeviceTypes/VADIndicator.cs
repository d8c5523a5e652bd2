namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Indicador óptico de alarma
    /// </summary>
    public class VADIndicator : DeviceType
    {
        /// <summary>
        /// Constructor del indicador óptico de alarma
        /// </summary>
        public VADIndicator()
        {
        }
    }
}
