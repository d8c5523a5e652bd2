/*
 * Abstract template for devices with red and green LEDs on both input and output. The template
 * reports four LEDs. LED switches take effect only while the device core is active, which is why
 * DeactivateDeviceCore turns the LEDs off before calling the base method. Load and active-LED
 * count both collapse to zero while the core is off. Subclasses must assign _deviceCore and all
 * four Led fields before any method runs.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceIrIgOrOg : Device, IInputRedLedActivable, IInputGreenLedActivable, IOutputRedLedActivable, IOutputGreenLedActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _inputRedLed;
        protected Led _inputGreenLed;

        protected Led _outputRedLed;
        protected Led _outputGreenLed;

        /// <summary>
        /// GetNumberOfLeds returns this value as it stands, since nothing recounts the Led fields.
        /// </summary>
        protected int _numberOfLeds = 4;

        #endregion
        #region Methods

        /// <summary>
        /// This is silently ignored while _deviceCore.Activated is false.
        /// </summary>
        public void ActivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Activate(); } }
        public void DeactivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Deactivate(); } }

        public void ActivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Activate(); } }
        public void DeactivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Deactivate(); } }

        public void ActivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Activate(); } }
        public void DeactivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Deactivate(); } }

        public void ActivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Activate(); } }
        public void DeactivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // This order matters. The Deactivate calls are guarded by the core state, so they must
            // run before the base switches the core off.
            DeactivateInputRedLed();
            DeactivateInputGreenLed();
            DeactivateOutputRedLed();
            DeactivateOutputGreenLed();

            base.DeactivateDeviceCore();
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // Only activated parts are summed, and only when the core is active. An inactive core
            // gives 0.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_inputRedLed.Activated == true) { currentLoad += _inputRedLed.GetCurrent(voltage); }
                if (_inputGreenLed.Activated == true) { currentLoad += _inputGreenLed.GetCurrent(voltage); }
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

            // With the core off, this returns 0 even if the LED properties report true.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _inputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _inputGreenLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputGreenLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        /// <summary>
        /// This reads the LED without the core guard used by the count and load methods.
        /// </summary>
        public bool InputRedLedActivated
        {
            get { return _inputRedLed.Activated; }
        }

        public bool InputGreenLedActivated
        {
            get { return _inputGreenLed.Activated; }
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
