/*
 * Holds one in-memory table, Seznam, with five short columns and two text columns of unset length,
 * and gives typed access to its rows. InitClass builds the columns in a fixed order and caches
 * each one in a field. Every row property reads and writes through those cached columns of its
 * owning table. After deserialization or cloning, InitVars binds the fields again by name, since
 * the cached references are otherwise null or point at columns no longer in the table. New rows
 * come from NewSeznamRow and join the table only through AddSeznamRow.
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
  // Typovany DataSet ciselniku wflcksr: sloupce, typy a delky podle Dto klienta GReaderWflcksr.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GWflcksrDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcksrDataSet()
    {
      DataSetName = "GWflcksrDataSet";
      // With the locale fixed to en-US, string comparison and sorting in Seznam do not follow the
      // machine's culture. With EnforceConstraints off, no constraint check is made.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to the default constructor so the Seznam table is present before the serialized data
    /// is read into it.
    /// </summary>
    protected GWflcksrDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnktg_sch_role;
      private DataColumn columnktg_sch_role_txt;
      private DataColumn columnktg_sch_role_popis;
      private DataColumn columnsch_role_char;
      private DataColumn columnpriz_opak_role;
      private DataColumn columnk_v;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket the seven column additions as a single initialization of
        // the table.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor brings back the columns from serialized state, and this call fills
        // the cached column fields from them.
        InitVars();
      }

      public DataColumn ktg_sch_roleColumn { get { return columnktg_sch_role; } }
      public DataColumn ktg_sch_role_txtColumn { get { return columnktg_sch_role_txt; } }
      public DataColumn ktg_sch_role_popisColumn { get { return columnktg_sch_role_popis; } }
      public DataColumn sch_role_charColumn { get { return columnsch_role_char; } }
      public DataColumn priz_opak_roleColumn { get { return columnpriz_opak_role; } }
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
      /// Each access builds a new typed wrapper around the base rows, while AddSeznamRow adds to
      /// the base collection itself.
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
        // The base clone resets the schema the new instance's constructor built and copies this
        // table's columns in. InitVars must therefore point the clone's fields at the copied
        // columns.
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
        // Each name must match a column added in InitClass; an absent name yields null, and any
        // row property using that field then fails.
        columnktg_sch_role = Columns["ktg_sch_role"];
        columnktg_sch_role_txt = Columns["ktg_sch_role_txt"];
        columnktg_sch_role_popis = Columns["ktg_sch_role_popis"];
        columnsch_role_char = Columns["sch_role_char"];
        columnpriz_opak_role = Columns["priz_opak_role"];
        columnk_v = Columns["k_v"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columnktg_sch_role = new DataColumn("ktg_sch_role", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_sch_role);
        columnktg_sch_role_txt = new DataColumn("ktg_sch_role_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_sch_role_txt);
        columnktg_sch_role_popis = new DataColumn("ktg_sch_role_popis", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_sch_role_popis);
        columnsch_role_char = new DataColumn("sch_role_char", typeof(short), null, MappingType.Element);
        Columns.Add(columnsch_role_char);
        columnpriz_opak_role = new DataColumn("priz_opak_role", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_opak_role);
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
        // Rows are built only by this table's NewRowFromBuilder, so the cast to SeznamDataTable
        // holds.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 ktg_sch_role
      {
        get { return GInt16.Parse(base[tableSeznam.ktg_sch_roleColumn]); }
        // Only a null reference is turned into DBNull. Any other value's DbValue is stored
        // directly and DataRow converts it to short, throwing ArgumentException when that fails.
        set { base[tableSeznam.ktg_sch_roleColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_sch_role_txt
      {
        // Text values are parsed with a fixed limit of 65535, since the columns themselves carry
        // no MaxLength.
        get { return GString.Parse(base[tableSeznam.ktg_sch_role_txtColumn], 65535, true); }
        set { base[tableSeznam.ktg_sch_role_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_sch_role_popis
      {
        get { return GString.Parse(base[tableSeznam.ktg_sch_role_popisColumn], 65535, true); }
        set { base[tableSeznam.ktg_sch_role_popisColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 sch_role_char
      {
        get { return GInt16.Parse(base[tableSeznam.sch_role_charColumn]); }
        set { base[tableSeznam.sch_role_charColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_opak_role
      {
        get { return GInt16.Parse(base[tableSeznam.priz_opak_roleColumn]); }
        set { base[tableSeznam.priz_opak_roleColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
