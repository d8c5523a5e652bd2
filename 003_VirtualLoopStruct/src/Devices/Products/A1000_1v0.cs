/*
 * Defines a sealed detector product on DeviceIrIgRem. The constructor fills the inherited
 * protected fields with fixed values: component tables, a voltage threshold, isolator and
 * capacitance objects, type tags and the remote output types it accepts. The IAlarmLedsActivable
 * methods send alarm signalling to the inherited red input LED and to nothing else.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class A1000_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {
        public A1000_1v0()
        {
            // Each characteristic is a one-row table holding a single pair, 24 with the
            // component's value. A2000_1v0, AXIS_OHX_1v0 and AXIS_OPX_1v0 repeat these same three
            // tables in their own code, so editing them here changes only this product.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000055 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00289 } };
            double[,] myInputGreenLedCharacteristic = { { 24, 0.00489 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _inputGreenLed = new Led(myInputGreenLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // The Lite products leave this field null, while detectors such as this one get a
            // LoopScIsolators built with 0.5.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Each instance builds a new list, so changing one device's list leaves the others
            // alone. The constructors of all eight listed types set zero intelligent addresses.
            _remoteOutputCompatibilityTypeList = new List<System.Type>();
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_AV_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23W_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23W_01_1v0));
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Only the red LED is switched. The green LED built above is never touched by activating
        /// or deactivating the alarm.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }
}
