// Stand-in for GemBox.Spreadsheet (GemBox Software's spreadsheet component): ExcelFile.Load of a CSV (its rows) and
// Save as PDF, a row a line with the cells apart by tabs (through the GemBox.Document stand-in). XLS, XLSX and ODS are
// refused.
using System;
using System.IO;
using System.Linq;

namespace GemBox.Spreadsheet
{
    public static class SpreadsheetInfo
    {
        public static void SetLicense(string serialKey)
        {
        }
    }

    public class LoadOptions
    {
        private LoadOptions(string format)
        {
            Format = format;
        }

        internal string Format { get; }

        public static LoadOptions XlsDefault { get; } = new LoadOptions("XLS");
        public static LoadOptions XlsxDefault { get; } = new LoadOptions("XLSX");
        public static LoadOptions CsvDefault { get; } = new LoadOptions("CSV");
        public static LoadOptions OdsDefault { get; } = new LoadOptions("ODS");
    }

    public enum SelectionType
    {
        ActiveSheet,
        EntireFile
    }

    public class PdfSaveOptions
    {
        public SelectionType SelectionType { get; set; }
    }

    public class ExcelFile
    {
        private string[] m_Rows;

        public static ExcelFile Load(string path, LoadOptions options)
        {
            if (options.Format != "CSV")
                throw new NotSupportedException("Loading " + options.Format + " is not available here.");
            return new ExcelFile { m_Rows = File.ReadAllLines(path) };
        }

        public void Save(string path, PdfSaveOptions options)
        {
            var document = new global::GemBox.Document.DocumentModel();
            document.Sections.Add(new global::GemBox.Document.Section(document, m_Rows
                .Select(r => (global::GemBox.Document.Block)new global::GemBox.Document.Paragraph(document, CsvRow(r))).ToArray()));
            document.Save(path, global::GemBox.Document.SaveOptions.PdfDefault);
        }

        /// <summary>The cells of a CSV row (comma or semicolon; quotes doubled inside a quoted cell) apart by tabs.</summary>
        private static string CsvRow(string row)
        {
            char separator = row.Contains(';') && !row.Contains(',') ? ';' : ',';
            var cells = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < row.Length; i++)
            {
                char c = row[i];
                if (c == '"' && quoted && i + 1 < row.Length && row[i + 1] == '"')
                    cells.Append(row[++i]);
                else if (c == '"')
                    quoted = !quoted;
                else
                    cells.Append(c == separator && !quoted ? '\t' : c);
            }
            return cells.ToString();
        }
    }
}
