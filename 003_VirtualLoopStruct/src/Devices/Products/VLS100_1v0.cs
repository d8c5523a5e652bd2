/*
 * Configures a loop-powered sounder on DeviceOut. It sets a core table, an output table, a minimum
 * voltage of 15, isolators, capacitance, locally activable output and one intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VLS100_1v0 : DeviceOut
    {

        public VLS100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 70E-6}
                };

            // 6930E-6 plus the core's 70E-6 gives 7000E-6.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 6930E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 15D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Sounder);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // False, so activation is not restricted to remote control, unlike the RemoteType
            // sounders.
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

    }
}
