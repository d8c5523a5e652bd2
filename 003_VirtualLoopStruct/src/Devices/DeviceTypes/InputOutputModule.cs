namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Entrada salida
    /// </summary>
    public class InputOutputModule : DeviceType
    {
        /// <summary>
        /// Constructor de entrada salida
        /// </summary>
        public InputOutputModule()
        {
        }
    }
}
