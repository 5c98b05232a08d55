/*
 * Holds the list uctsroz as a DataSet whose single table, Seznam, has fifteen columns exposed
 * through SeznamRow as GString, GInt16, GDate or GDateTime. The table caches each DataColumn in a
 * field, and rows reach their cells through those cached columns rather than by name. Because the
 * fields point at specific column objects, every way of getting a table must leave them bound to
 * that table's own columns: InitClass creates the columns on construction, and InitVars looks them
 * up by name after deserialization and Clone. Rows come only from NewRowFromBuilder, so every row
 * is a SeznamRow that keeps a reference to its table.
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
  // Typovany DataSet ciselniku uctsroz: sloupce, typy a delky podle Dto klienta GReaderUctsroz.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GUctsrozDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Created in the constructor and added to Tables; the Seznam property returns this same
    /// instance.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GUctsrozDataSet()
    {
      DataSetName = "GUctsrozDataSet";
      // The fixed en-US locale makes string comparison, sorting and expression parsing in this set
      // independent of the machine's culture.
      Locale = new CultureInfo("en-US");
      // With EnforceConstraints off, the set does not check constraints when data is loaded or
      // changed; the table defines no keys or unique columns of its own.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// this() runs first, so Seznam exists before ReadSerializedData is called.
    /// </summary>
    protected GUctsrozDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// Each field caches one column. The public ...Column properties return these fields, and
      /// SeznamRow indexes its cells through them.
      /// </summary>
      private DataColumn columnixs_roz;
      private DataColumn columnrok;
      private DataColumn columnzkratka;
      private DataColumn columnnazev;
      private DataColumn columntyp_rzv_txt;
      private DataColumn columndat_od;
      private DataColumn columndat_do;
      private DataColumn columnlic;
      private DataColumn columnaktivita;
      private DataColumn columnarw;
      private DataColumn columnpoznamka;
      private DataColumn columndat_zmena;
      private DataColumn columnzmenu_prov;
      private DataColumn columntyp_rzv;
      private DataColumn columndat_mpd0;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket InitClass, so the table is in initialization mode while
        // its columns are added.
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The base rebuilds the columns from the stream without calling InitClass, so InitVars must
      /// bind the cached fields by name. A name that is missing from the stream leaves its field
      /// null.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn ixs_rozColumn { get { return columnixs_roz; } }
      public DataColumn rokColumn { get { return columnrok; } }
      public DataColumn zkratkaColumn { get { return columnzkratka; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn typ_rzv_txtColumn { get { return columntyp_rzv_txt; } }
      public DataColumn dat_odColumn { get { return columndat_od; } }
      public DataColumn dat_doColumn { get { return columndat_do; } }
      public DataColumn licColumn { get { return columnlic; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn arwColumn { get { return columnarw; } }
      public DataColumn poznamkaColumn { get { return columnpoznamka; } }
      public DataColumn dat_zmenaColumn { get { return columndat_zmena; } }
      public DataColumn zmenu_provColumn { get { return columnzmenu_prov; } }
      public DataColumn typ_rzvColumn { get { return columntyp_rzv; } }
      public DataColumn dat_mpd0Column { get { return columndat_mpd0; } }

      /// <summary>
      /// Counts through the Rows wrapper below, which reads base.Rows.
      /// </summary>
      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the typed Rows wrapper, so it returns a SeznamRow without a cast here.
        get { return Rows[index]; }
      }

      /// <summary>
      /// Hides DataTable.Rows with a typed view. A new GDataRowCollection over base.Rows is built
      /// on every access, so Count, the indexer and the enumerator each get their own wrapper.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Adds through base.Rows directly, not through the typed wrapper.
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

      /// <summary>
      /// base.Clone builds the copy through CreateInstance and gives it cloned columns. Re-reading
      /// the fields by name makes the copy's cached fields refer to the columns it actually holds.
      /// </summary>
      public override DataTable Clone()
      {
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

      /// <summary>
      /// Binds each field to the column of the same name. Clone and the deserialization constructor
      /// depend on this because their columns were not created by InitClass.
      /// </summary>
      internal void InitVars()
      {
        columnixs_roz = Columns["ixs_roz"];
        columnrok = Columns["rok"];
        columnzkratka = Columns["zkratka"];
        columnnazev = Columns["nazev"];
        columntyp_rzv_txt = Columns["typ_rzv_txt"];
        columndat_od = Columns["dat_od"];
        columndat_do = Columns["dat_do"];
        columnlic = Columns["lic"];
        columnaktivita = Columns["aktivita"];
        columnarw = Columns["arw"];
        columnpoznamka = Columns["poznamka"];
        columndat_zmena = Columns["dat_zmena"];
        columnzmenu_prov = Columns["zmenu_prov"];
        columntyp_rzv = Columns["typ_rzv"];
        columndat_mpd0 = Columns["dat_mpd0"];
      }

      private void InitClass()
      {
        // None of these columns sets a MaxLength, so each keeps the default of -1, meaning no
        // limit. The columns are added in this fixed order.
        columnixs_roz = new DataColumn("ixs_roz", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_roz);
        columnrok = new DataColumn("rok", typeof(short), null, MappingType.Element);
        Columns.Add(columnrok);
        columnzkratka = new DataColumn("zkratka", typeof(string), null, MappingType.Element);
        Columns.Add(columnzkratka);
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columntyp_rzv_txt = new DataColumn("typ_rzv_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_rzv_txt);
        columndat_od = new DataColumn("dat_od", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_od);
        columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_do);
        columnlic = new DataColumn("lic", typeof(string), null, MappingType.Element);
        Columns.Add(columnlic);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        columnarw = new DataColumn("arw", typeof(short), null, MappingType.Element);
        Columns.Add(columnarw);
        columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
        Columns.Add(columnpoznamka);
        // dat_zmena and dat_mpd0 are DateTime columns read as GDateTime, while dat_od and dat_do,
        // also DateTime, are read as GDate.
        columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_zmena);
        columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
        Columns.Add(columnzmenu_prov);
        columntyp_rzv = new DataColumn("typ_rzv", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_rzv);
        columndat_mpd0 = new DataColumn("dat_mpd0", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_mpd0);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      /// <summary>
      /// Set once in the constructor. The cast cannot fail because rows are only built by
      /// NewRowFromBuilder on a SeznamDataTable.
      /// </summary>
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // Table is already set here because the DataRowBuilder passed to the base constructor ties
        // the row to its table.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_roz
      {
        // The literal 65535 is the length given to GString.Parse for every string property in this
        // row, since the columns carry no MaxLength.
        get { return GString.Parse(base[tableSeznam.ixs_rozColumn], 65535, true); }
        // Only a null reference becomes DBNull. Any other value is written as its DbValue, with no
        // check of IsNull and no conversion in this setter.
        set { base[tableSeznam.ixs_rozColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 rok
      {
        // rok is a short column; its cell, or DBNull, goes to GInt16.Parse unchanged.
        get { return GInt16.Parse(base[tableSeznam.rokColumn]); }
        set { base[tableSeznam.rokColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString zkratka
      {
        get { return GString.Parse(base[tableSeznam.zkratkaColumn], 65535, true); }
        set { base[tableSeznam.zkratkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev
      {
        get { return GString.Parse(base[tableSeznam.nazevColumn], 65535, true); }
        set { base[tableSeznam.nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_rzv_txt
      {
        get { return GString.Parse(base[tableSeznam.typ_rzv_txtColumn], 65535, true); }
        set { base[tableSeznam.typ_rzv_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDate dat_od
      {
        get { return GDate.Parse(base[tableSeznam.dat_odColumn]); }
        set { base[tableSeznam.dat_odColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDate dat_do
      {
        get { return GDate.Parse(base[tableSeznam.dat_doColumn]); }
        set { base[tableSeznam.dat_doColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString lic
      {
        get { return GString.Parse(base[tableSeznam.licColumn], 65535, true); }
        set { base[tableSeznam.licColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 arw
      {
        get { return GInt16.Parse(base[tableSeznam.arwColumn]); }
        set { base[tableSeznam.arwColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString poznamka
      {
        get { return GString.Parse(base[tableSeznam.poznamkaColumn], 65535, true); }
        set { base[tableSeznam.poznamkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_zmena
      {
        get { return GDateTime.Parse(base[tableSeznam.dat_zmenaColumn]); }
        set { base[tableSeznam.dat_zmenaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString zmenu_prov
      {
        get { return GString.Parse(base[tableSeznam.zmenu_provColumn], 65535, true); }
        set { base[tableSeznam.zmenu_provColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_rzv
      {
        get { return GString.Parse(base[tableSeznam.typ_rzvColumn], 65535, true); }
        set { base[tableSeznam.typ_rzvColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_mpd0
      {
        get { return GDateTime.Parse(base[tableSeznam.dat_mpd0Column]); }
        set { base[tableSeznam.dat_mpd0Column] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
