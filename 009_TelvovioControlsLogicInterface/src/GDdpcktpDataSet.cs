/*
 * Holds the list table Ddpcktp in a DataSet with a short code column and two text columns. The
 * columns are reached through cached column fields instead of name lookups. The table constructor
 * creates the columns in InitClass between BeginInit and EndInit. The serialization constructor
 * and Clone both call InitVars to point those fields at the columns the table actually holds. Each
 * row keeps a reference to its table and reads and writes through these column objects, wrapping
 * values in GInt16 and GString.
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
  // Typovany DataSet ciselniku ddpcktp: sloupce, typy a delky podle Dto klienta GReaderDdpcktp.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GDdpcktpDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Assigned once by the constructor; the Ddpcktp property returns it.
    /// </summary>
    private DdpcktpDataTable tableDdpcktp;

    public GDdpcktpDataSet()
    {
      DataSetName = "GDdpcktpDataSet";
      // A fixed en-US culture makes string comparison and sorting in this set independent of the
      // machine's culture.
      Locale = new CultureInfo("en-US");
      // Constraint violations are not checked while data is loaded into the set.
      EnforceConstraints = false;
      tableDdpcktp = new DdpcktpDataTable();
      base.Tables.Add(tableDdpcktp);
    }

    /// <summary>
    /// Chains to this() so the table exists before ReadSerializedData runs.
    /// </summary>
    protected GDdpcktpDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public DdpcktpDataTable Ddpcktp
    {
      get { return tableDdpcktp; }
    }

    [Serializable]
    public class DdpcktpDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<DdpcktpRow>
    {
      /// <summary>
      /// Column fields used by the row accessors. They must point at columns of this table
      /// instance, which InitClass or InitVars ensures.
      /// </summary>
      private DataColumn columnktg_phl;
      private DataColumn columnktg_phl_txt;
      private DataColumn columnk_xml;

      public DdpcktpDataTable()
      {
        TableName = "Ddpcktp";
        BeginInit();
        InitClass();
        EndInit();
      }

      protected DdpcktpDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // Deserialized columns are not the objects InitClass would create, so the fields are
        // looked up by name. Without this step they stay null and every row property fails.
        InitVars();
      }

      public DataColumn ktg_phlColumn { get { return columnktg_phl; } }
      public DataColumn ktg_phl_txtColumn { get { return columnktg_phl_txt; } }
      public DataColumn k_xmlColumn { get { return columnk_xml; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public DdpcktpRow this[int index]
      {
        // No cast is needed because the indexer of the GDataRowCollection wrapper already returns
        // DdpcktpRow.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<DdpcktpRow> Rows
      {
        // Each call wraps base.Rows in a new GDataRowCollection. Count, the indexer and
        // GetEnumerator all go through this property.
        get { return new GDataRowCollection<DdpcktpRow>(base.Rows); }
      }

      public void AddDdpcktpRow(DdpcktpRow row)
      {
        // Adds through base.Rows, the plain DataRowCollection, not through the wrapper.
        base.Rows.Add(row);
      }

      public DdpcktpRow NewDdpcktpRow()
      {
        return (DdpcktpRow)NewRow();
      }

      public virtual IEnumerator<DdpcktpRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        DdpcktpDataTable clone = (DdpcktpDataTable)base.Clone();
        // Points the clone's column fields at the clone's own Columns by name, so its rows do not
        // read through this table's columns.
        clone.InitVars();
        return clone;
      }

      protected override DataTable CreateInstance()
      {
        return new DdpcktpDataTable();
      }

      protected override Type GetRowType()
      {
        return typeof(DdpcktpRow);
      }

      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new DdpcktpRow(builder);
      }

      internal void InitVars()
      {
        columnktg_phl = Columns["ktg_phl"];
        columnktg_phl_txt = Columns["ktg_phl_txt"];
        columnk_xml = Columns["k_xml"];
      }

      private void InitClass()
      {
        // MappingType.Element maps the column to an XML element when the set is written as XML.
        columnktg_phl = new DataColumn("ktg_phl", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_phl);
        columnktg_phl_txt = new DataColumn("ktg_phl_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_phl_txt);
        columnk_xml = new DataColumn("k_xml", typeof(string), null, MappingType.Element);
        Columns.Add(columnk_xml);
      }
    }

    public class DdpcktpRow : GDataRow, GDataSetGenerator478
    {
      private DdpcktpDataTable tableDdpcktp;

      internal DdpcktpRow(DataRowBuilder rb)
        : base(rb)
      {
        // Cached once, so the accessors reach the typed column fields without casting Table on
        // every call.
        tableDdpcktp = (DdpcktpDataTable)Table;
      }

      public GInt16 ktg_phl
      {
        get { return GInt16.Parse(base[tableDdpcktp.ktg_phlColumn]); }
        // Stores DBNull only for a null reference. Otherwise DbValue goes in as it is, with no
        // IsNull check and no Convert.ChangeType, and the DataTable handles any conversion to
        // short.
        set { base[tableDdpcktp.ktg_phlColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_phl_txt
      {
        // Uses a fixed 65535 as the length, because this column has no MaxLength.
        get { return GString.Parse(base[tableDdpcktp.ktg_phl_txtColumn], 65535, true); }
        set { base[tableDdpcktp.ktg_phl_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString k_xml
      {
        get { return GString.Parse(base[tableDdpcktp.k_xmlColumn], 65535, true); }
        set { base[tableDdpcktp.k_xmlColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
