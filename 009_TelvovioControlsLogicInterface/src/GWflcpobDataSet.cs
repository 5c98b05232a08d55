/*
 * Holds the wflcpob list as one typed table, Seznam, with priz_obal and k_v as shorts and
 * priz_obal_txt as a string. The data set constructor creates the table. The table's constructor
 * adds the three columns and caches them in fields, and each SeznamRow reaches those fields
 * through its table to read and write cells as G types. After deserialization or cloning, InitVars
 * must fill the fields again by name. Rows are created with NewSeznamRow and added with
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
  // Typovany DataSet ciselniku wflcpob: sloupce, typy a delky podle Dto klienta GReaderWflcpob.cs (008).
  [Serializable]
  public class GWflcpobDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcpobDataSet()
    {
      DataSetName = "GWflcpobDataSet";
      // A fixed en-US culture keeps string comparison and value formatting in the table the same
      // on every machine.
      Locale = new CultureInfo("en-US");
      // With constraint checks off, loading never fails on them. No keys or unique constraints are
      // declared on these columns.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Runs the normal constructor first so the table exists before ReadSerializedData is given the
    /// stream.
    /// </summary>
    protected GWflcpobDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnpriz_obal;
      private DataColumn columnpriz_obal_txt;
      private DataColumn columnk_v;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // InitClass runs between BeginInit and EndInit, so adding columns counts as a single
        // initialization of the table.
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// Deserialization restores the columns through the base constructor but skips InitClass.
      /// That is why InitVars follows; otherwise the cached fields would stay null and every row
      /// property would fail.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn priz_obalColumn { get { return columnpriz_obal; } }
      public DataColumn priz_obal_txtColumn { get { return columnpriz_obal_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Each read of Rows wraps base.Rows in a fresh typed collection. Count, the indexer and the
      /// enumerator all use this wrapper.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      /// <summary>
      /// Adds through base.Rows directly. The row must come from NewSeznamRow on this table, or Add
      /// throws.
      /// </summary>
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
        // The copy comes from CreateInstance inside base.Clone, and InitVars then ties its fields
        // to the clone's own columns by name.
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

      /// <summary>
      /// NewRow goes through here, so every row this table creates is a SeznamRow and the cast in
      /// NewSeznamRow holds.
      /// </summary>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      /// <summary>
      /// These names must match the ones InitClass uses. For any name that is not found, the field
      /// is left null.
      /// </summary>
      internal void InitVars()
      {
        columnpriz_obal = Columns["priz_obal"];
        columnpriz_obal_txt = Columns["priz_obal_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columnpriz_obal = new DataColumn("priz_obal", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_obal);
        columnpriz_obal_txt = new DataColumn("priz_obal_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnpriz_obal_txt);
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
        // This row's table is the SeznamDataTable whose NewRowFromBuilder built it. Caching it
        // lets each property use that table's column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 priz_obal
      {
        // Hands the raw cell, which may be DBNull, to GInt16.Parse. The setter stores DBNull for
        // null and the DbValue otherwise.
        get { return GInt16.Parse(base[tableSeznam.priz_obalColumn]); }
        set { base[tableSeznam.priz_obalColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString priz_obal_txt
      {
        // The column has no MaxLength, so a fixed 65535 is passed as the length to GString.Parse.
        get { return GString.Parse(base[tableSeznam.priz_obal_txtColumn], 65535, true); }
        set { base[tableSeznam.priz_obal_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
