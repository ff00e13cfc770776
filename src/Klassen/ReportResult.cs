/*
 * Outcome of one job, written to the console as JSON.
 */
namespace G_MPS_Reporter.Klassen
{
    public class ReportResult
    {
        public bool Success { get; set; }
        public string Error { get; set; } = string.Empty;
    }

}
