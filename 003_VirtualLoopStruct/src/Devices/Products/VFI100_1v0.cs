/*
 * Configures a loop-powered visual indicator on DeviceOut. It sets a core table, an output table,
 * a minimum voltage of 18, isolators, capacitance, locally activable output and one intelligent
 * address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VFI100_1v0 : DeviceOut
    {

        public VFI100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 50E-6}
                };

            // 5350E-6 plus the core's 50E-6 gives 5400E-6.
            double[,] xVsYFlashrOutputTypicalEffectiveCurrent = {
                    {24, 5350E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYFlashrOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(VADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // False, while FI100_1v0, with the same device type, is RemoteType, has zero addresses
            // and sets this true.
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }
    }
}
