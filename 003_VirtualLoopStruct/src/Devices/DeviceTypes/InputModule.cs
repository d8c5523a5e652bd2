namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Entrada
    /// </summary>
    public class InputModule : DeviceType
    {
        /// <summary>
        /// Constructor de entrada
        /// </summary>
        public InputModule()
        {
        }
    }
}
