/*
 * Main window of the loop calculator. It hosts a LoopControl on the right and shows panel and
 * cable parameters on the left, and after each loop change it computes and shows load, LED and
 * cable-length results. The four NumericUpDown selectors write their values back into the loop,
 * converted to SI units, and ask the control to rebuild it. The control's LoopRecreated event then
 * runs the calculations, error messages and result labels. CurrentOverload is filled during a
 * calculation and read by the error handler that runs right after it. Print and Save report build
 * a report from the same eleven displayed values, and printing is enabled only after a successful
 * calculation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using IntelligentLoopCalculator.LoopViewAndControl;
using IntelligentLoopCalculator.CustomerStyles;
using IntelligentLoopCalculator.Report;
using IntelligentLoopCalculator.Localization;
using VirtualLoopStruct.Functions;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Exceptions;
using IlcUtilitiesLibrary;
using IntelligentLoopCalculator.Properties;

namespace IntelligentLoopCalculator
{
    /// <summary>
    /// Form that owns the loop view, the parameter selectors and every result label; each
    /// calculation reads the loop through _loopControl.
    /// </summary>
    public class MainForm: Form
    {
        #region Properties
        /// <summary>
        /// Created in the constructor, not in InitializeComponent; all calculations, reports and
        /// the debug form read its Loop.
        /// </summary>
        private LoopControl _loopControl;
        /// <summary>
        /// Overload in mA, always stored as an absolute value. LoopControl_LoopRecreated sets it
        /// before a NotEnoughCPCurrentException can be thrown, so FormExceptionHandler can quote
        /// it. For example, 0.55 A drawn on a 0.5 A limit leaves 50.
        /// </summary>
        private Double CurrentOverload;
        #endregion
        #region Constructors
        /// <summary>
        /// Order matters here. The designer controls must exist before the loop view is docked,
        /// styled and localized. Selector limits and values are set before the ValueChanged
        /// handlers are wired, so filling in the initial values does not rebuild the loop.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();

            // Build the object _loopControl manually becaouse, even if it is possible using the
            // designer, it is pretty hard to handle the positioning parameters without manual
            // editing of the source.cs file
            this._loopControl = new LoopControl();
            this._loopControl.Dock = DockStyle.Fill;
            this.PanelLoopView.Controls.Add(this._loopControl);

            // Build a custom style of components and containers. The style will apply on the current
            // formContainer as a whole and not to the single component i.e, any component will
            // be indirectly applied (from the parent panel) by the style of the parent container)
            CustomerStyle receivedStyle = StyleFactory.Build();
            receivedStyle.Apply(this);

            // Apply the style to the menustrip control
            StyleFactory.Build().Apply(this.MenuStripMain);

            // Localize this by the os configured language
            CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
            // Each bracketed placeholder caption from the designer is replaced by the text for the
            // current culture.
            this.Text = captionsLocalizer.Localize("MainForm_Text");
            this.ResultFrame.Text = captionsLocalizer.Localize("MainForm_ResultFrame_Text");
            this.PanelFrame.Text = captionsLocalizer.Localize("MainForm_PanelFrame_Text");
            this.VoltageFrame.Text = captionsLocalizer.Localize("MainForm_VoltageFrame_Text");
            this.MaxActiveLedsFrame.Text = captionsLocalizer.Localize("MainForm_MaxActiveLedsFrame_Text");
            this.MaxLoadLoopFrame.Text = captionsLocalizer.Localize("MainForm_MaxLoadLoopFrame_Text");
            this.CableFrame.Text = captionsLocalizer.Localize("MainForm_CableFrame_Text");
            this.SpecificResistivityFrame.Text = captionsLocalizer.Localize("MainForm_SpecificResistivityFrame_Text");
            this.SpecificCapacitanceFrame.Text = captionsLocalizer.Localize("MainForm_SpecificCapacitanceFrame_Text");
            this.LoopWireLengthFrame.Text = captionsLocalizer.Localize("MainForm_LoopWireLengthFrame_Text");
            this.DistribuitedCaseLengthFrame.Text = captionsLocalizer.Localize("MainForm_DistribuitedCaseLengthFrame_Text");
            this.WorstCaseLengthFrame.Text = captionsLocalizer.Localize("MainForm_WorstCaseLengthFrame_Text");
            this.LoadFrame.Text = captionsLocalizer.Localize("MainForm_LoadFrame_Text");
            this.DevicesLoadFrame.Text = captionsLocalizer.Localize("MainForm_DevicesLoadFrame_Text");
            this.DevicesLoadPercentageFrame.Text = captionsLocalizer.Localize("MainForm_DevicesLoadPercentageFrame_Text");
            this.ActiveLedsFrame.Text = captionsLocalizer.Localize("MainForm_ActiveLedsFrame_Text");
            this.FileStripMenuItem.Text = captionsLocalizer.Localize("MainForm_MenuStripMain_FileStripMenuItem_Text");
            this.PrintMenuItem.Text = captionsLocalizer.Localize("MainForm_MenuStripMain_PrintMenuItem_Text");
            this.ExitMenuItem.Text = captionsLocalizer.Localize("MainForm_MenuStripMain_ExitMenuItem_Text");
            this.AboutStripMenuItem.Text = captionsLocalizer.Localize("MainForm_MenuStripMain_AboutStripMenuItem_Text");
            this.AboutMenuItem.Text = captionsLocalizer.Localize("MainForm_MenuStripMain_AboutMenuItem_Text");

            // Customize forms controllers...
            this.PrintMenuItem.Enabled = false;
           
            // The voltage is display-only: no selector writes it back to the loop.
            this.VoltageLabel.Text = this._loopControl.Loop.Voltage.ToString();

            this.MaxActiveLeds.Minimum = this._loopControl.Loop.MaximumNumberOfActiveLedsMaxLimit;
            this.MaxActiveLeds.Minimum = this._loopControl.Loop.MaximumNumberOfActiveLedsMinLimit;
            this.MaxActiveLeds.Value = this._loopControl.Loop.MaximumNumberOfActiveLedsValue;

            // The loop keeps resistivity in ohm per metre, and the selector shows ohm per
            // kilometre, so 0.05 Ω/m shows as 50. Minimum and Maximum are set before Value so the
            // value falls inside the new range.
            this.SpecificResistivity.Minimum = (Decimal)(this._loopControl.Loop.OhmPerMResMin * 1000D);
            this.SpecificResistivity.Maximum = (Decimal)(this._loopControl.Loop.OhmPerMResMax * 1000D);
            this.SpecificResistivity.Value = (Decimal)(this._loopControl.Loop.OhmPerMResValue * 1000D);

            // Farad per metre times 10^12 gives picofarad per metre, which equals the nF/km in the
            // caption; 5e-11 F/m shows as 50.
            this.SpecificCapacitance.Minimum = (Decimal)(this._loopControl.Loop.FPerMCapMin * Math.Pow(10, 12));
            this.SpecificCapacitance.Maximum = (Decimal)(this._loopControl.Loop.FPerMCapMax * Math.Pow(10, 12));
            this.SpecificCapacitance.Value = (Decimal)(this._loopControl.Loop.FPerMCapValue * Math.Pow(10, 12));

            // Amperes shown as milliamperes: 0.5 A appears as 500.
            this.MaxLoad.Minimum = (Decimal)(this._loopControl.Loop.AMin * 1000D);
            this.MaxLoad.Maximum = (Decimal)(this._loopControl.Loop.AMax * 1000D);
            this.MaxLoad.Value = (Decimal)(this._loopControl.Loop.AValue * 1000D);

            // Wire the events and event handlers
            this.SpecificResistivity.ValueChanged += new EventHandler(this.ValueSelectors_ValueChanged);
            this.SpecificCapacitance.ValueChanged += new EventHandler(this.ValueSelectors_ValueChanged);
            this.MaxLoad.ValueChanged += new EventHandler(this.ValueSelectors_ValueChanged);
            this.MaxActiveLeds.ValueChanged += new EventHandler(this.ValueSelectors_ValueChanged);
            // LoopRecreated drives every calculation; AddressesLimitViolation only shows a
            // message.
            this._loopControl.LoopRecreated += new EventHandler(this.LoopControl_LoopRecreated);
            this._loopControl.AddressesLimitViolation += new EventHandler(this.LoopControl_AddressesLimitViolation);

            //Set icon and picture
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(237, 108, 112);
            this.pictureBox1.ForeColor = System.Drawing.Color.Purple;
            // Replaces the picture assigned in InitializeComponent.
            this.pictureBox1.Image = Resources.Advanced;
            // Resolved against the program's folder, whatever the working directory. A missing
            // file throws here and the form is not created. Also overrides the icon set by the
            // designer.
            this.Icon = new Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Icons\Advanced.ico"));
        }
        #endregion
        #region EventHandlers
        /// <summary>
        /// Shared by all four selectors. Whichever one changed, all four values are copied back
        /// into the loop using the inverse of the constructor's scaling before Recreate is called.
        /// For example, 500 mA becomes 0.5 A and 50 Ω/km becomes 0.05 Ω/m.
        /// </summary>
        void ValueSelectors_ValueChanged(object sender, EventArgs e)
        {
            this._loopControl.Loop.OhmPerMResValue = (Double)this.SpecificResistivity.Value / 1000D;
            this._loopControl.Loop.FPerMCapValue = (Double)this.SpecificCapacitance.Value / Math.Pow(10, 12);
            this._loopControl.Loop.AValue = (Double)this.MaxLoad.Value / 1000D;
            this._loopControl.Loop.MaximumNumberOfActiveLedsValue = (Int32)this.MaxActiveLeds.Value;
            this._loopControl.Recreate();
        }
        /// <summary>
        /// Runs after the loop is rebuilt. For a loop with at least one device it computes the
        /// load, its percentage, the active LEDs, both cable lengths and the quiescent current. It
        /// then fills the result labels, or on any exception shows a message and clears them. Print
        /// is enabled only on success.
        /// </summary>
        void LoopControl_LoopRecreated(object sender, EventArgs e)
        {
            if (this._loopControl.Loop != null && 
                this._loopControl.Loop.Devices.Count > 0)
            {
                // Format amperes and metres with a suitable magnitude prefix for the labels.
                SIConverter currentConverter = new SIConverter("A");
                SIConverter distanceConverter = new SIConverter("m");

                // Update all the presentation calculated values
                Exception possibleThrownException = null;
                // These zero defaults reach the labels only when no exception occurs, and by then
                // every one has been overwritten.
                Double totalLoadOnLoop = 0D;
                Double maxLoad = 0D;
                Double devicesLoad = 0D;
                Int32 activeLeds = 0;
                Double worstCaseLength = 0D;
                Double distribuitedCaseLength = 0D;
                Double quiescentCurrent = 0;

                try
                {
                    // Calculation 1: current on CP (total & percentage)
                    totalLoadOnLoop = new CalculateTotalCurrentLoad(this._loopControl.Loop).Execute();
                    maxLoad = this._loopControl.Loop.AValue;
                    activeLeds = new FetchNumberOfActiveLedsOfLoop(this._loopControl.Loop).Execute();

                    // Calcolation of the percentage of the CP EFFECTIVE current on the whole the current line with devices attached
                    devicesLoad = totalLoadOnLoop * 100.00 / maxLoad;
                    // With both load and limit at zero the division is 0/0 = NaN, shown as 0%.
                    // With 0.45 A drawn on 0.5 A the result is 90. A zero limit with a non-zero
                    // load gives infinity, which the check below treats as over 100.
                    devicesLoad = Double.IsNaN(devicesLoad) ? 0.0 : devicesLoad;

                    // Calculate the eventual current overload
                    CurrentOverload = maxLoad - Math.Round(totalLoadOnLoop, 5);
                    CurrentOverload = (Math.Round(CurrentOverload, 5)) * 1000D;
                    CurrentOverload = Math.Abs(CurrentOverload); 

                    // Anything above 100% leaves the try block here, after the overload that the
                    // current-error message shows and before the cable lengths are computed.
                    if (devicesLoad > 100.00)
                    {
                        // It is currently not possible with this contructor to determine mathematically if the excess
                        //  of request comes from the CP power capacity or the effectively allocation in the loop otherwise
                        throw new NotEnoughCPCurrentException();
                    }

                    // Calculation 2: worst case length of the line
                    worstCaseLength = new CalculateWorstCaseLoopLength(this._loopControl.Loop).Execute();

                    // Calculation 3: distribuited case length of the line
                    distribuitedCaseLength = new CalculateDistibuitedCaseLoopLength(this._loopControl.Loop).Execute();

                    // Quiescent current comes last, from a second CalculateTotalCurrentLoad
                    // instance through ExecuteQuiescent: it switches the devices' LEDs off, so the
                    // lengths above must be computed first, on the alarm load.
                    quiescentCurrent = new CalculateTotalCurrentLoad(this._loopControl.Loop).ExecuteQuiescent();
                }
                catch (NotEnoughCPVoltageException NECP_Voltage) //... case of the voltage exceess
                {
                    // Each catch shows its message at once and records the exception, so the code
                    // after the try knows to clear the results.
                    FormExceptionHandler(NECP_Voltage);
                    possibleThrownException = NECP_Voltage;
                }
                catch (NotEnoughCPCurrentException NECP_Current) //... case of the current exceess
                {
                    FormExceptionHandler(NECP_Current);
                    possibleThrownException = NECP_Current;
                }
                catch (Exception generalException) //... case of any other type of exceptions
                {
                    FormExceptionHandler(generalException);
                    possibleThrownException = generalException;
                }
                // Here the percentage lies between 0 and 100, because higher values were thrown
                // above.
                if (possibleThrownException == null) //... no exceptions generated during the calculations
                {
                    // Update forms values
                    WorstCaseLengthLabel.Text = worstCaseLength == Double.PositiveInfinity ?
                                                "∞" : distanceConverter.ConvertToSuitableMagnitudeString(worstCaseLength);
                    DistribuitedCaseLengthLabel.Text = distribuitedCaseLength == Double.PositiveInfinity ?
                                                        "∞" : distanceConverter.ConvertToSuitableMagnitudeString(distribuitedCaseLength);
                    DeviceLoadLabel.Text = currentConverter.ConvertToSuitableMagnitudeString(totalLoadOnLoop);
                    // Two decimals, for example 90.00%.
                    DevicesLoadPercentageLabel.Text = String.Format("{0:F2}%", devicesLoad);
                    ActiveLedsLabel.Text = String.Format("{0:F0}", activeLeds);
                    QuiescentBox.Text = currentConverter.ConvertToSuitableMagnitudeString(quiescentCurrent);
                    // A load above 90% is flagged with the fixed word Marginal; 90% or less gets
                    // the localized OK caption. For example, 92.5% is Marginal and 90% is not.
                    if (devicesLoad > 90.00)
                    {
                        ResultLabel.BackColor = Color.OrangeRed;
                        ResultLabel.ForeColor = Color.Purple;
                        ResultLabel.Text = "Marginal";
                    }
                    else
                    {
                        ResultLabel.BackColor = Color.LightGreen;
                        ResultLabel.ForeColor = Color.Purple;
                        CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
                        ResultLabel.Text = captionsLocalizer.Localize("MainForm_ResultLabel_Text");
                    }
                    // Printing becomes possible only here, after all results are on screen.
                    this.PrintMenuItem.Enabled = true;
                }
                else //.. exceptions present during the calculations
                {
                    // After a failure the stale numbers from the previous loop are wiped and
                    // printing is blocked.
                    EmptyCalculatorResults();
                    this.PrintMenuItem.Enabled = false;
                }
            }
            else //... inexistent loop configurations
            {
                // With no loop or no devices there is nothing to calculate, so the results are
                // cleared without any message.
                EmptyCalculatorResults();
                this.PrintMenuItem.Enabled = false;
            }
        }
        /// <summary>
        /// Raised by the loop control; the handler only informs the user with a localized error box
        /// and changes nothing.
        /// </summary>
        void LoopControl_AddressesLimitViolation(object sender, EventArgs e)
        {
            CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
            MessagesLocalizer messagesLocalizer = new MessagesLocalizer(Application.CurrentCulture);
            String errorDialogueWindowTitle = captionsLocalizer.Localize("ErrorDialogueWindow_Title");
            MessageBox.Show(messagesLocalizer.Localize("MainForm_NoEnoughFreeAddresses"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Picks the localized message by exception type, and each branch builds its own localizers
        /// and dialog title.
        /// </summary>
        void FormExceptionHandler(Exception exception)
        {
            if (exception is NotEnoughCPVoltageException) //... condition on voltage exceeding
            {
                CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
                MessagesLocalizer messagesLocalizer = new MessagesLocalizer(Application.CurrentCulture);
                String errorDialogueWindowTitle = captionsLocalizer.Localize("ErrorDialogueWindow_Title");
                MessageBox.Show(messagesLocalizer.Localize("MainForm_NotEnoughCPVoltageError"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (exception is NotEnoughCPCurrentException) //... condition on current exceeding
            {
                CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
                MessagesLocalizer messagesLocalizer = new MessagesLocalizer(Application.CurrentCulture);
                String errorDialogueWindowTitle = captionsLocalizer.Localize("ErrorDialogueWindow_Title");

                // CurrentOverload is absolute, so only zero or positive values occur. Zero happens
                // when the excess vanishes in rounding: 0.500001 A on a 0.5 A limit is 100.0002%,
                // yet rounds to a 0 mA overload and gets the "equal" message.
                if (CurrentOverload == 0)
                {
                    MessageBox.Show(messagesLocalizer.Localize("MainForm_EqualCPCurrentError"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (CurrentOverload > 0)
                {
                    // The localized text is followed by the overload figure, for example "50 mA.".
                    MessageBox.Show(messagesLocalizer.Localize("MainForm_AbnormalCPCurrentError") + CurrentOverload.ToString() + " mA.", errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else //... condition of generic exceptions
            {
                CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
                MessagesLocalizer messagesLocalizer = new MessagesLocalizer(Application.CurrentCulture);
                String errorDialogueWindowTitle = captionsLocalizer.Localize("ErrorDialogueWindow_Title");
                MessageBox.Show(messagesLocalizer.Localize("MainForm_GenericCalculationError"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resets the results area to blank; called after a failed calculation or when there is no
        /// loop to calculate.
        /// </summary>
        void EmptyCalculatorResults()
        {
            // Empty all the presentation calculated values
            this.DistribuitedCaseLengthLabel.Text = String.Empty;
            this.WorstCaseLengthLabel.Text = String.Empty;
            this.DeviceLoadLabel.Text = String.Empty;
            this.DevicesLoadPercentageLabel.Text = String.Empty;
            this.ActiveLedsLabel.Text = String.Empty;
            this.ResultLabel.Text = String.Empty;
            // Only the fore colour is reset by hand; the back colour set by
            // LoopControl_LoopRecreated is left to the style applied below.
            this.ResultLabel.ForeColor = Color.Black;
            this.QuiescentBox.Text = String.Empty;

            StyleFactory.Build().Apply(ResultLabel);
        }
        /// <summary>
        /// The π label is hidden by the designer, so this handler runs only if the label is made
        /// visible. The modal debug form is disposed by using when it closes.
        /// </summary>
        void LabelDebugAccess_Click(object sender, EventArgs e)
        {
            using DebugForm debugForm = new DebugForm(this._loopControl.Loop, true);
            debugForm.ShowDialog();
        }
        /// <summary>
        /// Prints the report on the printer the user picks. Nothing is printed if the dialog is
        /// cancelled.
        /// </summary>
        void PrintMenuItem_Click(object sender, EventArgs e)
        {
            using PrintDialog printDialog = new PrintDialog();
            using PrintDocument printDocument = new PrintDocument();

            // Binding the document makes the printer chosen in the dialog land in
            // printDocument.PrinterSettings.
            printDialog.Document = printDocument;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // Eleven values in a fixed order, the same as in
                // saveReportToolStripMenuItem_Click. They are the display strings of the result
                // labels and the raw selector values in mA, Ω/km and nF/km.
                Report.ReportClass report = new Report.ReportClass(this._loopControl.Loop, new Object[]
                {
                        this.VoltageLabel.Text,
                        this.MaxActiveLeds.Value,
                        this.MaxLoad.Value,
                        this.SpecificResistivity.Value,
                        this.SpecificCapacitance.Value,
                        this.DistribuitedCaseLengthLabel.Text,
                        this.WorstCaseLengthLabel.Text,
                        this.DeviceLoadLabel.Text,
                        this.DevicesLoadPercentageLabel.Text,
                        this.ActiveLedsLabel.Text,
                        this.QuiescentBox.Text
                });
                // Prints through the document the dialog configured.
                Report.PrintClass printClass = new Report.PrintClass(printDocument);

                try
                {
                    printClass.PrintText(report.ReportText);
                }
                catch (Exception exception)
                {
                    CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
                    MessagesLocalizer messagesLocalizer = new MessagesLocalizer(Application.CurrentCulture);
                    String errorDialogueWindowTitle = captionsLocalizer.Localize("ErrorDialogueWindow_Title");
                    // InvalidPrinterException gets its own message; every other failure gets the
                    // generic print error.
                    if (exception is InvalidPrinterException)
                    {
                        MessageBox.Show(messagesLocalizer.Localize("MainForm_InvalidPrinterExceptionError"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(messagesLocalizer.Localize("MainForm_PrintExceptionError"), errorDialogueWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the application's message loop.
            this.Close();
        }
        void AboutMenuItem_Click(object sender, EventArgs e)
        {
            using AboutForm aboutForm = new AboutForm();
            // Modal, and disposed by using once it closes.
            aboutForm.ShowDialog();
        }
        /// <summary>
        /// Wired to Load by InitializeComponent; it does nothing.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the same report as printing, but does not check that the last calculation
        /// succeeded, so after a failure the result fields are empty strings.
        /// </summary>
        private void saveReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.ReportClass report = new ReportClass(this._loopControl.Loop, new Object[]
                    {
                        this.VoltageLabel.Text,
                        this.MaxActiveLeds.Value,
                        this.MaxLoad.Value,
                        this.SpecificResistivity.Value,
                        this.SpecificCapacitance.Value,
                        this.DistribuitedCaseLengthLabel.Text,
                        this.WorstCaseLengthLabel.Text,
                        this.DeviceLoadLabel.Text,
                        this.DevicesLoadPercentageLabel.Text,
                        this.ActiveLedsLabel.Text,
                        this.QuiescentBox.Text
                    });
            PrintTextToPdf(report.ReportText);
        }
        /// <summary>
        /// Static, so it works only on the text passed in. The user picks a target file, the text
        /// is laid out page by page and sent to the PDF printer named below with output to that
        /// file, and a message box reports the outcome. Cancelling the dialog does nothing.
        /// </summary>
        public static void PrintTextToPdf(string textToPrint)
        {
            // Create and open a dialog to choose folder and report's name
            using SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Only .pdf files are listed, with a default file name offered.
            saveFileDialog.Filter = "File PDF (*.pdf)|*.pdf";
            saveFileDialog.Title = "Salva report come PDF";
            saveFileDialog.FileName = "Loop design report.pdf";
            Application.DoEvents();


            //Test if result's OK
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string outputPath = saveFileDialog.FileName;

                using PrintDocument printDocument = new PrintDocument();

                // The handler captures textToPrint and shortens it after each page, so each
                // PrintPage call starts where the previous page stopped.
                printDocument.PrintPage += new PrintPageEventHandler((sender, e) =>
                {
                    using Font font = new Font("Arial", 12);
                    // A 50-unit margin on every side: an 850 by 1100 page gives a 750 by 1000 area
                    // starting at (50, 50).
                    RectangleF bounds = new RectangleF(50, 50, e.PageBounds.Width - 100, e.PageBounds.Height - 100);
                    using StringFormat format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near
                    };
                    // What fits in the bounds goes on this page; the rest starts the next one.
                    e.Graphics.MeasureString(textToPrint, font, bounds.Size, format, out int charactersOnPage, out _);
                    // The whole remaining text is passed, but only what fits the layout rectangle
                    // is drawn, matching the count measured above.
                    e.Graphics.DrawString(textToPrint, font, Brushes.Black, bounds, format);
                    textToPrint = textToPrint.Substring(charactersOnPage);
                    // An empty text measures zero characters, so a single blank page is printed
                    // and printing stops.
                    e.HasMorePages = textToPrint.Length > 0;
                });

                // Start printing, the PDF writing process
                try
                {
                    // Print() throws if no printer of this exact name is installed (under Mono
                    // already setting the name does); the catch below handles it.
                    printDocument.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    printDocument.PrinterSettings.PrintToFile = true;
                    printDocument.PrinterSettings.PrintFileName = outputPath;
                    //Settings also PrintFileName, the PDF is autoamtically saved

                    printDocument.Print();
                    // Success is both logged to the console and shown to the user.
                    Console.WriteLine("PDF salvato in: " + outputPath);
                    MessageBox.Show("Saving report completed", "File operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Errore: " + ex.Message);
                    // Any exception from the printer settings or Print lands here; it is logged
                    // and shown, and nothing is rethrown.
                    MessageBox.Show("Error saving file", "File operation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        #region Designer
        /// <summary>
        /// Checked for null in Dispose before being disposed.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel TableLayoutPanelMain;
        private Panel PanelCommands;
        private Panel PanelLoopView;
        private Label LabelDebugAccess;
        private Label DeviceLoadLabel;
        private GroupBox DevicesLoadFrame;
        /// <summary>
        /// Shows ohm per kilometre; converted to ohm per metre when written to the loop.
        /// </summary>
        private NumericUpDown SpecificResistivity;
        private GroupBox SpecificResistivityFrame;
        private GroupBox CableFrame;
        private GroupBox SpecificCapacitanceFrame;
        /// <summary>
        /// Shows nF/km; divided by 10^12 to get farad per metre for the loop.
        /// </summary>
        private NumericUpDown SpecificCapacitance;
        private GroupBox WorstCaseLengthFrame;
        private Label WorstCaseLengthLabel;
        private GroupBox PanelFrame;
        private GroupBox VoltageFrame;
        private GroupBox MaxLoadLoopFrame;
        private Label VoltageLabel;
        /// <summary>
        /// Shows milliamperes; divided by 1000 to get amperes for the loop.
        /// </summary>
        private NumericUpDown MaxLoad;
        private GroupBox MaxActiveLedsFrame;
        private NumericUpDown MaxActiveLeds;
        private GroupBox ActiveLedsFrame;
        private Label ActiveLedsLabel;
        private GroupBox DevicesLoadPercentageFrame;
        private GroupBox DistribuitedCaseLengthFrame;
        private GroupBox LoopWireLengthFrame;
        private GroupBox LoadFrame;
        private Label DevicesLoadPercentageLabel;
        private Label DistribuitedCaseLengthLabel;
        private GroupBox ResultFrame;
        private Label ResultLabel;
        private MenuStrip MenuStripMain;
        private ToolStripMenuItem FileStripMenuItem;
        /// <summary>
        /// Enabled only while the last calculation succeeded.
        /// </summary>
        private ToolStripMenuItem PrintMenuItem;
        private ToolStripMenuItem AboutStripMenuItem;
        private ToolStripMenuItem AboutMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ExitMenuItem;
        private PictureBox pictureBox1;
        private GroupBox QuiescentBoxTitolo;
        /// <summary>
        /// Shows the quiescent current from ExecuteQuiescent.
        /// </summary>
        private Label QuiescentBox;
        /// <summary>
        /// Save report is never disabled by this form.
        /// </summary>
        private ToolStripMenuItem saveReportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a two-column table, about 37% for the parameter and result frames and
        /// 63% for the loop view, below the menu strip. The bracketed captions are placeholders
        /// replaced in the constructor. The selectors start read-only with a maximum of zero until
        /// the constructor sets their limits from the loop.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.TableLayoutPanelMain = new TableLayoutPanel();
            this.PanelCommands = new Panel();
            this.ResultFrame = new GroupBox();
            this.ResultLabel = new Label();
            this.LoadFrame = new GroupBox();
            this.QuiescentBoxTitolo = new GroupBox();
            this.QuiescentBox = new Label();
            this.ActiveLedsFrame = new GroupBox();
            this.ActiveLedsLabel = new Label();
            this.DevicesLoadFrame = new GroupBox();
            this.DeviceLoadLabel = new Label();
            this.DevicesLoadPercentageFrame = new GroupBox();
            this.DevicesLoadPercentageLabel = new Label();
            this.LabelDebugAccess = new Label();
            this.LoopWireLengthFrame = new GroupBox();
            this.DistribuitedCaseLengthFrame = new GroupBox();
            this.DistribuitedCaseLengthLabel = new Label();
            this.WorstCaseLengthFrame = new GroupBox();
            this.WorstCaseLengthLabel = new Label();
            this.PanelFrame = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.MaxActiveLedsFrame = new GroupBox();
            this.MaxActiveLeds = new NumericUpDown();
            this.MaxLoadLoopFrame = new GroupBox();
            this.MaxLoad = new NumericUpDown();
            this.VoltageFrame = new GroupBox();
            this.VoltageLabel = new Label();
            this.CableFrame = new GroupBox();
            this.SpecificCapacitanceFrame = new GroupBox();
            this.SpecificCapacitance = new NumericUpDown();
            this.SpecificResistivityFrame = new GroupBox();
            this.SpecificResistivity = new NumericUpDown();
            this.PanelLoopView = new Panel();
            this.MenuStripMain = new MenuStrip();
            this.FileStripMenuItem = new ToolStripMenuItem();
            this.PrintMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.ExitMenuItem = new ToolStripMenuItem();
            this.AboutStripMenuItem = new ToolStripMenuItem();
            this.AboutMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.saveReportToolStripMenuItem = new ToolStripMenuItem();
            this.TableLayoutPanelMain.SuspendLayout();
            this.PanelCommands.SuspendLayout();
            this.ResultFrame.SuspendLayout();
            this.LoadFrame.SuspendLayout();
            this.QuiescentBoxTitolo.SuspendLayout();
            this.ActiveLedsFrame.SuspendLayout();
            this.DevicesLoadFrame.SuspendLayout();
            this.DevicesLoadPercentageFrame.SuspendLayout();
            this.LoopWireLengthFrame.SuspendLayout();
            this.DistribuitedCaseLengthFrame.SuspendLayout();
            this.WorstCaseLengthFrame.SuspendLayout();
            this.PanelFrame.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.MaxActiveLedsFrame.SuspendLayout();
            ((ISupportInitialize)(this.MaxActiveLeds)).BeginInit();
            this.MaxLoadLoopFrame.SuspendLayout();
            ((ISupportInitialize)(this.MaxLoad)).BeginInit();
            this.VoltageFrame.SuspendLayout();
            this.CableFrame.SuspendLayout();
            this.SpecificCapacitanceFrame.SuspendLayout();
            ((ISupportInitialize)(this.SpecificCapacitance)).BeginInit();
            this.SpecificResistivityFrame.SuspendLayout();
            ((ISupportInitialize)(this.SpecificResistivity)).BeginInit();
            this.MenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanelMain
            // 
            this.TableLayoutPanelMain.ColumnCount = 2;
            this.TableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.69065F));
            this.TableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.30935F));
            this.TableLayoutPanelMain.Controls.Add(this.PanelCommands, 0, 0);
            this.TableLayoutPanelMain.Controls.Add(this.PanelLoopView, 1, 0);
            this.TableLayoutPanelMain.Dock = DockStyle.Fill;
            this.TableLayoutPanelMain.Location = new Point(0, 24);
            this.TableLayoutPanelMain.Name = "TableLayoutPanelMain";
            this.TableLayoutPanelMain.RowCount = 1;
            this.TableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanelMain.Size = new Size(834, 626);
            this.TableLayoutPanelMain.TabIndex = 0;
            // 
            // PanelCommands
            // 
            this.PanelCommands.Controls.Add(this.ResultFrame);
            this.PanelCommands.Controls.Add(this.LoadFrame);
            this.PanelCommands.Controls.Add(this.LoopWireLengthFrame);
            this.PanelCommands.Controls.Add(this.PanelFrame);
            this.PanelCommands.Controls.Add(this.CableFrame);
            this.PanelCommands.Dock = DockStyle.Fill;
            this.PanelCommands.Location = new Point(3, 3);
            this.PanelCommands.Name = "PanelCommands";
            this.PanelCommands.Size = new Size(300, 620);
            this.PanelCommands.TabIndex = 0;
            // 
            // ResultFrame
            // 
            this.ResultFrame.Controls.Add(this.ResultLabel);
            this.ResultFrame.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.ResultFrame.Location = new Point(3, 3);
            this.ResultFrame.Name = "ResultFrame";
            this.ResultFrame.Size = new Size(288, 69);
            this.ResultFrame.TabIndex = 5;
            this.ResultFrame.TabStop = false;
            this.ResultFrame.Text = "[Result]";
            // 
            // ResultLabel
            // 
            this.ResultLabel.Dock = DockStyle.Fill;
            this.ResultLabel.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel.ForeColor = Color.Black;
            this.ResultLabel.Location = new Point(3, 16);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new Size(282, 50);
            this.ResultLabel.TabIndex = 0;
            this.ResultLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LoadFrame
            // 
            this.LoadFrame.Controls.Add(this.QuiescentBoxTitolo);
            this.LoadFrame.Controls.Add(this.ActiveLedsFrame);
            this.LoadFrame.Controls.Add(this.DevicesLoadFrame);
            this.LoadFrame.Controls.Add(this.DevicesLoadPercentageFrame);
            this.LoadFrame.Controls.Add(this.LabelDebugAccess);
            this.LoadFrame.Location = new Point(3, 441);
            this.LoadFrame.Name = "LoadFrame";
            this.LoadFrame.Size = new Size(288, 172);
            this.LoadFrame.TabIndex = 4;
            this.LoadFrame.TabStop = false;
            this.LoadFrame.Text = "[Loads]";
            // 
            // QuiescentBoxTitolo
            // 
            this.QuiescentBoxTitolo.Controls.Add(this.QuiescentBox);
            this.QuiescentBoxTitolo.Location = new Point(5, 91);
            this.QuiescentBoxTitolo.Name = "QuiescentBoxTitolo";
            this.QuiescentBoxTitolo.Size = new Size(131, 69);
            this.QuiescentBoxTitolo.TabIndex = 2;
            this.QuiescentBoxTitolo.TabStop = false;
            this.QuiescentBoxTitolo.Text = "[Quiescent loop load]";
            // 
            // QuiescentBox
            // 
            this.QuiescentBox.Dock = DockStyle.Fill;
            this.QuiescentBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.QuiescentBox.Location = new Point(3, 16);
            this.QuiescentBox.Name = "QuiescentBox";
            this.QuiescentBox.Size = new Size(125, 50);
            this.QuiescentBox.TabIndex = 0;
            this.QuiescentBox.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ActiveLedsFrame
            // 
            this.ActiveLedsFrame.Controls.Add(this.ActiveLedsLabel);
            this.ActiveLedsFrame.Location = new Point(147, 94);
            this.ActiveLedsFrame.Name = "ActiveLedsFrame";
            this.ActiveLedsFrame.Size = new Size(131, 69);
            this.ActiveLedsFrame.TabIndex = 1;
            this.ActiveLedsFrame.TabStop = false;
            this.ActiveLedsFrame.Text = "[Active leds on loop]";
            // 
            // ActiveLedsLabel
            // 
            this.ActiveLedsLabel.Dock = DockStyle.Fill;
            this.ActiveLedsLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.ActiveLedsLabel.Location = new Point(3, 16);
            this.ActiveLedsLabel.Name = "ActiveLedsLabel";
            this.ActiveLedsLabel.Size = new Size(125, 50);
            this.ActiveLedsLabel.TabIndex = 0;
            this.ActiveLedsLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DevicesLoadFrame
            // 
            this.DevicesLoadFrame.Controls.Add(this.DeviceLoadLabel);
            this.DevicesLoadFrame.Location = new Point(6, 19);
            this.DevicesLoadFrame.Name = "DevicesLoadFrame";
            this.DevicesLoadFrame.Size = new Size(131, 69);
            this.DevicesLoadFrame.TabIndex = 0;
            this.DevicesLoadFrame.TabStop = false;
            this.DevicesLoadFrame.Text = "[Device load on loop]";
            // 
            // DeviceLoadLabel
            // 
            this.DeviceLoadLabel.Dock = DockStyle.Fill;
            this.DeviceLoadLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DeviceLoadLabel.Location = new Point(3, 16);
            this.DeviceLoadLabel.Name = "DeviceLoadLabel";
            this.DeviceLoadLabel.Size = new Size(125, 50);
            this.DeviceLoadLabel.TabIndex = 0;
            this.DeviceLoadLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DevicesLoadPercentageFrame
            // 
            this.DevicesLoadPercentageFrame.Controls.Add(this.DevicesLoadPercentageLabel);
            this.DevicesLoadPercentageFrame.Location = new Point(145, 19);
            this.DevicesLoadPercentageFrame.Name = "DevicesLoadPercentageFrame";
            this.DevicesLoadPercentageFrame.Size = new Size(131, 69);
            this.DevicesLoadPercentageFrame.TabIndex = 3;
            this.DevicesLoadPercentageFrame.TabStop = false;
            this.DevicesLoadPercentageFrame.Text = "[Load % on CP]";
            // 
            // DevicesLoadPercentageLabel
            // 
            this.DevicesLoadPercentageLabel.Dock = DockStyle.Fill;
            this.DevicesLoadPercentageLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.DevicesLoadPercentageLabel.Location = new Point(3, 16);
            this.DevicesLoadPercentageLabel.Name = "DevicesLoadPercentageLabel";
            this.DevicesLoadPercentageLabel.Size = new Size(125, 50);
            this.DevicesLoadPercentageLabel.TabIndex = 0;
            this.DevicesLoadPercentageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelDebugAccess
            // 
            this.LabelDebugAccess.AutoSize = true;
            this.LabelDebugAccess.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelDebugAccess.Location = new Point(275, -8);
            this.LabelDebugAccess.Name = "LabelDebugAccess";
            this.LabelDebugAccess.Size = new Size(19, 20);
            this.LabelDebugAccess.TabIndex = 0;
            this.LabelDebugAccess.Text = "π";
            this.LabelDebugAccess.Visible = false;
            this.LabelDebugAccess.Click += new EventHandler(this.LabelDebugAccess_Click);
            // 
            // LoopWireLengthFrame
            // 
            this.LoopWireLengthFrame.Controls.Add(this.DistribuitedCaseLengthFrame);
            this.LoopWireLengthFrame.Controls.Add(this.WorstCaseLengthFrame);
            this.LoopWireLengthFrame.Location = new Point(3, 345);
            this.LoopWireLengthFrame.Name = "LoopWireLengthFrame";
            this.LoopWireLengthFrame.Size = new Size(288, 90);
            this.LoopWireLengthFrame.TabIndex = 0;
            this.LoopWireLengthFrame.TabStop = false;
            this.LoopWireLengthFrame.Text = "[Loop wire length]";
            // 
            // DistribuitedCaseLengthFrame
            // 
            this.DistribuitedCaseLengthFrame.Controls.Add(this.DistribuitedCaseLengthLabel);
            this.DistribuitedCaseLengthFrame.Location = new Point(6, 16);
            this.DistribuitedCaseLengthFrame.Name = "DistribuitedCaseLengthFrame";
            this.DistribuitedCaseLengthFrame.Size = new Size(131, 69);
            this.DistribuitedCaseLengthFrame.TabIndex = 5;
            this.DistribuitedCaseLengthFrame.TabStop = false;
            this.DistribuitedCaseLengthFrame.Text = "[Distribuited case]";
            // 
            // DistribuitedCaseLengthLabel
            // 
            this.DistribuitedCaseLengthLabel.Dock = DockStyle.Fill;
            this.DistribuitedCaseLengthLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.DistribuitedCaseLengthLabel.Location = new Point(3, 16);
            this.DistribuitedCaseLengthLabel.Name = "DistribuitedCaseLengthLabel";
            this.DistribuitedCaseLengthLabel.Size = new Size(125, 50);
            this.DistribuitedCaseLengthLabel.TabIndex = 0;
            this.DistribuitedCaseLengthLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WorstCaseLengthFrame
            // 
            this.WorstCaseLengthFrame.Controls.Add(this.WorstCaseLengthLabel);
            this.WorstCaseLengthFrame.Location = new Point(145, 16);
            this.WorstCaseLengthFrame.Name = "WorstCaseLengthFrame";
            this.WorstCaseLengthFrame.Size = new Size(131, 69);
            this.WorstCaseLengthFrame.TabIndex = 0;
            this.WorstCaseLengthFrame.TabStop = false;
            this.WorstCaseLengthFrame.Text = "[Worst case]";
            // 
            // WorstCaseLengthLabel
            // 
            this.WorstCaseLengthLabel.Dock = DockStyle.Fill;
            this.WorstCaseLengthLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.WorstCaseLengthLabel.Location = new Point(3, 16);
            this.WorstCaseLengthLabel.Name = "WorstCaseLengthLabel";
            this.WorstCaseLengthLabel.Size = new Size(125, 50);
            this.WorstCaseLengthLabel.TabIndex = 0;
            this.WorstCaseLengthLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PanelFrame
            // 
            this.PanelFrame.Controls.Add(this.pictureBox1);
            this.PanelFrame.Controls.Add(this.MaxActiveLedsFrame);
            this.PanelFrame.Controls.Add(this.MaxLoadLoopFrame);
            this.PanelFrame.Controls.Add(this.VoltageFrame);
            this.PanelFrame.Location = new Point(3, 78);
            this.PanelFrame.Name = "PanelFrame";
            this.PanelFrame.Size = new Size(288, 161);
            this.PanelFrame.TabIndex = 0;
            this.PanelFrame.TabStop = false;
            this.PanelFrame.Text = "[Control panel]";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.Telvanor;
            this.pictureBox1.Location = new Point(152, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(121, 65);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // MaxActiveLedsFrame
            // 
            this.MaxActiveLedsFrame.Controls.Add(this.MaxActiveLeds);
            this.MaxActiveLedsFrame.Location = new Point(6, 90);
            this.MaxActiveLedsFrame.Name = "MaxActiveLedsFrame";
            this.MaxActiveLedsFrame.Size = new Size(133, 65);
            this.MaxActiveLedsFrame.TabIndex = 1;
            this.MaxActiveLedsFrame.TabStop = false;
            this.MaxActiveLedsFrame.Text = "[Max active leds]";
            // 
            // MaxActiveLeds
            // 
            this.MaxActiveLeds.BackColor = SystemColors.Window;
            this.MaxActiveLeds.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.MaxActiveLeds.Location = new Point(6, 15);
            this.MaxActiveLeds.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.MaxActiveLeds.Name = "MaxActiveLeds";
            this.MaxActiveLeds.ReadOnly = true;
            this.MaxActiveLeds.Size = new Size(120, 44);
            this.MaxActiveLeds.TabIndex = 0;
            this.MaxActiveLeds.TextAlign = HorizontalAlignment.Center;
            // 
            // MaxLoadLoopFrame
            // 
            this.MaxLoadLoopFrame.Controls.Add(this.MaxLoad);
            this.MaxLoadLoopFrame.Location = new Point(145, 90);
            this.MaxLoadLoopFrame.Name = "MaxLoadLoopFrame";
            this.MaxLoadLoopFrame.Size = new Size(133, 65);
            this.MaxLoadLoopFrame.TabIndex = 0;
            this.MaxLoadLoopFrame.TabStop = false;
            this.MaxLoadLoopFrame.Text = "[Max load (mA)]";
            // 
            // MaxLoad
            // 
            this.MaxLoad.BackColor = SystemColors.Window;
            this.MaxLoad.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.MaxLoad.Location = new Point(6, 16);
            this.MaxLoad.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.MaxLoad.Name = "MaxLoad";
            this.MaxLoad.ReadOnly = true;
            this.MaxLoad.Size = new Size(120, 44);
            this.MaxLoad.TabIndex = 1;
            this.MaxLoad.TextAlign = HorizontalAlignment.Center;
            // 
            // VoltageFrame
            // 
            this.VoltageFrame.Controls.Add(this.VoltageLabel);
            this.VoltageFrame.Location = new Point(6, 19);
            this.VoltageFrame.Name = "VoltageFrame";
            this.VoltageFrame.Size = new Size(130, 65);
            this.VoltageFrame.TabIndex = 0;
            this.VoltageFrame.TabStop = false;
            this.VoltageFrame.Text = "[Voltage (V)]";
            // 
            // VoltageLabel
            // 
            this.VoltageLabel.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.VoltageLabel.Location = new Point(6, 14);
            this.VoltageLabel.Name = "VoltageLabel";
            this.VoltageLabel.Size = new Size(120, 44);
            this.VoltageLabel.TabIndex = 0;
            this.VoltageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // CableFrame
            // 
            this.CableFrame.Controls.Add(this.SpecificCapacitanceFrame);
            this.CableFrame.Controls.Add(this.SpecificResistivityFrame);
            this.CableFrame.Location = new Point(3, 245);
            this.CableFrame.Name = "CableFrame";
            this.CableFrame.Size = new Size(288, 94);
            this.CableFrame.TabIndex = 0;
            this.CableFrame.TabStop = false;
            this.CableFrame.Text = "[Cable]";
            // 
            // SpecificCapacitanceFrame
            // 
            this.SpecificCapacitanceFrame.Controls.Add(this.SpecificCapacitance);
            this.SpecificCapacitanceFrame.ForeColor = SystemColors.ControlText;
            this.SpecificCapacitanceFrame.Location = new Point(145, 19);
            this.SpecificCapacitanceFrame.Name = "SpecificCapacitanceFrame";
            this.SpecificCapacitanceFrame.Size = new Size(131, 69);
            this.SpecificCapacitanceFrame.TabIndex = 0;
            this.SpecificCapacitanceFrame.TabStop = false;
            this.SpecificCapacitanceFrame.Text = "[Capacitance (nF / Km)]";
            // 
            // SpecificCapacitance
            // 
            this.SpecificCapacitance.BackColor = SystemColors.Window;
            this.SpecificCapacitance.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.SpecificCapacitance.Location = new Point(5, 19);
            this.SpecificCapacitance.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpecificCapacitance.Name = "SpecificCapacitance";
            this.SpecificCapacitance.ReadOnly = true;
            this.SpecificCapacitance.Size = new Size(120, 44);
            this.SpecificCapacitance.TabIndex = 3;
            this.SpecificCapacitance.TextAlign = HorizontalAlignment.Center;
            // 
            // SpecificResistivityFrame
            // 
            this.SpecificResistivityFrame.Controls.Add(this.SpecificResistivity);
            this.SpecificResistivityFrame.Location = new Point(6, 19);
            this.SpecificResistivityFrame.Name = "SpecificResistivityFrame";
            this.SpecificResistivityFrame.Size = new Size(131, 69);
            this.SpecificResistivityFrame.TabIndex = 0;
            this.SpecificResistivityFrame.TabStop = false;
            this.SpecificResistivityFrame.Text = "[Resistivity (Ω / Km)]";
            // 
            // SpecificResistivity
            // 
            this.SpecificResistivity.BackColor = SystemColors.Window;
            this.SpecificResistivity.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.SpecificResistivity.Location = new Point(6, 19);
            this.SpecificResistivity.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpecificResistivity.Name = "SpecificResistivity";
            this.SpecificResistivity.ReadOnly = true;
            this.SpecificResistivity.Size = new Size(120, 44);
            this.SpecificResistivity.TabIndex = 2;
            this.SpecificResistivity.TextAlign = HorizontalAlignment.Center;
            // 
            // PanelLoopView
            // 
            this.PanelLoopView.Dock = DockStyle.Fill;
            this.PanelLoopView.Location = new Point(309, 3);
            this.PanelLoopView.Name = "PanelLoopView";
            this.PanelLoopView.Size = new Size(522, 620);
            this.PanelLoopView.TabIndex = 1;
            // 
            // MenuStripMain
            // 
            this.MenuStripMain.Items.AddRange(new ToolStripItem[] {
            this.FileStripMenuItem,
            this.AboutStripMenuItem});
            this.MenuStripMain.Location = new Point(0, 0);
            this.MenuStripMain.Name = "MenuStripMain";
            this.MenuStripMain.Size = new Size(834, 24);
            this.MenuStripMain.TabIndex = 1;
            // 
            // FileStripMenuItem
            // 
            this.FileStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.PrintMenuItem,
            this.saveReportToolStripMenuItem,
            this.toolStripSeparator1,
            this.ExitMenuItem,
            this.toolStripSeparator2});
            this.FileStripMenuItem.Name = "FileStripMenuItem";
            this.FileStripMenuItem.Size = new Size(37, 20);
            this.FileStripMenuItem.Text = "File";
            // 
            // PrintMenuItem
            // 
            this.PrintMenuItem.Name = "PrintMenuItem";
            this.PrintMenuItem.Size = new Size(180, 22);
            this.PrintMenuItem.Text = "Print...";
            this.PrintMenuItem.Click += new EventHandler(this.PrintMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(177, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new Size(180, 22);
            this.ExitMenuItem.Text = "Exit";
            this.ExitMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // AboutStripMenuItem
            // 
            this.AboutStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.AboutMenuItem});
            this.AboutStripMenuItem.Name = "AboutStripMenuItem";
            this.AboutStripMenuItem.Size = new Size(24, 20);
            this.AboutStripMenuItem.Text = "?";
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new Size(107, 22);
            this.AboutMenuItem.Text = "About";
            this.AboutMenuItem.Click += new EventHandler(this.AboutMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(177, 6);
            // 
            // saveReportToolStripMenuItem
            // 
            this.saveReportToolStripMenuItem.Name = "saveReportToolStripMenuItem";
            this.saveReportToolStripMenuItem.Size = new Size(180, 22);
            this.saveReportToolStripMenuItem.Text = "Save report";
            this.saveReportToolStripMenuItem.Click += new EventHandler(this.saveReportToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(834, 650);
            this.Controls.Add(this.TableLayoutPanelMain);
            this.Controls.Add(this.MenuStripMain);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStripMain;
            this.Name = "MainForm";
            this.Text = "[MainForm]";
            this.Load += new EventHandler(this.MainForm_Load);
            this.TableLayoutPanelMain.ResumeLayout(false);
            this.PanelCommands.ResumeLayout(false);
            this.ResultFrame.ResumeLayout(false);
            this.LoadFrame.ResumeLayout(false);
            this.LoadFrame.PerformLayout();
            this.QuiescentBoxTitolo.ResumeLayout(false);
            this.ActiveLedsFrame.ResumeLayout(false);
            this.DevicesLoadFrame.ResumeLayout(false);
            this.DevicesLoadPercentageFrame.ResumeLayout(false);
            this.LoopWireLengthFrame.ResumeLayout(false);
            this.DistribuitedCaseLengthFrame.ResumeLayout(false);
            this.WorstCaseLengthFrame.ResumeLayout(false);
            this.PanelFrame.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.MaxActiveLedsFrame.ResumeLayout(false);
            ((ISupportInitialize)(this.MaxActiveLeds)).EndInit();
            this.MaxLoadLoopFrame.ResumeLayout(false);
            ((ISupportInitialize)(this.MaxLoad)).EndInit();
            this.VoltageFrame.ResumeLayout(false);
            this.CableFrame.ResumeLayout(false);
            this.SpecificCapacitanceFrame.ResumeLayout(false);
            ((ISupportInitialize)(this.SpecificCapacitance)).EndInit();
            this.SpecificResistivityFrame.ResumeLayout(false);
            ((ISupportInitialize)(this.SpecificResistivity)).EndInit();
            this.MenuStripMain.ResumeLayout(false);
            this.MenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
