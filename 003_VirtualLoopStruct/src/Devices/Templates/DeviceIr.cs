/*
 * Base for devices with a core and one input red LED. The LED switches act only while the core is
 * on. The current load and the active-LED count include the LED only when the core is on, so a
 * device whose core is off reports zero for both.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceIr : Device, IInputRedLedActivable, ILedActivable, ICurrentLoadComputable
    {
        protected Led _inputRedLed;
        /// <summary>
        /// Total LED count for this template, returned by GetNumberOfLeds whatever the LED state.
        /// </summary>
        protected int _numberOfLeds = 1;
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
        /// <summary>
        /// The LED goes off first because DeactivateInputRedLed does nothing once the core is off;
        /// in the other order the LED would stay flagged as lit.
        /// </summary>
        public override void DeactivateDeviceCore()
        {
            DeactivateInputRedLed();
            base.DeactivateDeviceCore();
        }
        /// <summary>
        /// Example: core current 0.002 plus a lit LED at 0.001 gives 0.003; with the core off the
        /// result is 0.0 whatever the LED flag says.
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
            }
            return currentLoad;
        }
        public int GetNumberOfLeds()
        {
            return _numberOfLeds;
        }
        public int GetNumberOfActiveLeds()
        {
            int nals;
            nals = 0;
            if (_deviceCore.Activated)
            {
                nals += _inputRedLed.Activated ? 1 : 0;
            }
            return nals;
        }
        /// <summary>
        /// Reads the LED flag directly, without the core check used by GetNumberOfActiveLeds.
        /// </summary>
        public bool InputRedLedActivated
        {
            get
            {
                return _inputRedLed.Activated;
            }
        }
    }
}
