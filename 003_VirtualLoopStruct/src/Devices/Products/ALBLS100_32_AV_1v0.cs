/*
 * Defines a sealed addressable output product on DeviceOut with the SounderVADIndicator tag. It
 * has a non-zero core table, isolators built with 0.5, zero capacitance, one intelligent address
 * and an output that is not limited to remote activation.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALBLS100_32_AV_1v0 : DeviceOut
    {
        public ALBLS100_32_AV_1v0()
        {
            // The core pairs 24 with 0.00007, the same as ALBLS100_32_1v0. The output, 0.00763, is
            // higher than that product's 0.00713.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.00007 } };
            double[,] myOutputCharacteristic = { { 24, 0.00763 } };
            
            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            // Threshold 18, where ALBLS100_32_1v0 uses 15 and the AC/AI outputs use 16.
            _minimumVoltageForCompleteOperativeness = 18;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Directly activable and given its own single address, unlike the remote-only outputs.
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }
    }
}
