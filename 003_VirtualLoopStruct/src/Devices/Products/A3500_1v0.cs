/*
 * Defines a sealed detector product on DeviceIrIgRem. It has red and green input LEDs, threshold
 * 18, isolators built with 0.5, zero capacitance and the Detector and LoopType tags, and it
 * accepts eight remote output types. The IAlarmLedsActivable methods forward alarm on and off to
 * the red LED only.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class A3500_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {
        public A3500_1v0()
        {
            // One-row tables pair 24 with 0.000045, 0.00291 and 0.00491. AXIS_HTX_1v0 repeats
            // these exact values, and A3500L_1v0 shares the first two.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000045 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00291 } };
            double[,] myInputGreenLedCharacteristic = {{24,0.00491}};

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _inputGreenLed = new Led(myInputGreenLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // Detectors get LoopScIsolators built with 0.5, while A3500L_1v0 leaves this null.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Built fresh for each instance. All eight listed types set
            // _numberOfIntelligentAddresses to 0 in their constructors.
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
        /// Only the red LED is driven on alarm. The green LED built above is left out of both
        /// methods.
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
