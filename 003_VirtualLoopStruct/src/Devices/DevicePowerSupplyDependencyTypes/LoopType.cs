namespace VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes
{
    /// <summary>
    /// Utiliza corriente del loop
    /// </summary>
    public class LoopType : DevicePowerSupplyDependencyType
    {
        /// <summary>
        /// Constructor del tipo que utiliza
        /// corriente del loop
        /// </summary>
        public LoopType()
        {
        }
    }
}
