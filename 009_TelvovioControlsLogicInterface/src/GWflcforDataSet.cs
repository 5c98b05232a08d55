/*
 * Holds one in-memory table, Seznam, with three short columns and one string column of unset
 * length, and gives typed access to its rows. InitClass builds the columns once and caches each
 * DataColumn in a field. After deserialization or cloning, InitVars looks those fields up again by
 * name, since the cached references would otherwise be missing or stale. Row properties read and
 * write only through the cached columns of the row's own table. Rows are made with NewSeznamRow
 * and attached with AddSeznamRow.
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
  // Typovany DataSet ciselniku wflcfor: sloupce, typy a delky podle Dto klienta GReaderWflcfor.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GWflcforDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcforDataSet()
    {
      DataSetName = "GWflcforDataSet";
      // A fixed en-US locale keeps string comparison and sorting in the table independent of the
      // machine's culture; with EnforceConstraints off, constraint rules are not checked.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Runs the default constructor first so the Seznam table exists before serialized data is read
    /// into it.
    /// </summary>
    protected GWflcforDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnforma_prilohy;
      private DataColumn columnforma_prilohy_txt;
      private DataColumn columnk_v;
      private DataColumn columntyp_prilohy;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket the column setup so the table treats it as one
        // initialization.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor restores the columns but not the cached column fields, so InitVars
        // must bind them before any row property is used.
        InitVars();
      }

      public DataColumn forma_prilohyColumn { get { return columnforma_prilohy; } }
      public DataColumn forma_prilohy_txtColumn { get { return columnforma_prilohy_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }
      public DataColumn typ_prilohyColumn { get { return columntyp_prilohy; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// A new typed wrapper around the base rows is built on every access; the indexer and the
      /// enumerator read through it, while AddSeznamRow adds to the base collection directly.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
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
        // The base clone builds a fresh instance through CreateInstance and replaces its schema
        // with copies of this table's columns, so the clone's cached fields are rebound by name.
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
        // A name that is not present in Columns yields null, so a table restored without one of
        // these columns leaves that field null.
        columnforma_prilohy = Columns["forma_prilohy"];
        columnforma_prilohy_txt = Columns["forma_prilohy_txt"];
        columnk_v = Columns["k_v"];
        columntyp_prilohy = Columns["typ_prilohy"];
      }

      private void InitClass()
      {
        columnforma_prilohy = new DataColumn("forma_prilohy", typeof(short), null, MappingType.Element);
        Columns.Add(columnforma_prilohy);
        columnforma_prilohy_txt = new DataColumn("forma_prilohy_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnforma_prilohy_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
        columntyp_prilohy = new DataColumn("typ_prilohy", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_prilohy);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // Caches the owning table once; rows come only from this table's NewRowFromBuilder, so the
        // cast holds.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 forma_prilohy
      {
        get { return GInt16.Parse(base[tableSeznam.forma_prilohyColumn]); }
        // Only a null reference becomes DBNull. Any other value's DbValue is stored as is, and
        // DataRow converts it to short, throwing ArgumentException if it can't.
        set { base[tableSeznam.forma_prilohyColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString forma_prilohy_txt
      {
        // The length passed is a fixed 65535, not the column's MaxLength, which InitClass leaves
        // unset.
        get { return GString.Parse(base[tableSeznam.forma_prilohy_txtColumn], 65535, true); }
        set { base[tableSeznam.forma_prilohy_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 typ_prilohy
      {
        get { return GInt16.Parse(base[tableSeznam.typ_prilohyColumn]); }
        set { base[tableSeznam.typ_prilohyColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
