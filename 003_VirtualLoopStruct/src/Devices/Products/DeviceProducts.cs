/*
 * Defines one sealed product class per loop device model. Each is built on a base class chosen by
 * the LED groups it carries: DeviceIrIg, DeviceOrOgOa, DeviceIrIgIa, DeviceIrIgIaOrOgOa,
 * DeviceIrIgOrOg, DeviceOrOg or DeviceNoLedNoOut. Every constructor only assigns inherited fields:
 * a DeviceCore and one Led per group, each built from a one-row table whose first column is 24.0,
 * plus fixed figures for minimum voltage, LoopScIsolators, LoopCapacitance, device type, power
 * dependency type and address count. The IAlarmLedsActivable methods forward to inherited activate
 * and deactivate calls for red LEDs only. No state is shared between classes or instances.
 */
using VirtualLoopStruct.Devices.Components;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;

namespace VirtualLoopStruct.Devices.Products
{
    /// <summary>
    /// Loop VMCZ100 External Zone Module Device
    /// </summary>
    public sealed class VMCZ100_ExtPwr_1v0 : DeviceIrIg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMCZ100_ExtPwr_1v0()
        { 
            // Each table is a double[1,2] array holding a single row: 24.0 in column 0 and a
            // per-state value in column 1. DeviceCore and Led receive the whole array rather than
            // the lone number.
            var currentIdleConsumptionMa = new[,] { { 24.0, 0.00025 } };
            var currentPeakReceivedInput = new[,] { { 24.0, 0.00575 } };
            var currentPeakReceivedInputAlmost = new[,] { { 24.0, 0.00375 } };
            // The idle table goes to DeviceCore, and the two peak tables go to the input red and
            // green LEDs. No amber or output LED is assigned in this class.
            _deviceCore = new DeviceCore(currentIdleConsumptionMa);
            _inputRedLed = new Led(currentPeakReceivedInput);
            _inputGreenLed = new Led(currentPeakReceivedInputAlmost);
            // The 18.0 minimum voltage, the 0.5 passed to LoopScIsolators and the 0.0 passed to
            // LoopCapacitance are identical in every product in this file. Only the tables, the
            // base class, the device type and the address count differ between models.
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // Both type fields store System.Type values taken with typeof. No
            // ConventionalZoneModule or LoopType object is created here.
            _deviceType = typeof(ConventionalZoneModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // This module takes a single intelligent address, unlike the input-plus-output modules
            // further down, which take 2 or 8.
            _numberOfIntelligentAddresses = 1;
            // Every product in this file sets this flag to true, so no class here is constructed
            // as inactive.
            _productIsActive = true;
        }

        /// <summary>
        /// For this module an alarm lights only the input red LED. The green LED is not touched, so
        /// it keeps whatever state it had.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// Mirrors ActivateAlarmLeds by switching off only the input red LED, leaving the green LED
        /// as it was.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }

    /// <summary>
    /// Loop VMCZ100 External Zone Module Device
    /// </summary>
    public sealed class VMCZ100_LoopPwr_1v0 : DeviceIrIg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMCZ100_LoopPwr_1v0()
        {
            // Same layout as VMCZ100_ExtPwr_1v0, but the numbers differ. Idle is 0.0005 against
            // 0.00025, while red 0.0055 and green 0.0035 are each 0.00025 below the ExtPwr figures
            // 0.00575 and 0.00375.
            var currentIdleConsumptionMa = new[,] { { 24.0, 0.0005 } };
            var currentPeakReceivedInput = new[,] { { 24.0, 0.0055 } };
            var currentPeakReceivedInputAlmost = new[,] { { 24.0, 0.0035 } };
            // Assigns the same three components as the ExtPwr variant. The two classes differ only
            // in the values in their tables.
            _deviceCore = new DeviceCore(currentIdleConsumptionMa);
            _inputRedLed = new Led(currentPeakReceivedInput);
            _inputGreenLed = new Led(currentPeakReceivedInputAlmost);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(ConventionalZoneModule);
            // Like the ExtPwr variant, this class uses LoopType as its power supply dependency
            // type.
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Alarm handling matches the ExtPwr variant: only the input red LED is switched on.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// Switches off only the input red LED, matching ActivateAlarmLeds.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }

