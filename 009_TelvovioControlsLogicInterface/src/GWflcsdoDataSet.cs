/*
 * Builds a typed DataSet with one table, Seznam, whose rows read and write the columns s_dor,
 * s_dor_txt and k_v as GInt16 and GString values. The table keeps one DataColumn field per column.
 * InitClass creates those fields on construction, and InitVars binds them again by name after
 * deserialization and after Clone. Because of these fields, row properties can index cells by
 * DataColumn rather than by name. Each row caches its table when NewRowFromBuilder builds it, and
 * reads its columns through that cached table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Interface
{
  // Typovany DataSet ciselniku wflcsdo: sloupce, typy a delky podle Dto klienta GReaderWflcsdo.cs.cs (008).
  [Serializable]
  public class GWflcsdoDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcsdoDataSet()
    {
      DataSetName = "GWflcsdoDataSet";
      // Tables in the DataSet inherit this locale, which governs string comparison, sorting and
      // filter expressions independently of the current thread culture.
      Locale = new CultureInfo("en-US");
      // Constraints are not checked on this DataSet, so loading or merging rows raises no
      // ConstraintException.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflcsdoDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Runs the public constructor first, so the Seznam table exists before ReadSerializedData
      // receives the stream.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columns_dor;
      private DataColumn columns_dor_txt;
      private DataColumn columnk_v;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit wrap InitClass, so the table treats adding its columns as a single
        // initialization step.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor rebuilds the columns from the serialized data without running
        // InitClass, so this call must bind the fields; otherwise the column properties would
        // return null and every row accessor would fail.
        InitVars();
      }

      public DataColumn s_dorColumn { get { return columns_dor; } }
      public DataColumn s_dor_txtColumn { get { return columns_dor_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the wrapper returned by Rows, so the result is already typed as SeznamRow.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Hides DataTable.Rows and wraps base.Rows in a new wrapper on every access; code that
        // holds the table as a plain DataTable still gets the untyped collection.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Uses base.Rows because the hiding Rows property returns a wrapper, not the
        // DataRowCollection itself.
        base.Rows.Add(row);
      }

      public SeznamRow NewSeznamRow()
      {
        return (SeznamRow)NewRow();
      }

      public virtual IEnumerator<SeznamRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        // The base clone is created through CreateInstance; InitVars then rebinds the column
        // fields by name to the columns the clone actually holds.
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        clone.InitVars();
        return clone;
      }

      protected override DataTable CreateInstance()
      {
        return new SeznamDataTable();
      }

      protected override Type GetRowType()
      {
        return typeof(SeznamRow);
      }

      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        // DataColumnCollection returns null for a name it lacks, so these strings must stay equal
        // to the names used in InitClass.
        columns_dor = Columns["s_dor"];
        columns_dor_txt = Columns["s_dor_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        // MappingType.Element writes and reads each column as an XML element when the DataSet is
        // serialized as XML.
        columns_dor = new DataColumn("s_dor", typeof(short), null, MappingType.Element);
        Columns.Add(columns_dor);
        columns_dor_txt = new DataColumn("s_dor_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columns_dor_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The table is cached once; a SeznamRow is built only by NewRowFromBuilder of
        // SeznamDataTable, so this cast holds.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 s_dor
      {
        get { return GInt16.Parse(base[tableSeznam.s_dorColumn]); }
        // A null GInt16 stores DBNull; any other value is written as its DbValue, with no IsNull
        // check and no Convert step.
        set { base[tableSeznam.s_dorColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString s_dor_txt
      {
        // The limit of 65535 passed to GString.Parse is fixed here, because the s_dor_txt column
        // itself sets no MaxLength.
        get { return GString.Parse(base[tableSeznam.s_dor_txtColumn], 65535, true); }
        set { base[tableSeznam.s_dor_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
