/*
 * Holds the wflcpos list as one typed table, Seznam, with seven columns: post_sluzba, priz_doruc
 * and aktivita as shorts, and post_sluzba_zkr, post_sluzba_txt, post_sluzba_poz and filtr_format
 * as strings. The data set constructor creates the table. The table's constructor builds the
 * columns and caches each one in a field, which every SeznamRow reads through its table to convert
 * cells to and from G types. Deserializing and cloning skip InitClass, so both call InitVars to
 * refill the fields by name. New rows come from NewSeznamRow and join the table through
 * AddSeznamRow.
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
  // Typovany DataSet ciselniku wflcpos: sloupce, typy a delky podle Dto klienta GReaderWflcpos.cs (008).
  [Serializable]
  public class GWflcposDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflcposDataSet()
    {
      DataSetName = "GWflcposDataSet";
      // en-US pins the culture for comparing and formatting values. Sorting or filtering on the
      // four string columns therefore does not depend on the host's culture.
      Locale = new CultureInfo("en-US");
      // Constraint checks are off, so loading rows cannot fail on them. The table declares no keys
      // or uniqueness.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// Chains to this() so that tableSeznam exists before ReadSerializedData receives the stream.
    /// </summary>
    protected GWflcposDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// Each field caches one column so that row properties avoid a lookup by name. InitClass sets
      /// the fields when the table is built, and InitVars sets them after deserialization or
      /// cloning.
      /// </summary>
      private DataColumn columnpost_sluzba;
      private DataColumn columnpost_sluzba_zkr;
      private DataColumn columnpost_sluzba_txt;
      private DataColumn columnpost_sluzba_poz;
      private DataColumn columnpriz_doruc;
      private DataColumn columnfiltr_format;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // InitClass sits between BeginInit and EndInit, so the table sees the seven column
        // additions as one initialization.
        BeginInit();
        InitClass();
        EndInit();
      }

      /// <summary>
      /// The base constructor brings the columns back without InitClass. InitVars must then fill
      /// the seven fields again, and any name missing from the stream leaves its field null, which
      /// breaks that row property.
      /// </summary>
      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      public DataColumn post_sluzbaColumn { get { return columnpost_sluzba; } }
      public DataColumn post_sluzba_zkrColumn { get { return columnpost_sluzba_zkr; } }
      public DataColumn post_sluzba_txtColumn { get { return columnpost_sluzba_txt; } }
      public DataColumn post_sluzba_pozColumn { get { return columnpost_sluzba_poz; } }
      public DataColumn priz_dorucColumn { get { return columnpriz_doruc; } }
      public DataColumn filtr_formatColumn { get { return columnfiltr_format; } }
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
      /// Hides DataTable.Rows with a new typed wrapper created on each access. Count, the indexer
      /// and the enumerator go through it, so callers see SeznamRow items.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      /// <summary>
      /// Adds through base.Rows. A row from another table, or one already added, makes Add throw,
      /// so use NewSeznamRow.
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
        // base.Clone creates the copy through CreateInstance. InitVars then rebinds the copy's
        // seven fields by name to the clone's own columns.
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
      /// NewRow calls this, so every row the table makes is a SeznamRow and the cast in
      /// NewSeznamRow holds.
      /// </summary>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SeznamRow(builder);
      }

      /// <summary>
      /// The names here must match those in InitClass exactly. A name that is not found leaves its
      /// field null.
      /// </summary>
      internal void InitVars()
      {
        columnpost_sluzba = Columns["post_sluzba"];
        columnpost_sluzba_zkr = Columns["post_sluzba_zkr"];
        columnpost_sluzba_txt = Columns["post_sluzba_txt"];
        columnpost_sluzba_poz = Columns["post_sluzba_poz"];
        columnpriz_doruc = Columns["priz_doruc"];
        columnfiltr_format = Columns["filtr_format"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        // The order of the additions sets the column ordinals: post_sluzba is column 0 and
        // aktivita is column 6.
        columnpost_sluzba = new DataColumn("post_sluzba", typeof(short), null, MappingType.Element);
        Columns.Add(columnpost_sluzba);
        // No MaxLength is set on the string columns, so DataTable accepts strings of any length in
        // them.
        columnpost_sluzba_zkr = new DataColumn("post_sluzba_zkr", typeof(string), null, MappingType.Element);
        Columns.Add(columnpost_sluzba_zkr);
        columnpost_sluzba_txt = new DataColumn("post_sluzba_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnpost_sluzba_txt);
        columnpost_sluzba_poz = new DataColumn("post_sluzba_poz", typeof(string), null, MappingType.Element);
        Columns.Add(columnpost_sluzba_poz);
        columnpriz_doruc = new DataColumn("priz_doruc", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_doruc);
        columnfiltr_format = new DataColumn("filtr_format", typeof(string), null, MappingType.Element);
        Columns.Add(columnfiltr_format);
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
        // The row's table is the SeznamDataTable that built it through NewRowFromBuilder. Caching
        // it gives every property that table's column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 post_sluzba
      {
        // GInt16.Parse receives the raw cell, DBNull included. The setter stores DBNull for a null
        // value and the DbValue otherwise.
        get { return GInt16.Parse(base[tableSeznam.post_sluzbaColumn]); }
        set { base[tableSeznam.post_sluzbaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString post_sluzba_zkr
      {
        // With no MaxLength on the column, the fixed 65535 is the length handed to GString.Parse,
        // and the same applies to the other string properties.
        get { return GString.Parse(base[tableSeznam.post_sluzba_zkrColumn], 65535, true); }
        set { base[tableSeznam.post_sluzba_zkrColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString post_sluzba_txt
      {
        get { return GString.Parse(base[tableSeznam.post_sluzba_txtColumn], 65535, true); }
        set { base[tableSeznam.post_sluzba_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString post_sluzba_poz
      {
        get { return GString.Parse(base[tableSeznam.post_sluzba_pozColumn], 65535, true); }
        set { base[tableSeznam.post_sluzba_pozColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 priz_doruc
      {
        get { return GInt16.Parse(base[tableSeznam.priz_dorucColumn]); }
        set { base[tableSeznam.priz_dorucColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString filtr_format
      {
        get { return GString.Parse(base[tableSeznam.filtr_formatColumn], 65535, true); }
        set { base[tableSeznam.filtr_formatColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        // aktivita follows the same path as post_sluzba: the raw cell goes to GInt16.Parse, and
        // the setter writes DBNull or the DbValue.
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
