/*
 * Adds up the LED counts of the devices in the loop list, lit or not. Example: two one-LED devices
 * and one three-LED device give 5. Remote outputs are not included, and a null or empty loop gives
 * 0.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Functions
{
    public class FetchNumberOfLedsOfLoop : LoopFunction
    {
        public FetchNumberOfLedsOfLoop(Loop loop) :
            base(loop) { }
        public int Execute()
        {
            int totNumberOfLeds;
            totNumberOfLeds = 0;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    foreach (Device device in _loop.Devices)
                    {
                        if (device is ILedActivable)
                        {
                            totNumberOfLeds += ((ILedActivable)device).GetNumberOfLeds();
                        }
                    }
                }
            }
            return totNumberOfLeds;
        }
    }
}
