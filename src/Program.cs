/*
 * Command-line entry point that runs one print job. It reads the JSON file named by the first
 * argument into a Report and dispatches on Method to one of three helpers. Each helper passes its
 * payload to the matching Reports method. Every run that gets past the argument check writes one
 * JSON ReportResult line to standard output: either the helper's result or the message of an
 * exception caught in Main.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using G_MPS_Reporter.Klassen;

namespace G_MPS_Reporter
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no argument, the exception is thrown before the try, so it ends the process
            // without writing a JSON result.
            if (args.Length < 1)
            {
                throw new Exception("No Args");
            }

            string file = args[0];

            try
            {
                // A JSON null literal deserializes to null, and the ?? turns that into an
                // exception that the catch below reports.
                Report report = JsonConvert.DeserializeObject<Report>(File.ReadAllText(file)) ?? throw new Exception("The object could not be deserialized.");
                // A missing Method property leaves the enum at zero, which is PrintLabelReport; a
                // value that matches no member reaches the default branch.
                switch (report.Method)
                {
                    case ReportMethod.PrintLabelReport:
                        PrintLabelReport(report);
                        break;
                    case ReportMethod.GenerateGroupReport:
                        GenerateGroupReport(report);
                        break;
                    case ReportMethod.GenerateReport:
                        GenerateReport(report);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception e)
            {
                // Errors caught here carry the raw exception message without the prefix that
                // Reports adds; an example is a JSON file that does not exist.
                ReportResult PrintError = new ReportResult()
                {
                    Success = false,
                    Error = e.Message
                };

                Console.WriteLine(JsonConvert.SerializeObject(PrintError));
            }
        }

        /// <summary>
        /// If the JSON has no ReportDataGenerateGroupReport, the property is null and the access
        /// throws, so Main's catch writes the error result instead.
        /// </summary>
        private static void GenerateGroupReport(Report report)
        {
            bool success = Reports.GenerateGroupReport
            (
                report.ReportDataGenerateGroupReport.Filename,
                report.ReportDataGenerateGroupReport.XmlFilePath,
                report.ReportDataGenerateGroupReport.PdfFilePath,
                report.ReportDataGenerateGroupReport.PdfPrinter,
                report.ReportDataGenerateGroupReport.ReportPrinter,
                report.ReportDataGenerateGroupReport.PrintGroupReport,
                out string error
            );

            ReportResult PrintResult = new ReportResult()
            {
                Success = success,
                Error = error
            };

            Console.WriteLine(JsonConvert.SerializeObject(PrintResult));
        }

        /// <summary>
        /// Passes the payload by name. Success is false, with the prefixed error, when Reports
        /// caught a failure.
        /// </summary>
        private static void GenerateReport(Report report)
        {
            bool success = Reports.GenerateReport
            (
                reportFullPath: report.ReportDataGenerateReport.ReportFullPath,
                xmlFullPath: report.ReportDataGenerateReport.XmlFullPath,
                pdfPrinter: report.ReportDataGenerateReport.PdfPrinter,
                pdfFullPath: report.ReportDataGenerateReport.PdfFullPath,
                isPrintReport: report.ReportDataGenerateReport.IsPrintReport,
                reportPrinter: report.ReportDataGenerateReport.ReportPrinter,
                labelPrinter: report.ReportDataGenerateReport.LabelPrinter,
                isPrintLabel: report.ReportDataGenerateReport.IsPrintLabel,
                defaultLabelReportFullPath: report.ReportDataGenerateReport.DefaultLabelReportFullPath,
                error: out string error
            );

            ReportResult PrintResult = new ReportResult()
            {
                Success = success,
                Error = error
            };

            Console.WriteLine(JsonConvert.SerializeObject(PrintResult));
        }

        private static void PrintLabelReport(Report report)
        {
            bool success = Reports.PrintLabelReport
            (
                report.ReportDataPrintLabelReport.Filename,
                report.ReportDataPrintLabelReport.FilePath,
                report.ReportDataPrintLabelReport.LabelPrinter,
                out string error
            );

            ReportResult PrintResult = new ReportResult()
            {
                Success = success,
                Error = error
            };

            Console.WriteLine(JsonConvert.SerializeObject(PrintResult));
        }
    }
}
