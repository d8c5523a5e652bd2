/*
 * Describes one call point product. Its constructor fills the inherited component fields with
 * fixed values, and its alarm leds are the input red led.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VWCP100_1v0 : DeviceIrIg, IAlarmLedsActivable
    {
        public VWCP100_1v0()
        {
            // Each table has one row at 24 V, and lookups match the voltage exactly. So
            // GetCurrent(24.0) returns 0.000070 A, and any other voltage, such as 18.0, throws
            // LoadCurrentQueryException.
            double[,] intelligentElectronicsCurrentArray = new double[,]
            {
                //V, A
                {24.0, 0.000070 }
            };

            double[,] redLedCurrentArray = new double[,]
            {
                //V, A
                {24.0, 0.005930 }
            };

            double[,] greenLedCurrentArray = new double[,]
            {
                //V, A
                {24.0, 0.003930 }
            };

            _deviceCore = new DeviceCore(intelligentElectronicsCurrentArray);
            _inputRedLed = new Led(redLedCurrentArray);
            _inputGreenLed = new Led(greenLedCurrentArray);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(CallPoint);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// The alarm leds map onto the input red led, so DeactivateAllLeds, which runs
        /// DeactivateInputRedLed, also turns the alarm off.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }
}
