/*
 * Two-LED variant of the device template, with an input green LED added to the red one. The LED
 * switches take effect only while the core is active. DeactivateDeviceCore turns both LEDs off
 * before the core, while that guard still passes. Current load and active-LED count include a LED
 * only when the core is on.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceIrIg : Device, IInputRedLedActivable, ILedActivable, IInputGreenLedActivable, ICurrentLoadComputable
    {
        protected Led _inputRedLed, _inputGreenLed;
        protected int _numberOfLeds = 2;
        /// <summary>
        /// Each of the four LED switches is a no-op while the core is off, so a LED cannot be lit
        /// on an inactive device.
        /// </summary>
        public void ActivateInputRedLed()
        {
            if (_deviceCore.Activated)
            {
                _inputRedLed.Activate();
            }
        }
        public void DeactivateInputRedLed()
        {
            if (_deviceCore.Activated)
            {
                _inputRedLed.Deactivate();
            }
        }
        public void ActivateInputGreenLed()
        {
            if (_deviceCore.Activated)
            {
                _inputGreenLed.Activate();
            }
        }
        public void DeactivateInputGreenLed()
        {
            if (_deviceCore.Activated)
            {
                _inputGreenLed.Deactivate();
            }
        }
        /// <summary>
        /// Both LEDs are switched off while the core is still active; once the core is off, the
        /// guarded switches would leave them as they are.
        /// </summary>
        public override void DeactivateDeviceCore()
        {
            DeactivateInputRedLed();
            DeactivateInputGreenLed();
            base.DeactivateDeviceCore();
        }
        /// <summary>
        /// Example: core 0.002, red off, green lit at 0.001 gives 0.003; the unlit red LED adds
        /// nothing, and with the core off the result is 0.0.
        /// </summary>
        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad;
            currentLoad = 0.0;
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);
                if (_inputRedLed.Activated)
                {
                    currentLoad += _inputRedLed.GetCurrent(voltage);
                }
                if (_inputGreenLed.Activated)
                {
                    currentLoad += _inputGreenLed.GetCurrent(voltage);
                }
            }
            return currentLoad;
        }
        public int GetNumberOfLeds()
        {
            return _numberOfLeds;
        }
        /// <summary>
        /// Returns 0 to 2 and is always 0 when the core is off, even if a LED flag is still set.
        /// </summary>
        public int GetNumberOfActiveLeds()
        {
            int nals;
            nals = 0;
            if (_deviceCore.Activated)
            {
                nals += _inputRedLed.Activated ? 1 : 0;
                nals += _inputGreenLed.Activated ? 1 : 0;
            }
            return nals;
        }
        /// <summary>
        /// Both LED properties read the flag without checking the core, unlike
        /// GetNumberOfActiveLeds.
        /// </summary>
        public bool InputRedLedActivated
        {
            get
            {
                return _inputRedLed.Activated;
            }
        }
        public bool InputGreenLedActivated
        {
            get
            {
                return _inputGreenLed.Activated;
            }
        }
    }
}
