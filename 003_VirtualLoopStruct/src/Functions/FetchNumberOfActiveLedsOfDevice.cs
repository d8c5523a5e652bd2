/*
 * Returns how many LEDs of one device are lit, or 0 for a null device or one without LEDs; the
 * templates also report 0 while their core is off.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Functions
{
    public class FetchNumberOfActiveLedsOfDevice : DeviceFunction
    {
        public FetchNumberOfActiveLedsOfDevice(Device device) :
            base(device) { }
        public int Execute()
        {
            int nals;
            nals = 0;
            if (_device != null)
            {
                if (_device is ILedActivable)
                {
                    nals = ((ILedActivable)_device).GetNumberOfActiveLeds();
                }
            }
            return nals;
        }
    }
}
