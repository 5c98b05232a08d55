/*
 * Holds one in-memory table, Seznam, with three short columns and one text column of unset length,
 * and gives typed access to its rows. The columns are created once in InitClass and cached in
 * fields, and InitVars binds those fields again by name after deserialization or cloning. Row
 * properties go through the cached columns of the row's own table. They parse raw cells into
 * GInt16 or GString on read, and on write store DbValue, or DBNull for a null reference.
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
  // Typovany DataSet ciselniku wflcktp: sloupce, typy a delky podle Dto klienta GReaderWflcktp.cs (008).
  [Serializable]
  public class GWflcktpDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcktpDataSet()
    {
      DataSetName = "GWflcktpDataSet";
      // en-US fixes string comparison and sorting so they do not vary with the machine's culture,
      // and constraint rules are not checked.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to the default constructor so the table exists before serialized data is read.
    /// </summary>
    protected GWflcktpDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnktg_typ_pri;
      private DataColumn columnktg_typ_pri_txt;
      private DataColumn columnaktivita;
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
        // The cached column fields are not restored by the base constructor, so they are filled
        // here from the restored columns.
        InitVars();
      }

      public DataColumn ktg_typ_priColumn { get { return columnktg_typ_pri; } }
      public DataColumn ktg_typ_pri_txtColumn { get { return columnktg_typ_pri_txt; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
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
      /// Returns a new wrapper on each access; AddSeznamRow adds rows through the base collection
      /// instead.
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
      /// The returned row is detached until AddSeznamRow is called with it.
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
        // Because the base clone replaces the schema of the freshly created instance, the clone's
        // cached fields are rebound by name.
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
        // Names must match those in InitClass exactly, and a missing name leaves its field null.
        columnktg_typ_pri = Columns["ktg_typ_pri"];
        columnktg_typ_pri_txt = Columns["ktg_typ_pri_txt"];
        columnaktivita = Columns["aktivita"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columnktg_typ_pri = new DataColumn("ktg_typ_pri", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_typ_pri);
        columnktg_typ_pri_txt = new DataColumn("ktg_typ_pri_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_typ_pri_txt);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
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
        // The cast holds because these rows are built only by this table's NewRowFromBuilder.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 ktg_typ_pri
      {
        get { return GInt16.Parse(base[tableSeznam.ktg_typ_priColumn]); }
        // A null reference is stored as DBNull. Otherwise DbValue goes in unchanged and DataRow
        // converts it to short, or throws ArgumentException.
        set { base[tableSeznam.ktg_typ_priColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_typ_pri_txt
      {
        // The length limit is a fixed 65535 rather than a column MaxLength, which InitClass does
        // not set.
        get { return GString.Parse(base[tableSeznam.ktg_typ_pri_txtColumn], 65535, true); }
        set { base[tableSeznam.ktg_typ_pri_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
