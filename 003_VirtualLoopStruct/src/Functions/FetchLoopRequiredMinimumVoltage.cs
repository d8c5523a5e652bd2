/*
 * Returns the highest minimum working voltage among all loop devices and their remote outputs, or
 * 0.0 for a null or empty loop.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Functions
{
    public class FetchLoopRequiredMinimumVoltage : LoopFunction
    {
        public FetchLoopRequiredMinimumVoltage(Loop loop) :
            base(loop) { }
        public double Execute()
        {
            double minimumVoltage;
            // Starts at 0.0, so any positive device minimum replaces it.
            minimumVoltage = 0.0;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    foreach (Device device in _loop.Devices)
                    {
                        if (device.MinimumVoltageForCompleteOperativeness > minimumVoltage)
                        {
                            minimumVoltage = device.MinimumVoltageForCompleteOperativeness;
                        }
                        // Remote outputs are not in the loop list, so they are reached through
                        // their loop device here. Example: devices needing 17 and 19, with a
                        // remote needing 21, give 21.
                        if (device is IRemoteOutputActivable)
                        {
                            Device remoteDevice;
                            remoteDevice = ((IRemoteOutputActivable)device).GetRemoteOutput();
                            if (remoteDevice != null)
                            {
                                if (remoteDevice.MinimumVoltageForCompleteOperativeness > minimumVoltage)
                                {
                                    minimumVoltage = remoteDevice.MinimumVoltageForCompleteOperativeness;
                                }
                            }
                        }
                    }
                }
            }
            return minimumVoltage;
        }
    }
}
