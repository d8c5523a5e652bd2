/*
 * Describes the loop-powered sounder with a visual alarm indicator. It matches VWLS100_1v0 except
 * for its device type and a higher output current.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class VWLS100_AV_1v0 : DeviceOut
    {
        public VWLS100_AV_1v0()
        {
            double[,] intelligentElectronicsCurrentArray = new double[,]
                    {
                        //V, A
                        {24.0, 0.000070 }
                    };

            // The one 24 V row gives 0.009930 A, against 0.006930 A for VWLS100_1v0; other
            // voltages throw on lookup.
            double[,] outputAmberLedCurrentArray = new double[,]
            {
                //V, A
                { 24.0, 0.009930 }
            };

            _deviceCore = new DeviceCore(intelligentElectronicsCurrentArray);
            // The table is held by an Output load, which stays deactivated until Activate is
            // called.
            _output = new Output(outputAmberLedCurrentArray);
            _minimumVoltageForCompleteOperativeness = 15.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(SounderVADIndicator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _outputIsOnlyRemoteActivable = false;
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }
    }
}
