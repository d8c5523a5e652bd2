/*
 * Base template for devices with six LEDs: red, green and amber on both the input and output side.
 * Every LED switch is ignored unless the device core is active. Deactivating the core therefore
 * clears all six LEDs first. CalculateCurrentLoad and GetNumberOfActiveLeds both report zero
 * whenever the core is inactive, whatever the LEDs hold. Subclasses must assign _deviceCore and
 * all six Led fields, because every method dereferences them.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public class DeviceIrIgIaOrOgOa : Device, IInputRedLedActivable, IInputGreenLedActivable, IInputAmberLedActivable, IOutputRedLedActivable, IOutputGreenLedActivable, IOutputAmberLedActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _inputRedLed;
        protected Led _inputGreenLed;
        protected Led _inputAmberLed;
        protected Led _outputRedLed;
        protected Led _outputGreenLed;
        protected Led _outputAmberLed;

        /// <summary>
        /// This is a fixed count that GetNumberOfLeds returns. It is not derived from how many Led
        /// fields are assigned.
        /// </summary>
        protected int _numberOfLeds = 6;

        #endregion
        #region Methods

        /// <summary>
        /// The core guard means LED state can only change while the core is active. Calls made
        /// while it is off are silently dropped, not queued.
        /// </summary>
        public void ActivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Activate(); } }
        public void DeactivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Deactivate(); } }

        public void ActivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Activate(); } }
        public void DeactivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Deactivate(); } }

        public void ActivateInputAmberLed() { if (_deviceCore.Activated) { _inputAmberLed.Activate(); } }
        public void DeactivateInputAmberLed() { if (_deviceCore.Activated) { _inputAmberLed.Deactivate(); } }

        public void ActivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Activate(); } }
        public void DeactivateOutputRedLed() { if (_deviceCore.Activated) { _outputRedLed.Deactivate(); } }

        public void ActivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Activate(); } }
        public void DeactivateOutputGreenLed() { if (_deviceCore.Activated) { _outputGreenLed.Deactivate(); } }

        public void ActivateOutputAmberLed() { if (_deviceCore.Activated) { _outputAmberLed.Activate(); } }
        public void DeactivateOutputAmberLed() { if (_deviceCore.Activated) { _outputAmberLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // The LEDs are cleared while the core is still active, because the Deactivate methods
            // act only under that condition. If base.DeactivateDeviceCore clears Activated,
            // running them afterwards would leave the LEDs lit.
            DeactivateInputRedLed();
            DeactivateInputGreenLed();
            DeactivateInputAmberLed();
            DeactivateOutputRedLed();
            DeactivateOutputGreenLed();
            DeactivateOutputAmberLed();

            base.DeactivateDeviceCore();
        }
        

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // An inactive core yields 0 even if an LED still reports Activated. For example, core
            // 1e-4 and two lit LEDs of 3e-3 give 6.1e-3 when active, but 0 when not.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_inputRedLed.Activated == true) { currentLoad += _inputRedLed.GetCurrent(voltage); }
                if (_inputGreenLed.Activated == true) { currentLoad += _inputGreenLed.GetCurrent(voltage); }
                if (_inputAmberLed.Activated == true) { currentLoad += _inputAmberLed.GetCurrent(voltage); }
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

            // Returns 0 while the core is off, so the result can differ from the per-LED
            // properties. Those properties read the LED state without any core check.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _inputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _inputGreenLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _inputAmberLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputGreenLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _outputAmberLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        /// <summary>
        /// This reads the LED directly, with no core check.
        /// </summary>
        public bool InputRedLedActivated
        {
            get { return _inputRedLed.Activated; }
        }

        public bool InputGreenLedActivated
        {
            get { return _inputGreenLed.Activated; }
        }

        public bool InputAmberLedActivated
        {
            get { return _inputAmberLed.Activated; }
        }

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