    /// <summary>
    /// Loop VMDC100 Output Module Device.
    /// Loop powered.
    /// </summary>
    public sealed class VMDC100_1v0 : DeviceOrOgOa, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMDC100_1v0()
        { 
            // Four tables for an output-only module. Red and amber share 0.0068, green is 0.0058,
            // and idle is 0.0002.
            var currentIdleConsumptionMaDc100 = new[,] { { 24.0, 0.0002 } };
            var currentPeakConsumptionMaDc100 = new[,] { { 24.0, 0.0068 } };
            var currentPeakConsumptionMaPreAlarmDc100 = new[,] { { 24.0, 0.0058 } };
            var currentPeakAmberMaDc100 = new[,] { { 24.0, 0.0068 } };
            // Only output LEDs (red, green and amber) are assigned. No input LED is set, matching
            // the DeviceOrOgOa base.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDc100);
            _outputRedLed = new Led(currentPeakConsumptionMaDc100);
            _outputGreenLed = new Led(currentPeakConsumptionMaPreAlarmDc100);
            _outputAmberLed = new Led(currentPeakAmberMaDc100);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // OutputModule marks this as an output-only device, unlike the InputModule and
            // InputOutputModule types used elsewhere in this file.
            _deviceType = typeof(OutputModule);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
            // These are plain field assignments, so setting the power dependency type last here
            // has the same result as the order used in the other classes.
            _devicePowerSupplyDependencyType = typeof(LoopType);
        }

        /// <summary>
        /// An alarm lights the output red LED only. The green and amber output LEDs keep their
        /// current state.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Switches off the output red LED only, reversing ActivateAlarmLeds.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMDC120 Output Module Device.
    /// Loop powered.
    /// </summary>
    public sealed class VMDC120_1v0 : DeviceOrOgOa, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMDC120_1v0()
        {
            // Every value here matches VMDC100_1v0 (idle 0.0002, red and amber 0.0068, green
            // 0.0058). Only the local variable names differ.
            var currentIdleConsumptionMaDeliveryPointDc120 = new[,] { { 24.0, 0.0002 } };
            var currentPeakConsumptionMaOffDc120 = new[,] { { 24.0, 0.0068 } };
            var currentPeakConsumptionMaOffAlmostDc120 = new[,] { { 24.0, 0.0058 } };
            var currentPeakConsumptionMaOnDc120 = new[,] { { 24.0, 0.0068 } };
            // Uses the same output-only wiring as VMDC100_1v0: DeviceCore plus red, green and
            // amber output LEDs.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPointDc120);
            _outputRedLed = new Led(currentPeakConsumptionMaOffDc120);
            _outputGreenLed = new Led(currentPeakConsumptionMaOffAlmostDc120);
            _outputAmberLed = new Led(currentPeakConsumptionMaOnDc120);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(OutputModule);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
            _devicePowerSupplyDependencyType = typeof(LoopType);
        }

