/*
 * Configures a loop-powered output module on DeviceOrOg. It sets a core table, red and green
 * output LED tables, a minimum voltage of 18, isolators, capacitance and one intelligent address.
 * Alarm LED methods drive the red output LED, not an input LED as the detectors and call points
 * do.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VMC100_1v0 : DeviceOrOg, IAlarmLedsActivable
    {

        public VMC100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 200E-6}
                };

            // 2800E-6 plus the core's 200E-6 gives 3000E-6; green's 5800E-6 plus 200E-6 gives
            // 6000E-6.
            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 2800E-6}
                };

            double[,] xVsYGreenLedTypicalEffectiveCurrent = {
                    {24, 5800E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _outputRedLed = new Led(xVsYRedLedTypicalEffectiveCurrent);
            _outputGreenLed = new Led(xVsYGreenLedTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(OutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }

        public void ActivateAlarmLeds()
        {
            // Only the red output LED is switched; the green output LED keeps its state.
            ActivateOutputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateOutputRedLed();
        }

    }
}
