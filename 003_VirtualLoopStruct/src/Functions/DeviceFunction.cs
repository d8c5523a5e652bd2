/*
 * Base for per-device calculations; stores the device, which may be null, for each Execute method
 * to check.
 */
using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Functions
{
    public abstract class DeviceFunction
    {
        protected Device _device;

        protected DeviceFunction(Device device)
        {
            _device = device;
        }
    }
}
