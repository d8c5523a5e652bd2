/*
 * Configures a loop-powered translator that carries only a core current table, with no LEDs or
 * output. It also sets isolators, a capacitance object, a _minimumVoltageForCompleteOperativeness
 * of 18 and one intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class TW_MTI_01_1v0 : DeviceNoLedNoOut
    {

        public TW_MTI_01_1v0()
        {
            // No LED or output table is built, so this 16000E-6 row is the only current figure the
            // product supplies.
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 16000E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Translator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }
    }
}
