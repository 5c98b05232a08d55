/*
 * Holds the wfldulz list in memory as one DataSet with a single table, Seznam, of four text
 * columns and two short columns, each read and written through a typed row property. The DataSet
 * constructor builds and registers the table. The table creates its columns once and keeps each
 * DataColumn in a field. Every row keeps a reference to its table, so its properties reach those
 * cached columns directly. Deserialization and Clone skip InitClass, so they rely on InitVars to
 * find the columns again by name.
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
  // Typovany DataSet ciselniku wfldulz: sloupce, typy a delky podle Dto klienta GReaderWfldulz.cs (008).
  [Serializable]
  public class GWfldulzDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Assigned only in the constructor, so Seznam returns the same table for the life of the
    /// DataSet.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GWfldulzDataSet()
    {
      DataSetName = "GWfldulzDataSet";
      // A fixed en-US Locale keeps comparison, sorting and expressions inside the DataSet
      // independent of the thread culture. With EnforceConstraints off, no constraint checks run
      // while rows load or change.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chaining to this() creates and registers the empty table first, so tableSeznam is set before
    /// the serialized content is read.
    /// </summary>
    protected GWfldulzDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnixs_ulz;
      private DataColumn columnktg_dms;
      private DataColumn columnktg_dms_nad;
      private DataColumn columnnazev;
      private DataColumn columnaktivita;
      private DataColumn columnude_sejmuti_dne;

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
        // The base constructor restores the columns from the serialized schema without running
        // InitClass. InitVars must look them up, or the cached column fields stay null.
        InitVars();
      }

      public DataColumn ixs_ulzColumn { get { return columnixs_ulz; } }
      public DataColumn ktg_dmsColumn { get { return columnktg_dms; } }
      public DataColumn ktg_dms_nadColumn { get { return columnktg_dms_nad; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn ude_sejmuti_dneColumn { get { return columnude_sejmuti_dne; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Hides DataTable.Rows with a typed view. Every access wraps base.Rows in a new
      /// GDataRowCollection, including the calls made by Count and the indexer.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        base.Rows.Add(row);
      }

      /// <summary>
      /// NewRow builds the row through NewRowFromBuilder below, which always creates a SeznamRow,
      /// so this cast holds.
      /// </summary>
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
        // DataTable.Clone builds the copy through CreateInstance and replaces its columns with
        // copies of these. InitVars then re-binds the clone's fields to its own columns.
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
        columnixs_ulz = Columns["ixs_ulz"];
        columnktg_dms = Columns["ktg_dms"];
        columnktg_dms_nad = Columns["ktg_dms_nad"];
        columnnazev = Columns["nazev"];
        columnaktivita = Columns["aktivita"];
        columnude_sejmuti_dne = Columns["ude_sejmuti_dne"];
      }

      private void InitClass()
      {
        columnixs_ulz = new DataColumn("ixs_ulz", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_ulz);
        columnktg_dms = new DataColumn("ktg_dms", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_dms);
        columnktg_dms_nad = new DataColumn("ktg_dms_nad", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_dms_nad);
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        columnude_sejmuti_dne = new DataColumn("ude_sejmuti_dne", typeof(short), null, MappingType.Element);
        Columns.Add(columnude_sejmuti_dne);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // Keeping the table lets each property reach its cell by cached DataColumn instead of by
        // name.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_ulz
      {
        // The raw cell, which is DBNull.Value when unset, goes to GString.Parse with the same
        // arguments that every text column here uses.
        get { return GString.Parse(base[tableSeznam.ixs_ulzColumn], 65535, true); }
        // A null reference clears the cell. Any other value stores its DbValue as is, and the
        // DataRow indexer converts it to the column type or throws ArgumentException.
        set { base[tableSeznam.ixs_ulzColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_dms
      {
        get { return GString.Parse(base[tableSeznam.ktg_dmsColumn], 65535, true); }
        set { base[tableSeznam.ktg_dmsColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_dms_nad
      {
        get { return GString.Parse(base[tableSeznam.ktg_dms_nadColumn], 65535, true); }
        set { base[tableSeznam.ktg_dms_nadColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev
      {
        get { return GString.Parse(base[tableSeznam.nazevColumn], 65535, true); }
        set { base[tableSeznam.nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        // Short columns pass only the raw cell to GInt16.Parse, with no further arguments.
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 ude_sejmuti_dne
      {
        get { return GInt16.Parse(base[tableSeznam.ude_sejmuti_dneColumn]); }
        set { base[tableSeznam.ude_sejmuti_dneColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
