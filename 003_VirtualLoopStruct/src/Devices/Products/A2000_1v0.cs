/*
 * Defines a sealed detector product on DeviceIrIgRem. The constructor sets its red and green LED
 * tables, threshold 18, isolators built with 0.5, zero capacitance, the Detector and LoopType tags
 * and eight compatible remote output types. IAlarmLedsActivable drives only the red LED.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class A2000_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {
        public A2000_1v0()
        {
            // These are one-row tables pairing 24 with each value, the same numbers as in
            // A1000_1v0. A3500_1v0 uses smaller core and LED values (0.000045, 0.00291, 0.00491).
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000055 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00289 } };
            double[,] myInputGreenLedCharacteristic = { { 24, 0.00489 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _inputGreenLed = new Led(myInputGreenLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // A LoopScIsolators built with 0.5 is given to the Detector types and to the
            // ALBLS100_32 outputs. The Lite and remote output products set null here.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Types are stored rather than instances, so no listed product constructor runs here.
            // The list is new for each instance, so one device's edits do not reach another.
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
        /// Only the red LED goes on during an alarm. The green LED built above keeps whatever state
        /// the base class gives it.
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
