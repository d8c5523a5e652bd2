namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Otro tipo de dispoitivo.
    /// </summary>
    internal class OtherDevice : DeviceType
    {
        /// <summary>
        /// Constructor de otro tipo de dispositivo
        /// </summary>
        public OtherDevice()
        {
        }
    }
}
