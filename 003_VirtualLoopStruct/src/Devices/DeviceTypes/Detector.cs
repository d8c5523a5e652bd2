namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Detector
    /// </summary>
    public class Detector : DeviceType
    {
        /// <summary>
        /// Constructor de detector
        /// </summary>
        public Detector()
        {
        }
    }
}
