/*
 * Checks the main window's result labels against loads worked out by hand, for the shared test
 * loop, for an overload and for changed panel and cable settings. FormWithLoop builds on
 * LoopGridTests' rows and is also used by the report tests. Results reads the labels by field name
 * in the order of ResultLabels, so every expected array follows that order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    /// <summary>
    /// The main window's results, recomputed from the loop at every change.
    /// </summary>
    public class ResultsTests
    {
        internal static readonly string[] ResultLabels = { "DeviceLoadLabel", "DevicesLoadPercentageLabel", "ActiveLedsLabel", "WorstCaseLengthLabel", "DistribuitedCaseLengthLabel", "QuiescentBox", "ResultLabel" };

        internal static string[] Results(MainForm form)
        {
            return ResultLabels.Select(name => UiDriver.Field<Label>(form, name).Text).ToArray();
        }

        /// <summary>30 output modules, 20 detectors with a remote sounder: 125.5 mA in alarm.</summary>
        internal static MainForm FormWithLoop()
        {
            MainForm form = LoopGridTests.FormWithRows();
            var grid = LoopGridTests.GridOf(LoopGridTests.LoopControlOf(form));
            // Row 0 holds the output modules and row 1 the detectors with sounder, as the first
            // results test reads back.
            Assert.True(LoopGridTests.Type(grid, 0, "30"));
            Assert.True(LoopGridTests.Type(grid, 1, "20"));
            return form;
        }

        [Fact]
        public void ResultsShowTheAlarmLoadAndTheCableLengthsItAllows() => UiDriver.Run(() =>
        {
            MainForm form = FormWithLoop();
            var grid = LoopGridTests.GridOf(LoopGridTests.LoopControlOf(form));

            // Alarm: 30 × 0.2 mA + 8 rationed LEDs × 6.8 mA, 20 × (55 µA + 3.2 mA); the lengths
            // come from that load, (24 − 18) V / 125.5 mA / 0.015 Ω/m / 2 = 1593.63 m.
            Assert.Equal(new[] { "125.5 mA", "25.10%", "8", "1.59 km", "3.19 km", "7.1 mA", "Ic:" }, Results(form));
            // Only the first eight modules get an LED, so row 0 is 30 × 0.2 + 8 × 6.8 = 60.4 mA
            // and row 1 shows none lit; 125.5 mA is 25.10% of the 500 mA panel load, and the
            // quiescent 7.1 mA is 30 × 0.2 + 20 × 0.055.
            Assert.Equal(new[] { "30", "VMDC100", "60.4 mA", "x 8" }, LoopGridTests.Row(grid, 0));
            Assert.Equal(new[] { "20", "AXIS-OHX + AC-BS-01", "65.1 mA", "x 0" }, LoopGridTests.Row(grid, 1));
            Assert.True(UiDriver.Field<ToolStripMenuItem>(form, "PrintMenuItem").Enabled);
            form.Close();
        });

        [Fact]
        public void TooMuchCurrentShowsTheOverloadAndClearsTheResults() => UiDriver.Run(() =>
        {
            var form = new MainForm();
            form.Show();
            var control = LoopGridTests.LoopControlOf(form);
            var grid = LoopGridTests.GridOf(control);
            // Ten VLS100-H draw 110 mA, 11 mA each, so sixty draw 660 mA, 160 mA over the default
            // 500 mA.
            LoopGridTests.AddThroughDialog(control, "VLS100-H", null);
            Assert.True(LoopGridTests.Type(grid, 0, "10"));
            Assert.Equal("110 mA", Results(form)[0]);

            string message = null;
            var driver = new UiDriver().WhenMessageBox(text => message = text);
            Assert.True(LoopGridTests.Type(grid, 0, "60"));

            Assert.True(driver.Done);
            Assert.Contains("The devices load exceeds the max load for loop current by 160 mA.", message);
            Assert.All(Results(form), text => Assert.Equal("", text));
            Assert.False(UiDriver.Field<ToolStripMenuItem>(form, "PrintMenuItem").Enabled);
            form.Close();
        });

        [Fact]
        public void PanelAndCableSettingsRecomputeTheResults() => UiDriver.Run(() =>
        {
            MainForm form = FormWithLoop();

            // The controls take display units that the loop stores converted, mA to A, Ω/km to Ω/m
            // and nF/km to F/m, as the last assertion checks. The load becomes 6 + 2 × 6.8 + 65.1
            // = 84.7 mA, 21.18% of 400 mA, and the voltage limit, 6 / 0.0847 / 0.03 / 2 ≈ 1181 m,
            // is now longer than the capacitance one.
            UiDriver.Field<NumericUpDown>(form, "MaxActiveLeds").Value = 2;
            UiDriver.Field<NumericUpDown>(form, "MaxLoad").Value = 400;
            UiDriver.Field<NumericUpDown>(form, "SpecificResistivity").Value = 30;
            UiDriver.Field<NumericUpDown>(form, "SpecificCapacitance").Value = 500;

            // 84.7 mA with 2 LEDs; the capacitance now limits: √(0.0003 × 0.1 / (5e-10 × 0.03)) / 2.
            Assert.Equal(new[] { "84.7 mA", "21.18%", "2", "707.11 m", "1.41 km", "7.1 mA", "Ic:" }, Results(form));
            var loop = LoopGridTests.LoopControlOf(form).Loop;
            Assert.Equal(new[] { 2, 0.4, 0.03, 5e-10 }, new[] { loop.MaximumNumberOfActiveLedsValue, loop.AValue, loop.OhmPerMResValue, loop.FPerMCapValue });
            form.Close();
        });
    }
}
