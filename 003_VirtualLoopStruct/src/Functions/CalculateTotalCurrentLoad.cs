/*
 * Sums the current of every device in the loop list at the loop voltage, remote outputs included;
 * a null or empty loop gives 0.0.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices;

namespace VirtualLoopStruct.Functions
{
    public class CalculateTotalCurrentLoad : LoopFunction
    {
        public CalculateTotalCurrentLoad(Loop loop) :
            base(loop) { }
        public double Execute()
        {
            double currentLoad = 0.0;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    foreach(var d in _loop.Devices){
                        currentLoad += new CalculateCurrentLoadLoopRemote(d).Execute(_loop.Voltage);
                    }
                }
            }
            return currentLoad;
        }

        /// <summary>
        /// Cycles each device's core off and on, which through the template overrides also switches
        /// its LEDs off, and then sums only the devices' own loads. This changes the devices: LEDs
        /// lit before the call are off afterwards.
        /// </summary>
        public double ExecuteQuiescent()    //quiescent current
        {
            double currentLoad = 0.0;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    foreach (var d in _loop.Devices)
                    {
                        d.DeactivateDeviceCore();
                        d.ActivateDeviceCore();
                        currentLoad += new CalculateCurrentLoadLoopRemote(d).ExecuteQ(_loop.Voltage);
                    }
                }
            }
            return currentLoad;
        }
    }
}
