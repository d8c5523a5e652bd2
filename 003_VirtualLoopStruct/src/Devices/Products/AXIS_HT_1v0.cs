/*
 * Defines a sealed product on the single-red-LED, remote-output template, set up entirely in its
 * constructor. The constructor supplies the consumption tables read by CalculateCurrentLoad, the
 * 18 minimum voltage, no isolator, zero loop capacitance, the DetectorLite and LoopType
 * classification types and one intelligent address. It also fills the type list that decides which
 * outputs AddRemoteOutput attaches. The alarm-LED methods drive the inherited input red LED, which
 * only changes while the core is active.
 */
using System;
using System.Collections.Generic;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class AXIS_HT_1v0 : DeviceIrRem, IAlarmLedsActivable
    {
        public AXIS_HT_1v0()
            : base()
        {
            //Configuration for 24V
            double[,] deviceCoreConsumptionArray = { { 24, 45e-6 }};
            // With its figures at 24, an active core plus lit LED sums to 45e-6 + 2.91e-3 =
            // 2.955e-3. These figures differ from the 55e-6 and 2.89e-3 used by the other
            // detectors in this folder.
            double[,] ledConsumptionArray = { { 24, 2.91e-3 } };

            //Components
            _deviceCore = new DeviceCore(deviceCoreConsumptionArray);
            _inputRedLed = new Led(ledConsumptionArray);
            _minimumVoltageForCompleteOperativeness = 18;
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0);

            //AgregationTypes association
            _deviceType = typeof(DetectorLite);
            _devicePowerSupplyDependencyType = typeof(LoopType);

            //Remote output
            _remoteOutputCompatibilityTypeList = new List<Type>();
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_AV_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23W_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23W_01_1v0));
            // This makes nine accepted types. Because matching uses exact type equality, FI100_1v0
            // can be attached here, provided its OutputIsOnlyRemoteActivable is true.
            _remoteOutputCompatibilityTypeList.Add(typeof(FI100_1v0));//fire interface

            //Intelligent addresses: 1
            _numberOfIntelligentAddresses = 1;

            //Try to write a 1
            _productIsActive = true;
        }//end constructor

        /// <summary>
        /// This forwards to ActivateInputRedLed, which ignores the call unless the device core is
        /// active. Deactivation follows the same rule.
        /// </summary>
        public void ActivateAlarmLeds() { ActivateInputRedLed(); }

        public void DeactivateAlarmLeds() { DeactivateInputRedLed(); }

    }//end class
}//end namespace
