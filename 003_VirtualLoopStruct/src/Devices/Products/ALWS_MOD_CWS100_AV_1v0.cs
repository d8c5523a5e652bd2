/*
 * Configures a loop-powered sounder with visual indication. It matches ALWS_MOD_CWS100_1v0 in its
 * core table, minimum voltage of 15, isolators, capacitance and single address, and differs only
 * in its device type and its larger output current table.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALWS_MOD_CWS100_AV_1v0 : DeviceOut
    {

        public ALWS_MOD_CWS100_AV_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 30E-6}
                };

            // 16970E-6 plus the core's 30E-6 comes to 17000E-6, against 5000E-6 for the plain
            // sounder.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 16970E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 15D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            // SounderVADIndicator instead of Sounder is the type difference from the plain
            // variant.
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }

    }
}
