namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Detector lite.
    /// </summary>
    public class DetectorLite : DeviceType
    {
        /// <summary>
        /// Constructor de detector lite.
        /// </summary>
        public DetectorLite()
        {
        }
    }
}
