/*
 * Abstract template for devices with output red and green LEDs. LED changes apply only while the
 * core is active, and DeactivateDeviceCore clears both LEDs before calling the base.
 * CalculateCurrentLoad adds the lit LEDs to the core current, and GetNumberOfActiveLeds counts
 * them. Both return 0 while the core is off.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceOrOg : Device, IOutputRedLedActivable, IOutputGreenLedActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _outputRedLed;
        protected Led _outputGreenLed;

        protected int _numberOfLeds = 2;

        #endregion
        #region Methods

        /// <summary>
        /// This is ignored unless _deviceCore.Activated is true.
        /// </summary>
        public void ActivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Activate(); } }
        public void DeactivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Deactivate(); } }

        public void ActivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Activate(); } }
        public void DeactivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // These must run before the base call so that the core guard still lets them act.
            DeactivateOutputRedLed();
            DeactivateOutputGreenLed();

            base.DeactivateDeviceCore();
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // An inactive core gives 0, even if an LED still reports Activated.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_outputRedLed.Activated == true) { currentLoad += _outputRedLed.GetCurrent(voltage); }
                if (_outputGreenLed.Activated == true) { currentLoad += _outputGreenLed.GetCurrent(voltage); }
            }//end if

            return currentLoad;
        }

        public int GetNumberOfLeds()
        {
            return _numberOfLeds;
        }

        public int GetNumberOfActiveLeds()
        {
            int numberOfActiveLeds = 0;

            // The count is 0 to 2, and 0 whenever the core is off.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _outputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputGreenLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        public bool OutputRedLedActivated
        {
            get { return _outputRedLed.Activated; }
        }

        public bool OutputGreenLedActivated
        {
            get { return _outputGreenLed.Activated; }
        }

        #endregion
    }//end class
}//end namespace
