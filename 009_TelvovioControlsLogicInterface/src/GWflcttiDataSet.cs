/*
 * Holds one list as a single table named Seznam with two short columns and one string column,
 * exposed through typed SeznamRow properties. The dataset constructor creates and registers the
 * table, the table constructor adds the columns inside BeginInit and EndInit, and
 * NewRowFromBuilder turns every new row into a SeznamRow. Rows read their cells through the
 * DataColumn fields cached on the table, so InitVars rebinds those fields after deserialization
 * and cloning, when InitClass has not built the columns.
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
  // Typovany DataSet ciselniku wflctti: sloupce, typy a delky podle Dto klienta GReaderWflctti.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GWflcttiDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcttiDataSet()
    {
      DataSetName = "GWflcttiDataSet";
      // Because the culture is fixed to en-US, string comparison and filter expressions behave the
      // same on every machine; the table inherits this locale when added below.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflcttiDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // this() runs first, so the Seznam table already exists and is registered when
      // ReadSerializedData is called.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columntyp_tisku;
      private DataColumn columntyp_tisku_txt;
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
        // The base constructor rebuilds the columns from the serialized schema; InitVars then
        // binds the three fields to them by name.
        InitVars();
      }

      public DataColumn typ_tiskuColumn { get { return columntyp_tisku; } }
      public DataColumn typ_tisku_txtColumn { get { return columntyp_tisku_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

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
        // Each access wraps base.Rows in a new GDataRowCollection, so Count and the indexer
        // allocate one wrapper per call.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // base.Rows is used because the Rows property above hides it. DataRowCollection.Add throws
        // if the row already belongs to a table, including this one.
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
        // The copy made by base.Clone gets its columns from the schema copy, so its cached fields
        // are rebound here before any of its rows are read.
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
        columntyp_tisku = Columns["typ_tisku"];
        columntyp_tisku_txt = Columns["typ_tisku_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columntyp_tisku = new DataColumn("typ_tisku", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_tisku);
        columntyp_tisku_txt = new DataColumn("typ_tisku_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_tisku_txt);
        // None of the columns sets a default value, so a fresh row holds DBNull in typ_tisku,
        // typ_tisku_txt and k_v until they are set.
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
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 typ_tisku
      {
        get { return GInt16.Parse(base[tableSeznam.typ_tiskuColumn]); }
        set { base[tableSeznam.typ_tiskuColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_tisku_txt
      {
        get { return GString.Parse(base[tableSeznam.typ_tisku_txtColumn], 65535, true); }
        set { base[tableSeznam.typ_tisku_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
