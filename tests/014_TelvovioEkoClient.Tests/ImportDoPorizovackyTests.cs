/*
 * Checks how GImportDoPorizovacky turns CSV text into grid rows. Csv encodes the text in code page
 * 1250, and prepareImport reads the ';'-separated lines and returns rows whose items pair a grid
 * column's DBName with a cell value. A header line is matched to the columns by their captions. A
 * line whose cell count differs from the others makes the whole import throw GException.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Eko.Client.Tests {
    /// <summary>A CSV file (cp1250, ';') pasted into the entry grid through GImportDoPorizovacky.</summary>
    public class ImportDoPorizovackyTests {
        /// <summary>
        /// Four columns of the entry grid. The first argument is the DBName and the second the
        /// caption; a header line names captions, not DBNames.
        /// </summary>
        static readonly List<GVisibleTableColumns> Grid = new List<GVisibleTableColumns> {
            new GVisibleTableColumns("sel", "Výběr"),
            new GVisibleTableColumns("ucet", "Účet"),
            new GVisibleTableColumns("c0", "Částka"),
            new GVisibleTableColumns("popis", "Popis"),
        };

        /// <summary>
        /// Encodes the text with Windows code page 1250, so the Czech letters in captions and
        /// values reach the import as single cp1250 bytes.
        /// </summary>
        static Stream Csv(string text) {
            return new MemoryStream(Encoding.GetEncoding(1250).GetBytes(text));
        }

        [Fact]
        public void HeaderedFile_RowsMapToGridColumnsByCaption_DecimalPointBecomesComma() {
            var import = new GImportDoPorizovacky(Grid, true, null, GImportDoPorizovacky.GEZdrojDatImportu.Soubor);
            // The header lists the columns in a different order than the grid, and a blank line
            // sits between the two data lines.
            var rows = import.prepareImport(Csv("Popis;Účet;Částka\r\nNájem ledna;518100;1250.50\r\n\r\nÚdržba;511000;99\r\n"));

            // The blank line yields no row, so the three lines after the header give two rows.
            Assert.Equal(2, rows.Count);
            var first = rows[0].items.ToDictionary(i => i.DBName.Value, i => i.Value.Value);
            Assert.Equal("Nájem ledna", first["popis"]);
            Assert.Equal("518100", first["ucet"]);
            // 1250.50 arrives as 1250,50: the decimal point is replaced by a comma.
            Assert.Equal("1250,50", first["c0"]);
            Assert.Equal("Údržba", rows[1].items.Single(i => i.DBName.Value == "popis").Value.Value);
        }

        [Fact]
        public void FileWithoutHeaderAndFewerCellsThanColumns_FillsTheColumnsItHas() {
            var import = new GImportDoPorizovacky(Grid, true, null, GImportDoPorizovacky.GEZdrojDatImportu.Soubor);
            // Two cells per line and no header line, since no line matches the captions.
            var rows = import.prepareImport(Csv("1;518100\r\n1;511000\r\n"));

            // Each row holds exactly one item, for ucet, with the second cell's value; the first
            // cell "1" gives no item.
            Assert.Equal(new[] { "518100", "511000" }, rows.Select(r => r.items.Single().Value.Value));
            Assert.All(rows, r => Assert.Equal("ucet", r.items.Single().DBName.Value));
        }

        [Fact]
        public void RowWithAnotherCellCount_RefusesTheImport() {
            var import = new GImportDoPorizovacky(Grid, true, null, GImportDoPorizovacky.GEZdrojDatImportu.Soubor);
            // The header and the first row have three cells and the last row has two, so
            // prepareImport throws and returns no rows at all.
            Assert.Throws<GException>(() => import.prepareImport(Csv("Popis;Účet;Částka\r\nNájem;518100;10\r\nÚdržba;511000\r\n")));
        }
    }
}