        /// <summary>
        /// Same alarm behaviour as VMDC100_1v0: only the output red LED is driven.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Turns off only the output red LED.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMDI100 Input Module
    /// </summary>
    public sealed class VMDI100_1v0 : DeviceIrIgIa, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMDI100_1v0()
        {  
            // Input-only module with three LEDs. Red and amber are both 0.00685, green is 0.00585,
            // and idle is 0.00015, the lowest idle value used in this file.
            var currentIdleConsumptionMa = new[,] { { 24.0, 0.00015 } };
            var currentPeakConsumptionMa = new[,] { { 24.0, 0.00685 } };
            var currentPeakConsumptionMaAlmost = new[,] { { 24.0, 0.00585 } };
            var currentPeakConsumptionMaInput = new[,] { { 24.0, 0.00685 } };
            // Assigns the input red, green and amber LEDs, matching the DeviceIrIgIa base. No
            // output LED is set.
            _deviceCore = new DeviceCore(currentIdleConsumptionMa);
            _inputRedLed = new Led(currentPeakConsumptionMa);
            _inputGreenLed = new Led(currentPeakConsumptionMaAlmost);
            _inputAmberLed = new Led(currentPeakConsumptionMaInput);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // InputModule marks this as an input-only device, like VMI100_1v0 and VMMI100_1v0.
            _deviceType = typeof(InputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Only the input red LED signals an alarm. The amber and green input LEDs are left
        /// unchanged.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// Switches off only the input red LED.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }

    /// <summary>
    /// Loop VMDIC100 Input+Output Module
    /// </summary>
    public sealed class VMDIC100_1v0 : DeviceIrIgIaOrOgOa, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMDIC100_1v0()
        {
            // Seven tables: one idle value and three per side. The input and output sides use the
            // same numbers (red 0.00675, green 0.00575, amber 0.00675).
            var currentIdleConsumptionMa = new[,] { { 24.0, 0.00025 } };
            var currentPeakReceivedInput = new[,] { { 24.0, 0.00675 } };
            var currentPeakReceivedInputAlmost = new[,] { { 24.0, 0.00575 } };
            var currentPeakReceivedInputInput = new[,] { { 24.0, 0.00675 } };
            var currentPeakOutputRed = new[,] { { 24.0, 0.00675 } };
            var currentPeakOutputGreen = new[,] { { 24.0, 0.00575 } };
            var currentPeakOutputAmber = new[,] { { 24.0, 0.00675 } };
            // Each Led receives its own array object, even where two tables hold the same numbers.
            _deviceCore = new DeviceCore(currentIdleConsumptionMa);
            _inputRedLed = new Led(currentPeakReceivedInput);
            _inputGreenLed = new Led(currentPeakReceivedInputAlmost);
            _inputAmberLed = new Led(currentPeakReceivedInputInput);
            _outputRedLed = new Led(currentPeakOutputRed);
            _outputGreenLed = new Led(currentPeakOutputGreen);
            _outputAmberLed = new Led(currentPeakOutputAmber);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // InputOutputModule is shared by every module here that fills both input and output
            // LED fields.
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Two intelligent addresses are declared, which fits a module with separate input and
            // output sides.
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Activation drives both sides, input red first and then output red. Green and amber LEDs
        /// on either side are untouched.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Deactivates in the same order as activation: input red first, then output red.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMDIC120 Input+Output Module
    /// </summary>
    public sealed class VMDIC120_1v0 : DeviceIrIgIaOrOgOa, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMDIC120_1v0()
        {  
            // Numbers match VMDIC100_1v0 exactly (idle 0.00025; red and amber 0.00675 and green
            // 0.00575 on both sides). Only the local variable names differ.
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.00025 } };
            var currentPeakReceivedInputOff = new[,] { { 24.0, 0.00675 } };
            var currentPeakReceivedInputOffAlmost = new[,] { { 24.0, 0.00575 } };
            var currentPeakReceivedInputOn = new[,] { { 24.0, 0.00675 } };
            var currentPeakOutputRedOffOff = new[,] { { 24.0, 0.00675 } };
            var currentPeakOutputGreenOffAlmost = new[,] { { 24.0, 0.00575 } };
            var currentPeakOutputAmberOn = new[,] { { 24.0, 0.00675 } };
            // Uses the same six-LED wiring as VMDIC100_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _inputRedLed = new Led(currentPeakReceivedInputOff);
            _inputGreenLed = new Led(currentPeakReceivedInputOffAlmost);
            _inputAmberLed = new Led(currentPeakReceivedInputOn);
            _outputRedLed = new Led(currentPeakOutputRedOffOff);
            _outputGreenLed = new Led(currentPeakOutputGreenOffAlmost);
            _outputAmberLed = new Led(currentPeakOutputAmberOn);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Two addresses, the same as VMDIC100_1v0.
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Both red LEDs are switched on, input before output.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Both red LEDs are switched off, input before output.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMI100 Input Module
    /// </summary>
    public sealed class VMI100_1v0 : DeviceIrIg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMI100_1v0()
        {
            // Here red is 0.00285, lower than green at 0.00585. VMMI100_1v0 uses the same two
            // figures the other way round.
            var currentIdleConsumptionMaVmi100 = new[,] { { 24.0, 0.00015 } };
            var currentPeakMaVmi100 = new[,] { { 24.0, 0.00285 } };
            var currentPeakMaPreAlarmVmi100 = new[,] { { 24.0, 0.00585 } };
            // Only two input LEDs are assigned, as the DeviceIrIg base calls for. No amber LED is
            // assigned.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVmi100);
            _inputRedLed = new Led(currentPeakMaVmi100);
            _inputGreenLed = new Led(currentPeakMaPreAlarmVmi100);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // Typed as InputModule with one address, unlike VMCZ100, which shares the DeviceIrIg
            // base but is typed as ConventionalZoneModule.
            _deviceType = typeof(InputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// An alarm lights only the input red LED.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// Switches off only the input red LED.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }

    /// <summary>
    /// Loop VMIC100 Input+Output OgOa Module
    /// </summary>
    public sealed class VMIC100_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMIC100_1v0()
        {
            // Input and output sides use the same pair: red 0.00275 and green 0.00575, with idle
            // 0.00025.
            var currentIdleConsumptionMaVmic100 = new[,] { { 24.0, 0.00025 } };
            var currentPeakMaVmic100In = new[,] { { 24.0, 0.00275 } };
            var currentPeakMaPreAlarmVmic100In = new[,] { { 24.0, 0.00575 } };
            var currentPeakMaBlinkingOutVmic100Out = new[,] { { 24.0, 0.00275 } };
            var currentPeakMaBlinkingPreAlarmOutVmic100Out = new[,] { { 24.0, 0.00575 } };
            // Four LEDs, red and green on each side, fill the DeviceIrIgOrOg base. No amber LED is
            // assigned on either side.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVmic100);
            _inputRedLed = new Led(currentPeakMaVmic100In);
            _inputGreenLed = new Led(currentPeakMaPreAlarmVmic100In);
            _outputRedLed = new Led(currentPeakMaBlinkingOutVmic100Out);
            _outputGreenLed = new Led(currentPeakMaBlinkingPreAlarmOutVmic100Out);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Two addresses, the same as the other two-sided modules VMDIC100, VMIC120 and
            // VMMIC100.
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Alarm lights the input red LED and then the output red LED.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Turns off both red LEDs in the same order as activation.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMIC120 Input+Output OgOa Module
    /// </summary>
    public sealed class VMIC120_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMIC120_1v0()
        {
            // Values are identical to VMIC100_1v0; only the variable names differ.
            var currentIdleConsumptionMa = new[,] { { 24.0, 0.00025 } };
            var currentPeakIn = new[,] { { 24.0, 0.00275 } };
            var currentPeakBlinkingInAlmost = new[,] { { 24.0, 0.00575 } };
            var currentPeakBlinkingOutOut = new[,] { { 24.0, 0.00275 } };
            var currentPeakBlinkingOut120Out120 = new[,] { { 24.0, 0.00575 } };
            // Same four-LED wiring as VMIC100_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMa);
            _inputRedLed = new Led(currentPeakIn);
            _inputGreenLed = new Led(currentPeakBlinkingInAlmost);
            _outputRedLed = new Led(currentPeakBlinkingOutOut);
            _outputGreenLed = new Led(currentPeakBlinkingOut120Out120);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Both red LEDs are switched on, input first.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Both red LEDs are switched off, input first.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Input OgOa 4-channel Output Module
    /// Takes 8 addresses.
    /// </summary>
    public sealed class VMIC404_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMIC404_1v0()
        {
            // Uses a higher idle value, 0.0005 (twice the 0.00025 of VMIC100), with red 0.0025 and
            // green 0.0055 on both sides.
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.0005 } };
            var currentPeakIn404 = new[,] { { 24.0, 0.0025 } };
            var currentPeakBlinkingIn404 = new[,] { { 24.0, 0.0055 } };
            var currentPeakBlinkingOut404Out404 = new[,] { { 24.0, 0.0025 } };
            var currentPeakBlinkingOut404Out404Almost = new[,] { { 24.0, 0.0055 } };
            // Four LEDs on the DeviceIrIgOrOg base. The red table is the lower of the pair and
            // green the higher, the same pattern as VMIC100_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _inputRedLed = new Led(currentPeakIn404);
            _inputGreenLed = new Led(currentPeakBlinkingIn404);
            _outputRedLed = new Led(currentPeakBlinkingOut404Out404);
            _outputGreenLed = new Led(currentPeakBlinkingOut404Out404Almost);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Eight addresses, the largest count in this file, matching the class summary.
            _numberOfIntelligentAddresses = 8;
            _productIsActive = true;
        }

        /// <summary>
        /// Despite the multiple addresses, alarm handling drives one input red LED and one output
        /// red LED.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Turns off the same two red LEDs, input first.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Input OgOa 4-channel Output Module
    /// Takes 8 addresses.
    /// </summary>
    public sealed class VMIC422_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMIC422_1v0()
        {
            // All numbers match VMIC404_1v0 (idle 0.0005, red 0.0025, green 0.0055).
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.0005 } };
            var currentPeakInOff = new[,] { { 24.0, 0.0025 } };
            var currentPeakInBlinkingGreen = new[,] { { 24.0, 0.0055 } };
            var currentPeakBlinkingOut422Out = new[,] { { 24.0, 0.0025 } };
            var currentPeakBlinkingOut422Almost = new[,] { { 24.0, 0.0055 } };
            // Same four-LED wiring as VMIC404_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _inputRedLed = new Led(currentPeakInOff);
            _inputGreenLed = new Led(currentPeakInBlinkingGreen);
            _outputRedLed = new Led(currentPeakBlinkingOut422Out);
            _outputGreenLed = new Led(currentPeakBlinkingOut422Almost);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Eight addresses, the same as VMIC404_1v0.
            _numberOfIntelligentAddresses = 8;
            _productIsActive = true;
        }

        /// <summary>
        /// Lights input red, then output red.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Clears input red, then output red.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Addressable Input OgOa Output Module Device
    /// </summary>
    public sealed class VMIC602_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMIC602_1v0()
        {
            // Same numbers as VMIC404_1v0 and VMIC422_1v0: idle 0.0005, red 0.0025, green 0.0055.
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.0005 } };
            var currentPeakInOff = new[,] { { 24.0, 0.0025 } };
            var currentPeakInBlinking = new[,] { { 24.0, 0.0055 } };
            var currentPeakBlinkingOut602Out602 = new[,] { { 24.0, 0.0025 } };
            var currentPeakBlinkingOut602Out602Alarm = new[,] { { 24.0, 0.0055 } };
            // Four LEDs, red and green on each side, with no amber LED.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _inputRedLed = new Led(currentPeakInOff);
            _inputGreenLed = new Led(currentPeakInBlinking);
            _outputRedLed = new Led(currentPeakBlinkingOut602Out602);
            _outputGreenLed = new Led(currentPeakBlinkingOut602Out602Alarm);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Eight addresses, the same as VMIC404_1v0 and VMIC422_1v0, although this class
            // summary gives no address count.
            _numberOfIntelligentAddresses = 8;
            _productIsActive = true;
        }

