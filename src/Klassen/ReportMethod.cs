/*
 * Selects which print job Program runs; PrintLabelReport is the zero default.
 */
namespace G_MPS_Reporter.Klassen
{
    public enum ReportMethod
    {
        PrintLabelReport,
        GenerateGroupReport,
        GenerateReport
    }
}
