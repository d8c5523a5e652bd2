/*
 * Configures a loop-powered sounder by filling DeviceOut fields in its constructor. It sets a core
 * current table, an output current table, a _minimumVoltageForCompleteOperativeness of 15,
 * isolator and capacitance objects and one intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALWS_MOD_CWS100_1v0 : DeviceOut
    {

        public ALWS_MOD_CWS100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 30E-6}
                };

            // The output row pairs 24 with 4970E-6; together with the core's 30E-6 this comes to
            // 5000E-6.
            double[,] xVsYDeviceOutputTypicalEffectiveCurrent = {
                    {24, 4970E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYDeviceOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 15D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Sounder);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // False here, whereas the remote-powered VBS100_32_1v0 sets it true.
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;

        }

    }
}
