// A plain stand-in for the Crystal Reports runtime, which runs on Windows alone. It does not
// read or render the layout, whose content is the runtime's own format: Load checks that the
// file exists and keeps its path, SetDataSource keeps the data set, and PrintToPrinter prints
// through a System.Drawing.Printing.PrintDocument with exactly the given settings: a title line
// with the layout's file name, then one line for each row of each table ("Column: value" pairs),
// over as many pages as that takes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private string filename;
        private DataSet dataSet;

        public void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("Load report failed: " + filename, filename);
            }
            this.filename = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool collated)
        {
            if (filename == null)
            {
                throw new InvalidOperationException("Load report failed: no report was loaded.");
            }

            List<string> lines = new List<string> { Path.GetFileName(filename) };
            if (dataSet != null)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        lines.Add(string.Join("  ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + row[c])));
                    }
                }
            }

            printerSettings.Collate = collated;
            using (PrintDocument printDocument = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                printDocument.PrinterSettings = printerSettings;
                printDocument.DefaultPageSettings = pageSettings;
                int next = 0;
                printDocument.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = font.GetHeight(e.Graphics);
                    while (next < lines.Count && (y + height <= e.MarginBounds.Bottom || y == e.MarginBounds.Top))
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                printDocument.Print();
            }
        }

        public void Dispose()
        {
            dataSet = null;
        }
    }
}
