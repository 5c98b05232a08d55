/*
 * Holds the ginsmis list as a typed Seznam table with eight string columns and one Int16 column,
 * aktivita. The table keeps a DataColumn field for each column. InitClass creates those columns on
 * normal construction, and InitVars rebinds the fields by name after deserialization or Clone.
 * SeznamRow reads and writes cells through these fields rather than by column name. The string
 * columns set no MaxLength, so the row getters pass a fixed 65535 to GString.Parse. The set uses
 * the en-US locale and turns off constraint enforcement.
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
  // Typovany DataSet ciselniku ginsmis: sloupce, typy a delky podle Dto klienta GReaderGinsmis.cs (008).
  [Serializable]
  public class GGinsmisDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// This is the only table of the set; the Seznam property returns exactly this instance.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GGinsmisDataSet()
    {
      DataSetName = "GGinsmisDataSet";
      // A fixed locale makes culture-dependent DataSet operations, such as string comparison and
      // sorting, behave the same on every machine.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GGinsmisDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // This runs after this() has built and registered the table, so the data is read into an
      // existing Seznam table.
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
      /// These are column handles for SeznamRow. They must refer to columns in this table's own
      /// Columns, which InitClass and InitVars ensure.
      /// </summary>
      private DataColumn columnico;
      private DataColumn columnbudova_naz;
      private DataColumn columnsegment_naz;
      private DataColumn columnbudova_kod;
      private DataColumn columnsegment_kod;
      private DataColumn columnmistnost_kod;
      private DataColumn columnmistnost_naz;
      private DataColumn columnpatro;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        // Creating the columns between BeginInit and EndInit sets up the table's schema in one
        // initialization step.
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // Deserialization restores Columns without running InitClass, so InitVars must reattach
        // the fields by name. Without it the fields stay null and every SeznamRow accessor fails.
        InitVars();
      }

      public DataColumn icoColumn { get { return columnico; } }
      public DataColumn budova_nazColumn { get { return columnbudova_naz; } }
      public DataColumn segment_nazColumn { get { return columnsegment_naz; } }
      public DataColumn budova_kodColumn { get { return columnbudova_kod; } }
      public DataColumn segment_kodColumn { get { return columnsegment_kod; } }
      public DataColumn mistnost_kodColumn { get { return columnmistnost_kod; } }
      public DataColumn mistnost_nazColumn { get { return columnmistnost_naz; } }
      public DataColumn patroColumn { get { return columnpatro; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // This goes through the typed Rows wrapper, so the result is already a SeznamRow; an index
        // outside 0..Count-1 fails in the underlying collection.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // This hides DataTable.Rows and builds a new GDataRowCollection around base.Rows on every
        // access, so all wrappers share the same rows.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Rows are added to base.Rows directly, not through the hidden typed Rows property.
        base.Rows.Add(row);
      }

      public SeznamRow NewSeznamRow()
      {
        return (SeznamRow)NewRow();
      }

      public virtual IEnumerator<SeznamRow> GetEnumerator()
      {
        // The default enumeration walks the typed wrapper; because the method is virtual, a
        // derived table can replace it.
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        // The clone's column fields are rebound by name, so its rows read the clone's own columns.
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
        // Columns[name] returns null for an unknown name, so a column renamed in InitClass must be
        // renamed here too, or its field becomes null.
        columnico = Columns["ico"];
        columnbudova_naz = Columns["budova_naz"];
        columnsegment_naz = Columns["segment_naz"];
        columnbudova_kod = Columns["budova_kod"];
        columnsegment_kod = Columns["segment_kod"];
        columnmistnost_kod = Columns["mistnost_kod"];
        columnmistnost_naz = Columns["mistnost_naz"];
        columnpatro = Columns["patro"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        // MappingType.Element writes the column as an XML element. No MaxLength is set, so strings
        // of any length are accepted.
        columnico = new DataColumn("ico", typeof(string), null, MappingType.Element);
        Columns.Add(columnico);
        columnbudova_naz = new DataColumn("budova_naz", typeof(string), null, MappingType.Element);
        Columns.Add(columnbudova_naz);
        columnsegment_naz = new DataColumn("segment_naz", typeof(string), null, MappingType.Element);
        Columns.Add(columnsegment_naz);
        columnbudova_kod = new DataColumn("budova_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnbudova_kod);
        columnsegment_kod = new DataColumn("segment_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnsegment_kod);
        columnmistnost_kod = new DataColumn("mistnost_kod", typeof(string), null, MappingType.Element);
        Columns.Add(columnmistnost_kod);
        columnmistnost_naz = new DataColumn("mistnost_naz", typeof(string), null, MappingType.Element);
        Columns.Add(columnmistnost_naz);
        columnpatro = new DataColumn("patro", typeof(string), null, MappingType.Element);
        Columns.Add(columnpatro);
        // aktivita is the only non-string column and stores Int16 values.
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      /// <summary>
      /// The table reference is cached once from Table, so the accessors always use the column
      /// fields of the table that built the row.
      /// </summary>
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ico
      {
        // These columns set no MaxLength, so a fixed 65535 is passed to GString.Parse as the
        // length.
        get { return GString.Parse(base[tableSeznam.icoColumn], 65535, true); }
        // A null reference stores DBNull; any other value's DbValue is written as it is, with no
        // type conversion in this class.
        set { base[tableSeznam.icoColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString budova_naz
      {
        get { return GString.Parse(base[tableSeznam.budova_nazColumn], 65535, true); }
        set { base[tableSeznam.budova_nazColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString segment_naz
      {
        get { return GString.Parse(base[tableSeznam.segment_nazColumn], 65535, true); }
        set { base[tableSeznam.segment_nazColumn] = value == null ? System.DBNull.Value : value.DbValue; }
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

      public GString mistnost_naz
      {
        get { return GString.Parse(base[tableSeznam.mistnost_nazColumn], 65535, true); }
        set { base[tableSeznam.mistnost_nazColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString patro
      {
        get { return GString.Parse(base[tableSeznam.patroColumn], 65535, true); }
        set { base[tableSeznam.patroColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        // The assigned DbValue goes to an Int16 column unchanged; GInt16.Parse on read receives
        // the stored cell, or DBNull.
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
