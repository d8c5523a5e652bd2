/*
 * Abstract template for devices with a single switchable output. The output only changes while the
 * device core is active, and DeactivateDeviceCore switches it off before calling the base.
 * CalculateCurrentLoad adds the output's current to the core's only when the output is on. The
 * template also exposes whether the output may only be driven remotely, which the remote-output
 * templates require before attaching a DeviceOut.
 */
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Components;

namespace VirtualLoopStruct.Devices.Templates
{
    public abstract class DeviceOut : Device, IOutputActivable, ICurrentLoadComputable
    {
        #region Atributes

        protected Output _output;
        /// <summary>
        /// The subclass sets this. DeviceIrRem and DeviceIrIgRem refuse to attach this device
        /// unless it is true.
        /// </summary>
        protected bool _outputIsOnlyRemoteActivable;

        #endregion
        #region Methods

        /// <summary>
        /// This is ignored while _deviceCore.Activated is false.
        /// </summary>
        public void ActivateOutput() { if (_deviceCore.Activated) { _output.Activate(); } }
        public void DeactivateOutput() { if (_deviceCore.Activated) { _output.Deactivate(); } }

        public override void DeactivateDeviceCore()
        {
            // The output is turned off first, while the core guard still lets DeactivateOutput
            // act.
            DeactivateOutput();

            base.DeactivateDeviceCore();
        }

        public double CalculateCurrentLoad(double voltage)
        {
            double currentLoad = 0;
            // Returns 0 while the core is inactive, even if the output still reports Activated.
            if (_deviceCore.Activated)
            {
                currentLoad += _deviceCore.GetCurrent(voltage);//is always activated
                if (_output.Activated == true) { currentLoad += _output.GetCurrent(voltage); }
            }//end if

            return currentLoad;
        }

        public bool OutputActivated
        {
            get { return _output.Activated; }
        }

        public bool OutputIsOnlyRemoteActivable
        {
            get { return _outputIsOnlyRemoteActivable; }
        }

        #endregion
    }//end class
}//end namespace
