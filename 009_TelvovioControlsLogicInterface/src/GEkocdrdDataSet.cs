/*
 * Defines a DataSet with one Seznam table of six short columns and one text column, and typed rows
 * that reach those columns through references cached on the table. The table constructor creates
 * the columns and stores each one in a field. The serialization constructor and Clone rebind those
 * fields by name through InitVars. Each row fetches its table once and uses the table's column
 * properties for every read and write.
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
  // Typovany DataSet ciselniku ekocdrd: sloupce, typy a delky podle Dto klienta GReaderEkocdrd.cs (008).
  [Serializable]
  public class GEkocdrdDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GEkocdrdDataSet()
    {
      DataSetName = "GEkocdrdDataSet";
      // The locale governs string comparison and sorting in the dataset's tables, so filters and
      // sorts on drd_txt do not depend on the current culture.
      Locale = new CultureInfo("en-US");
      // With EnforceConstraints off, no unique or foreign-key constraint is checked while rows are
      // loaded or edited.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GEkocdrdDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columndrd;
      private DataColumn columndrd_txt;
      private DataColumn columnk_v;
      private DataColumn columnpriz_ur;
      private DataColumn columnpriz_ur_ses;
      private DataColumn columnpriz_rpr;
      private DataColumn columnaktivita;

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
        // The base constructor restores the columns from the stream without running InitClass, so
        // InitVars must bind the column fields by name; without it, every row accessor would be
        // handed a null column.
        InitVars();
      }

      public DataColumn drdColumn { get { return columndrd; } }
      public DataColumn drd_txtColumn { get { return columndrd_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }
      public DataColumn priz_urColumn { get { return columnpriz_ur; } }
      public DataColumn priz_ur_sesColumn { get { return columnpriz_ur_ses; } }
      public DataColumn priz_rprColumn { get { return columnpriz_rpr; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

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
        // Each access creates a new wrapper around base.Rows, so Count, the indexer and
        // enumeration each allocate one. Code in this class that needs the plain DataRowCollection
        // uses base.Rows instead.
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
        // base.Clone builds the clone through CreateInstance and then replaces its columns with
        // copies of this table's. The fields that InitClass set in the new instance then no longer
        // point at its columns, and InitVars rebinds them.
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
        // Columns by name returns null for an unknown name, so a stream that lacks one of these
        // columns leaves that field null.
        columndrd = Columns["drd"];
        columndrd_txt = Columns["drd_txt"];
        columnk_v = Columns["k_v"];
        columnpriz_ur = Columns["priz_ur"];
        columnpriz_ur_ses = Columns["priz_ur_ses"];
        columnpriz_rpr = Columns["priz_rpr"];
        columnaktivita = Columns["aktivita"];

      }

      private void InitClass()
      {
        // These names must match the ones InitVars looks up, or serialized and cloned tables lose
        // their column bindings.
        columndrd = new DataColumn("drd", typeof(short), null, MappingType.Element);
        Columns.Add(columndrd);
        columndrd_txt = new DataColumn("drd_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columndrd_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
        columnpriz_ur = new DataColumn("priz_ur", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_ur);
        columnpriz_ur_ses = new DataColumn("priz_ur_ses", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_ur_ses);
        columnpriz_rpr = new DataColumn("priz_rpr", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_rpr);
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
        // Rows are only built by NewRowFromBuilder of a SeznamDataTable, so this cast holds and
        // the cached table supplies every accessor's column.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 drd
      {
        get { return GInt16.Parse(base[tableSeznam.drdColumn]); }
        // Only a null reference becomes DBNull. Any other value, including one whose IsNull is
        // set, is stored as its DbValue with no explicit conversion to short.
        set { base[tableSeznam.drdColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString drd_txt
      {
        // The text getter passes a fixed 65535 rather than the column's MaxLength, which stays at
        // the DataColumn default of -1.
        get { return GString.Parse(base[tableSeznam.drd_txtColumn], 65535, true); }
        set { base[tableSeznam.drd_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_ur
      {
        get { return GInt16.Parse(base[tableSeznam.priz_urColumn]); }
        set { base[tableSeznam.priz_urColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_ur_ses
      {
        get { return GInt16.Parse(base[tableSeznam.priz_ur_sesColumn]); }
        set { base[tableSeznam.priz_ur_sesColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_rpr
      {
        get { return GInt16.Parse(base[tableSeznam.priz_rprColumn]); }
        set { base[tableSeznam.priz_rprColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

    }
  }
}
