/*
 * Defines a sealed loop-powered output product on DeviceOut with the Sounder tag. The constructor
 * sets a zero core table, an output table, threshold 16, a null isolator field and zero
 * capacitance, and marks the output as only remotely activable with no intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class AI_BS_01_1v0 : DeviceOut
    {
        public AI_BS_01_1v0()
        {
            // One-row tables pairing 24 with 0 for the core and 24 with 0.0032 for the output.
            // AC_BS_01_1v0 uses the same values.
            double[,] myDeviceCoreCharacteristic = { { 24, 0 } };
            double[,] myOutputCharacteristic = { { 24, 0.0032 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            _minimumVoltageForCompleteOperativeness = 16;
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Sounder);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Remote only and addressless. All eight detector products add this type to their
            // compatibility lists.
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }
    }
}
