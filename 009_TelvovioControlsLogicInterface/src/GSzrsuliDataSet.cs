/*
 * Holds the rows of the list szrsuli in a typed Seznam table with five columns: ulice_kod,
 * ulice_nazev, obec_kod, obec_nazev and aktivita. The DataSet constructor fixes the name, a
 * culture, and no constraint checking, then adds the table. The table keeps one DataColumn field
 * per column. It fills these fields in InitClass when it is built, and again in InitVars after
 * deserialization or Clone, because SeznamRow reads and writes its columns only through them.
 * Setters turn a null value into DBNull and store any other value's DbValue as it is.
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
  // Typovany DataSet ciselniku szrsuli: sloupce, typy a delky podle Dto klienta GReaderSzrsuli.cs (008).
  [Serializable]
  public class GSzrsuliDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Created in the public constructor, which deserialization reaches through this(), so the
    /// field is set before ReadSerializedData runs.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GSzrsuliDataSet()
    {
      DataSetName = "GSzrsuliDataSet";
      // String comparisons in the table's sorting and filtering use en-US regardless of the
      // machine's culture.
      Locale = new CultureInfo("en-US");
      // Constraint checking is off for this DataSet, so loading rows does not trigger it.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSzrsuliDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Runs after this(), so the table and its columns already exist when the serialized rows are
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
      private DataColumn columnulice_kod;
      private DataColumn columnulice_nazev;
      private DataColumn columnobec_kod;
      private DataColumn columnobec_nazev;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        // InitClass both adds the columns and sets the cached column fields, between BeginInit and
        // EndInit.
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The restored table has its columns but not the cached fields. InitVars finds each column
        // by name, and without it every row property would fail.
        InitVars();
      }

      public DataColumn ulice_kodColumn { get { return columnulice_kod; } }
      public DataColumn ulice_nazevColumn { get { return columnulice_nazev; } }
      public DataColumn obec_kodColumn { get { return columnobec_kod; } }
      public DataColumn obec_nazevColumn { get { return columnobec_nazev; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the Rows wrapper, so the result is already a SeznamRow. The index must lie
        // between 0 and Count-1.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // A new GDataRowCollection is made on each access around the same base rows, so changes
        // through it reach the table itself.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Expects a row made by this table's NewSeznamRow that has not been added yet.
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
        // After the base copy, InitVars points the clone's fields at the clone's own columns,
        // found by name.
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
        // The names here must match those given in InitClass exactly, or the lookup finds no
        // column.
        columnulice_kod = Columns["ulice_kod"];
        columnulice_nazev = Columns["ulice_nazev"];
        columnobec_kod = Columns["obec_kod"];
        columnobec_nazev = Columns["obec_nazev"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columnulice_kod = new DataColumn("ulice_kod", typeof(int), null, MappingType.Element);
        Columns.Add(columnulice_kod);
        columnulice_nazev = new DataColumn("ulice_nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnulice_nazev);
        // The DataTable enforces this limit, so a 49-character ulice_nazev throws an
        // ArgumentException.
        columnulice_nazev.MaxLength = 48;
        columnobec_kod = new DataColumn("obec_kod", typeof(int), null, MappingType.Element);
        Columns.Add(columnobec_kod);
        // obec_nazev gets no MaxLength, so the DataTable places no length limit on it.
        columnobec_nazev = new DataColumn("obec_nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnobec_nazev);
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
        // Caches the owning table so that every property reaches its column field directly.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt32 ulice_kod
      {
        get { return GInt32.Parse(base[tableSeznam.ulice_kodColumn]); }
        // A null value stores DBNull. Any other value's DbValue goes in unconverted, and the
        // DataRow indexer has to accept it for the int column.
        set { base[tableSeznam.ulice_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ulice_nazev
      {
        // The 48 matches the MaxLength set on ulice_nazev in InitClass and has to move with it.
        get { return GString.Parse(base[tableSeznam.ulice_nazevColumn], 48, true); }
        set { base[tableSeznam.ulice_nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt32 obec_kod
      {
        get { return GInt32.Parse(base[tableSeznam.obec_kodColumn]); }
        set { base[tableSeznam.obec_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString obec_nazev
      {
        // Passes 65535 to GString.Parse, because the column itself declares no length.
        get { return GString.Parse(base[tableSeznam.obec_nazevColumn], 65535, true); }
        set { base[tableSeznam.obec_nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
