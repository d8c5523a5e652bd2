/*
 * Configures a LoopType sounder with zero addresses and remote-only activation. It has zero core
 * current, a 3200E-6 output table, a minimum voltage of 16, a capacitance object and null
 * isolators.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VC_BS_01_1v0 : DeviceOut
    {

        public VC_BS_01_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 0}
                };

            // The lowest output figure among the three VC_BS products: 3200E-6 against 26000E-6
            // and 28000E-6.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 3200E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 16D;
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Sounder);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Remote-only activation is paired with a LoopType dependency here, not RemoteType.
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }

    }
}