        /// <summary>
        /// Activates both red LEDs, input first.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Deactivates both red LEDs, input first.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Addressable Output Module Controller Device
    /// </summary>
    public sealed class VMMC100_1v0 : DeviceOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMMC100_1v0()
        {
            // Output-only module with two LEDs: red 0.0058, green 0.0028 and idle 0.0002.
            var currentIdleConsumptionMaVmmc100 = new[,] { { 24.0, 0.0002 } };
            var currentPeakMaVmmc100 = new[,] { { 24.0, 0.0058 } };
            var currentPeakMaVmmc100NoDelay = new[,] { { 24.0, 0.0028 } };
            // Only output red and green LEDs are assigned, matching the DeviceOrOg base. There is
            // no amber LED, unlike the VMDC modules.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVmmc100);
            _outputRedLed = new Led(currentPeakMaVmmc100);
            _outputGreenLed = new Led(currentPeakMaVmmc100NoDelay);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // Typed as OutputModule with one address, the same as VMDC100_1v0 and VMDC120_1v0.
            _deviceType = typeof(OutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Only the output red LED signals an alarm.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Only the output red LED is switched off.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Addressable Output Module Controller Device
    /// </summary>
    public sealed class VMMC120_1v0 : DeviceOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMMC120_1v0()
        {
            // Numbers are identical to VMMC100_1v0 (idle 0.0002, red 0.0058, green 0.0028).
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.0002 } };
            var currentOff = new[,] { { 24.0, 0.0058 } };
            var currentOnNoDelay = new[,] { { 24.0, 0.0028 } };
            // Same two-LED output wiring as VMMC100_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _outputRedLed = new Led(currentOff);
            _outputGreenLed = new Led(currentOnNoDelay);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(OutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// Output red only, as in VMMC100_1v0.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Output red only.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMMI100 Input Module
    /// </summary>
    public sealed class VMMI100_1v0 : DeviceIrIg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMMI100_1v0()
        {
            // Red is 0.00585 and green is 0.00285, the reverse of VMI100_1v0, which otherwise has
            // the same base, idle value, type and address count.
            var currentIdleConsumptionMaVmmi100 = new[,] { { 24.0, 0.00015 } };
            var currentPeakMaVmmi100 = new[,] { { 24.0, 0.00585 } };
            var currentPeakMaPreAlarmVmmi100 = new[,] { { 24.0, 0.00285 } };
            // Two input LEDs on the DeviceIrIg base, with no amber LED.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVmmi100);
            _inputRedLed = new Led(currentPeakMaVmmi100);
            _inputGreenLed = new Led(currentPeakMaPreAlarmVmmi100);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }

        /// <summary>
        /// An alarm lights only the input red LED.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
        }

