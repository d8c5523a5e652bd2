using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IlcDescriptor;
using VirtualLoopStruct;
using VirtualLoopStruct.Devices;

namespace IntelligentLoopCalculator.Report
{
    /// <summary>
    /// Builds the report text once at construction: localized title and figures, then a bill of
    /// materials of the loop.
    /// </summary>
    public class ReportClass
    {
        #region Data members
        private const string REPORT_TITLE_DEFAULT = "LOOP DESIGN CALCULATIONS RESULTS\r\n\r\n";
        private const string REPORT_TITLE_IT = "RISULTATI CALCOLO DI DESIGN DEL LOOP\r\n\r\n";

        private const string REPORT_TEXT_DEFAULT = "Control panel - Voltage: {0} V\r\n" +
            "Control panel - Max active LEDs: {1}\r\n" +
            "Control panel - Max load: {2} mA\r\n\r\n" +
            "Loop cable - Specific resistivity: {3} Ω / Km\r\n" +
            "Loop cable - Specific capacitance: {4} nF / Km\r\n\r\n" +
            "Results - Max cable length (distribuited case): {5}\r\n" +
            "Results - Max cable length (worst case): {6}\r\n\r\n" +
            "Results - Devices load: {7}\r\n" +
            "Results - Devices load on panel: {8}\r\n" +
            "Results - Active LEDs: {9}\r\n" +
            "Results - Quiescent current: {10}\r\n";

        private const string REPORT_TEXT_IT = "Centrale - Tensione: {0} V\r\n" +
            "Centrale - Numero massimo LED attivi: {1}\r\n" +
            "Centrale - Carico massimo: {2} mA\r\n\r\n" +
            "Cavo loop - Resisitività specifica: {3} Ω / Km\r\n" +
            "Cavo loop - Capacità specifica: {4} nF / Km\r\n\r\n" +
            "Risultati - Massima lunghezza cavo (distribuited case): {5}\r\n" +
            "Risultati - Massima lunghezza cavo (worst case): {6}\r\n\r\n" +
            "Risultati - Carico dispositivi: {7}\r\n" +
            "Risultati - Carico su centrale: {8}\r\n" +
            "Risultati - LED attivi: {9}\r\n" +
            "Risultati - Corrente Quiescente: {10}\r\n";

        private const string REPORT_TEXT_DEVICE_CAPTION_DEFAULT = "Qta       Codice";
        private const string REPORT_TEXT_DEVICE_CAPTION_IT = "Qta       Codice";

        private const string REPORT_TEXT_DEVICE_LINE = "{0} x        {1}\r\n";

        //Default report
        private string _reportText = "";
        #endregion
        #region Constructors
        /// <summary>
        /// Costruisce un ReportClass che contiene il resoconto dell'operazione di 
        /// controllo dell'anello
        /// </summary>
        /// <param name="loop">Loop utilizzato per la verifica del carico e la generazione lista componenti</param>
        /// <param name="args">Lista degli argomenti da utilizzare nella stringa di report</param>
        public ReportClass(Loop loop, params object[] args)
        {
            //Verifica il Locale dell'applicazione
            if (Application.CurrentCulture.TwoLetterISOLanguageName == "it")
            {
                _reportText = REPORT_TITLE_IT; 
            }
            else
            {
                _reportText = REPORT_TITLE_DEFAULT;
            }

            //Verifica il Locale dell'applicazione
            if (Application.CurrentCulture.TwoLetterISOLanguageName == "it")
            {
                _reportText += REPORT_TEXT_IT;
            }
            else
            {
                _reportText += REPORT_TEXT_DEFAULT;
            }
            //Riempie la stringa di report
            _reportText = String.Format(
                _reportText, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10]);
            
            // The device list is appended after formatting, so braces in product codes cannot
            // break String.Format.
            _reportText += "\r\n" + GenerateLoopView(loop);
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Restituisce una stringa che rappresenta il loop in funzione dei dispositivi
        /// che lo compongono
        /// </summary>
        /// <param name="loop">Riferimento al loop da interrogare</param>
        /// <returns>stringa descrittiva del loop</returns>
        private string GenerateLoopView(Loop loop)
        {
            string res = String.Empty;

            //Se la struttura loop non è vuota allora elenca i dispositivi
            if (loop != null && loop.Devices.Count > 0)
            {
                //Verifica il Locale dell'applicazione
                if (Application.CurrentCulture.TwoLetterISOLanguageName == "it")
                {
                    res += REPORT_TEXT_DEVICE_CAPTION_IT;
                }
                else
                {
                    res += REPORT_TEXT_DEVICE_CAPTION_DEFAULT;
                }
                res += "\r\n";

                //Recupera l'elenco dei tipi degli apparati presenti nel loop senza duplicati.
                var loopDeviceTypes = loop.FetchLoopRemoteTypesOnLoop();
                // Each entry pairs a loop type with an optional remote type; dual-address products
                // thus get one row per combination.
                foreach (LoopRemoteType loopDevice in loopDeviceTypes)
                {
                    //Recupera la lista dei dispositivi per tipo
                    List<Device> _list = loop.FetchByType(loopDevice.LoopType, loopDevice.RemoteType);
                    // A combination with no matching devices is left out rather than listed with a
                    // zero count.
                    if (_list.Count > 0) res += GenerateSingleRow(_list, loopDevice.LoopType, loopDevice.RemoteType, loop); 
                }
            }

            return res;
        }

        /// <summary>
        /// Formats one row as count and product code, adding " + " and the remote code for paired
        /// products, e.g. "3 x        A + B".
        /// </summary>
        private string GenerateSingleRow(List<Device> deviceSet, Type loopDeviceType, Type remoteDeviceType, Loop loop)
        {
            string res = REPORT_TEXT_DEVICE_LINE;

            string count = deviceSet.Count.ToString();
            ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);
            string type = productDescriptor.GetProductCode(loopDeviceType) +
                (remoteDeviceType != null ? " + " + productDescriptor.GetProductCode(remoteDeviceType) : "");

            return string.Format(res, count, type);
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Restituisce un riferimento alla stringa contenente il report
        /// </summary>
        public string ReportText { get { return _reportText; } }
        #endregion
    }
}
