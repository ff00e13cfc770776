/*
 * End-to-end checks that run Reporter.exe under Mono with a JSON job file and judge it by the one
 * line of JSON it writes to standard output, the PDF it leaves and the CUPS job counts of the PDF,
 * Report and Label queues. Each test counts a queue's jobs with lpstat, runs one job and expects
 * the count to rise by exactly the number of prints it asked for. All files live in a fresh
 * temporary directory that Dispose removes. The job names its method either by name or by number:
 * 0 for the label, 1 for the group report and 2 for the full report.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace G_MPS_Reporter.Tests
{
    /// <summary>
    /// Runs the built Reporter.exe under Mono on job files of its own, against the CUPS queues
    /// PDF, Report and Label that stubs/printers.sh adds.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// The exact output of a job that succeeded, compared as a whole string.
        /// </summary>
        private const string Ok = "{\"Success\":true,\"Error\":\"\"}";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own directory.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reporter.exe");
        private readonly string xml;
        private readonly string layout;

        public JobTests()
        {
            // One Frame row; its FrameId comes back as "FrameId: F-100" in the group test's PDF
            // text.
            xml = Write("data.xml", "<Protocol><Frame><FrameId>F-100</FrameId><OrderNo>4711</OrderNo></Frame></Protocol>");
            // Left empty, because ReportDocument.Load only checks that the file exists.
            layout = Write("layout.rpt", "");
        }

        public void Dispose() => Directory.Delete(dir, true);

        private string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // The output is read to its end before waiting, so a full pipe cannot block the
                // child while this side waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Trimming drops the trailing newline, so the JSON can be compared exactly.
                return output.Trim();
            }
        }

        private string Reporter(string job)
        {
            // Both paths are quoted so spaces in the temporary path survive; each run overwrites
            // job.json.
            return Run("mono", "\"" + exe + "\" \"" + Write("job.json", job) + "\"");
        }

        /// <summary>
        /// "-W all" lists completed and pending jobs alike, one line each, so empty output counts
        /// as 0.
        /// </summary>
        private static int Jobs(string queue) => Run("lpstat", "-W all -o " + queue).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;

        [Fact]
        public void PrintLabelReport_PrintsOnLabel()
        {
            int labels = Jobs("Label");
            Assert.Equal(Ok, Reporter("{\"Method\":\"PrintLabelReport\",\"ReportDataPrintLabelReport\":{\"Filename\":\"" + layout + "\",\"FilePath\":\"" + xml + "\",\"LabelPrinter\":\"Label\"}}"));
            Assert.Equal(labels + 1, Jobs("Label"));
        }

        [Fact]
        public void GenerateGroupReport_WritesPdfAndPrintsReport()
        {
            int reports = Jobs("Report");
            string pdf = Path.Combine(dir, "group.pdf");
            Assert.Equal(Ok, Reporter("{\"Method\":1,\"ReportDataGenerateGroupReport\":{\"Filename\":\"" + layout + "\",\"XmlFilePath\":\"" + xml + "\",\"PdfFilePath\":\"" + pdf + "\",\"PdfPrinter\":\"PDF\",\"ReportPrinter\":\"Report\",\"PrintGroupReport\":true}}"));
            // The page is drawn as glyphs; Ghostscript reads its text back.
            string text = Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- \"" + pdf + "\"");
            // PrintToPrinter's title line is the layout's file name.
            Assert.Contains("layout.rpt", text);
            Assert.Contains("FrameId: F-100", text);
            Assert.Equal(reports + 1, Jobs("Report"));
        }

        [Fact]
        public void GenerateReport_WritesPdfAndPrintsReportAndLabel()
        {
            int reports = Jobs("Report"), labels = Jobs("Label");
            string pdf = Path.Combine(dir, "report.pdf");
            string job = "{\"Method\":\"GenerateReport\",\"ReportDataGenerateReport\":{\"ReportFullPath\":\"" + layout + "\",\"XmlFullPath\":\"" + xml + "\",\"PdfPrinter\":\"PDF\",\"PdfFullPath\":\"" + pdf + "\",\"IsPrintReport\":true,\"ReportPrinter\":\"Report\",\"LabelPrinter\":\"Label\",\"IsPrintLabel\":true,\"DefaultLabelReportFullPath\":\"" + layout + "\"}}";
            Assert.Equal(Ok, Reporter(job));
            Assert.True(new FileInfo(pdf).Length > 0);
            Assert.Equal(reports + 1, Jobs("Report"));
            Assert.Equal(labels + 1, Jobs("Label"));

            // An empty ReportFullPath switches off the PDF and the paper report, not the label.
            Assert.Equal(Ok, Reporter(job.Replace("\"ReportFullPath\":\"" + layout, "\"ReportFullPath\":\"")));
            // The Report count stays one above the start while the Label count rises again.
            Assert.Equal(reports + 1, Jobs("Report"));
            Assert.Equal(labels + 2, Jobs("Label"));
        }

        [Fact]
        public void Mistakes_AreReportedAndSwitchedOffStepsAreSkipped()
        {
            // A job file that does not exist is reported as an error instead of crashing the
            // program.
            Assert.StartsWith("{\"Success\":false,\"Error\":\"Could not find file", Run("mono", "\"" + exe + "\" \"" + Path.Combine(dir, "none.json") + "\""));
            Assert.Equal("{\"Success\":false,\"Error\":\"The object could not be deserialized.\"}", Reporter("null"));
            // 7 is not one of the method numbers.
            Assert.Equal("{\"Success\":false,\"Error\":\"Specified argument was out of the range of valid values.\"}", Reporter("{\"Method\":7}"));
            // A layout that is missing fails inside the job and comes back with the reporter's own
            // prefix.
            Assert.StartsWith("{\"Success\":false,\"Error\":\"Error G-MPS-Reporter: ", Reporter("{\"Method\":0,\"ReportDataPrintLabelReport\":{\"Filename\":\"" + Path.Combine(dir, "none.rpt") + "\",\"FilePath\":\"" + xml + "\",\"LabelPrinter\":\"Label\"}}"));

            int reports = Jobs("Report"), labels = Jobs("Label");
            // Without IsPrintReport, IsPrintLabel or a PDF path, neither printer gets a job.
            Assert.Equal(Ok, Reporter("{\"Method\":2,\"ReportDataGenerateReport\":{\"ReportFullPath\":\"" + layout + "\",\"XmlFullPath\":\"" + xml + "\",\"ReportPrinter\":\"Report\",\"LabelPrinter\":\"Label\"}}"));
            Assert.Equal(reports, Jobs("Report"));
            Assert.Equal(labels, Jobs("Label"));
        }
    }
}
