/*
 * Holds the list urovenpristupu as a DataSet with one table, Seznam, of two columns: upr, a short
 * read as GInt16, and upr_txt, a string read as GString. The table caches both columns in fields.
 * InitClass fills these fields on construction, and InitVars refills them by name after
 * deserialization and Clone. SeznamRow keeps its table so it can reach those cached columns.
 * Besides adding a prepared row, the table can build and add a row from the two values in a single
 * call.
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
  // Typovany DataSet ciselniku urovenpristupu: sloupce, typy a delky podle Dto klienta GReaderUrovenPristupu.cs (008).
  [Serializable]
  public class GUrovenPristupuDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GUrovenPristupuDataSet()
    {
      DataSetName = "GUrovenPristupuDataSet";
      // The fixed en-US locale and the disabled constraint checking make comparisons independent
      // of the machine's culture and let data load without constraint checks.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// this() creates and adds Seznam before ReadSerializedData runs.
    /// </summary>
    protected GUrovenPristupuDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnupr;
      private DataColumn columnupr_txt;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The columns come from the stream rather than from InitClass, so InitVars binds the fields
      /// by name; a name that is absent leaves its field null.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn uprColumn { get { return columnupr; } }
      public DataColumn upr_txtColumn { get { return columnupr_txt; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Each access wraps base.Rows in a new typed GDataRowCollection; AddSeznamRow bypasses it
      /// and adds to base.Rows directly.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        base.Rows.Add(row);
      }

      /// <summary>
      /// Builds a detached row, fills both cells through the row properties, then adds the row and
      /// returns it. For example, AddSeznamRow(x, null) leaves upr_txt as DBNull because the setter
      /// maps a null reference to DBNull.
      /// </summary>
      public SeznamRow AddSeznamRow(GInt16 upr, GString upr_txt)
      {
        SeznamRow row = NewSeznamRow();
        row.upr = upr;
        row.upr_txt = upr_txt;
        base.Rows.Add(row);
        return row;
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

      /// <summary>
      /// The copy made by base.Clone has cloned columns, so InitVars rebinds its fields to them by
      /// name.
      /// </summary>
      public override DataTable Clone()
      {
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
        columnupr = Columns["upr"];
        columnupr_txt = Columns["upr_txt"];
      }

      private void InitClass()
      {
        columnupr = new DataColumn("upr", typeof(short), null, MappingType.Element);
        Columns.Add(columnupr);
        columnupr_txt = new DataColumn("upr_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnupr_txt);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast is valid because only NewRowFromBuilder on a SeznamDataTable creates these
        // rows.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 upr
      {
        get { return GInt16.Parse(base[tableSeznam.uprColumn]); }
        set { base[tableSeznam.uprColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString upr_txt
      {
        // 65535 is passed as the length because upr_txt carries no MaxLength. A null value is
        // stored as DBNull, and any other value as its DbValue.
        get { return GString.Parse(base[tableSeznam.upr_txtColumn], 65535, true); }
        set { base[tableSeznam.upr_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
