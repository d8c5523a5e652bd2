/*
 * Abstract template for devices with input red and green LEDs that can also drive one separate
 * remote output device. LED switches are gated on the core being active, and DeactivateDeviceCore
 * clears both LEDs before calling the base. AddRemoteOutput attaches a DeviceOut only when it is
 * remote-only and its exact type appears in the list the subclass fills; otherwise the current
 * attachment is left unchanged. The attached output's current is not part of CalculateCurrentLoad
 * here.
 */
using System;
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceIrIgRem : Device, IInputRedLedActivable, IInputGreenLedActivable, IRemoteOutputActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Led _inputRedLed;
        protected Led _inputGreenLed;

        /// <summary>
        /// This is the fixed count that GetNumberOfLeds returns.
        /// </summary>
        protected int _numberOfLeds = 2;

        /// <summary>
        /// Holds at most one attached output. This field is null until a compatible output is
        /// accepted, and again after RemoveRemoteOutput.
        /// </summary>
        protected DeviceOut _remoteOutput;
        protected List<Type> _remoteOutputCompatibilityTypeList;

        #endregion
        #region Methods

        public void ActivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Activate(); } }
        public void DeactivateInputRedLed() { if (_deviceCore.Activated) { _inputRedLed.Deactivate(); } }

        public void ActivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Activate(); } }
        public void DeactivateInputGreenLed() { if (_deviceCore.Activated) { _inputGreenLed.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            DeactivateInputRedLed();
            DeactivateInputGreenLed();

            base.DeactivateDeviceCore();
        }

        /// <summary>
        /// Nothing is returned, so callers must check GetRemoteOutput to learn whether an output
        /// was accepted. A null argument is ignored, as is a non-remote-only output, a null or
        /// empty list, or a type not in the list.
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
                            // Exact runtime type equality is used, so a subclass of a listed type
                            // does not match.
                            if (deviceOut.GetType() == type)
                            {
                                //the output is compatible
                                _remoteOutput = deviceOut;//overwrite a possible output...
                                // The first match is enough, so any duplicate list entries cannot
                                // matter.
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
        /// Returns the list object itself, so a caller that changes it changes which outputs later
        /// calls accept.
        /// </summary>
        public List<Type> GetRemoteOutputCompatibilityTypeList()
        {
            return _remoteOutputCompatibilityTypeList;
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // The total is the core plus the lit input LEDs. It is 0 whenever the core is
            // inactive.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_inputRedLed.Activated == true) { currentLoad += _inputRedLed.GetCurrent(voltage); }
                if (_inputGreenLed.Activated == true) { currentLoad += _inputGreenLed.GetCurrent(voltage); }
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

            // Returns 0 while the core is off, whatever the LEDs report.
            if (_deviceCore.Activated)
            {
                numberOfActiveLeds += _inputRedLed.Activated == true ? 1 : 0;
                numberOfActiveLeds += _inputGreenLed.Activated == true ? 1 : 0;
            }

            return numberOfActiveLeds;
        }

        public bool InputRedLedActivated
        {
            get { return _inputRedLed.Activated; }
        }

        public bool InputGreenLedActivated
        {
            get { return _inputGreenLed.Activated; }
        }

        #endregion
    }//end class
}//end namespace
