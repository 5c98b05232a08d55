/*
 * Keeps the wflscer list in memory as one DataSet with a single table, Seznam, of 24 columns:
 * text, three DateTime, one decimal and two shorts. Each column is surfaced as a typed row
 * property. Construction flows from the DataSet, which creates and registers the table, to the
 * table, which creates its columns and caches each DataColumn. Each row then caches its table, so
 * its properties address cells by column object. Reads wrap the raw cell in a GString, GDateTime,
 * GDecimal or GInt16, and writes store the wrapper's DbValue or DBNull. After deserialization or
 * Clone, InitVars must re-bind the cached columns by name.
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
  // Typovany DataSet ciselniku wflscer: sloupce, typy a delky podle Dto klienta GReaderWflscer.cs (008).
  [Serializable]
  public class GWflscerDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Set once in the constructor and never reassigned, so every Seznam call returns the table
    /// built there.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GWflscerDataSet()
    {
      DataSetName = "GWflscerDataSet";
      // Locale en-US fixes the culture the DataSet uses for string comparison, sorting and
      // expressions, whatever the thread culture is.
      Locale = new CultureInfo("en-US");
      // Constraint checking is switched off, so rows can be loaded and edited without the DataSet
      // validating constraints.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      // base.Tables is the DataSet's own table collection. Once the table is added, its DataSet
      // property points back to this instance.
      base.Tables.Add(tableSeznam);
    }

    protected GWflscerDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // this() has already built and registered an empty Seznam table before the serialized
      // content is read.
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
      /// One cached DataColumn per column, set by InitClass or InitVars. The matching Column
      /// properties expose them to the row class, which reads every cell through them.
      /// </summary>
      private DataColumn columnixs_cer;
      private DataColumn columnjmeno;
      private DataColumn columnstat;
      private DataColumn columnulice;
      private DataColumn columnobec;
      private DataColumn columnfirma;
      private DataColumn columnutvar;
      private DataColumn columnemail;
      private DataColumn columnid_cert;
      private DataColumn columnotisk;
      private DataColumn columnixs_cau;
      private DataColumn columnpoznamka;
      private DataColumn columndat_od;
      private DataColumn columndat_do;
      private DataColumn columnaktivita;
      private DataColumn columndat_zmena;
      private DataColumn columnzmenu_prov;
      private DataColumn columnadresa;
      private DataColumn columntel;
      private DataColumn columnbio;
      private DataColumn columntyp_cer;
      private DataColumn columnalg_h;
      private DataColumn columnjmeno_cau;
      private DataColumn columnjmeno_txt;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        // InitClass runs only on this path. The serialization constructor and Clone get their
        // columns from elsewhere and call InitVars instead.
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // base(info, context) rebuilds the schema from the stream, so the column fields are looked
        // up by name here. Without this, every typed row accessor would fail on a null column.
        InitVars();
      }

      public DataColumn ixs_cerColumn { get { return columnixs_cer; } }
      public DataColumn jmenoColumn { get { return columnjmeno; } }
      public DataColumn statColumn { get { return columnstat; } }
      public DataColumn uliceColumn { get { return columnulice; } }
      public DataColumn obecColumn { get { return columnobec; } }
      public DataColumn firmaColumn { get { return columnfirma; } }
      public DataColumn utvarColumn { get { return columnutvar; } }
      public DataColumn emailColumn { get { return columnemail; } }
      public DataColumn id_certColumn { get { return columnid_cert; } }
      public DataColumn otiskColumn { get { return columnotisk; } }
      public DataColumn ixs_cauColumn { get { return columnixs_cau; } }
      public DataColumn poznamkaColumn { get { return columnpoznamka; } }
      public DataColumn dat_odColumn { get { return columndat_od; } }
      public DataColumn dat_doColumn { get { return columndat_do; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn dat_zmenaColumn { get { return columndat_zmena; } }
      public DataColumn zmenu_provColumn { get { return columnzmenu_prov; } }
      public DataColumn adresaColumn { get { return columnadresa; } }
      public DataColumn telColumn { get { return columntel; } }
      public DataColumn bioColumn { get { return columnbio; } }
      public DataColumn typ_cerColumn { get { return columntyp_cer; } }
      public DataColumn alg_hColumn { get { return columnalg_h; } }
      public DataColumn jmeno_cauColumn { get { return columnjmeno_cau; } }
      public DataColumn jmeno_txtColumn { get { return columnjmeno_txt; } }

      /// <summary>
      /// Reads the row count through the typed Rows view, which wraps base.Rows anew on each call.
      /// </summary>
      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      /// <summary>
      /// Hides DataTable.Rows. Each get allocates a fresh GDataRowCollection over the same
      /// underlying rows, so all wrappers see the same data.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      /// <summary>
      /// The row must come from NewSeznamRow on this same table. DataRowCollection.Add throws
      /// ArgumentException for a row that already belongs to this or another table.
      /// </summary>
      public void AddSeznamRow(SeznamRow row)
      {
        base.Rows.Add(row);
      }

      /// <summary>
      /// NewRow routes through NewRowFromBuilder, which yields a SeznamRow, so the cast holds. The
      /// row stays detached until AddSeznamRow.
      /// </summary>
      public SeznamRow NewSeznamRow()
      {
        return (SeznamRow)NewRow();
      }

      /// <summary>
      /// Virtual, so a derived table can change enumeration. By default it walks a fresh typed Rows
      /// view.
      /// </summary>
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
        // DataTable.Clone gets the new table from CreateInstance, drops the columns its
        // constructor made and copies in this table's schema. InitVars is therefore needed to
        // point the clone's fields at its own columns.
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        clone.InitVars();
        return clone;
      }

      /// <summary>
      /// Clone and Copy use this to create a table of the same typed class rather than a plain
      /// DataTable.
      /// </summary>
      protected override DataTable CreateInstance()
      {
        return new SeznamDataTable();
      }

      /// <summary>
      /// Tells DataTable which row class to use when it creates row arrays.
      /// </summary>
      protected override Type GetRowType()
      {
        return typeof(SeznamRow);
      }

      /// <summary>
      /// Every row made through NewRow comes from here, which is why the casts to SeznamRow
      /// elsewhere hold.
      /// </summary>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        // Looks each column up by name. DataColumnCollection returns null for an absent name, so a
        // schema lacking any of these 24 columns leaves that field null.
        columnixs_cer = Columns["ixs_cer"];
        columnjmeno = Columns["jmeno"];
        columnstat = Columns["stat"];
        columnulice = Columns["ulice"];
        columnobec = Columns["obec"];
        columnfirma = Columns["firma"];
        columnutvar = Columns["utvar"];
        columnemail = Columns["email"];
        columnid_cert = Columns["id_cert"];
        columnotisk = Columns["otisk"];
        columnixs_cau = Columns["ixs_cau"];
        columnpoznamka = Columns["poznamka"];
        columndat_od = Columns["dat_od"];
        columndat_do = Columns["dat_do"];
        columnaktivita = Columns["aktivita"];
        columndat_zmena = Columns["dat_zmena"];
        columnzmenu_prov = Columns["zmenu_prov"];
        columnadresa = Columns["adresa"];
        columntel = Columns["tel"];
        columnbio = Columns["bio"];
        columntyp_cer = Columns["typ_cer"];
        columnalg_h = Columns["alg_h"];
        columnjmeno_cau = Columns["jmeno_cau"];
        columnjmeno_txt = Columns["jmeno_txt"];
      }

      private void InitClass()
      {
        // Columns are added in this order, which gives them ordinals 0 to 23. InitVars matches by
        // name, so only positional access depends on this order.
        columnixs_cer = new DataColumn("ixs_cer", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_cer);
        columnjmeno = new DataColumn("jmeno", typeof(string), null, MappingType.Element);
        Columns.Add(columnjmeno);
        columnstat = new DataColumn("stat", typeof(string), null, MappingType.Element);
        Columns.Add(columnstat);
        columnulice = new DataColumn("ulice", typeof(string), null, MappingType.Element);
        Columns.Add(columnulice);
        columnobec = new DataColumn("obec", typeof(string), null, MappingType.Element);
        Columns.Add(columnobec);
        columnfirma = new DataColumn("firma", typeof(string), null, MappingType.Element);
        Columns.Add(columnfirma);
        columnutvar = new DataColumn("utvar", typeof(string), null, MappingType.Element);
        Columns.Add(columnutvar);
        columnemail = new DataColumn("email", typeof(string), null, MappingType.Element);
        Columns.Add(columnemail);
        columnid_cert = new DataColumn("id_cert", typeof(string), null, MappingType.Element);
        Columns.Add(columnid_cert);
        columnotisk = new DataColumn("otisk", typeof(string), null, MappingType.Element);
        Columns.Add(columnotisk);
        columnixs_cau = new DataColumn("ixs_cau", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_cau);
        columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
        Columns.Add(columnpoznamka);
        // dat_od, dat_do and dat_zmena are DateTime columns, and their rows expose them as
        // GDateTime.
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
        columnadresa = new DataColumn("adresa", typeof(string), null, MappingType.Element);
        Columns.Add(columnadresa);
        columntel = new DataColumn("tel", typeof(string), null, MappingType.Element);
        Columns.Add(columntel);
        // bio is the only decimal column and maps to GDecimal on the row.
        columnbio = new DataColumn("bio", typeof(decimal), null, MappingType.Element);
        Columns.Add(columnbio);
        // typ_cer and aktivita are the two short columns, read back as GInt16.
        columntyp_cer = new DataColumn("typ_cer", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_cer);
        columnalg_h = new DataColumn("alg_h", typeof(string), null, MappingType.Element);
        Columns.Add(columnalg_h);
        columnjmeno_cau = new DataColumn("jmeno_cau", typeof(string), null, MappingType.Element);
        Columns.Add(columnjmeno_cau);
        columnjmeno_txt = new DataColumn("jmeno_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnjmeno_txt);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // Table is the table whose NewRowFromBuilder made this row, so the cast matches and the
        // reference stays fixed for the row's life.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_cer
      {
        // Hands the raw cell, which is DBNull.Value when unset, to GString.Parse with the fixed
        // arguments shared by all text properties of this row.
        get { return GString.Parse(base[tableSeznam.ixs_cerColumn], 65535, true); }
        // A null GString clears the cell to DBNull.Value. Otherwise DbValue is stored unconverted,
        // and the DataRow indexer converts it to string or throws ArgumentException.
        set { base[tableSeznam.ixs_cerColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString jmeno
      {
        get { return GString.Parse(base[tableSeznam.jmenoColumn], 65535, true); }
        set { base[tableSeznam.jmenoColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString stat
      {
        get { return GString.Parse(base[tableSeznam.statColumn], 65535, true); }
        set { base[tableSeznam.statColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ulice
      {
        get { return GString.Parse(base[tableSeznam.uliceColumn], 65535, true); }
        set { base[tableSeznam.uliceColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString obec
      {
        get { return GString.Parse(base[tableSeznam.obecColumn], 65535, true); }
        set { base[tableSeznam.obecColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString firma
      {
        get { return GString.Parse(base[tableSeznam.firmaColumn], 65535, true); }
        set { base[tableSeznam.firmaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString utvar
      {
        get { return GString.Parse(base[tableSeznam.utvarColumn], 65535, true); }
        set { base[tableSeznam.utvarColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString email
      {
        get { return GString.Parse(base[tableSeznam.emailColumn], 65535, true); }
        set { base[tableSeznam.emailColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString id_cert
      {
        get { return GString.Parse(base[tableSeznam.id_certColumn], 65535, true); }
        set { base[tableSeznam.id_certColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString otisk
      {
        get { return GString.Parse(base[tableSeznam.otiskColumn], 65535, true); }
        set { base[tableSeznam.otiskColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_cau
      {
        get { return GString.Parse(base[tableSeznam.ixs_cauColumn], 65535, true); }
        set { base[tableSeznam.ixs_cauColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString poznamka
      {
        get { return GString.Parse(base[tableSeznam.poznamkaColumn], 65535, true); }
        set { base[tableSeznam.poznamkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_od
      {
        // The raw cell goes to GDateTime.Parse without further arguments, since DateTime cells
        // carry no length.
        get { return GDateTime.Parse(base[tableSeznam.dat_odColumn]); }
        // Same null rule as the text setters, applied to the DateTime column.
        set { base[tableSeznam.dat_odColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDateTime dat_do
      {
        get { return GDateTime.Parse(base[tableSeznam.dat_doColumn]); }
        set { base[tableSeznam.dat_doColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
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

      public GString adresa
      {
        get { return GString.Parse(base[tableSeznam.adresaColumn], 65535, true); }
        set { base[tableSeznam.adresaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString tel
      {
        get { return GString.Parse(base[tableSeznam.telColumn], 65535, true); }
        set { base[tableSeznam.telColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GDecimal bio
      {
        // GDecimal.Parse receives the raw decimal cell or DBNull.Value.
        get { return GDecimal.Parse(base[tableSeznam.bioColumn]); }
        set { base[tableSeznam.bioColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 typ_cer
      {
        get { return GInt16.Parse(base[tableSeznam.typ_cerColumn]); }
        // A GInt16 DbValue goes straight into the short column, and a null reference clears it.
        set { base[tableSeznam.typ_cerColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString alg_h
      {
        get { return GString.Parse(base[tableSeznam.alg_hColumn], 65535, true); }
        set { base[tableSeznam.alg_hColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString jmeno_cau
      {
        get { return GString.Parse(base[tableSeznam.jmeno_cauColumn], 65535, true); }
        set { base[tableSeznam.jmeno_cauColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString jmeno_txt
      {
        get { return GString.Parse(base[tableSeznam.jmeno_txtColumn], 65535, true); }
        set { base[tableSeznam.jmeno_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
