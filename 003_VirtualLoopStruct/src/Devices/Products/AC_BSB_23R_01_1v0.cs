/*
 * Defines a sealed loop-powered output product on DeviceOut. Its constructor sets a core table of
 * zero, an output table, threshold 16, a null isolator field, zero capacitance and the
 * SounderVADIndicator tag, and marks the output as only remotely activable with no intelligent
 * address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class AC_BSB_23R_01_1v0 : DeviceOut
    {
        public AC_BSB_23R_01_1v0()
        {
            // Core pairs 24 with 0, and the output pairs 24 with 0.026. AI_BSB_23R_01_1v0 uses
            // identical values.
            double[,] myDeviceCoreCharacteristic = { { 24, 0 } };
            double[,] myOutputCharacteristic = { { 24, 0.026 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            _minimumVoltageForCompleteOperativeness = 16;
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Only remote activable, with zero addresses of its own. The A-series and AXIS
            // detectors each list this type among their remote outputs.
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }
    }
}
