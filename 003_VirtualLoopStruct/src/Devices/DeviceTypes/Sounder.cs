namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Sonorizador.
    /// </summary>
    public class Sounder : DeviceType
    {
        /// <summary>
        /// Constructor del sonorizador.
        /// </summary>
        public Sounder()
        {
        }
    }
}
