/*
 * Template for devices with output red, green and amber LEDs. LED switches are ignored unless the
 * device core is active. Deactivating the core therefore first clears all three LEDs, while that
 * guard still passes. Current load and active-LED count include only lit LEDs, and both are 0 when
 * the core is inactive. Subclasses must assign _deviceCore and all three Led fields.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public class DeviceOrOgOa : Device, IOutputRedLedActivable, IOutputGreenLedActivable, IOutputAmberLedActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _outputRedLed;
        protected Led _outputGreenLed;
        protected Led _outputAmberLed;

        /// <summary>
        /// This is a fixed figure returned as-is by GetNumberOfLeds.
        /// </summary>
        protected int _numberOfLeds = 3;

        #endregion
        #region Methods

        /// <summary>
        /// The core guard makes this a no-op while the device core is off.
        /// </summary>
        public void ActivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Activate(); } }
        public void DeactivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Deactivate(); } }

        public void ActivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Activate(); } }
        public void DeactivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Deactivate(); } }

        public void ActivateOutputAmberLed() { if (_deviceCore.Activated) { _outputAmberLed.Activate(); } }
        public void DeactivateOutputAmberLed() { if (_deviceCore.Activated) { _outputAmberLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // The LEDs are cleared before the base call, because afterwards their guarded
            // Deactivate methods may do nothing.
            DeactivateOutputRedLed();
            DeactivateOutputGreenLed();
            DeactivateOutputAmberLed();

            base.DeactivateDeviceCore();
        }        

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // Only activated parts are summed, and only when the core is active.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_outputRedLed.Activated == true) { currentLoad += _outputRedLed.GetCurrent(voltage); }
                if (_outputGreenLed.Activated == true) { currentLoad += _outputGreenLed.GetCurrent(voltage); }
                if (_outputAmberLed.Activated == true) { currentLoad += _outputAmberLed.GetCurrent(voltage); }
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

            // Returns 0 while the core is off. Each lit LED adds 1, so the range is 0 to 3.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _outputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputGreenLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputAmberLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        /// <summary>
        /// This reads the LED without the core guard.
        /// </summary>
        public bool OutputRedLedActivated
        {
            get { return _outputRedLed.Activated; }
        }

        public bool OutputGreenLedActivated
        {
            get { return _outputGreenLed.Activated; }
        }

        public bool OutputAmberLedActivated
        {
            get { return _outputAmberLed.Activated; }
        }

        #endregion
    }//end class
}//end namespace
