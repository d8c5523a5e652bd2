/*
 * Drives the File menu's report commands on a window holding the 30-module, 20-detector loop and
 * checks what reaches the output. Printing is followed to the PDF that CUPS-PDF writes, whose text
 * is read back with pdftotext. Saving is followed to the error it reports where the Windows PDF
 * printer does not exist. UiDriver steps answer the modal dialogs each menu click opens, in the
 * order they are queued.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    /// <summary>
    /// File > Print... and File > Save report. Printing needs the CUPS-PDF printer of .ci/run,
    /// which writes each job into ~/PDF.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Depth-first search through nested controls for the first button with exactly this
        /// caption; null when none matches.
        /// </summary>
        private static Button Button(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text == text) return (Button)control;
                Button inner = Button(control, text);
                if (inner != null) return inner;
            }
            return null;
        }

        private static string PdfText(string file)
        {
            // The trailing "-" makes pdftotext write to standard output, which is read to the end
            // before waiting so a full pipe cannot stall the child process.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        [Fact]
        public void PrintSendsTheReportToThePrinterChosenInThePrintDialog() => UiDriver.Run(() =>
        {
            string output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Files already present are set aside so that only the new job's PDF is read.
            string[] before = Directory.Exists(output) ? Directory.GetFiles(output) : new string[0];
            MainForm form = ResultsTests.FormWithLoop();
            string printer = null, message = null;
            var driver = new UiDriver()
                .WhenCommonDialog(dialog =>
                {
                    printer = dialog.Text;
                    Button(dialog, "OK").PerformClick();
                });
            // Steps run in order: a message box after the dialog would be a print error.
            driver.WhenMessageBox(text => message = text);

            UiDriver.Field<ToolStripMenuItem>(form, "PrintMenuItem").PerformClick();

            Assert.Equal("Print", printer);
            Assert.Null(message);
            // The PDF's text, once CUPS-PDF has written the whole job.
            string text = "";
            // Polls up to 100 × 200 ms = 20 s, reading the PDF only once exactly one new file
            // exists, until the last grid row shows the job was written in full.
            for (int wait = 0; wait < 100 && !text.Contains("AXIS-OHX + AC-BS-01"); wait++)
            {
                Thread.Sleep(200);
                string[] printed = Directory.Exists(output) ? Directory.GetFiles(output).Except(before).ToArray() : new string[0];
                if (printed.Length == 1) text = PdfText(printed[0]);
            }
            // These are the figures and rows the main window shows for this loop, so the printout
            // must match the screen.
            foreach (string line in new[] { "LOOP DESIGN CALCULATIONS RESULTS", "Control panel - Max load: 500 mA", "Results - Max cable length (worst case): 1.59 km", "Results - Quiescent current: 7.1 mA", "30 x", "VMDC100", "20 x", "AXIS-OHX + AC-BS-01" })
            {
                Assert.Contains(line, text);
            }
            form.Close();

            // A second print through the same PrintClass and document gives the same pages.
            var document = new PrintDocument { PrintController = new PreviewPrintController() };
            int pages = 0;
            document.PrintPage += (sender, e) => pages++;
            var printClass = new Report.PrintClass(document);
            string report = string.Join(Environment.NewLine, Enumerable.Range(1, 120));
            printClass.PrintText(report);
            int firstPrint = pages;
            pages = 0;
            printClass.PrintText(report);
            // Equal counts hold only if PrintClass starts each job at the top of the text, not
            // where the previous job stopped.
            Assert.Equal(firstPrint, pages);
        });

        [Fact]
        public void SaveReportAsksForTheFileThenPrintsItThroughMicrosoftPrintToPdf() => UiDriver.Run(() =>
        {
            // A fresh GUID name ensures no earlier file can satisfy the final File.Exists check.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            MainForm form = ResultsTests.FormWithLoop();
            string title = null, proposed = null, message = null;
            var driver = new UiDriver()
                .WhenCommonDialog(dialog =>
                {
                    title = dialog.Text;
                    // The file name box is the one ComboBox whose text ends in .pdf; Single fails
                    // the test if there are none or several.
                    ComboBox fileName = dialog.Controls.OfType<ComboBox>().Single(box => box.Text.EndsWith(".pdf"));
                    proposed = fileName.Text;
                    fileName.Text = file;
                    Button(dialog, "Save").PerformClick();
                })
                .WhenMessageBox(text => message = text);

            UiDriver.Field<ToolStripMenuItem>(form, "saveReportToolStripMenuItem").PerformClick();

            // Done means both queued steps ran: the save dialog first, then the error message box.
            Assert.True(driver.Done);
            Assert.Equal("Salva report come PDF", title);
            Assert.Equal("Loop design report.pdf", proposed);
            // "Microsoft Print to PDF" is a Windows printer: no CUPS printer can have its name, so
            // here the report is not written and the failure is reported.
            Assert.Contains("Error saving file", message);
            Assert.False(File.Exists(file));
            form.Close();
        });
    }
}
