/*
 * Defines a sealed remote output product on DeviceOut with the Sounder tag. Its power dependency
 * is RemoteType rather than LoopType. Its isolator and capacitance fields are both null, and it is
 * marked only remotely activable with no intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALBS100_32_1v0 : DeviceOut
    {
        public ALBS100_32_1v0()
        {
            // The core pairs 24 with 0 and the output pairs 24 with 0.0095.
            double[,] myDeviceCoreCharacteristic = { { 24, 0 } };
            double[,] myOutputCharacteristic = { { 24, 0.0095 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            _minimumVoltageForCompleteOperativeness = 15;
            // Both fields are null, not built with 0. Code reading them for this product must
            // handle null.
            _loopScIsolators = null;
            _loopCapacitance = null;
            _deviceType = typeof(Sounder);
            // RemoteType here, where every other product in this document uses LoopType. Its first
            // listed detector entry refers to this type.
            _devicePowerSupplyDependencyType = typeof(RemoteType);
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }
    }
}
