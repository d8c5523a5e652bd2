/*
 * Configures a sounder with visual indication powered as RemoteType. It has zero core current, a
 * 12000E-6 output table, null loop objects, no intelligent address and remote-only activation. The
 * LV and V detectors list it as a compatible remote output alongside VBS100_32_1v0.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VBS100_32_AV_1v0 : DeviceOut
    {

        public VBS100_32_AV_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 0}
                };

            // 12000E-6, against 9500E-6 for VBS100_32_1v0; the core row stays at zero.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 12000E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 15D;
            _loopScIsolators = null;
            _loopCapacitance = null;
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(RemoteType);
            // True, matching the RemoteType dependency and the zero address count below.
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }

    }
}
