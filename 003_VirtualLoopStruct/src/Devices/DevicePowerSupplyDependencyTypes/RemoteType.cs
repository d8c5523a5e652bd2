namespace VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes
{
    /// <summary>
    /// Utiliza corriente remota
    /// </summary>
    public class RemoteType : DevicePowerSupplyDependencyType
    {
        /// <summary>
        /// Constructor del tipo que utiliza
        /// corriente remota
        /// </summary>
        public RemoteType()
        {
        }
    }
}
