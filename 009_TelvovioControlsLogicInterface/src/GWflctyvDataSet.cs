/*
 * Holds one list as a single table named Seznam with a short code column, a string column limited
 * to 50 characters, and a short k_v column, all exposed through typed SeznamRow properties. The
 * dataset constructor creates the table, and the table constructor adds its columns inside
 * BeginInit and EndInit. NewRowFromBuilder makes each new row a SeznamRow. Rows reach their cells
 * through DataColumn fields cached on the table, which InitVars rebinds by name after
 * deserialization and cloning.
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
  // Typovany DataSet ciselniku wflctyv: sloupce, typy a delky podle Dto klienta GReaderWflctyv.cs (008).
  [Serializable]
  public class GWflctyvDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflctyvDataSet()
    {
      DataSetName = "GWflctyvDataSet";
      // An en-US locale makes string comparison, sorting and filter expressions independent of the
      // machine's culture; the table added below inherits it.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflctyvDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Because this() runs first, the table exists and is registered before ReadSerializedData
      // fills the dataset.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columntyp_vazby;
      private DataColumn columntyp_vazby_txt;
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
        // The columns come from the serialized schema rather than from InitClass, so InitVars must
        // bind the cached fields before any row reads them.
        InitVars();
      }

      public DataColumn typ_vazbyColumn { get { return columntyp_vazby; } }
      public DataColumn typ_vazby_txtColumn { get { return columntyp_vazby_txt; } }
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
        // The clone's columns come from a schema copy, so InitVars points its cached fields at
        // them; otherwise the clone's rows would read through fields that are not its own.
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
        columntyp_vazby = Columns["typ_vazby"];
        columntyp_vazby_txt = Columns["typ_vazby_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columntyp_vazby = new DataColumn("typ_vazby", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_vazby);
        columntyp_vazby_txt = new DataColumn("typ_vazby_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_vazby_txt);
        // A string longer than 50 characters written to typ_vazby_txt throws. The getter below
        // passes the same 50 to GString.Parse as a literal, so the two must change together.
        columntyp_vazby_txt.MaxLength = 50;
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

      public GInt16 typ_vazby
      {
        get { return GInt16.Parse(base[tableSeznam.typ_vazbyColumn]); }
        // Only a null reference stores DBNull; any other value stores its DbValue unchanged.
        set { base[tableSeznam.typ_vazbyColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_vazby_txt
      {
        get { return GString.Parse(base[tableSeznam.typ_vazby_txtColumn], 50, true); }
        set { base[tableSeznam.typ_vazby_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
