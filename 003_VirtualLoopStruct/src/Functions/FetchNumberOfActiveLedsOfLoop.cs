/*
 * Adds up lit LEDs over the loop's device list. Remote outputs are not visited, so their LEDs are
 * not counted. Devices without LEDs add 0, and a null or empty loop gives 0.
 */
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Functions
{
    public class FetchNumberOfActiveLedsOfLoop : LoopFunction
    {
        public FetchNumberOfActiveLedsOfLoop(Loop loop) :
            base(loop) { }
        public int Execute()
        {
            int nals;
            nals = 0;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    foreach (Device device in _loop.Devices)
                    {
                        if (device is ILedActivable)
                        {
                            nals += ((ILedActivable)device).GetNumberOfActiveLeds();
                        }
                    }
                }
            }
            return nals;
        }
    }
}
