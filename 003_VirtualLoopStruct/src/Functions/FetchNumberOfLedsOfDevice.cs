/*
 * Returns a device's total LED count whatever their state, or 0 for a null device or one that does
 * not report LEDs.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Functions
{
    public class FetchNumberOfLedsOfDevice : DeviceFunction
    {
        public FetchNumberOfLedsOfDevice(Device device) :
            base(device) { }
        public int Execute()
        {
            int nl;
            nl = 0;
            if (_device != null)
            {
                if (_device is ILedActivable)
                {
                    nl = ((ILedActivable)_device).GetNumberOfLeds();
                }
            }
            return nl;
        }
    }
}
