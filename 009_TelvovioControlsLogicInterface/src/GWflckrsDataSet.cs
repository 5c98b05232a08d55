/*
 * Holds one in-memory table, Seznam, with a short code column and a text column of unset length,
 * and gives typed access to its rows. InitClass creates the two columns and caches them in fields.
 * Row properties read and write only through those fields, so InitVars binds them again by name
 * after deserialization or cloning. Each row keeps a reference to its own table to reach the
 * cached columns.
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
  // Typovany DataSet ciselniku wflckrs: sloupce, typy a delky podle Dto klienta GReaderWflckrs.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GWflckrsDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflckrsDataSet()
    {
      DataSetName = "GWflckrsDataSet";
      // en-US makes string comparison and sorting independent of the machine's culture, and
      // constraint rules are not checked.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Runs the default constructor first so the table exists before serialized data is read.
    /// </summary>
    protected GWflckrsDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnkrg_rsp;
      private DataColumn columnkrg_rsp_txt;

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
        // Without this rebinding, the column fields would be null after deserialization and every
        // row property would fail.
        InitVars();
      }

      public DataColumn krg_rspColumn { get { return columnkrg_rsp; } }
      public DataColumn krg_rsp_txtColumn { get { return columnkrg_rsp_txt; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// A new wrapper is created on each access; AddSeznamRow bypasses it and adds to the base
      /// collection.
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
        // The base clone replaces the schema built by the new instance's constructor with copies
        // of these columns, so the clone's cached fields are looked up again.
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
        // A name missing from Columns yields null rather than an exception.
        columnkrg_rsp = Columns["krg_rsp"];
        columnkrg_rsp_txt = Columns["krg_rsp_txt"];
      }

      private void InitClass()
      {
        columnkrg_rsp = new DataColumn("krg_rsp", typeof(short), null, MappingType.Element);
        Columns.Add(columnkrg_rsp);
        columnkrg_rsp_txt = new DataColumn("krg_rsp_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnkrg_rsp_txt);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast holds because this table's NewRowFromBuilder is where these rows are built.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 krg_rsp
      {
        get { return GInt16.Parse(base[tableSeznam.krg_rspColumn]); }
        // A null reference clears the cell. Otherwise DbValue is stored and DataRow converts it to
        // short or throws ArgumentException.
        set { base[tableSeznam.krg_rspColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString krg_rsp_txt
      {
        // A fixed limit of 65535 is passed instead of a column MaxLength, which InitClass never
        // sets.
        get { return GString.Parse(base[tableSeznam.krg_rsp_txtColumn], 65535, true); }
        set { base[tableSeznam.krg_rsp_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
