namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Traductor.
    /// </summary>
    public class Translator : DeviceType
    {
        /// <summary>
        /// Constructor del traductor.
        /// </summary>
        public Translator()
        {
        }
    }
}
