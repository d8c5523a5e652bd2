namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Salida
    /// </summary>
    public class OutputModule : DeviceType
    {
        /// <summary>
        /// Constructor de salida
        /// </summary>
        public OutputModule()
        {
        }
    }
}
