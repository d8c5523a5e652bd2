/*
 * Configures a loop-powered call point on DeviceIrIg. It sets a core table, red and green input
 * LED tables, a minimum voltage of 18, isolators, capacitance and one intelligent address. Alarm
 * LED methods switch the red input LED only.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VCP100_1v0 : DeviceIrIg, IAlarmLedsActivable
    {

        public VCP100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 70E-6}
                };

            // 5930E-6 plus the core's 70E-6 gives 6000E-6; green's 3930E-6 plus 70E-6 gives
            // 4000E-6.
            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 5930E-6}
                };

            double[,] xVsYGreenLedTypicalEffectiveCurrent = {
                    {24, 3930E-6}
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
            // The green input LED is not changed here; only the red one follows the alarm state.
            ActivateInputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }

    }
}
