/*
 * Defines a sealed addressable sounder product on DeviceOut. Unlike the remote outputs, it draws a
 * core value, builds isolators, takes one intelligent address and can be activated directly. Its
 * constructor fixes every inherited field.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALBLS100_32_1v0 : DeviceOut
    {
        public ALBLS100_32_1v0()
        {
            // The core row pairs 24 with 0.00007, a non-zero value, unlike the remote-only
            // outputs, which use 0.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.00007 } };
            double[,] myOutputCharacteristic = { { 24, 0.00713 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            _minimumVoltageForCompleteOperativeness = 15;
            // Isolators built with 0.5, as in the Detector products. All remote-only outputs here
            // leave this null.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Sounder);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // False, so activation is not limited to a remote trigger. The one intelligent address
            // set below goes with this.
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }
    }
}
