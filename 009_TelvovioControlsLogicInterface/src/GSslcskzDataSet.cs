/*
 * Holds one list in a DataSet with a single Seznam table of five columns, three strings and two
 * shorts, using an en-US locale and with constraint checks off. The table builds its columns in
 * InitClass and keeps them in fields. SeznamRow uses those fields to get and set cells by
 * DataColumn object rather than by name. InitVars rebinds the fields by column name after
 * deserialization or Clone, so a column renamed in InitClass must be renamed in InitVars as well.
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
  // Typovany DataSet ciselniku sslcskz: sloupce, typy a delky podle Dto klienta GReaderSslcskz.cs (008).
  [Serializable]
  public class GSslcskzDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSslcskzDataSet()
    {
      DataSetName = "GSslcskzDataSet";
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to the public constructor so the table exists before ReadSerializedData runs.
    /// </summary>
    protected GSslcskzDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// <summary>
      /// Cached column objects, set by InitClass for a new table and by InitVars otherwise; the row
      /// properties read them on every access.
      /// </summary>
      private DataColumn columnskar_znak;
      private DataColumn columnskar_znak_txt;
      private DataColumn columnk_v;
      private DataColumn columnskar_znak_zkr;
      private DataColumn columnpriorita;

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
        // Here the columns come from the serialized schema, so the fields are looked up by name
        // rather than created.
        InitVars();
      }

      public DataColumn skar_znakColumn { get { return columnskar_znak; } }
      public DataColumn skar_znak_txtColumn { get { return columnskar_znak_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }
      public DataColumn skar_znak_zkrColumn { get { return columnskar_znak_zkr; } }
      public DataColumn prioritaColumn { get { return columnpriorita; } }

      public int Count
      {
        // Each call builds a new GDataRowCollection through Rows just to read its count.
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Creates a new wrapper around base.Rows on every access; AddSeznamRow goes to base.Rows
        // directly.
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
        // Enumerates through the wrapper, yielding SeznamRow values.
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        // Rebinds the fields to the clone's own columns, which base.Clone creates afresh when it
        // copies the schema.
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
        // A name missing from Columns leaves its field null, and the matching row property then
        // fails when accessed.
        columnskar_znak = Columns["skar_znak"];
        columnskar_znak_txt = Columns["skar_znak_txt"];
        columnk_v = Columns["k_v"];
        columnskar_znak_zkr = Columns["skar_znak_zkr"];
        columnpriorita = Columns["priorita"];

      }

      private void InitClass()
      {
        columnskar_znak = new DataColumn("skar_znak", typeof(string), null, MappingType.Element);
        Columns.Add(columnskar_znak);
        columnskar_znak_txt = new DataColumn("skar_znak_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnskar_znak_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
        columnskar_znak_zkr = new DataColumn("skar_znak_zkr", typeof(string), null, MappingType.Element);
        Columns.Add(columnskar_znak_zkr);
        columnpriorita = new DataColumn("priorita", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriorita);

      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast holds for rows created by this table's NewRowFromBuilder.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString skar_znak
      {
        // None of the string columns has a MaxLength, so every string getter here passes the fixed
        // limit 65535 to GString.Parse.
        get { return GString.Parse(base[tableSeznam.skar_znakColumn], 65535, true); }
        set { base[tableSeznam.skar_znakColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString skar_znak_txt
      {
        get { return GString.Parse(base[tableSeznam.skar_znak_txtColumn], 65535, true); }
        set { base[tableSeznam.skar_znak_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        // A null value becomes DBNull; any other value stores its DbValue as is, leaving
        // conversion to short to the DataColumn.
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString skar_znak_zkr
      {
        get { return GString.Parse(base[tableSeznam.skar_znak_zkrColumn], 65535, true); }
        set { base[tableSeznam.skar_znak_zkrColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priorita
      {
        get { return GInt16.Parse(base[tableSeznam.prioritaColumn]); }
        set { base[tableSeznam.prioritaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

    }
  }
}
