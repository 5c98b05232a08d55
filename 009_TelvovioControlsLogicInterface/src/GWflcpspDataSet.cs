/*
 * Holds the wflcpsp list as one typed table, Seznam, with five columns: priz_rsp, k_v and aktivita
 * as shorts, and priz_rsp_zkr and priz_rsp_txt as strings. The data set constructor creates the
 * table, whose constructor builds the columns and caches each one in a field. Every SeznamRow
 * reads those fields through its table to convert cells to and from G types. After deserialization
 * or cloning, InitVars refills the fields by name, because InitClass does not run then. Rows are
 * created by NewSeznamRow and added by AddSeznamRow.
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
  // Typovany DataSet ciselniku wflcpsp: sloupce, typy a delky podle Dto klienta GReaderWflcpsp.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GWflcpspDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcpspDataSet()
    {
      DataSetName = "GWflcpspDataSet";
      // en-US fixes the culture for comparing and formatting values, so sorting or filtering on
      // the two string columns is the same on every machine.
      Locale = new CultureInfo("en-US");
      // With constraint checks disabled, loading rows never fails on them. No keys or unique
      // constraints exist on these columns.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to this() so that the table field is set before ReadSerializedData is given the
    /// stream.
    /// </summary>
    protected GWflcpspDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// These fields cache the five columns for the row properties. InitClass fills them on
      /// construction, and InitVars fills them after deserialization or Clone.
      /// </summary>
      private DataColumn columnpriz_rsp;
      private DataColumn columnpriz_rsp_zkr;
      private DataColumn columnpriz_rsp_txt;
      private DataColumn columnk_v;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        // Column creation is bracketed by BeginInit and EndInit, so the table treats it as one
        // initialization.
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The base constructor restores the columns without InitClass, so InitVars must refill the
      /// five fields. A name missing from the stream leaves its field null, and the matching row
      /// property then fails.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn priz_rspColumn { get { return columnpriz_rsp; } }
      public DataColumn priz_rsp_zkrColumn { get { return columnpriz_rsp_zkr; } }
      public DataColumn priz_rsp_txtColumn { get { return columnpriz_rsp_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Each access wraps base.Rows in a fresh typed collection. Count, the indexer and the
      /// enumerator use it, so callers see SeznamRow items.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      /// <summary>
      /// Adds through base.Rows. Rows from another table, or ones already added, make Add throw, so
      /// rows should come from NewSeznamRow.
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
        // base.Clone creates the copy through CreateInstance. InitVars then rebinds the copy's
        // fields by name to the clone's own columns.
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
      /// NewRow calls this method, so every row made by the table is a SeznamRow and the cast in
      /// NewSeznamRow holds.
      /// </summary>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      /// <summary>
      /// The names must match those in InitClass exactly. A name that is not found leaves its field
      /// null.
      /// </summary>
      internal void InitVars()
      {
        columnpriz_rsp = Columns["priz_rsp"];
        columnpriz_rsp_zkr = Columns["priz_rsp_zkr"];
        columnpriz_rsp_txt = Columns["priz_rsp_txt"];
        columnk_v = Columns["k_v"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        // The order of the additions fixes the ordinals: priz_rsp is column 0, k_v column 3 and
        // aktivita column 4.
        columnpriz_rsp = new DataColumn("priz_rsp", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_rsp);
        // Neither string column sets MaxLength, so DataTable accepts strings of any length in
        // them.
        columnpriz_rsp_zkr = new DataColumn("priz_rsp_zkr", typeof(string), null, MappingType.Element);
        Columns.Add(columnpriz_rsp_zkr);
        columnpriz_rsp_txt = new DataColumn("priz_rsp_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnpriz_rsp_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The row's table is the SeznamDataTable that created it through NewRowFromBuilder.
        // Caching it gives the properties that table's column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 priz_rsp
      {
        // GInt16.Parse gets the raw cell, DBNull included. The setter stores DBNull for null and
        // DbValue otherwise.
        get { return GInt16.Parse(base[tableSeznam.priz_rspColumn]); }
        set { base[tableSeznam.priz_rspColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString priz_rsp_zkr
      {
        // With no MaxLength on the column, the fixed 65535 is passed to GString.Parse as the
        // length, and priz_rsp_txt does the same.
        get { return GString.Parse(base[tableSeznam.priz_rsp_zkrColumn], 65535, true); }
        set { base[tableSeznam.priz_rsp_zkrColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString priz_rsp_txt
      {
        get { return GString.Parse(base[tableSeznam.priz_rsp_txtColumn], 65535, true); }
        set { base[tableSeznam.priz_rsp_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        // aktivita reads and writes like the other short columns: the raw cell goes to
        // GInt16.Parse, and null is written as DBNull.
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
