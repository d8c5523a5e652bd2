/*
 * Configures one call-point product in its constructor by filling fields inherited from
 * DeviceIrIg. It sets a core current table, red and green input LEDs with their own tables, a
 * _minimumVoltageForCompleteOperativeness of 18, isolator and capacitance objects and one
 * intelligent address. Alarm LED control is routed to the red input LED alone.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALCP100_1v0 : DeviceIrIg, IAlarmLedsActivable
    {

        public ALCP100_1v0()
        {
            // Each table has a single row pairing x = 24 with a current, here 35E-6; the LED
            // tables below use the same one-row shape.
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 35E-6}
                };

            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 1965E-6}
                };

            double[,] xVsYGreenLedTypicalEffectiveCurrent = {
                    {24, 465E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _inputRedLed = new Led(xVsYRedLedTypicalEffectiveCurrent);
            _inputGreenLed = new Led(xVsYGreenLedTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(CallPoint);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }

        public void ActivateAlarmLeds()
        {
            // The green input LED stays as it is whenever alarm LEDs are switched on or off.
            ActivateInputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }

    }
}