        /// <summary>
        /// Switches off only the input red LED.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
        }
    }

    /// <summary>
    /// Loop VMMIC100 Input+Output OgOa Module
    /// </summary>
    public sealed class VMMIC100_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMMIC100_1v0()
        {
            // Both sides use red 0.00575 and green 0.00275, the reverse of VMIC100_1v0's 0.00275
            // and 0.00575, with the same idle of 0.00025.
            var currentIdleConsumptionMaVmmic100 = new[,] { { 24.0, 0.00025 } };
            var currentPeakAlarmMaVmmiin = new[,] { { 24.0, 0.00575 } };
            var currentPeakPreAlarmMaVmmiin = new[,] { { 24.0, 0.00275 } };
            var currentPeakAlarmMaVmmicout = new[,] { { 24.0, 0.00575 } };
            var currentPeakBlinkingMaVmmicout = new[,] { { 24.0, 0.00275 } };
            // Four LEDs, red and green per side, on the DeviceIrIgOrOg base.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVmmic100);
            _inputRedLed = new Led(currentPeakAlarmMaVmmiin);
            _inputGreenLed = new Led(currentPeakPreAlarmMaVmmiin);
            _outputRedLed = new Led(currentPeakAlarmMaVmmicout);
            _outputGreenLed = new Led(currentPeakBlinkingMaVmmicout);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            // Two addresses, the same as VMIC100_1v0.
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Both red LEDs are switched on, input before output.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Both red LEDs are switched off, input before output.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// Loop VMMIC120 Input+Output OgOa Module
    /// </summary>
    public sealed class VMMIC120_1v0 : DeviceIrIgOrOg, IAlarmLedsActivable
    {
        /// <summary>Constructor</summary>
        public VMMIC120_1v0()
        {
            // Values match VMMIC100_1v0 exactly; only the variable names differ.
            var currentIdleConsumptionMaDeliveryPoint = new[,] { { 24.0, 0.00025 } };
            var currentPeakAlarmMaIn = new[,] { { 24.0, 0.00575 } };
            var currentPeakPreAlarmMaIn = new[,] { { 24.0, 0.00275 } };
            var currentPeakAlertMaOut = new[,] { { 24.0, 0.00575 } };
            var currentPeakBlinkingMaOut = new[,] { { 24.0, 0.00275 } };
            // Same four-LED wiring as VMMIC100_1v0.
            _deviceCore = new DeviceCore(currentIdleConsumptionMaDeliveryPoint);
            _inputRedLed = new Led(currentPeakAlarmMaIn);
            _inputGreenLed = new Led(currentPeakPreAlarmMaIn);
            _outputRedLed = new Led(currentPeakAlertMaOut);
            _outputGreenLed = new Led(currentPeakBlinkingMaOut);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            _deviceType = typeof(InputOutputModule);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 2;
            _productIsActive = true;
        }

