/*
 * Holds the wflcori list as one typed table, Seznam, with two short columns and one string column.
 * The data set constructor builds the table. The table's constructor creates the columns and
 * caches them in fields, and each SeznamRow reaches those fields through its table to read and
 * write cells as G types. Both deserializing constructors rebuild this state: the data set runs
 * its normal constructor first, and the table looks its column fields up again by name. New rows
 * come from NewSeznamRow and join the table through AddSeznamRow.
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
  // Typovany DataSet ciselniku wflcori: sloupce, typy a delky podle Dto klienta GReaderWflcori.cs (008).
  [Serializable]
  public class GWflcoriDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcoriDataSet()
    {
      DataSetName = "GWflcoriDataSet";
      // The en-US culture fixes how the table compares and formats values. Sorting and filtering
      // on the string column therefore do not change with the machine's culture.
      Locale = new CultureInfo("en-US");
      // Constraint checks are switched off, so loading rows never stops on them. The columns
      // define no keys or uniqueness in any case.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to the parameterless constructor so that the Seznam table exists, and the field
    /// points at it, before ReadSerializedData is given the stream.
    /// </summary>
    protected GWflcoriDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columns_orig;
      private DataColumn columns_orig_txt;
      private DataColumn columnk_v;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket the column creation, so the table handles InitClass as one
        // initialization step.
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The base constructor restores the columns without running InitClass, so InitVars must fill
      /// the cached fields again. A column name missing from the stream leaves its field null, and
      /// the row property for that column then fails.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn s_origColumn { get { return columns_orig; } }
      public DataColumn s_orig_txtColumn { get { return columns_orig_txt; } }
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
      /// Hides DataTable.Rows with a new typed wrapper on every access, so callers get SeznamRow
      /// items without casting. Count, the indexer and the enumerator all go through it.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      /// <summary>
      /// The row should come from NewSeznamRow on this table. DataRowCollection.Add throws if the
      /// row belongs to another table or has already been added.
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
        // base.Clone builds the copy through CreateInstance. InitVars then points the copy's
        // cached fields, by name, at the clone's own columns.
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
      /// NewRow calls this method, which is why the cast in NewSeznamRow succeeds.
      /// </summary>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        columns_orig = Columns["s_orig"];
        columns_orig_txt = Columns["s_orig_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columns_orig = new DataColumn("s_orig", typeof(short), null, MappingType.Element);
        Columns.Add(columns_orig);
        columns_orig_txt = new DataColumn("s_orig_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columns_orig_txt);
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
        // The table's NewRowFromBuilder builds these rows, so Table is a SeznamDataTable here. The
        // cached reference gives the properties that table's column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 s_orig
      {
        // The raw cell, DBNull included, goes to GInt16.Parse. The setter writes DBNull for a null
        // value and otherwise stores the value's DbValue.
        get { return GInt16.Parse(base[tableSeznam.s_origColumn]); }
        set { base[tableSeznam.s_origColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString s_orig_txt
      {
        // Passes the fixed length 65535 to GString.Parse, because the column sets no MaxLength of
        // its own.
        get { return GString.Parse(base[tableSeznam.s_orig_txtColumn], 65535, true); }
        set { base[tableSeznam.s_orig_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
