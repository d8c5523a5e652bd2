/*
 * Abstract template for devices with no LEDs and no output, whose current load is just the device
 * core's. It returns 0 while the core is inactive.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceNoLedNoOut : Device, ICurrentLoadComputable
    {
        #region Atributes

        #endregion
        #region Methods

        /// <summary>
        /// With no LEDs to clear first, only the base step runs.
        /// </summary>
        public override void DeactivateDeviceCore()
        {
            base.DeactivateDeviceCore();
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
            }//end if

            return currentLoad;
        }
        #endregion
    }//end class
}//end namespace
