/*
 * Abstract template for devices with one input red LED and an optional single remote output. The
 * subclass fills the compatibility type list and assigns _deviceCore and _inputRedLed. The red LED
 * only changes while the core is active, so DeactivateDeviceCore turns it off before calling the
 * base. AddRemoteOutput accepts a DeviceOut only if it is remote-only and of an exact listed type,
 * replacing any earlier output. Current load and active-LED count cover only the core and the red
 * LED, and drop to 0 when the core is inactive.
 */
using System;
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceIrRem : Device, IInputRedLedActivable, IRemoteOutputActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _inputRedLed;

        protected int _numberOfLeds = 1;

        protected DeviceOut _remoteOutput;
        protected List<Type> _remoteOutputCompatibilityTypeList;

        #endregion
        #region Methods

        public void ActivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Activate(); } }
        /// <summary>
        /// A call made while the core is off leaves the LED as it was.
        /// </summary>
        public void DeactivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // This runs first because, once the base call switches the core off, the guard inside
            // DeactivateInputRedLed would skip it.
            DeactivateInputRedLed();

            base.DeactivateDeviceCore();
        }

        /// <summary>
        /// Rejections are silent and leave any current output in place. On a match, the new output
        /// replaces the previous one, as the inline comment notes.
        /// </summary>
        public void AddRemoteOutput(DeviceOut deviceOut)
        {
            if (deviceOut != null)
            {
                if (deviceOut.OutputIsOnlyRemoteActivable == true)
                {
                    if ((_remoteOutputCompatibilityTypeList != null) && (_remoteOutputCompatibilityTypeList.Count > 0))
                    {
                        foreach (Type type in _remoteOutputCompatibilityTypeList)
                        {
                            if (deviceOut.GetType() == type)
                            {
                                //the output is compatible
                                _remoteOutput = deviceOut;//overwrite a possible output...
                                // A single match is enough, so the loop stops here.
                                break;
                            }//end if
                        }//end foreach
                    }//end if
                }//end if
            }//end if
        }//end method

        public void RemoveRemoteOutput()
        {
            _remoteOutput = null;
        }

        public DeviceOut GetRemoteOutput()
        {
            return _remoteOutput;
        }

        /// <summary>
        /// Returns the live list rather than a copy.
        /// </summary>
        public List<Type> GetRemoteOutputCompatibilityTypeList()
        {
            return _remoteOutputCompatibilityTypeList;
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // Example: core 55e-6 with the LED lit gives 2.945e-3 if the LED reports 2.89e-3. With
            // the core inactive, the result is 0.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_inputRedLed.Activated == true) { currentLoad += _inputRedLed.GetCurrent(voltage); }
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

            // The result is either 0 or 1, and always 0 while the core is off.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _inputRedLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        public bool InputRedLedActivated
        {
            get { return _inputRedLed.Activated; }
        }

        #endregion
    }//end class
}//end namespace
