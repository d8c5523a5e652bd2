namespace VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes
{
    /// <summary>
    /// Define el tipo de dependencia
    /// con respecto a la fuente.
    /// </summary>
    public abstract class DevicePowerSupplyDependencyType
    {
        /// <summary>
        /// Protección de constructor.
        /// </summary>
        protected DevicePowerSupplyDependencyType()
        {
        }
    }
}
