/*
 * Holds one list in a single table named Seznam with nine columns: aktivita and kod_tyu as shorts
 * and the rest as strings. Each row's values are exposed as GString or GInt16. The table keeps one
 * DataColumn field per column. InitClass creates these fields when the table is built, and
 * InitVars looks them up again by name after deserialization or cloning. Each row caches its
 * owning table and reaches the cells through those fields instead of by column name. The typed
 * Rows property hides the base collection with a GDataRowCollection wrapper, and Count, the
 * indexer and enumeration all go through it.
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
  // Typovany DataSet ciselniku spisulm: sloupce, typy a delky podle Dto klienta GReaderSpisulm.cs (008).
  [Serializable]
  public class GSpisulmDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSpisulmDataSet()
    {
      DataSetName = "GSpisulmDataSet";
      // Tables added without their own locale take the dataset's, so string comparison in sorting
      // and filtering follows en-US rules whatever the machine culture is.
      Locale = new CultureInfo("en-US");
      // Switches off constraint checking on the dataset's tables.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSpisulmDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // The default constructor runs first, so the Seznam table and its column fields exist before
      // ReadSerializedData runs.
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
      /// These fields are set by InitClass or InitVars. The row properties read through them, so a
      /// field left null breaks every property that uses it.
      /// </summary>
      private DataColumn columnixs_ulm;
      private DataColumn columnaktivita;
      private DataColumn columnpopis;
      private DataColumn columnkod_tyu;
      private DataColumn columnbudova_kod;
      private DataColumn columnsegment_kod;
      private DataColumn columnmistnost_kod;
      private DataColumn columnixs_spi;
      private DataColumn columnvsxs;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // The columns are added between BeginInit and EndInit, the framework's initialization
        // bracket for a table.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // InitClass does not run on this path. InitVars binds the fields to the columns the base
        // class restored; without it they would stay null.
        InitVars();
      }

      public DataColumn ixs_ulmColumn { get { return columnixs_ulm; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn popisColumn { get { return columnpopis; } }
      public DataColumn kod_tyuColumn { get { return columnkod_tyu; } }
      public DataColumn budova_kodColumn { get { return columnbudova_kod; } }
      public DataColumn segment_kodColumn { get { return columnsegment_kod; } }
      public DataColumn mistnost_kodColumn { get { return columnmistnost_kod; } }
      public DataColumn ixs_spiColumn { get { return columnixs_spi; } }
      public DataColumn vsxsColumn { get { return columnvsxs; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the wrapper's indexer on a fresh GDataRowCollection. An index outside 0 to
        // Count-1 fails as in the base collection.
        get { return Rows[index]; }
      }

      /// <summary>
      /// Code that holds the table as SeznamDataTable gets a new wrapper over base.Rows on each
      /// access. Code that holds it as a plain DataTable still gets the untyped collection.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Uses the base collection directly to add the row. The row must be detached and must come
        // from this table.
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
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        // The base clone has its own columns, so InitVars looks them up by name in the clone. Its
        // cached fields then refer to the clone's columns, not to this table's.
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
      /// Lookups are by name. If a column is missing from Columns, its field becomes null.
      /// </summary>
      internal void InitVars()
      {
        columnixs_ulm = Columns["ixs_ulm"];
        columnaktivita = Columns["aktivita"];
        columnpopis = Columns["popis"];
        columnkod_tyu = Columns["kod_tyu"];
        columnbudova_kod = Columns["budova_kod"];
        columnsegment_kod = Columns["segment_kod"];
        columnmistnost_kod = Columns["mistnost_kod"];
        columnixs_spi = Columns["ixs_spi"];
        columnvsxs = Columns["vsxs"];
      }

      private void InitClass()
      {
        // Every column uses MappingType.Element and has no expression. The string columns get no
        // MaxLength, because the getters pass a fixed length.
        columnixs_ulm = new DataColumn("ixs_ulm", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_ulm);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        columnpopis = new DataColumn("popis", typeof(string), null, MappingType.Element);
        Columns.Add(columnpopis);
        columnkod_tyu = new DataColumn("kod_tyu", typeof(short), null, MappingType.Element);
        Columns.Add(columnkod_tyu);
        columnbudova_kod = new DataColumn("budova_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnbudova_kod);
        columnsegment_kod = new DataColumn("segment_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnsegment_kod);
        columnmistnost_kod = new DataColumn("mistnost_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnmistnost_kod);
        columnixs_spi = new DataColumn("ixs_spi", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_spi);
        columnvsxs = new DataColumn("vsxs", typeof(string), null, MappingType.Element);
        Columns.Add(columnvsxs);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast holds because NewRowFromBuilder creates rows only for a SeznamDataTable. The
        // properties then reach cells through this table's cached column fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_ulm
      {
        // Passes a fixed 65535 rather than the column's MaxLength.
        get { return GString.Parse(base[tableSeznam.ixs_ulmColumn], 65535, true); }
        // Only a null reference becomes DBNull. Any other wrapper has its DbValue stored as is,
        // and the DataRow indexer converts it to the column type or throws ArgumentException.
        set { base[tableSeznam.ixs_ulmColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        // The DataRow indexer converts the stored DbValue to short. Text that is not a number,
        // such as "x", throws ArgumentException.
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString popis
      {
        get { return GString.Parse(base[tableSeznam.popisColumn], 65535, true); }
        set { base[tableSeznam.popisColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 kod_tyu
      {
        get { return GInt16.Parse(base[tableSeznam.kod_tyuColumn]); }
        set { base[tableSeznam.kod_tyuColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString budova_kod
      {
        get { return GString.Parse(base[tableSeznam.budova_kodColumn], 65535, true); }
        set { base[tableSeznam.budova_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString segment_kod
      {
        get { return GString.Parse(base[tableSeznam.segment_kodColumn], 65535, true); }
        set { base[tableSeznam.segment_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString mistnost_kod
      {
        get { return GString.Parse(base[tableSeznam.mistnost_kodColumn], 65535, true); }
        set { base[tableSeznam.mistnost_kodColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_spi
      {
        get { return GString.Parse(base[tableSeznam.ixs_spiColumn], 65535, true); }
        set { base[tableSeznam.ixs_spiColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString vsxs
      {
        get { return GString.Parse(base[tableSeznam.vsxsColumn], 65535, true); }
        set { base[tableSeznam.vsxsColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
