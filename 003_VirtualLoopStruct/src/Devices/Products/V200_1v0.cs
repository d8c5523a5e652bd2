/*
 * Configures a loop-powered detector on DeviceIrIgRem whose values are the same as V100_1v0. It
 * has core, red and green input LED tables, isolators, capacitance, one address and two accepted
 * remote outputs. Its alarm LED methods route to the red input LED alone.
 */
using System;
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Devices.Interfaces;
using System.Collections.Generic;

namespace VirtualLoopStruct.Devices.Products
{
    public sealed class V200_1v0 : DeviceIrIgRem, IAlarmLedsActivable
    {

        public V200_1v0()
        {
            double[,] xVsYDeviceTypicalEffectiveCurrent = {
                    {24, 70E-6}
                };

            // Red 4930E-6 plus core 70E-6 gives 5000E-6; green 11930E-6 plus 70E-6 gives 12000E-6.
            double[,] xVsYRedLedTypicalEffectiveCurrent = {
                    {24, 4930E-6}
                };

            double[,] xVsYGreenLedTypicalEffectiveCurrent = {
                    {24, 11930E-6}
                };

            _deviceCore = new DeviceCore(xVsYDeviceTypicalEffectiveCurrent);
            _inputRedLed = new Led(xVsYRedLedTypicalEffectiveCurrent);
            _inputGreenLed = new Led(xVsYGreenLedTypicalEffectiveCurrent);

            _minimumVoltageForCompleteOperativeness = 18D;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0D);
            _deviceType = typeof(Detector);
            _devicePowerSupplyDependencyType = typeof(LoopType);

            _remoteOutputCompatibilityTypeList = new List<Type>();
            {
                // Both entries are the RemoteType sounders with zero addresses and remote-only
                // activation.
                _remoteOutputCompatibilityTypeList.Add(typeof(VBS100_32_1v0));
                _remoteOutputCompatibilityTypeList.Add(typeof(VBS100_32_AV_1v0));
            }

            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        public void ActivateAlarmLeds()
        {
            // Only the red input LED is driven, and the green LED built above keeps its state.
            ActivateInputRedLed();
        }

        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }
}
