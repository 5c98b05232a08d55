/*
 * Holds one list in a single table named Seznam with three columns: ktg_akce and k_v as shorts and
 * ktg_akce_txt as a string. Each row's values are exposed as GInt16 and GString. The table caches
 * one DataColumn field per column. InitClass creates them when the table is built, and InitVars
 * looks them up again by name after deserialization or Clone. Each row caches its table and reads
 * and writes cells through those fields. The hiding Rows property wraps the base collection in
 * GDataRowCollection, and Count, the indexer and GetEnumerator all use that wrapper.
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
  // Typovany DataSet ciselniku srvckta: sloupce, typy a delky podle Dto klienta GReaderSrvckta.cs (008).
  [Serializable]
  public class GSrvcktaDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSrvcktaDataSet()
    {
      DataSetName = "GSrvcktaDataSet";
      // Tables added without their own locale inherit this en-US culture for string comparison.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSrvcktaDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Runs after this(), so the table and its column fields exist when ReadSerializedData is
      // called.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnktg_akce;
      private DataColumn columnktg_akce_txt;
      private DataColumn columnk_v;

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
        // The base class restores the columns but not the cached fields. InitVars sets them, and
        // the row properties would fail while they are null.
        InitVars();
      }

      public DataColumn ktg_akceColumn { get { return columnktg_akce; } }
      public DataColumn ktg_akce_txtColumn { get { return columnktg_akce_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Indexes through a newly created GDataRowCollection wrapper over the base rows.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Each access allocates a new wrapper. A reference held as DataTable still sees the base,
        // untyped Rows.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Adds through base.Rows. A row that is already attached, or that comes from another
        // table, is rejected by the base collection.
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
        // Rebinds the clone's column fields by name, so its rows use the clone's columns rather
        // than this table's.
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
        // A column missing by this name leaves its field null.
        columnktg_akce = Columns["ktg_akce"];
        columnktg_akce_txt = Columns["ktg_akce_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        // All three columns are element-mapped. Neither string column is given a MaxLength,
        // because the string getter passes 65535 itself.
        columnktg_akce = new DataColumn("ktg_akce", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_akce);
        columnktg_akce_txt = new DataColumn("ktg_akce_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_akce_txt);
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
        // The owning table is cast once here, so each property reaches its column through a cached
        // field without a name lookup.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 ktg_akce
      {
        get { return GInt16.Parse(base[tableSeznam.ktg_akceColumn]); }
        set { base[tableSeznam.ktg_akceColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_akce_txt
      {
        // Uses the fixed length 65535 instead of reading MaxLength from the column.
        get { return GString.Parse(base[tableSeznam.ktg_akce_txtColumn], 65535, true); }
        // A null reference stores DBNull. Any other value stores its DbValue, which the row
        // converts to string.
        set { base[tableSeznam.ktg_akce_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        // Storing a DbValue that cannot be converted to short makes the DataRow indexer throw
        // ArgumentException.
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
