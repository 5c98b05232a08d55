/*
 * Holds one list as a single table named Seznam with three short columns and one string column,
 * read and written through typed SeznamRow properties that wrap cells in GInt16 and GString. The
 * dataset constructor creates and registers the table, and the table constructor adds the columns
 * between BeginInit and EndInit. NewRowFromBuilder makes every new row a SeznamRow bound to its
 * table. Rows read cells through the DataColumn fields cached on the table, so InitVars must
 * rebind those four fields whenever the columns are rebuilt from a serialized or cloned schema.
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
  // Typovany DataSet ciselniku wflcvap: sloupce, typy a delky podle Dto klienta GReaderWflcvap.cs (008).
  [Serializable]
  public class GWflcvapDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcvapDataSet()
    {
      DataSetName = "GWflcvapDataSet";
      // Setting en-US here fixes string comparison, sorting and filter expressions for the whole
      // dataset; the Seznam table inherits the locale when it is added.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflcvapDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Chaining to this() builds the table first, so ReadSerializedData works on a dataset that
      // already contains Seznam.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnktg_typ;
      private DataColumn columnvar_proc;
      private DataColumn columnvar_proc_txt;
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
        // The base constructor restores the columns from the serialized schema without calling
        // InitClass, so the cached fields are bound here.
        InitVars();
      }

      public DataColumn ktg_typColumn { get { return columnktg_typ; } }
      public DataColumn var_procColumn { get { return columnvar_proc; } }
      public DataColumn var_proc_txtColumn { get { return columnvar_proc_txt; } }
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
        // A new GDataRowCollection is created on every access, so Count and the indexer each
        // allocate one wrapper.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // base.Rows is the hidden DataRowCollection, whose Add throws when the row already belongs
        // to a table.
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
        // base.Clone creates the copy through CreateInstance and copies the schema into it;
        // InitVars rebinds the copy's fields to the copied columns.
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
        // Columns[name] returns null for an unknown name, so each string must match the name given
        // in InitClass.
        columnktg_typ = Columns["ktg_typ"];
        columnvar_proc = Columns["var_proc"];
        columnvar_proc_txt = Columns["var_proc_txt"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columnktg_typ = new DataColumn("ktg_typ", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_typ);
        columnvar_proc = new DataColumn("var_proc", typeof(short), null, MappingType.Element);
        Columns.Add(columnvar_proc);
        columnvar_proc_txt = new DataColumn("var_proc_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnvar_proc_txt);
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
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 ktg_typ
      {
        get { return GInt16.Parse(base[tableSeznam.ktg_typColumn]); }
        // Only a null reference stores DBNull; any other value stores its DbValue as is.
        set { base[tableSeznam.ktg_typColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 var_proc
      {
        get { return GInt16.Parse(base[tableSeznam.var_procColumn]); }
        set { base[tableSeznam.var_procColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString var_proc_txt
      {
        get { return GString.Parse(base[tableSeznam.var_proc_txtColumn], 65535, true); }
        set { base[tableSeznam.var_proc_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
