/*
 * Defines a typed DataSet with one table, Seznam, of fifteen columns, where each column object is
 * cached in a field of the table. InitClass creates the columns and fills those fields when a
 * table is built. InitVars refills the fields by column name after deserialization or Clone, since
 * the row properties reach every cell through the fields. Each SeznamRow caches its table when it
 * is created and reads strings with a fixed length of 65535 instead of a column MaxLength. Typed
 * row access goes through a GDataRowCollection wrapper that the table builds again on every
 * access.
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
  // Typovany DataSet ciselniku sslstss: sloupce, typy a delky podle Dto klienta GReaderSslstss.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GSslstssDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Created in the constructor, added to Tables and returned by Seznam.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GSslstssDataSet()
    {
      DataSetName = "GSslstssDataSet";
      // A fixed locale makes the DataSet compare and sort strings the same way on every machine,
      // whatever the current culture.
      Locale = new CultureInfo("en-US");
      // With EnforceConstraints off, the DataSet does not check constraints when rows are added or
      // changed.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSslstssDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// Cached column references used as cell keys by SeznamRow; they stay null until InitClass or
      /// InitVars sets them.
      /// </summary>
      private DataColumn columnixs_tss;
      private DataColumn columnsslden;
      private DataColumn columnixs_typ;
      private DataColumn columnst_utaj_id;
      private DataColumn columnzkratka;
      private DataColumn columnnazev;
      private DataColumn columnpoznamka;
      private DataColumn columnpriz_vycet_typu;
      private DataColumn columnformat_cj;
      private DataColumn columntyp_stys;
      private DataColumn columndat_od;
      private DataColumn columndat_do;
      private DataColumn columnaktivita;
      private DataColumn columndat_zmena;
      private DataColumn columnzmenu_prov;

      /// <summary>
      /// BeginInit and EndInit bracket the column setup done by InitClass.
      /// </summary>
      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The base restores the columns from info, but the cached fields start out null. InitVars
      /// looks them up by name so the row properties work on a deserialized table.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      /// <summary>
      /// These expose the cached columns; SeznamRow indexes its cells with them instead of with
      /// column names.
      /// </summary>
      public DataColumn ixs_tssColumn { get { return columnixs_tss; } }
      public DataColumn ssldenColumn { get { return columnsslden; } }
      public DataColumn ixs_typColumn { get { return columnixs_typ; } }
      public DataColumn st_utaj_idColumn { get { return columnst_utaj_id; } }
      public DataColumn zkratkaColumn { get { return columnzkratka; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn poznamkaColumn { get { return columnpoznamka; } }
      public DataColumn priz_vycet_typuColumn { get { return columnpriz_vycet_typu; } }
      public DataColumn format_cjColumn { get { return columnformat_cj; } }
      public DataColumn typ_stysColumn { get { return columntyp_stys; } }
      public DataColumn dat_odColumn { get { return columndat_od; } }
      public DataColumn dat_doColumn { get { return columndat_do; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn dat_zmenaColumn { get { return columndat_zmena; } }
      public DataColumn zmenu_provColumn { get { return columnzmenu_prov; } }

      /// <summary>
      /// Reads through the Rows wrapper, so each call builds a new GDataRowCollection.
      /// </summary>
      public int Count
      {
        get { return Rows.Count; }
      }

      /// <summary>
      /// No cast is needed, because the wrapper's indexer yields SeznamRow; a new wrapper is built
      /// on every call.
      /// </summary>
      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Hides DataTable.Rows with a typed view built from base.Rows on every read. Code here that
      /// needs the plain DataRowCollection uses base.Rows directly, as AddSeznamRow does.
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
      /// NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached until
      /// AddSeznamRow.
      /// </summary>
      public SeznamRow NewSeznamRow()
      {
        return (SeznamRow)NewRow();
      }

      /// <summary>
      /// Virtual, so a derived table can replace enumeration; this version delegates to the
      /// enumerator of a freshly built Rows wrapper.
      /// </summary>
      public virtual IEnumerator<SeznamRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      /// <summary>
      /// base.Clone builds the copy through CreateInstance. InitVars then re-reads the copy's
      /// fields by name from the copy's own Columns, so its rows resolve cells against the copy's
      /// columns.
      /// </summary>
      public override DataTable Clone()
      {
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        clone.InitVars();
        return clone;
      }

      /// <summary>
      /// Returning the typed table makes Clone and Copy produce a SeznamDataTable, which the cast
      /// in Clone relies on.
      /// </summary>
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
      /// Looks up every column by name. A name missing from Columns leaves its field null, and the
      /// matching row property then fails when used.
      /// </summary>
      internal void InitVars()
      {
        columnixs_tss = Columns["ixs_tss"];
        columnsslden = Columns["sslden"];
        columnixs_typ = Columns["ixs_typ"];
        columnst_utaj_id = Columns["st_utaj_id"];
        columnzkratka = Columns["zkratka"];
        columnnazev = Columns["nazev"];
        columnpoznamka = Columns["poznamka"];
        columnpriz_vycet_typu = Columns["priz_vycet_typu"];
        columnformat_cj = Columns["format_cj"];
        columntyp_stys = Columns["typ_stys"];
        columndat_od = Columns["dat_od"];
        columndat_do = Columns["dat_do"];
        columnaktivita = Columns["aktivita"];
        columndat_zmena = Columns["dat_zmena"];
        columnzmenu_prov = Columns["zmenu_prov"];
      }

      /// <summary>
      /// Builds the fifteen columns in this order and stores each one in its field.
      /// MappingType.Element writes the columns as XML child elements. No MaxLength is set, so no
      /// length limit applies to string values.
      /// </summary>
      private void InitClass()
      {
        columnixs_tss = new DataColumn("ixs_tss", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_tss);
        columnsslden = new DataColumn("sslden", typeof(string), null, MappingType.Element);
        Columns.Add(columnsslden);
        columnixs_typ = new DataColumn("ixs_typ", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_typ);
        columnst_utaj_id = new DataColumn("st_utaj_id", typeof(short), null, MappingType.Element);
        Columns.Add(columnst_utaj_id);
        columnzkratka = new DataColumn("zkratka", typeof(string), null, MappingType.Element);
        Columns.Add(columnzkratka);
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
        Columns.Add(columnpoznamka);
        columnpriz_vycet_typu = new DataColumn("priz_vycet_typu", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_vycet_typu);
        columnformat_cj = new DataColumn("format_cj", typeof(string), null, MappingType.Element);
        Columns.Add(columnformat_cj);
        columntyp_stys = new DataColumn("typ_stys", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_stys);
        columndat_od = new DataColumn("dat_od", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_od);
        columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_do);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
        Columns.Add(columndat_zmena);
        columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
        Columns.Add(columnzmenu_prov);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      /// <summary>
      /// Caches the table once; it is the table that created the row through NewRowFromBuilder.
      /// </summary>
      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_tss
      {
        // Every string property passes 65535 as the length, whatever the column, since these
        // columns carry no MaxLength.
        get { return GString.Parse(base[tableSeznam.ixs_tssColumn], 65535, true); }
        // A null GString stores DBNull; otherwise DbValue is stored as it is. Unlike the SetValue
        // helpers of the other DataSets, there is no IsNull check and no Convert.ChangeType, so
        // DataRow's own handling of the column type applies.
        set { base[tableSeznam.ixs_tssColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString sslden
      {
        get { return GString.Parse(base[tableSeznam.ssldenColumn], 65535, true); }
        set { base[tableSeznam.ssldenColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_typ
      {
        get { return GString.Parse(base[tableSeznam.ixs_typColumn], 65535, true); }
        set { base[tableSeznam.ixs_typColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 st_utaj_id
      {
        // Short columns are read with GInt16.Parse, which takes no length argument.
        get { return GInt16.Parse(base[tableSeznam.st_utaj_idColumn]); }
        set { base[tableSeznam.st_utaj_idColumn] = value == null ? System.DBNull.Value : value.DbValue; }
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

      public GString poznamka
      {
        get { return GString.Parse(base[tableSeznam.poznamkaColumn], 65535, true); }
        set { base[tableSeznam.poznamkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_vycet_typu
      {
        get { return GInt16.Parse(base[tableSeznam.priz_vycet_typuColumn]); }
        set { base[tableSeznam.priz_vycet_typuColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString format_cj
      {
        get { return GString.Parse(base[tableSeznam.format_cjColumn], 65535, true); }
        set { base[tableSeznam.format_cjColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 typ_stys
      {
        get { return GInt16.Parse(base[tableSeznam.typ_stysColumn]); }
        set { base[tableSeznam.typ_stysColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDate dat_od
      {
        // dat_od and dat_do are DateTime columns read as GDate, while dat_zmena below is read as
        // GDateTime.
        get { return GDate.Parse(base[tableSeznam.dat_odColumn]); }
        set { base[tableSeznam.dat_odColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDate dat_do
      {
        get { return GDate.Parse(base[tableSeznam.dat_doColumn]); }
        set { base[tableSeznam.dat_doColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_zmena
      {
        // The same DateTime column type is exposed as GDateTime here, not as GDate as for dat_od
        // and dat_do.
        get { return GDateTime.Parse(base[tableSeznam.dat_zmenaColumn]); }
        set { base[tableSeznam.dat_zmenaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString zmenu_prov
      {
        // The last column added by InitClass, read with the same fixed 65535 length as the other
        // strings.
        get { return GString.Parse(base[tableSeznam.zmenu_provColumn], 65535, true); }
        set { base[tableSeznam.zmenu_provColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
