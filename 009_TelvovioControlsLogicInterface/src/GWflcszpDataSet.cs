/*
 * Holds one table, Seznam, with a string column stav_zpv_txt and a short column stav_zpv, and
 * hands its rows out as SeznamRow objects whose properties convert between raw cell values and
 * GString or GInt16. The data set creates the table in its constructor. The table creates its
 * columns in InitClass and keeps them in fields, and every row accessor reads through those
 * fields. A table built without InitClass, after deserialization or Clone, must run InitVars to
 * refill the fields by column name, or row access meets null columns.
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
  // Typovany DataSet ciselniku wflcszp: sloupce, typy a delky podle Dto klienta GReaderWflcszp.cs (008).
  [Serializable]
  public class GWflcszpDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcszpDataSet()
    {
      DataSetName = "GWflcszpDataSet";
      // Fixing the locale to en-US keeps string sorting and comparison in the table the same
      // whatever the machine culture is.
      Locale = new CultureInfo("en-US");
      // With constraints off, loading rows does not check them against any unique or key rules.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Runs the default constructor first, so Seznam exists and is registered in Tables before the
    /// serialized data is read.
    /// </summary>
    protected GWflcszpDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnstav_zpv_txt;
      private DataColumn columnstav_zpv;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor brings back the columns but not the fields that point at them, so
        // InitVars finds them again by name.
        InitVars();
      }

      public DataColumn stav_zpv_txtColumn { get { return columnstav_zpv_txt; } }

      public DataColumn stav_zpvColumn { get { return columnstav_zpv; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // A new wrapper is built on each access, so Count and the indexer each create one;
        // AddSeznamRow bypasses it and uses base.Rows.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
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
        // Together with GetRowType, this makes NewRow return SeznamRow, which the cast in
        // NewSeznamRow relies on.
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        columnstav_zpv_txt = Columns["stav_zpv_txt"];
        columnstav_zpv = Columns["stav_zpv"];
      }

      private void InitClass()
      {
        columnstav_zpv_txt = new DataColumn("stav_zpv_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnstav_zpv_txt);
        columnstav_zpv = new DataColumn("stav_zpv", typeof(short), null, MappingType.Element);
        Columns.Add(columnstav_zpv);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // Rows are only built by SeznamDataTable, so this cast holds, and caching the table spares
        // a cast on each property access.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString stav_zpv_txt
      {
        // The length passed is the literal 65535, since stav_zpv_txt sets no MaxLength.
        get { return GString.Parse(base[tableSeznam.stav_zpv_txtColumn], 65535, true); }
        // Only a null reference becomes DBNull; any other value writes its DbValue unchanged.
        set { base[tableSeznam.stav_zpv_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 stav_zpv
      {
        get { return GInt16.Parse(base[tableSeznam.stav_zpvColumn]); }
        set { base[tableSeznam.stav_zpvColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
