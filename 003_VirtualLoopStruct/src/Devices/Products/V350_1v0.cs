/*
 * Configures a loop-powered detector on DeviceIrIgRem. It sets core, red and green input LED
 * tables, isolators, capacitance, one intelligent address and a list of two compatible remote
 * outputs. Alarm LED methods affect the red input LED only.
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
    public sealed class V350_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {

        public V350_1v0()
        {
            // 55E-6 here, 15E-6 below V100_1v0 and V200_1v0; both LED tables are 15E-6 higher to
            // balance it.
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 55E-6}
                };

            // 4945E-6 plus 55E-6 gives 5000E-6, and green's 11945E-6 plus 55E-6 gives 12000E-6,
            // the same totals as V100_1v0.
            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 4945E-6}
                };

            double[,] xVsYGreenLedTypicalEffectiveCurrent = {
                    {24, 11945E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _inputRedLed = new Led(xVsYRedLedTypicalEffectiveCurrent);
            _inputGreenLed = new Led(xVsYGreenLedTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);

            // The list is finished on this line; the braces below merely group the Adds.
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
