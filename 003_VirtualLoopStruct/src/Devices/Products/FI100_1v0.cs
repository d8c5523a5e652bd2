/*
 * Configures a visual indicator with RemoteType power dependency. Its core current is zero, its
 * output table holds 4500E-6, its minimum voltage is 18, it has no intelligent address and its
 * output can only be activated remotely.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class FI100_1v0 : DeviceOut
    {

        public FI100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 0}
                };

            // With the core row at zero, this output row is the only non-zero current the product
            // declares.
            double[,] xVsYFlashrOutputTypicalEffectiveCurrent = {
                    {24, 4500E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _output = new Output(xVsYFlashrOutputTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            // Both loop objects are left null rather than built with a zero value, so any code
            // reading them for this product must handle a null reference.
            _loopScIsolators = null;
            _loopCapacitance = null;
            _deviceType = typeof(VADIndicator);
            _devicePowerSupplyDependencyType = typeof(RemoteType);
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;

        }
    }
}
