/*
 * Holds one list in a single table named Seznam with four columns: skp_akce, psk_akce and
 * psk_akce_txt as strings and k_v as a short. Each row's values are exposed as GString and GInt16.
 * The table caches a DataColumn field per column. InitClass creates those fields for a new table,
 * and InitVars re-binds them by name after deserialization or Clone. Each row caches its owning
 * table and reaches cells through the fields rather than by column name. A new row is made with
 * NewSeznamRow and becomes visible through Count, the indexer and enumeration only after
 * AddSeznamRow.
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
  // Typovany DataSet ciselniku srvcpsk: sloupce, typy a delky podle Dto klienta GReaderSrvcpsk.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GSrvcpskDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSrvcpskDataSet()
    {
      DataSetName = "GSrvcpskDataSet";
      // The en-US culture set here is inherited by tables without their own locale and governs
      // their string comparison.
      Locale = new CultureInfo("en-US");
      // Constraint checking is off for the whole dataset.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSrvcpskDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // this() has already built the table, so ReadSerializedData works against an existing
      // Seznam.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnskp_akce;
      private DataColumn columnpsk_akce;
      private DataColumn columnpsk_akce_txt;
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
        // This path skips InitClass, so the fields are bound here to the restored columns. Left
        // null, they would make every row property fail.
        InitVars();
      }

      public DataColumn skp_akceColumn { get { return columnskp_akce; } }
      public DataColumn psk_akceColumn { get { return columnpsk_akce; } }
      public DataColumn psk_akce_txtColumn { get { return columnpsk_akce_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

      public int Count
      {
        // Reads Rows.Count through a new GDataRowCollection wrapper on each call.
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Hides DataTable.Rows for callers that hold a SeznamDataTable. A new wrapper over
        // base.Rows is created on every access.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Uses base.Rows, because the typed Rows property is only a wrapper over the same
        // collection.
        base.Rows.Add(row);
      }

      public SeznamRow NewSeznamRow()
      {
        // NewRowFromBuilder creates the row, so the cast succeeds. The row stays detached until
        // AddSeznamRow.
        return (SeznamRow)NewRow();
      }

      public virtual IEnumerator<SeznamRow> GetEnumerator()
      {
        // Delegates to the wrapper's enumerator over the current base rows.
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        // The clone owns separate column objects, so InitVars looks them up again by name in the
        // clone.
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
        // Each lookup is by name. A column missing after deserialization leaves its field null.
        columnskp_akce = Columns["skp_akce"];
        columnpsk_akce = Columns["psk_akce"];
        columnpsk_akce_txt = Columns["psk_akce_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        // Three of the four columns are strings. Only k_v is numeric.
        columnskp_akce = new DataColumn("skp_akce", typeof(string), null, MappingType.Element);
        Columns.Add(columnskp_akce);
        columnpsk_akce = new DataColumn("psk_akce", typeof(string), null, MappingType.Element);
        Columns.Add(columnpsk_akce);
        columnpsk_akce_txt = new DataColumn("psk_akce_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnpsk_akce_txt);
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
        // Caches the owning table, so each property reads its column through a field rather than
        // by looking it up by name.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString skp_akce
      {
        // Each string property parses the raw value with a fixed 65535 in place of the column's
        // MaxLength.
        get { return GString.Parse(base[tableSeznam.skp_akceColumn], 65535, true); }
        set { base[tableSeznam.skp_akceColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString psk_akce
      {
        get { return GString.Parse(base[tableSeznam.psk_akceColumn], 65535, true); }
        // A null reference clears the cell to DBNull. Any other value stores its DbValue, which
        // the row converts to string.
        set { base[tableSeznam.psk_akceColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString psk_akce_txt
      {
        get { return GString.Parse(base[tableSeznam.psk_akce_txtColumn], 65535, true); }
        set { base[tableSeznam.psk_akce_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        // A DbValue outside the short range, or text that is not numeric, makes the DataRow
        // indexer throw ArgumentException.
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
