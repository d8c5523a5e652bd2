/*
 * Configures a loop-powered sounder with visual indication on DeviceOut. It sets a core table, an
 * output table, a minimum voltage of 18, isolators, capacitance, locally activable output and one
 * intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VBLS100_32_AV_1v0 : DeviceOut
    {

        public VBLS100_32_AV_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 70E-6}
                };

            // 7630E-6 plus the core's 70E-6 gives 7700E-6, 500E-6 more than VBLS100_32_1v0.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 7630E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            // Apart from the output table and device type, this 18 (against 15) is the only field
            // that differs from VBLS100_32_1v0.
            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

    }
}
