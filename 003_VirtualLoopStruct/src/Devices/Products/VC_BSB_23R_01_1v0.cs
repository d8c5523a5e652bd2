/*
 * Configures a sounder with visual indication that is LoopType and yet has zero addresses and
 * remote-only activation. It has zero core current, a 26000E-6 output table, a minimum voltage of
 * 16, a capacitance object and null isolators.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VC_BSB_23R_01_1v0 : DeviceOut
    {

        public VC_BSB_23R_01_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 0}
                };

            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 26000E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 16D;
            // Null isolators with a constructed capacitance object, so readers of these two fields
            // must expect the mix.
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // True even though the dependency above is LoopType, not RemoteType.
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }

    }
}
