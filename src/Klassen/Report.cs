/*
 * Describes one print job as read from a JSON file. Method says which job to run, and each of the
 * three payload classes carries the paths, printer names and flags for one kind of job. Only the
 * payload that matches Method is read, so the other two may be absent and stay null. Every string
 * property starts empty, so a property missing from the JSON arrives as an empty string rather
 * than null.
 */
namespace G_MPS_Reporter.Klassen
{
    // Properties for the entire report.

    public class Report
    {
        public ReportMethod Method { get; set; }
        public ReportDataPrintLabelReport ReportDataPrintLabelReport { get; set; }
        public ReportDataGenerateGroupReport ReportDataGenerateGroupReport { get; set; }
        public ReportDataGenerateReport ReportDataGenerateReport { get; set; }
    }

    /// <summary>
    /// Filename is the layout loaded into the report, and FilePath is the XML file read as its
    /// data.
    /// </summary>
    public class ReportDataPrintLabelReport
    {
        public string Filename { get; set; } = string.Empty;
        public string FilePath { get; set; } = string.Empty;
        public string LabelPrinter { get; set; } = string.Empty;
    }

    public class ReportDataGenerateGroupReport
    {
        public string Filename { get; set; } = string.Empty;
        public string XmlFilePath { get; set; } = string.Empty;
        public string PdfFilePath { get; set; } = string.Empty;
        public string PdfPrinter { get; set; } = string.Empty;
        public string ReportPrinter { get; set; } = string.Empty;
        public bool PrintGroupReport { get; set; }
    }

    public class ReportDataGenerateReport
    {
        public string ReportFullPath { get; set; } = string.Empty;
        public string XmlFullPath { get; set; } = string.Empty;
        public string PdfPrinter { get; set; } = string.Empty;
        public string PdfFullPath { get; set; } = string.Empty;
        public bool IsPrintReport { get; set; }
        public string ReportPrinter { get; set; } = string.Empty;
        public string LabelPrinter { get; set; } = string.Empty;
        public bool IsPrintLabel { get; set; }
        public string DefaultLabelReportFullPath { get; set; } = string.Empty;
    }
}
