/*
 * Keeps the wflsdpo list in memory as a DataSet with one table, Seznam, of fourteen columns: five
 * text, eight short and one DateTime, each exposed as a typed row property. The DataSet builds and
 * registers the table, and the table creates its columns and caches each DataColumn. Each row
 * caches its table and reads and writes cells through those cached columns. Getters parse raw
 * cells with GString, GInt16 or GDateTime, and setters store the wrapper's DbValue or DBNull.
 * Deserialization and Clone bypass InitClass and depend on InitVars to re-bind the cached columns
 * by name.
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
  // Typovany DataSet ciselniku wflsdpo: sloupce, typy a delky podle Dto klienta GReaderWflsdpo.cs (008).
  [Serializable]
  public class GWflsdpoDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Assigned only by the constructor, so Seznam keeps returning that one table.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GWflsdpoDataSet()
    {
      DataSetName = "GWflsdpoDataSet";
      // The fixed en-US Locale keeps comparison, sorting and expression results in this DataSet
      // the same under any thread culture.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflsdpoDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // this() has already run, so the empty Seznam table exists before the serialized content is
      // read.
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
      /// Column fields used by the row properties. InitClass creates them, and InitVars finds them
      /// again after deserialization or Clone.
      /// </summary>
      private DataColumn columnixs_dpo;
      private DataColumn columnnazev;
      private DataColumn columnduvod_txt;
      private DataColumn columnktg_duv_podp;
      private DataColumn columnpriz_edit_text;
      private DataColumn columnpriz_znacka;
      private DataColumn columnpriz_podpis;
      private DataColumn columntyp_ltv;
      private DataColumn columnpoznamka;
      private DataColumn columnaktivita;
      private DataColumn columndat_zmena;
      private DataColumn columnzmenu_prov;
      private DataColumn columnpriz_ts;
      private DataColumn columnpriz_kvcrt;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // The public constructor is the only path that runs InitClass and so creates fresh
        // columns.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // Restores the cached fields from the deserialized schema. A column missing from that
        // schema leaves its field null.
        InitVars();
      }

      public DataColumn ixs_dpoColumn { get { return columnixs_dpo; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn duvod_txtColumn { get { return columnduvod_txt; } }
      public DataColumn ktg_duv_podpColumn { get { return columnktg_duv_podp; } }
      public DataColumn priz_edit_textColumn { get { return columnpriz_edit_text; } }
      public DataColumn priz_znackaColumn { get { return columnpriz_znacka; } }
      public DataColumn priz_podpisColumn { get { return columnpriz_podpis; } }
      public DataColumn typ_ltvColumn { get { return columntyp_ltv; } }
      public DataColumn poznamkaColumn { get { return columnpoznamka; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn dat_zmenaColumn { get { return columndat_zmena; } }
      public DataColumn zmenu_provColumn { get { return columnzmenu_prov; } }
      public DataColumn priz_tsColumn { get { return columnpriz_ts; } }
      public DataColumn priz_kvcrtColumn { get { return columnpriz_kvcrt; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Each access wraps base.Rows in a new typed GDataRowCollection. Count, the indexer and
      /// GetEnumerator all go through it.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Adds to the underlying collection. A row from another table, or one already added, makes
        // DataRowCollection.Add throw ArgumentException.
        base.Rows.Add(row);
      }

      public SeznamRow NewSeznamRow()
      {
        // Returns a detached SeznamRow from NewRowFromBuilder, which joins the table only through
        // AddSeznamRow.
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
        // The copy's columns come from this table's schema rather than from InitClass. Without
        // InitVars, its fields would not refer to the copy's own columns.
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        clone.InitVars();
        return clone;
      }

      protected override DataTable CreateInstance()
      {
        // Lets DataTable.Clone and Copy produce a SeznamDataTable instead of a plain DataTable.
        return new SeznamDataTable();
      }

      protected override Type GetRowType()
      {
        return typeof(SeznamRow);
      }

      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        // Every row the table creates through NewRow passes through here and so is a SeznamRow.
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        // These name lookups mirror the names in InitClass, so a renamed column must change in
        // both places or its field ends up null.
        columnixs_dpo = Columns["ixs_dpo"];
        columnnazev = Columns["nazev"];
        columnduvod_txt = Columns["duvod_txt"];
        columnktg_duv_podp = Columns["ktg_duv_podp"];
        columnpriz_edit_text = Columns["priz_edit_text"];
        columnpriz_znacka = Columns["priz_znacka"];
        columnpriz_podpis = Columns["priz_podpis"];
        columntyp_ltv = Columns["typ_ltv"];
        columnpoznamka = Columns["poznamka"];
        columnaktivita = Columns["aktivita"];
        columndat_zmena = Columns["dat_zmena"];
        columnzmenu_prov = Columns["zmenu_prov"];
        columnpriz_ts = Columns["priz_ts"];
        columnpriz_kvcrt = Columns["priz_kvcrt"];
      }

      private void InitClass()
      {
        columnixs_dpo = new DataColumn("ixs_dpo", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_dpo);
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columnduvod_txt = new DataColumn("duvod_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnduvod_txt);
        // ktg_duv_podp, typ_ltv, aktivita and the priz_ columns are shorts, read back through
        // GInt16.
        columnktg_duv_podp = new DataColumn("ktg_duv_podp", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_duv_podp);
        columnpriz_edit_text = new DataColumn("priz_edit_text", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_edit_text);
        columnpriz_znacka = new DataColumn("priz_znacka", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_znacka);
        columnpriz_podpis = new DataColumn("priz_podpis", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_podpis);
        columntyp_ltv = new DataColumn("typ_ltv", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_ltv);
        columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
        Columns.Add(columnpoznamka);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        // dat_zmena is the table's only DateTime column.
        columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_zmena);
        columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
        Columns.Add(columnzmenu_prov);
        columnpriz_ts = new DataColumn("priz_ts", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_ts);
        columnpriz_kvcrt = new DataColumn("priz_kvcrt", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_kvcrt);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // NewRowFromBuilder passes this table's builder, so Table is a SeznamDataTable and the
        // cast matches.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_dpo
      {
        // The raw cell, which is DBNull.Value when unset, is parsed with the same GString.Parse
        // arguments as every text column in this row.
        get { return GString.Parse(base[tableSeznam.ixs_dpoColumn], 65535, true); }
        // A null reference clears the cell. Otherwise DbValue goes in unconverted, and the DataRow
        // indexer converts it to string or throws ArgumentException.
        set { base[tableSeznam.ixs_dpoColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev
      {
        get { return GString.Parse(base[tableSeznam.nazevColumn], 65535, true); }
        set { base[tableSeznam.nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString duvod_txt
      {
        get { return GString.Parse(base[tableSeznam.duvod_txtColumn], 65535, true); }
        set { base[tableSeznam.duvod_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 ktg_duv_podp
      {
        // GInt16.Parse takes only the raw cell, since short columns have no length argument.
        get { return GInt16.Parse(base[tableSeznam.ktg_duv_podpColumn]); }
        // Stores DbValue in the short column. A value the indexer cannot convert to Int16 throws
        // ArgumentException.
        set { base[tableSeznam.ktg_duv_podpColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_edit_text
      {
        get { return GInt16.Parse(base[tableSeznam.priz_edit_textColumn]); }
        set { base[tableSeznam.priz_edit_textColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_znacka
      {
        get { return GInt16.Parse(base[tableSeznam.priz_znackaColumn]); }
        set { base[tableSeznam.priz_znackaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_podpis
      {
        get { return GInt16.Parse(base[tableSeznam.priz_podpisColumn]); }
        set { base[tableSeznam.priz_podpisColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 typ_ltv
      {
        get { return GInt16.Parse(base[tableSeznam.typ_ltvColumn]); }
        set { base[tableSeznam.typ_ltvColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString poznamka
      {
        get { return GString.Parse(base[tableSeznam.poznamkaColumn], 65535, true); }
        set { base[tableSeznam.poznamkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_zmena
      {
        // GDateTime.Parse receives the raw DateTime cell or DBNull.Value.
        get { return GDateTime.Parse(base[tableSeznam.dat_zmenaColumn]); }
        set { base[tableSeznam.dat_zmenaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString zmenu_prov
      {
        get { return GString.Parse(base[tableSeznam.zmenu_provColumn], 65535, true); }
        set { base[tableSeznam.zmenu_provColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_ts
      {
        get { return GInt16.Parse(base[tableSeznam.priz_tsColumn]); }
        set { base[tableSeznam.priz_tsColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_kvcrt
      {
        get { return GInt16.Parse(base[tableSeznam.priz_kvcrtColumn]); }
        set { base[tableSeznam.priz_kvcrtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
