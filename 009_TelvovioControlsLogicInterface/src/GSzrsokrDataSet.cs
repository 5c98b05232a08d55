/*
 * Holds the rows of the list szrsokr in one typed Seznam table with four columns: three short and
 * one string. The table keeps a DataColumn field for each column and sets these fields both when
 * it builds the columns and when it rebinds them by name after deserialization or Clone. SeznamRow
 * caches its owning table so that each property reaches its column through those fields instead of
 * a name lookup. Row setters write DbValue straight into the column, and a null value becomes
 * DBNull.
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
  // Typovany DataSet ciselniku szrsokr: sloupce, typy a delky podle Dto klienta GReaderSzrsokr.cs (008).
  [Serializable]
  public class GSzrsokrDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Created by the public constructor, which the deserializing constructor also runs through
    /// this().
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GSzrsokrDataSet()
    {
      DataSetName = "GSzrsokrDataSet";
      // The DataSet locale controls how its tables compare strings when sorting and filtering, so
      // a fixed en-US culture keeps this the same on every machine.
      Locale = new CultureInfo("en-US");
      // With EnforceConstraints off, the DataSet does not check constraints when rows are loaded
      // or changed.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSzrsokrDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnokres_kod;
      private DataColumn columnokres_nazev;
      private DataColumn columnvusc_kod;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // InitClass runs between BeginInit and EndInit, so the columns are added while the table
        // is initializing.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor restores the columns from the stream but leaves the cached column
        // fields unset. InitVars binds them by name, because every SeznamRow property reads
        // through those fields.
        InitVars();
      }

      public DataColumn okres_kodColumn { get { return columnokres_kod; } }
      public DataColumn okres_nazevColumn { get { return columnokres_nazev; } }
      public DataColumn vusc_kodColumn { get { return columnvusc_kod; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the wrapping Rows property, so this indexer returns SeznamRow without a
        // cast.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Builds a new wrapper around the base row collection on every call, so Count, the indexer
        // and the enumerator each allocate one.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Adds through base.Rows directly, so it bypasses the wrapper. The row must come from
        // NewSeznamRow on this table and must not be attached yet.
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
        // InitVars then points the copy's column fields at the copy's own columns, found by name,
        // so rows of the clone do not use columns of the source table.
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
        // Lookup is by column name, so renaming a column in InitClass means changing this name as
        // well.
        columnokres_kod = Columns["okres_kod"];
        columnokres_nazev = Columns["okres_nazev"];
        columnvusc_kod = Columns["vusc_kod"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columnokres_kod = new DataColumn("okres_kod", typeof(short), null, MappingType.Element);
        Columns.Add(columnokres_kod);
        columnokres_nazev = new DataColumn("okres_nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnokres_nazev);
        columnvusc_kod = new DataColumn("vusc_kod", typeof(short), null, MappingType.Element);
        Columns.Add(columnvusc_kod);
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
        // Caches the owning table once, so every property reaches its column through that table's
        // column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 okres_kod
      {
        get { return GInt16.Parse(base[tableSeznam.okres_kodColumn]); }
        // DbValue is stored with no conversion here, so the DataRow indexer has to accept it for
        // the short column.
        set { base[tableSeznam.okres_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString okres_nazev
      {
        // Passes the literal 65535 to GString.Parse, not a MaxLength from the column; okres_nazev
        // sets none.
        get { return GString.Parse(base[tableSeznam.okres_nazevColumn], 65535, true); }
        set { base[tableSeznam.okres_nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 vusc_kod
      {
        get { return GInt16.Parse(base[tableSeznam.vusc_kodColumn]); }
        set { base[tableSeznam.vusc_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
