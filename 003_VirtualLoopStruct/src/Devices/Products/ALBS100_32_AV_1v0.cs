/*
 * Defines a sealed remote output product on DeviceOut with the SounderVADIndicator tag. It uses
 * the RemoteType power dependency, leaves its isolator and capacitance fields null, and is
 * activable only remotely with no intelligent address.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class ALBS100_32_AV_1v0 : DeviceOut
    {
        public ALBS100_32_AV_1v0()
        {
            // The core pairs 24 with 0 and the output pairs 24 with 0.012, higher than the 0.0095
            // of ALBS100_32_1v0.
            double[,] myDeviceCoreCharacteristic = { { 24, 0 } };
            double[,] myOutputCharacteristic = { { 24, 0.012 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _output = new Output(myOutputCharacteristic);
            _minimumVoltageForCompleteOperativeness = 15;
            // Both null, like ALBS100_32_1v0. The loop-powered outputs instead build
            // LoopCapacitance(0).
            _loopScIsolators = null;
            _loopCapacitance = null;
            _deviceType = typeof(SounderVADIndicator);
            // RemoteType with zero addresses. The detectors list this type second in their
            // compatibility lists.
            _devicePowerSupplyDependencyType = typeof(RemoteType);
            _outputIsOnlyRemoteActivable = true;
            _numberOfIntelligentAddresses = 0;
            _productIsActive = true;
        }
    }
}
