/*
 * Prints report layouts with the Crystal Reports runtime. Each job loads a layout file, reads an
 * XML file into a DataSet as its data, and sends the bound report to one or more named printers. A
 * printer set to print to file writes its output to a given path, and that is how the PDF copies
 * are made. None of the methods throws: an exception is caught and returned through the error out
 * parameter, prefixed, with a false result. On success a method returns true and an empty error.
 * Output sent before a failure stays printed.
 */
using System;
using System.Threading.Tasks;
using System.Data;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace G_MPS_Reporter.Klassen
{
    // Printing Reports with the Crystal Reports Runtime.

    public class Reports
    {
        /// <summary>
        /// Prints one label: it loads the layout in filename, binds the XML in filePath, and sends
        /// the report once, on paper, to labelPrinter.
        /// </summary>
        public static bool PrintLabelReport(string filename, string filePath, string labelPrinter, out string error)
        {
            try
            {
                using (ReportDocument reportDocument = new ReportDocument())
                {
                    // The layout must be loaded before SetDataSource, because the data is bound to
                    // the loaded report.
                    reportDocument.Load(filename);
                    DataSet dataSet = new DataSet();
                    dataSet.ReadXml(filePath);
                    reportDocument.SetDataSource(dataSet);

                    // Label Printer
                    PrintDocument fullLabelPdoc = new PrintDocument();
                    fullLabelPdoc.PrinterSettings.PrinterName = labelPrinter;
                    fullLabelPdoc.PrinterSettings.PrintToFile = false;

                    PageSettings fullLabelPset = new PageSettings();
                    reportDocument.PrintToPrinter(fullLabelPdoc.PrinterSettings, fullLabelPset, false);
                }

                error = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                // For example, a missing layout file yields false and an error that starts with
                // this prefix and is followed by the runtime's message.
                error = "Error G-MPS-Reporter: " + e.Message;
                return false;
            }

        }

        /// <summary>
        /// Prints one bound document up to two times: first to the PDF printer into pdfFilePath,
        /// then on paper to reportPrinter, but only when printGroupReport is true.
        /// </summary>
        public static bool GenerateGroupReport(string filename, string xmlFilePath, string pdfFilePath, string pdfPrinter, string reportPrinter, bool printGroupReport, out string error)
        {
            try
            {
                using (ReportDocument reportDocument = new ReportDocument())
                {
                    reportDocument.Load(filename);
                    DataSet dataSet = new DataSet();
                    dataSet.ReadXml(xmlFilePath);
                    reportDocument.SetDataSource(dataSet);

                    // Pdf Printer
                    PrintDocument fullPdfPdoc = new PrintDocument();
                    fullPdfPdoc.PrinterSettings.PrinterName = pdfPrinter;
                    fullPdfPdoc.PrinterSettings.PrintFileName = pdfFilePath;
                    // PrintToFile together with PrintFileName makes the PDF printer write to
                    // pdfFilePath instead of to a device.
                    fullPdfPdoc.PrinterSettings.PrintToFile = true;

                    PageSettings fullPdfPset = new PageSettings();
                    reportDocument.PrintToPrinter(fullPdfPdoc.PrinterSettings, fullPdfPset, false);

                    // Warten bis Datei wieder frei ist.
                    Task.Delay(500).Wait();

                    // When this is false, only the PDF is produced and reportPrinter is never
                    // used.
                    if (printGroupReport)
                    {
                        // Full Report Printer
                        PrintDocument fullReportPdoc = new PrintDocument();
                        fullReportPdoc.PrinterSettings.PrinterName = reportPrinter;
                        fullReportPdoc.PrinterSettings.PrintToFile = false;

                        PageSettings fullReportPset = new PageSettings();
                        reportDocument.PrintToPrinter(fullReportPdoc.PrinterSettings, fullReportPset, false);
                    }
                }

                error = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                error = "Error G-MPS-Reporter: " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Produces up to three outputs from one XML file: a PDF and a paper copy of the layout in
        /// reportFullPath, then a label. The label is built in a second ReportDocument, so the
        /// first document is disposed before the label starts.
        /// </summary>
        public static bool GenerateReport(
            string reportFullPath,
            string xmlFullPath,
            string pdfPrinter,
            string pdfFullPath,
            bool isPrintReport,
            string reportPrinter,
            string labelPrinter,
            bool isPrintLabel,
            string defaultLabelReportFullPath,
            out string error)
        {

            try
            {
                using (ReportDocument reportDocument = new ReportDocument())
                {
                    DataSet dataSet = new DataSet();

                    // The XML is read before the layout check, so a missing or bad XML file fails
                    // the call even when only a label is wanted.
                    dataSet.ReadXml(xmlFullPath);

                    // With an empty path no layout is loaded, so the PDF and the paper report are
                    // skipped; the label below still runs.
                    if (!string.IsNullOrEmpty(reportFullPath))
                    {
                        reportDocument.Load(reportFullPath);
                        reportDocument.SetDataSource(dataSet);

                        // An empty pdfPrinter skips the PDF, and pdfFullPath is then not used.
                        if (!string.IsNullOrEmpty(pdfPrinter))
                        {
                            // Full Pdf Printer
                            PrintDocument pdfPdoc = new PrintDocument();
                            pdfPdoc.PrinterSettings.PrinterName = pdfPrinter;
                            pdfPdoc.PrinterSettings.PrintFileName = pdfFullPath;
                            pdfPdoc.PrinterSettings.PrintToFile = true;

                            PageSettings pdfPset = new PageSettings();
                            reportDocument.PrintToPrinter(pdfPdoc.PrinterSettings, pdfPset, false);
                        }

                        // Paper output needs both a printer name and isPrintReport. For example,
                        // isPrintReport set to true with an empty reportPrinter prints nothing.
                        if (!string.IsNullOrEmpty(reportPrinter) & isPrintReport)
                        {
                            // Full Report Printer
                            PrintDocument fullReportPdoc = new PrintDocument();
                            fullReportPdoc.PrinterSettings.PrinterName = reportPrinter;
                            fullReportPdoc.PrinterSettings.PrintToFile = false;

                            PageSettings fullReportPset = new PageSettings();
                            reportDocument.PrintToPrinter(fullReportPdoc.PrinterSettings, fullReportPset, false);
                        }
                    }
                }


                // A separate document and a second read of the XML keep the label independent of
                // the report above.
                using (ReportDocument reportDocument = new ReportDocument())
                {
                    // A label needs both a label printer and isPrintLabel; without them this
                    // document stays empty and nothing is read or printed.
                    if (!string.IsNullOrEmpty(labelPrinter) & isPrintLabel)
                    {
                        if (!string.IsNullOrEmpty(defaultLabelReportFullPath))
                        {
                            reportDocument.Load(defaultLabelReportFullPath);
                        }

                        DataSet dataSet = new DataSet();

                        dataSet.ReadXml(xmlFullPath);
                        reportDocument.SetDataSource(dataSet);

                        // Full Label Printer
                        PrintDocument fullLabelPdoc = new PrintDocument();
                        fullLabelPdoc.PrinterSettings.PrinterName = labelPrinter;
                        fullLabelPdoc.PrinterSettings.PrintToFile = false;

                        PageSettings fullLabelPset = new PageSettings();
                        reportDocument.PrintToPrinter(fullLabelPdoc.PrinterSettings, fullLabelPset, false);
                    }
                }

                error = string.Empty;
                return true;
            }
            catch (Exception e)
            {
                error = "Error G-MPS-Reporter: " + e.Message;
                return false;
            }
        }
    }
}
