/*
 * Computes a device's current at a given voltage. Execute also adds the current of a remote output
 * attached to the device. ExecuteQ returns only the device's own load. A null device gives 0 in
 * both methods.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Functions
{
    public class CalculateCurrentLoadLoopRemote : DeviceFunction
    {
        public CalculateCurrentLoadLoopRemote(Device device):
            base(device) { }
        /// <summary>
        /// Example: a device drawing 0.002 whose remote draws 0.001 gives 0.003; a remote that
        /// cannot compute its load adds nothing.
        /// </summary>
        public double Execute(double voltage)
        {
            double currentLoad;
            currentLoad = 0;
            if (_device != null)
            {
                if (_device is ICurrentLoadComputable)
                {
                    currentLoad = ((ICurrentLoadComputable)_device).CalculateCurrentLoad(voltage);
                }
                // GetRemoteOutput is called once to test for null and again to read the remote.
                if (_device is IRemoteOutputActivable && ((IRemoteOutputActivable)_device).GetRemoteOutput() != null)
                {
                    Device remoteDevice;
                    remoteDevice = ((IRemoteOutputActivable)_device).GetRemoteOutput();
                    if (remoteDevice is ICurrentLoadComputable)
                    {
                        currentLoad += ((ICurrentLoadComputable)remoteDevice).CalculateCurrentLoad(voltage);
                    }
                }
            }
            return currentLoad;
        }
        /// <summary>
        /// Unlike Execute, no remote current goes into the result, so this equals the device's own
        /// load.
        /// </summary>
        public double ExecuteQ(double voltage)  //quiescent current
        {
            double currentLoad;
            currentLoad = 0;
            if (_device != null)
            {
                if (_device is ICurrentLoadComputable)
                {
                    currentLoad = ((ICurrentLoadComputable)_device).CalculateCurrentLoad(voltage);
                }
                if (_device is IRemoteOutputActivable && ((IRemoteOutputActivable)_device).GetRemoteOutput() != null)
                {
                    ICurrentLoadComputable remoteDevice = ((IRemoteOutputActivable)_device).GetRemoteOutput() as ICurrentLoadComputable;
                }
            }
            return currentLoad;
        }
    }
}
