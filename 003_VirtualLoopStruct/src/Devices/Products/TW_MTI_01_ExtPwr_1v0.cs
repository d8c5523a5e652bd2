/*
 * Configures a translator that matches TW_MTI_01_1v0 in every field except its core current table,
 * which holds 1000E-6 instead of 16000E-6.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class TW_MTI_01_ExtPwr_1v0 : DeviceNoLedNoOut
    {

        public TW_MTI_01_ExtPwr_1v0()
        {
            // The power dependency below is still LoopType, so this smaller current is the only
            // thing separating it from the plain translator.
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 1000E-6}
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
