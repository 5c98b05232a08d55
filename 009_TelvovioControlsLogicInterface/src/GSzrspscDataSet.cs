/*
 * Holds the rows of the list szrspsc in a typed Seznam table with four columns: posta_kod,
 * posta_nazev, psc and aktivita. The table creates the columns and stores a reference to each one
 * in a field. After deserialization or Clone it rebinds those fields by name, because SeznamRow
 * accesses every column through them. Row getters parse the stored object into a G type, and the
 * two string getters pass the same limits the table sets as MaxLength. Setters store DbValue
 * directly, and a null value becomes DBNull.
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
  // Typovany DataSet ciselniku szrspsc: sloupce, typy a delky podle Dto klienta GReaderSzrspsc.cs (008).
  [Serializable]
  public class GSzrspscDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Set by the public constructor. The deserializing constructor also gets it through this().
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GSzrspscDataSet()
    {
      DataSetName = "GSzrspscDataSet";
      // With a fixed en-US locale, string comparisons in sorting and filtering do not depend on
      // the culture of the machine.
      Locale = new CultureInfo("en-US");
      // Constraints are not checked on this DataSet while it is being loaded or edited.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSzrspscDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnposta_kod;
      private DataColumn columnposta_nazev;
      private DataColumn columnpsc;
      private DataColumn columnaktivita;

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
        // Binds the column fields to the columns that the base constructor restored; without this,
        // the row properties would read through unset fields.
        InitVars();
      }

      public DataColumn posta_kodColumn { get { return columnposta_kod; } }
      public DataColumn posta_nazevColumn { get { return columnposta_nazev; } }
      public DataColumn pscColumn { get { return columnpsc; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Returns SeznamRow through the Rows wrapper. An index outside 0..Count-1 throws.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Each access wraps base.Rows in a new GDataRowCollection, so the wrapper holds no state
        // of its own.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Needs a detached row made by NewSeznamRow on this table, because the base collection
        // rejects a row owned by another table.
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
        // Rebinds the copy's cached columns by name after cloning, so its rows read their own
        // table's columns.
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
        // Found by name, so these names must stay identical to the ones InitClass gives the
        // columns.
        columnposta_kod = Columns["posta_kod"];
        columnposta_nazev = Columns["posta_nazev"];
        columnpsc = Columns["psc"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columnposta_kod = new DataColumn("posta_kod", typeof(int), null, MappingType.Element);
        Columns.Add(columnposta_kod);
        columnposta_nazev = new DataColumn("posta_nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnposta_nazev);
        // MaxLength is set after the column is added. The DataTable enforces it from then on, so a
        // 49-character posta_nazev throws an ArgumentException.
        columnposta_nazev.MaxLength = 48;
        columnpsc = new DataColumn("psc", typeof(string), null, MappingType.Element);
        Columns.Add(columnpsc);
        // With this limit, a psc of seven characters is refused by the DataTable.
        columnpsc.MaxLength = 6;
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
        // The table is cached here, so each property uses its column field without a name lookup.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt32 posta_kod
      {
        get { return GInt32.Parse(base[tableSeznam.posta_kodColumn]); }
        // The setter writes DbValue unconverted, so the DataRow indexer does the conversion to
        // int.
        set { base[tableSeznam.posta_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString posta_nazev
      {
        // The 48 repeats posta_nazev's MaxLength, so a change to either one must be made in both
        // places.
        get { return GString.Parse(base[tableSeznam.posta_nazevColumn], 48, true); }
        set { base[tableSeznam.posta_nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString psc
      {
        // The 6 repeats the MaxLength of psc and must stay in step with it.
        get { return GString.Parse(base[tableSeznam.pscColumn], 6, true); }
        set { base[tableSeznam.pscColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
