namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Sonorizador e indicador óptico de alarma
    /// </summary>
    public class SounderVADIndicator : DeviceType
    {
        /// <summary>
        /// Constructor del sonorizador e indicador óptico de alarma
        /// </summary>
        public SounderVADIndicator()
        {
        }
    }
}
