/*
 * Defines a sealed lite detector product on DeviceIrRem. It has one red LED, its isolator field is
 * null, it carries the DetectorLite tag, and it accepts the same eight remote output types as the
 * other A-series detectors. Its alarm methods toggle that red LED through the inherited helpers.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class A3500L_1v0 : DeviceIrRem, IAlarmLedsActivable
    {
        public A3500L_1v0()
        {
            // One-row tables pairing 24 with 0.000045 and 0.00291. These are the same values as
            // A3500_1v0, and only a little lower than A2000L_1v0's 0.000055 and 0.00289.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000045 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00291 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // Null, like A2000L_1v0. Only the DeviceIrIgRem detectors in this document build
            // LoopScIsolators.
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(DetectorLite);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // A new list per object, holding the same eight entries as the other A-series
            // detectors. FI100_1v0 appears only in the AXIS_*X lists.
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
        /// Activation and deactivation each forward to a single inherited red LED method, with no
        /// checks of their own.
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
