/*
 * Runs the program's entry point from the temporary folder and walks it from the disclaimer to the
 * main window and out through Exit. UiDriver handlers read the captions, default settings and
 * empty results while the forms are open and store them in locals. Those locals are asserted only
 * after Main returns. The working folder is restored in finally whether or not the run throws.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramShowsTheDisclaimerWhoseReadButtonOpensTheMainWindowAndExitEndsIt() => UiDriver.Run(() =>
        {
            string disclaimerTitle = null;
            MainForm shown = null;
            string[] captions = null, defaults = null, results = null;
            Color backColor = Color.Empty;
            var driver = new UiDriver()
                .When<DisclaimerForm>(form =>
                {
                    disclaimerTitle = form.Text;
                    UiDriver.Field<Button>(form, "ButtonRead").PerformClick();
                })
                .When<MainForm>(form =>
                {
                    shown = form;
                    backColor = form.BackColor;
                    captions = new[] { form.Text, UiDriver.Field<GroupBox>(form, "SpecificResistivityFrame").Text, UiDriver.Field<GroupBox>(form, "SpecificCapacitanceFrame").Text, UiDriver.Field<ToolStripMenuItem>(form, "ExitMenuItem").Text };
                    defaults = new[] { UiDriver.Field<Label>(form, "VoltageLabel").Text, UiDriver.Field<NumericUpDown>(form, "MaxActiveLeds").Value.ToString(), UiDriver.Field<NumericUpDown>(form, "MaxLoad").Value.ToString(), UiDriver.Field<NumericUpDown>(form, "SpecificResistivity").Value.ToString(), UiDriver.Field<NumericUpDown>(form, "SpecificCapacitance").Value.ToString() };
                    results = new[] { UiDriver.Field<Label>(form, "WorstCaseLengthLabel").Text, UiDriver.Field<Label>(form, "DeviceLoadLabel").Text, UiDriver.Field<Label>(form, "ResultLabel").Text };
                    UiDriver.Field<ToolStripMenuItem>(form, "ExitMenuItem").PerformClick();
                });

            // Started from another folder, the windows still find their icon in the program's.
            string directory = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = Path.GetTempPath();
                // Main is not public, so it is found and invoked through reflection; the handlers
                // queued above do all the clicking.
                typeof(DisclaimerForm).Assembly.GetType("VirtualLoopStruct.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // Builds the selection dialog too while the folder is still the temporary one, so
                // its icon lookup is covered as well.
                new ProductsSelection.DeviceSelectionForm().Dispose();
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }

            Assert.True(driver.Done);
            Assert.Equal("Disclaimer", disclaimerTitle);
            // Exit has hidden the main window by the time Main returns.
            Assert.False(shown.Visible);
            Assert.Equal(Color.FromArgb(237, 108, 112), backColor);
            Assert.Equal(new[] { "Intelligent Loop Calculator", "Ω/Km", "nF/Km", "Exit" }, captions);
            // Defaults in the window's units, 24 V, 8 LEDs, 500 mA, 15 Ω/km and 100 nF/km; with no
            // devices every result stays empty.
            Assert.Equal(new[] { "24", "8", "500", "15", "100" }, defaults);
            Assert.Equal(new[] { "", "", "" }, results);
        });
    }
}
