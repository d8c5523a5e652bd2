namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Módulo de zona convencional
    /// </summary>
    public class ConventionalZoneModule : DeviceType
    {
        /// <summary>
        /// Constructor módulo de zona convencional
        /// </summary>
        public ConventionalZoneModule()
        {
        }
    }
}
