/*
 * Defines a sealed product on the single-red-LED, remote-output template. Its constructor fills
 * the protected slots that the template and its base read: core and LED consumption tables for 24,
 * an 18 minimum voltage, no short-circuit isolator, zero loop capacitance, the DetectorLite and
 * LoopType classification types, one intelligent address, and the output types that
 * AddRemoteOutput accepts. The alarm-LED methods map onto the template's input red LED, so they
 * only take effect while the device core is active.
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
    public sealed class A1000L_1v0 : DeviceIrRem, IAlarmLedsActivable
    {
        public A1000L_1v0()
            : base()
        {
            //Configuration for 24V
            double[,] deviceCoreConsumptionArray = { { 24, 55e-6 } };
            // Each table has one row pairing 24 with a current figure. If GetCurrent reports these
            // figures at 24, an active core with the LED lit gives CalculateCurrentLoad 55e-6 +
            // 2.89e-3 = 2.945e-3.
            double[,] ledConsumptionArray = { { 24, 2.89e-3 } };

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
            // AddRemoteOutput matches a candidate's exact runtime type against this list, so only
            // these eight classes can be attached. A subclass of one of them is rejected, and
            // FI100_1v0 is not listed here.
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(ALBS100_32_AV_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AC_BSB_23W_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BS_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23R_01_1v0));
            _remoteOutputCompatibilityTypeList.Add(typeof(AI_BSB_23W_01_1v0));

            //Intelligent addresses: 1
            _numberOfIntelligentAddresses = 1;

            //Try to write a 1
            _productIsActive = true;
        }//end constructor

        /// <summary>
        /// This forwards to the template method, so it does nothing while _deviceCore.Activated is
        /// false.
        /// </summary>
        public void ActivateAlarmLeds() { ActivateInputRedLed(); }

        public void DeactivateAlarmLeds() { DeactivateInputRedLed(); }

    }//end class
}//end namespace
