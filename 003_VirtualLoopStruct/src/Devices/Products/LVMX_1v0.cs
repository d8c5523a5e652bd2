/*
 * Defines a sealed product with no LEDs and no output, built on DeviceNoLedNoOut. Its current load
 * is only the core figure from the 24 table. It assigns a LoopScIsolators component, classifies as
 * OtherDevice on LoopType, and has no intelligent addresses.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class LVMX_1v0 : DeviceNoLedNoOut
    {
        public LVMX_1v0()
            :base()
        {
            //Configuration for 24V
            double[,] deviceCoreConsumptionArray = { { 24, 90e-6 } };

            //Components
            _deviceCore = new DeviceCore(deviceCoreConsumptionArray);
            _minimumVoltageForCompleteOperativeness = 18;
            // Unlike the detector products, which leave this null, this one gets an isolator built
            // with 0.5.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);

            //AgregationTypes association
            _deviceType = typeof(OtherDevice);
            _devicePowerSupplyDependencyType = typeof(LoopType);

            //Intelligent addresses: 0
            _numberOfIntelligentAddresses = 0;

            //Try to write a 1
            _productIsActive = true;
        }//end constructor
    }//end class
}//end namespace
