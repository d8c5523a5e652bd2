/*
 * Three-LED device template with input red, green and amber LEDs. Unlike the one-LED and two-LED
 * templates it is not abstract. Each LED switch acts only while the core is active. Turning the
 * core off first clears all three LEDs. The current load and the active-LED count include only lit
 * LEDs, and only while the core is on.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Templates
{
    public class DeviceIrIgIa : Device, IInputRedLedActivable, ILedActivable, IInputGreenLedActivable, IInputAmberLedActivable, ICurrentLoadComputable
    {
        protected Led _inputRedLed, _inputGreenLed, _inputAmberLed;
        /// <summary>
        /// Total LED count reported by GetNumberOfLeds; it does not change with LED state.
        /// </summary>
        protected int _numberOfLeds = 3;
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
        /// Like the red and green switches, the amber switch is ignored while the core is off.
        /// </summary>
        public void ActivateInputAmberLed()
        {
            if (_deviceCore.Activated)
            {
                _inputAmberLed.Activate();
            }
        }
        public void DeactivateInputAmberLed()
        {
            if (_deviceCore.Activated)
            {
                _inputAmberLed.Deactivate();
            }
        }
        /// <summary>
        /// All three LEDs go off before the core, because after base.DeactivateDeviceCore the
        /// guarded switches would do nothing and the LEDs would remain flagged as lit.
        /// </summary>
        public override void DeactivateDeviceCore()
        {
            DeactivateInputRedLed();
            DeactivateInputGreenLed();
            DeactivateInputAmberLed();
            base.DeactivateDeviceCore();
        }
        /// <summary>
        /// Example: core 0.002, red lit 0.001, green off, amber lit 0.0015 gives 0.0045; with the
        /// core off the result is 0.0 regardless of the LED flags.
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
                if (_inputAmberLed.Activated)
                {
                    currentLoad += _inputAmberLed.GetCurrent(voltage);
                }
            }
            return currentLoad;
        }
        public int GetNumberOfLeds()
        {
            return _numberOfLeds;
        }
        /// <summary>
        /// Counts lit LEDs from 0 to 3, and returns 0 whenever the core is off.
        /// </summary>
        public int GetNumberOfActiveLeds()
        {
            int nals;
            nals = 0;
            if (_deviceCore.Activated)
            {
                nals += _inputRedLed.Activated ? 1 : 0;
                nals += _inputGreenLed.Activated ? 1 : 0;
                nals += _inputAmberLed.Activated ? 1 : 0;
            }
            return nals;
        }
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
        /// <summary>
        /// Like the other LED properties, this reads the LED directly, so it can differ from what
        /// GetNumberOfActiveLeds counts.
        /// </summary>
        public bool InputAmberLedActivated
        {
            get
            {
                return _inputAmberLed.Activated;
            }
        }
    }
}
