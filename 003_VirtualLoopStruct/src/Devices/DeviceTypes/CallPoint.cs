namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Punto de llamada
    /// </summary>
    public class CallPoint : DeviceType
    {
        /// <summary>
        /// Constructor de punto de llamada
        /// </summary>
        public CallPoint()
        {
        }
    }
}