        /// <summary>
        /// Input red first, then output red.
        /// </summary>
        public void ActivateAlarmLeds()
        {
            ActivateInputRedLed();
            ActivateOutputRedLed();
        }

        /// <summary>
        /// Input red first, then output red.
        /// </summary>
        public void DeactivateAlarmLeds()
        {
            DeactivateInputRedLed();
            DeactivateOutputRedLed();
        }
    }

    /// <summary>
    /// The only product here without LEDs. It does not implement IAlarmLedsActivable, so code that
    /// drives alarms through that interface cannot reach it.
    /// </summary>
    public sealed class VW2W100_1v0 : DeviceNoLedNoOut
    {
        /// <summary>Constructor</summary>
        public VW2W100_1v0()
        {
            // The single table sets only the DeviceCore value 0.0200, the largest value of any
            // table in this file.
            var currentIdleConsumptionMaVw2w100 = new[,] { { 24.0, 0.0200 } };
            _deviceCore = new DeviceCore(currentIdleConsumptionMaVw2w100);
            _minimumVoltageForCompleteOperativeness = 18.0;
            _loopScIsolators = new LoopScIsolators(0.5);
            _loopCapacitance = new LoopCapacitance(0.0);
            // Translator is used by no other class here, and together with one address it is all
            // that sets this product apart beyond its DeviceCore table.
            _deviceType = typeof(Translator);
            _devicePowerSupplyDependencyType = typeof(LoopType);
            _numberOfIntelligentAddresses = 1;
            _productIsActive = true;
        }
    }
}
