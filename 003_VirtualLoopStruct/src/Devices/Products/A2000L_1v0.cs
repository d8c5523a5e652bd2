/*
 * Defines a sealed lite detector product on DeviceIrRem. Its constructor sets the inherited fields
 * to fixed values: a core table, a single red LED, threshold 18, a null isolator field, zero
 * capacitance, the DetectorLite tag and eight accepted remote output types. The alarm methods
 * switch only that red LED.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class A2000L_1v0 : DeviceIrRem, IAlarmLedsActivable
    {
        public A2000L_1v0()
        {
            // One-row tables pair 24 with each value. No green LED table is built, unlike the
            // DeviceIrIgRem products.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000055 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00289 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // The field is left null rather than built with 0.5 as in the Detector products, so
            // any reader of this field must accept null.
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(DetectorLite);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // A fresh list for each instance. It holds the same eight entries, in the same order,
            // as A1000_1v0 and A2000_1v0.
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
        /// Alarm activation reaches only the inherited red input LED, the one LED this product has.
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
