/*
 * Carries the bank branch list in one Seznam table of eight string columns. The DataColumn objects
 * are kept in fields, so each row property reads and writes through a column object rather than a
 * name. InitClass creates those fields for a new table. InitVars finds them again by name after
 * deserialization or Clone. Each row caches its own table once in its constructor. Getters wrap
 * the cell with GString.Parse and the column's MaxLength; setters store DBNull.Value or BaseValue.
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
  // Seznam bankovnich pobocek (IGBankovniPobocky.GetData): sloupce SELECTu serveru GBankovniPobocky
  // (ginsesu + ekoscsk.sk + BIC z ekovbic), delky podle klienta GReaderBankovniPobocky.
  [Serializable]
  public class GBankovniPobockyDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// This is the same instance that Seznam returns; it is created and added in the constructor.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GBankovniPobockyDataSet()
    {
      DataSetName = "GBankovniPobockyDataSet";
      // An en-US locale fixes the culture the set uses for string comparison, sorting and filter
      // expressions, whatever the machine's culture is.
      Locale = new CultureInfo("en-US");
      // With EnforceConstraints off, unique and foreign-key constraints are not checked while rows
      // are loaded or edited.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GBankovniPobockyDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// Row accessors index cells through these fields, so they must point at columns of this very
      /// table; that is why InitVars runs again after deserialization and Clone.
      /// </summary>
      private DataColumn columnixs_esu;
      private DataColumn columnnazev;
      private DataColumn columnobec;
      private DataColumn columnesu_txt;
      private DataColumn columnob_jmeno;
      private DataColumn columnzkratka;
      private DataColumn columnsk;
      private DataColumn columnbic;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket the schema setup done in InitClass.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor rebuilds the columns from info without running InitClass; without
        // InitVars every column field would stay null.
        InitVars();
      }

      public DataColumn ixs_esuColumn { get { return columnixs_esu; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn obecColumn { get { return columnobec; } }
      public DataColumn esu_txtColumn { get { return columnesu_txt; } }
      public DataColumn ob_jmenoColumn { get { return columnob_jmeno; } }
      public DataColumn zkratkaColumn { get { return columnzkratka; } }
      public DataColumn skColumn { get { return columnsk; } }
      public DataColumn bicColumn { get { return columnbic; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Indexes through the hiding Rows property, whose indexer yields SeznamRow.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // This hides DataTable.Rows so callers get typed rows; each access builds a new
        // GDataRowCollection over the same base.Rows.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // base.Rows addresses the table's own DataRowCollection directly rather than the typed
        // wrapper.
        base.Rows.Add(row);
      }

      public SeznamRow NewSeznamRow()
      {
        // NewRow goes through NewRowFromBuilder, so this cast always holds; the row stays detached
        // until AddSeznamRow.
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
        // base.Clone makes the copy through CreateInstance. InitVars then looks up the clone's
        // columns by name, so its fields refer to the columns the clone actually holds.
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
        // A name missing from Columns leaves its field null, and the matching row property then
        // throws when used.
        columnixs_esu = Columns["ixs_esu"];
        columnnazev = Columns["nazev"];
        columnobec = Columns["obec"];
        columnesu_txt = Columns["esu_txt"];
        columnob_jmeno = Columns["ob_jmeno"];
        columnzkratka = Columns["zkratka"];
        columnsk = Columns["sk"];
        columnbic = Columns["bic"];
      }

      private void InitClass()
      {
        // Every column is a string mapped as an XML element; MaxLength caps the stored length, so
        // a cell set to more than 12 characters here throws.
        columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_esu);
        columnixs_esu.MaxLength = 12;
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columnnazev.MaxLength = 100;
        columnobec = new DataColumn("obec", typeof(string), null, MappingType.Element);
        Columns.Add(columnobec);
        columnobec.MaxLength = 48;
        columnesu_txt = new DataColumn("esu_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnesu_txt);
        columnesu_txt.MaxLength = 254;
        columnob_jmeno = new DataColumn("ob_jmeno", typeof(string), null, MappingType.Element);
        // ob_jmeno and zkratka get no MaxLength, so theirs stays -1, which the ushort cast in the
        // row getters turns into 65535.
        Columns.Add(columnob_jmeno);
        columnzkratka = new DataColumn("zkratka", typeof(string), null, MappingType.Element);
        Columns.Add(columnzkratka);
        columnsk = new DataColumn("sk", typeof(string), null, MappingType.Element);
        Columns.Add(columnsk);
        columnsk.MaxLength = 11;
        columnbic = new DataColumn("bic", typeof(string), null, MappingType.Element);
        Columns.Add(columnbic);
        columnbic.MaxLength = 20;
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The table that built the row is cached once; its column fields are read on every
        // property access.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_esu
      {
        // The int MaxLength, 12 for this column, is cast to ushort before it goes to
        // GString.Parse.
        get { return GString.Parse(base[tableSeznam.ixs_esuColumn], (ushort)tableSeznam.ixs_esuColumn.MaxLength, true); }
        // A null reference or an IsNull value clears the cell to DBNull.Value; any other value
        // stores BaseValue as is, with no conversion to the column's type, and all seven setters
        // below work the same way.
        set { base[tableSeznam.ixs_esuColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString nazev
      {
        get { return GString.Parse(base[tableSeznam.nazevColumn], (ushort)tableSeznam.nazevColumn.MaxLength, true); }
        set { base[tableSeznam.nazevColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString obec
      {
        get { return GString.Parse(base[tableSeznam.obecColumn], (ushort)tableSeznam.obecColumn.MaxLength, true); }
        set { base[tableSeznam.obecColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString esu_txt
      {
        get { return GString.Parse(base[tableSeznam.esu_txtColumn], (ushort)tableSeznam.esu_txtColumn.MaxLength, true); }
        set { base[tableSeznam.esu_txtColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString ob_jmeno
      {
        get { return GString.Parse(base[tableSeznam.ob_jmenoColumn], (ushort)tableSeznam.ob_jmenoColumn.MaxLength, true); }
        set { base[tableSeznam.ob_jmenoColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString zkratka
      {
        get { return GString.Parse(base[tableSeznam.zkratkaColumn], (ushort)tableSeznam.zkratkaColumn.MaxLength, true); }
        set { base[tableSeznam.zkratkaColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString sk
      {
        get { return GString.Parse(base[tableSeznam.skColumn], (ushort)tableSeznam.skColumn.MaxLength, true); }
        set { base[tableSeznam.skColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }

      public GString bic
      {
        get { return GString.Parse(base[tableSeznam.bicColumn], (ushort)tableSeznam.bicColumn.MaxLength, true); }
        set { base[tableSeznam.bicColumn] = (value == (GString)null || ((GDbType)value).IsNull) ? (object)DBNull.Value : value.BaseValue; }
      }
    }
  }
}
