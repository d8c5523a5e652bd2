/*
 * Computes one device's own current load at a given voltage and ignores any remote output. Returns
 * 0 for a null device or for one that cannot compute its load.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Functions
{
    public class CalculateCurrentLoadLoop : DeviceFunction
    {
        public CalculateCurrentLoadLoop(Device device) :
            base(device) { }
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
            }
            return currentLoad;
        }
    }
}
