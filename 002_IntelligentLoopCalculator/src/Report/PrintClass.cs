using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System;

namespace IntelligentLoopCalculator.Report
{
    /// <summary>
    /// Prints plain text line by line in 12pt Arial on the PrintDocument supplied by the caller.
    /// </summary>
    public class PrintClass
    {
        #region Data members
        private PrintDocument _printDocument;
        private StringReader _stringReader;
        private Font _lineFont;
        private Brush _fontBrush;
        #endregion
        #region Constructor
        /// <summary>
        /// Construct a new printClass with a PrintDocument
        /// used to print the text.
        /// </summary>
        /// <param name="printDocument">
        /// A PrintDocument object <see cref="PrintDocument"/> provided by the caller.
        /// </param>
        public PrintClass(PrintDocument printDocument)
        {
            _printDocument = printDocument;
        }
        #endregion
        #region PrintText method
        /// <summary>
        /// Handles the printing of the requested text.
        /// </summary>
        /// <remarks>
        /// This method can be called anytime from the caller after that the PrintDocument
        /// object has been initialized.
        /// This method starts the printing operation.
        /// </remarks>
        /// <param name="text">The complete text to be printed.</param>
        public void PrintText(string text)
        {
            _lineFont = new Font("Arial", 12);
            _fontBrush = Brushes.Black;

            _stringReader = new StringReader(text);

            // Subscribes only while printing (the finally below unsubscribes), so calling
            // PrintText twice on the same PrintDocument still runs the page handler once per page.
            _printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
            try
            {
                // Print runs the PrintPage handler once per page until HasMorePages is false; all
                // pages share one StringReader.
                _printDocument.Print();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _printDocument.PrintPage -= new PrintPageEventHandler(PrintDocument_PrintPage);
                _lineFont.Dispose();
            }
        }

        /// <summary>
        /// Continues reading from wherever the previous page stopped, so lines are never repeated
        /// across pages.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            //Height of a single line.
            var linesPerPage = _lineFont.GetHeight();
            //Printable area height
            var printableAreaHeight = e.PageSettings.PrintableArea.Height;
            //Tracker to the last printed line
            float lastPrintedLine = 0;

            string line = null;
            //Print each line of the file.
            while ((line = _stringReader.ReadLine()) != null)
            {
                //Draw a single line
                e.Graphics.DrawString(line, _lineFont, _fontBrush, 0, lastPrintedLine);
                //Increment the position
                lastPrintedLine += linesPerPage;
                //Check if the current line bit is minor of the available points on the page.
                if (lastPrintedLine >= printableAreaHeight - linesPerPage)
                {
                    // Another page only if lines remain, so a full last page adds no blank one.
                    e.HasMorePages = _stringReader.Peek() != -1;
                    lastPrintedLine = 0;
                    return;
                }

                else
                    e.HasMorePages = false;
            }
        }
        #endregion
    }
}
