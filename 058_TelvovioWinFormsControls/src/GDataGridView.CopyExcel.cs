/*
 * Exports the grid's data to a new Excel workbook by driving Excel through late-bound COM.
 * CopyExcel first writes the headers and rows to a tab-separated temporary file. Alongside it, it
 * builds a FieldInfo array that tells Excel how to parse each text column. Excel then opens that
 * file, and the code bolds and filters the header row, applies decimal formats, names the sheet,
 * restores line breaks and adds outline levels for grouped rows. Finally it moves the sheet into a
 * fresh workbook and raises the export event with the collected columns and rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telvovio.General;
//using Telvovio.General.Controls;
//using Telvovio.General.Controls.Designer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Designer;
//using Telvovio.General.Diagnostic;
//using Telvovio.General.DragDrop;
//using Telvovio.General.ExtensionCommands;
//using Telvovio.General.ExtensionDataTable;
//using Telvovio.General.FormDesigner;

namespace Telvovio.WinForms.Controls
{
    public partial class GDataGridView : DataGridView, //systemova
        IGGridFormatProvider, IGGridFormatConsumer,//formatovaci
        IGEntityNavigator, IGSettingAcceptor,//entity
        GDataGridViewSetupDialog.IGSettings// design
    {
        #region Public Methods

        public void CopyExcel()
        {
            // Returns silently, without any message, when Excel is not installed.
            if (!IsMSExcelInstalled) return;

            GDataGridViewExportEventArgs gdgef = new GDataGridViewExportEventArgs();
            dynamic xlApp = null;
            try
            {
                // Excel is created by ProgID and used only through dynamic calls; if creation
                // fails, the error is shown and the export stops.
                xlApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
            }
            catch (Exception ex)
            {
                GMessageBox.ShowError(ex.Message);
                return;
            }

            // The encoding of the temporary file and the code page passed to OpenText as Origin
            // must match, or Excel misreads non-ASCII characters.
            Encoding encoding = Encoding.GetEncoding(1250);
            int code_page = 1250;

            try
            {
                string version = xlApp.Version;
                double vv = 0;
                // For example, a version of "16.0" parses to 16, which switches both values to
                // UTF-8. An unparsable version leaves vv at 0 and keeps 1250, and any COM error
                // here is ignored.
                double.TryParse(version, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out vv);
                if (vv >= 11)
                {
                    // UTF8 je postupne castejsi
                    encoding = Encoding.UTF8;
                    code_page = 65001;
                }
            }
            catch { }

            // An extra first column carries group titles when grouping is active and expanded
            // groups are not excluded.
            bool skipGroupDescColumn = !DisableExportExpandedGroups && GroupingActive;
            // FieldInfo has one [column number, format] pair for every column in the text file,
            // hidden grid columns included. Each grid column still writes a tab, so positions stay
            // aligned, and unexported columns are marked 9 so Excel drops them.
            object[,] datatype = new object[Columns.Count + (skipGroupDescColumn ? 1 : 0), 2];
            int i = 0;
            if (skipGroupDescColumn)
            {
                datatype[0, 0] = 1; //first column - number
                datatype[0, 1] = 2; //column data as string
                i++;
            }
            foreach (DataGridViewColumn gc in Columns)
            {
                // With the group column, grid column 0 becomes text column 2.
                datatype[i, 0] = i + 1; //column number, starting at 1
                if (gc is DataGridViewImageColumn || !gc.IsDataBound || !IsColumnVisible(gc))
                {
                    //skip column
                    datatype[i, 1] = 9; // xlSkipColumn
                }
                else
                {
                    if (gc.ValueType == typeof(string))
                        datatype[i, 1] = 2; //2 - xlTextFormat
                    else if (gc.ValueType == typeof(DateTime))
                        datatype[i, 1] = 3;//3 - xlDMYFormat
                    else
                        datatype[i, 1] = 1;//1 - xlGeneralFormat

                    // Only columns that actually reach the sheet are listed in the event args.
                    gdgef.AddColumn(gc.Name);

                }
                i++;
            }
            bool broken = false;
            using (GTempFile tf = new GTempFile())
            {
                using (StreamWriter sw = new StreamWriter(tf.Path, false, encoding))
                {
                    // A header is written for every grid column, even skipped ones, so the header
                    // line lines up with FieldInfo.
                    if (skipGroupDescColumn)
                        sw.Write('\t');
                    foreach (DataGridViewColumn gc in Columns)
                    {
                        sw.Write(gc.HeaderText);
                        sw.Write('\t');
                    }
                    sw.WriteLine();

                    // The event args receive all DataRows, including group rows that are left out
                    // of the file below.
                    gdgef.AddRows(this.DataRows);

                    for (int row = 0; row < RowsCount; row++)
                    {
                        DataRow dataRow = DataRow(row);

                        // Expanded group header rows are omitted here, while collapsed ones are
                        // still written.
                        if (this.DisableExportExpandedGroups)
                        {
                            GGroupingDataRow gdr = dataRow as GGroupingDataRow;
                            if (gdr != null)
                            {
                                if (gdr.IsExpanded)
                                    continue;
                            }
                        }

                        if (skipGroupDescColumn)
                        {
                            // Only grouping rows get a title; other rows leave the first cell
                            // empty.
                            if (dataRow is GGroupingDataRow)
                                sw.Write(((GGroupingDataRow)dataRow).GroupTitle);
                            sw.Write('\t');
                        }

                        foreach (DataGridViewColumn gc in Columns)
                        {
                            if (gc is DataGridViewImageColumn || !gc.IsDataBound || !IsColumnVisible(gc))
                                sw.Write('\t');
                            else
                            {
                                object value = null;
                                Type vtype = gc.ValueType;
                                // String and combo-box columns use the formatted cell value, so a
                                // combo exports its display text. Other types take the raw value
                                // from the DataRow by DataPropertyName.
                                if (vtype == typeof(string) || gc is DataGridViewComboBoxColumn)
                                {
                                    DataGridViewCell dgwcell = this[gc.Index, row];
                                    value = dgwcell.FormattedValue;
                                    vtype = dgwcell.FormattedValueType;
                                }
                                else
                                {
                                    value = dataRow[gc.DataPropertyName];
                                }

                                if (vtype == typeof(DateTime))
                                {
                                    // Dates are written as invariant MM/dd/yyyy. A non-DateTime
                                    // value, such as DBNull, leaves the cell empty.
                                    if (value is DateTime)
                                        sw.Write(((DateTime)value).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                                }
                                else
                                {
                                    string s = (value ?? "").ToString();
                                    // Fields containing a newline, tab, CR or quote are quoted,
                                    // with inner quotes doubled, tabs turned into spaces and CRs
                                    // dropped. For example, a"b becomes "a""b".
                                    bool escape = s.IndexOfAny(new char[] { '\n', '\t', '\r', '"' }) >= 0;
                                    if (escape)
                                    {
                                        sw.Write('"'); //\"
                                        s = s.Replace("\"", "\"\"").Replace("\t", " ").Replace("\r", "");
                                        if (s.Contains('\n'))
                                        {
                                            // Newlines become the marker @!#@ and set broken, so
                                            // they can be restored after import by a sheet-wide
                                            // Replace.
                                            s = s.Replace("\n", "@!#@"); //znak noveho radku nefunguje korektne , vracime to csv importem, ale potom se musi zpatky vratit \n
                                            broken = true;
                                        }
                                    }
                                    sw.Write(s);
                                    if (escape)
                                        sw.Write('"'); //\"
                                }
                                // Every exported cell is followed by a tab, so each line ends with
                                // one.
                                sw.Write('\t');
                            }
                        }
                        sw.WriteLine();
                    }
                }

                // The sheet name defaults to the product name. It is replaced by the hosting tab's
                // WinName, or else its TabName, when the grid sits in a module tab.
                String fileName = Application.ProductName;
                IGTab tab = null;
                var mform = GGuiConnection.ModuleForm;
                if (mform != null)
                {
                    tab = mform.FindTab(this);
                }
                if (tab != null)
                {
                    if (!String.IsNullOrEmpty(tab.WinName))
                        fileName = tab.WinName;
                    else if (!String.IsNullOrEmpty(tab.TabName))
                        fileName = tab.TabName;
                }
                string sbuf = "";
                // Excel sheet names are limited to 31 characters and may not contain : \ / ? * [
                // ]. The loop turns each forbidden character into one space and collapses repeated
                // spaces. Tracing "A / B": 'A', then ' ', then '/' is skipped because sbuf ends
                // with a space, then the second space is skipped, then 'B', giving "A B". The
                // 31-character limit counts source characters.
                for (i = 0; i < 31 && i < fileName.Length; i++)
                {
                    char ch = fileName[i];
                    if (ch == ':' || ch == '\\' || ch == '/' || ch == '?' || ch == '*' || ch == '[' || ch == ']')
                    {
                        if (i > 0 && sbuf.EndsWith(" ") || i < fileName.Length - 1 && fileName[i + 1] == ' ')
                            continue;
                        sbuf += " ";
                        continue;
                    }
                    if (ch != ' ' || i <= 0 || !sbuf.EndsWith(" "))
                        sbuf += ch;
                }
                fileName = sbuf.Trim();

                try
                {
                    // OpenText opens the file as a new, active workbook, parsing it as
                    // tab-delimited with the code page and per-column formats built above.
                    xlApp.Workbooks.OpenText(tf.Path, Origin: code_page, DataType: 1 /*xlDelimited*/,
                        Tab: true, FieldInfo: datatype);
                    var wb = xlApp.ActiveWorkbook;
                    var wr = wb.ActiveSheet;
                    var rc = wr.Rows[1];

                    // formatovani prvniho radku + zmrazeni radku
                    wb.Styles.Add("Header").Font.Bold = true;
                    rc.Style = "Header";
                    // AutoFilter on row 1 adds filter buttons to the header.
                    rc.AutoFilter();

                    // Excel columns are 1-based. Numbering starts at 2 when the group column takes
                    // column 1, and the counter advances only for exported columns, because
                    // skipped ones are absent from the sheet.
                    i = skipGroupDescColumn ? 2 : 1;
                    foreach (DataGridViewColumn gc in Columns)
                    {
                        if (!(gc is DataGridViewImageColumn) && gc.IsDataBound && IsColumnVisible(gc))
                        {
                            if (gc.ValueType == typeof(decimal))
                            {
                                // Decimal columns get an Excel number format converted from the
                                // column's .NET format string.
                                wr.Columns(i).NumberFormat = this.ExcelNumberFormat(gc.DefaultCellStyle.Format);
                            }
                            i++;
                        }
                    }

                    wr.Columns.AutoFit();

                    if (fileName.Length > 0)
                        wr.Name = fileName;
                    if (broken)
                        wr.Cells.Replace(What: "@!#@", Replacement: "\n", LookAt: 2);

                    if (skipGroupDescColumn)
                    {
                        try
                        {
                            // Summary rows are placed above their detail rows. Sheet row r+2
                            // matches grid row r because row 1 is the header, and no rows are
                            // skipped in this mode. Outline levels are the grouping level plus
                            // one, and errors are ignored.
                            wr.Outline.SummaryRow = 0; //xlSummaryAbove
                            for (int r = 0; r < RowsCount; r++)
                            {
                                DataRow dataRow = DataRow(r);
                                int lev = DataView.GroupingLevel(dataRow);
                                wr.Rows[r + 2].OutlineLevel = lev + 1;
                            }
                        }
                        catch { }
                    }
                    // -4167 creates a workbook with a single worksheet. The exported sheet is
                    // moved before it, the placeholder is deleted, and Saved is set to true.
                    var nwb = xlApp.Workbooks.Add(-4167); //xlWBATWorksheet
                    var m1 = nwb.ActiveSheet;
                    wr.Move(Before: m1);
                    m1.Delete();
                    nwb.Saved = true;
                }
                catch (Exception ex)
                {
                    // On failure, the error is shown and the export event is not raised; the
                    // finally block makes Excel visible either way.
                    GMessageBox.ShowError(ex.Message);
                    return;
                }
                finally
                {
                    xlApp.Visible = true;
                }
                // Raised only after a successful export, while the temporary file still exists.
                OnExportCompleted(gdgef);
            }
        }

        #endregion Public Methods

    }
}
