/*
 * Configures a loop-powered lite detector on DeviceIrRem. It sets a core current table, a red
 * input LED, a capacitance object but no isolators, one intelligent address and a list of the two
 * remote output products it accepts. Alarm LED control switches the red input LED alone.
 */
using System;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;
using System.Collections.Generic;


namespace VirtualLoopStruct.Devices.Products
{
    public sealed class LV100_1v0 : DeviceIrRem, IAlarmLedsActivable
    {

        public LV100_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 70E-6}
                };

            // 5930E-6 plus the core's 70E-6 comes to 6000E-6.
            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 5930E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _inputRedLed = new Led(xVsYRedLedTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = null;
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(DetectorLite);
            _devicePowerSupplyDependencyType = typeof(LoopType);

            // The semicolon ends this statement, so the braces below are a plain block rather than
            // a collection initializer, and the two Add calls run in order as ordinary statements.
            _remoteOutputCompatibilityTypeList = new List<Type>();
            {
                _remoteOutputCompatibilityTypeList.Add(typeof(VBS100_32_1v0));
                _remoteOutputCompatibilityTypeList.Add(typeof(VBS100_32_AV_1v0));
            }

            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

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
