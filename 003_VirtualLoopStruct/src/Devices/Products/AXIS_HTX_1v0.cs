/*
 * Defines a sealed detector product on DeviceIrIgRem. The constructor sets red and green LED
 * tables, threshold 18, isolators built with 0.5, zero capacitance, the Detector and LoopType tags
 * and a list of nine compatible remote output types. The alarm methods drive only the red LED.
 */
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class AXIS_HTX_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {
        public AXIS_HTX_1v0()
        {
            // One-row tables pairing 24 with 0.000045, 0.00291 and 0.00491. These are the values
            // of A3500_1v0, not those of the other two AXIS_*X products.
            double[,] myDeviceCoreCharacteristic = { { 24, 0.000045 } };
            double[,] myInputRedLedCharacteristic = { { 24, 0.00291 } };
            double[,] myInputGreenLedCharacteristic = { { 24, 0.00491 } };

            _deviceCore = new DeviceCore(myDeviceCoreCharacteristic);
            _inputRedLed = new Led(myInputRedLedCharacteristic);
            _inputGreenLed = new Led(myInputGreenLedCharacteristic);
            _minimumVoltageForCompleteOperativeness = 18;
            // As in the other DeviceIrIgRem detectors, the isolators are built with 0.5.
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // The list is new for each instance. It holds the eight entries shared by the A-series
            // detectors, in the same order, plus FI100_1v0 as a ninth.
            _remoteOutputCompatibilityTypeList = new List<System.Type>();
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_AV_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23W_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23W_01_1v0));
            // The extra entry that only the three AXIS_*X products add. Code that matches remote
            // outputs against this list accepts it only for them.
            _remoteOutputCompatibilityTypeList.Add(typeof(FI100_1v0));
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Forwards to the inherited red LED helper. The green LED built above is not part of alarm
        /// signalling.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// The mirror of activation. It switches off only the red LED, with no state checks in this
        /// class.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }
}
