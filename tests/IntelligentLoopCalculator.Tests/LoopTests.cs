/*
 * Exercises the Loop model and the command and function objects that act on it, with no window
 * involved. Each test builds a fresh Loop of 240 addresses and fills it through Add. The Alarm
 * helper then switches device parts on before anything is measured, because loads and LED counts
 * follow the state the commands leave behind, not the device types alone. Expected figures are
 * traced from per-part currents and the loop's cable and panel settings.
 */
using System;
using VirtualLoopStruct;
using VirtualLoopStruct.Commands;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Products;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Exceptions;
using VirtualLoopStruct.Functions;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class LoopTests
    {
        /// <summary>A remote output needing the full 24 V, which no catalogue product does.</summary>
        private sealed class FullVoltageOutput : DeviceOut
        {
            public FullVoltageOutput()
            {
                _deviceCore = new VirtualLoopStruct.Devices.Components.DeviceCore(new double[,] { { 24, 0 } });
                _output = new VirtualLoopStruct.Devices.Components.Output(new double[,] { { 24, 0.001 } });
                // With no margin under a 24 V supply, any cable drop takes this output below its
                // working voltage, which the last test relies on.
                _minimumVoltageForCompleteOperativeness = 24;
            }
        }

        /// <summary>Puts every device in alarm: cores, remote cores and outputs, alarm LEDs.</summary>
        private static void Alarm(Loop loop)
        {
            foreach (Device device in loop.Devices)
            {
                // Each command acts on one device, so the loop is walked and all five parts of
                // every device are switched on in turn.
                new ActivateDeviceCore(device).Execute();
                new ActivateRemoteCore(device).Execute(typeof(LoopType));
                new ActivateOutput(device).Execute();
                new ActivateRemoteOutput(device).Execute();
                new ActivateAlarmLeds(device).Execute();
            }
        }

        [Fact]
        public void AddFitsTheFreeAddressesOrAddsNothingAndRemoveAndFetchMatchTheExactPair()
        {
            // The first three Add calls take one address per detector, 2 + 3 + 1 = 6, leaving 234
            // of the 240.
            var loop = new Loop(240);
            loop.Add(typeof(A1000_1v0), null, 2);
            loop.Add(typeof(A1000_1v0), typeof(AC_BS_01_1v0), 3);
            // A type that is no remote output is dropped: the detector goes on alone.
            loop.Add(typeof(A1000_1v0), typeof(VMDC100_1v0), 1);
            // VMIC404 takes 8 addresses: 29 of them need 232 of the 234 still free.
            loop.Add(typeof(VMIC404_1v0), null, 29);
            Assert.Equal(2, loop.CountFreeAddressOnLoop());

            // A failing Add throws and leaves the list as it was: 2 + 3 + 1 + 29 = 35 devices,
            // with none of the three extra detectors.
            Assert.Throws<NotEnoughFreeAddressesOnLoop>(() => loop.Add(typeof(A1000_1v0), null, 3));
            Assert.Equal(35, loop.Devices.Count);
            // Counts without adding anything: 2 × 8 = 16.
            Assert.Equal(16, loop.CountHowManyAddresses(typeof(VMIC404_1v0), null, 2));

            // The detector whose VMDC100 was dropped is filed under the (A1000, null) pair with
            // the first two, giving 3.
            Assert.Equal(3, loop.FetchByType(typeof(A1000_1v0), null).Count);
            Assert.Equal(3, loop.FetchByType(typeof(A1000_1v0), typeof(AC_BS_01_1v0)).Count);
            Assert.Equal(3, loop.FetchLoopRemoteTypesOnLoop().Count);

            // Remove takes out every device of the exact pair, so the three detectors with a
            // sounder stay.
            loop.Remove(typeof(A1000_1v0), null);
            Assert.Empty(loop.FetchByType(typeof(A1000_1v0), null));
            Assert.Equal(3, loop.FetchByType(typeof(A1000_1v0), typeof(AC_BS_01_1v0)).Count);
        }

        [Fact]
        public void LoadsAndLedsFollowTheStateOfEachPart()
        {
            var loop = new Loop(240);
            loop.Add(typeof(A1000_1v0), typeof(AC_BS_01_1v0), 2);
            loop.Add(typeof(VMDC100_1v0), null, 1);
            // Before any Activate command every part is off, so a freshly filled loop draws
            // nothing.
            Assert.Equal(0, new CalculateTotalCurrentLoad(loop).Execute());

            Alarm(loop);
            Device detector = loop.Devices[0];
            // Detector: core 55 µA and red LED 2.89 mA; its remote sounder: output 3.2 mA.
            Assert.Equal(0.002945, new CalculateCurrentLoadLoop(detector).Execute(24), 9);
            // The remote variant adds the sounder, 2.945 + 3.2 = 6.145 mA, while ExecuteQ gives
            // the detector's own 2.945 mA here.
            Assert.Equal(0.006145, new CalculateCurrentLoadLoopRemote(detector).Execute(24), 9);
            Assert.Equal(0.002945, new CalculateCurrentLoadLoopRemote(detector).ExecuteQ(24), 9);
            // Output module: core 200 µA and red output LED 6.8 mA.
            Assert.Equal(0.01929, new CalculateTotalCurrentLoad(loop).Execute(), 9);
            // The total above is 2 × 6.145 + 0.2 + 6.8 = 19.29 mA; the lit LEDs are one per
            // detector and one on the module, 3 of the 2 × 2 + 3 = 7 fitted.
            Assert.Equal(3, new FetchNumberOfActiveLedsOfLoop(loop).Execute());
            Assert.Equal(7, new FetchNumberOfLedsOfLoop(loop).Execute());
            Assert.Equal(1, new FetchNumberOfActiveLedsOfDevice(detector).Execute());
            Assert.Equal(2, new FetchNumberOfLedsOfDevice(detector).Execute());
            Assert.Equal(18, new FetchLoopRequiredMinimumVoltage(loop).Execute());
            Assert.Throws<LoadCurrentQueryException>(() => new CalculateCurrentLoadLoop(detector).Execute(23.9));

            // The quiescent load counts the cores only and leaves every LED off.
            Assert.Equal(0.00031, new CalculateTotalCurrentLoad(loop).ExecuteQuiescent(), 9);
            // ExecuteQuiescent changes the loop's state, not only the figure: the LEDs it turns
            // off stay off afterwards.
            Assert.Equal(0, new FetchNumberOfActiveLedsOfLoop(loop).Execute());

            new DeactivateAllLeds(loop).Execute();
            new DeactivateDeviceCore(detector).Execute();
            // With the LEDs and the detector core off, only the remote sounder's 3.2 mA output
            // remains.
            Assert.Equal(0.003200, new CalculateCurrentLoadLoopRemote(detector).Execute(24), 9);
        }

        [Fact]
        public void WorstCaseLengthIsTheShortestOfItsThreeLimitsAndFailsOnVoltageOrCurrent()
        {
            var loop = new Loop(240);
            // An empty loop draws no current, so no limit binds and both lengths are infinite.
            Assert.Equal(double.PositiveInfinity, new CalculateWorstCaseLoopLength(loop).Execute());
            Assert.Equal(double.PositiveInfinity, new CalculateDistibuitedCaseLoopLength(loop).Execute());

            // Heavy load: the voltage drop wins, (24 − 18) / 0.1255 A / 0.015 Ω/m / 2.
            loop.Add(typeof(VMDC100_1v0), null, 30);
            loop.Add(typeof(A1000_1v0), typeof(AC_BS_01_1v0), 20);
            Alarm(loop);
            // Devices 0 to 29 are the modules and 30 to 49 the detectors, so these rollbacks leave
            // eight module LEDs lit: 30 × 0.2 + 8 × 6.8 + 20 × 3.255 = 125.5 mA.
            foreach (Device device in loop.Devices.GetRange(8, 22)) new ActivateAlarmLeds(device).RollBack();
            foreach (Device device in loop.Devices.GetRange(30, 20)) new ActivateAlarmLeds(device).RollBack();
            Assert.Equal(0.1255, new CalculateTotalCurrentLoad(loop).Execute(), 9);
            Assert.Equal(1593.63, new CalculateWorstCaseLoopLength(loop).Execute(), 2);
            // The distributed length is twice the worst-case one here, 2 × 1593.63.
            Assert.Equal(3187.25, new CalculateDistibuitedCaseLoopLength(loop).Execute(), 2);

            // Light load: the capacitance wins, √(0.0003 × 0.1 / (1e-10 × 0.015)) / 2.
            var light = new Loop(240);
            light.Add(typeof(A1000_1v0), null, 1);
            Assert.Equal(2236.07, new CalculateWorstCaseLoopLength(light).Execute(), 2);
            // With less capacitance the fixed allowed drop wins, (8 − 4) / 0.05 / 0.015 / 2.
            light.FPerMCapValue = 0.00000000001;
            Assert.Equal(2666.67, new CalculateWorstCaseLoopLength(light).Execute(), 2);

            // A 100 mA panel limit is below the 125.5 mA alarm load, so both lengths throw instead
            // of returning a figure.
            loop.AValue = 0.1;
            Assert.Throws<NotEnoughCPCurrentException>(() => new CalculateWorstCaseLoopLength(loop).Execute());
            Assert.Throws<NotEnoughCPCurrentException>(() => new CalculateDistibuitedCaseLoopLength(loop).Execute());

            // Added straight to Devices, bypassing Add and its address check; its 24 V minimum
            // leaves no voltage for the cable.
            light.Devices.Add(new FullVoltageOutput());
            Assert.Throws<NotEnoughCPVoltageException>(() => new CalculateWorstCaseLoopLength(light).Execute());
        }
    }
}
