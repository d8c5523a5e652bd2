namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Define el tipo de un dispositivo.
    /// </summary>
    public abstract class DeviceType
    {
        #region Constructor
        /// <summary>
        /// Constructor del tipo de dispositivo.
        /// </summary>
        protected DeviceType()
        {
        }
        #endregion
    }
}
