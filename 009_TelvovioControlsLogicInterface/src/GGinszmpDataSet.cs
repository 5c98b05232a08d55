/*
 * Holds one DataTable named Seznam with nine columns, eight strings and the short aktivita, and
 * gives typed access to its rows. The table keeps a field for each column. InitClass creates these
 * columns in a new table, and InitVars finds them by name in a table whose columns came from
 * elsewhere, as after deserialization or Clone. Each SeznamRow caches its table and reads and
 * writes through those fields, so the fields must point to the table's current columns before any
 * row property is used.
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
  // Typovany DataSet ciselniku ginszmp: sloupce, typy a delky podle Dto klienta GReaderGinszmp.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GGinszmpDataSet : GDataSet, GDataSetGenerator478
  {
    /// <summary>
    /// Created in the default constructor. The deserializing constructor chains to that constructor
    /// before ReadSerializedData runs, so the field is set on both paths.
    /// </summary>
    private SeznamDataTable tableSeznam;

    public GGinszmpDataSet()
    {
      DataSetName = "GGinszmpDataSet";
      // A fixed en-US Locale means the set's culture-dependent string comparisons do not depend on
      // the machine's culture.
      Locale = new CultureInfo("en-US");
      // With constraint checking off, loading or changing rows raises no ConstraintException.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GGinszmpDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columnixs_zmp;
      private DataColumn columnixs_ref;
      private DataColumn columnixs_fun;
      private DataColumn columnixs_su;
      private DataColumn columnnazev_ref;
      private DataColumn columnnazev_fun;
      private DataColumn columnnazev_su;
      private DataColumn columnnazev_rf;
      private DataColumn columnaktivita;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        BeginInit();
        // InitClass fills both Columns and the column fields, so the fields are ready as soon as
        // the constructor returns.
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor restores the columns from the serialized schema. InitVars then
        // binds the fields to those columns by name, and a name missing from that schema leaves
        // its field null.
        InitVars();
      }

      public DataColumn ixs_zmpColumn { get { return columnixs_zmp; } }
      public DataColumn ixs_refColumn { get { return columnixs_ref; } }
      public DataColumn ixs_funColumn { get { return columnixs_fun; } }
      public DataColumn ixs_suColumn { get { return columnixs_su; } }
      public DataColumn nazev_refColumn { get { return columnnazev_ref; } }
      public DataColumn nazev_funColumn { get { return columnnazev_fun; } }
      public DataColumn nazev_suColumn { get { return columnnazev_su; } }
      public DataColumn nazev_rfColumn { get { return columnnazev_rf; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Rows here is the hiding property below, not base.Rows, so the index goes through the
        // GDataRowCollection<SeznamRow> wrapper.
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
        // Every access builds a new wrapper around base.Rows; the indexer and GetEnumerator each
        // go through it.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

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
        // base.Clone creates the new table through CreateInstance and copies the schema. InitVars
        // then points the clone's column fields at the clone's own columns, because rows of the
        // clone read through those fields.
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
        // Columns["name"] returns null for a missing column, so a name that differs from InitClass
        // leaves the field null and the matching row property fails.
        columnixs_zmp = Columns["ixs_zmp"];
        columnixs_ref = Columns["ixs_ref"];
        columnixs_fun = Columns["ixs_fun"];
        columnixs_su = Columns["ixs_su"];
        columnnazev_ref = Columns["nazev_ref"];
        columnnazev_fun = Columns["nazev_fun"];
        columnnazev_su = Columns["nazev_su"];
        columnnazev_rf = Columns["nazev_rf"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        // MappingType.Element writes the column as an XML element when the set is written as XML.
        // None of these columns gets a MaxLength.
        columnixs_zmp = new DataColumn("ixs_zmp", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_zmp);
        columnixs_ref = new DataColumn("ixs_ref", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_ref);
        columnixs_fun = new DataColumn("ixs_fun", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_fun);
        columnixs_su = new DataColumn("ixs_su", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_su);
        columnnazev_ref = new DataColumn("nazev_ref", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev_ref);
        columnnazev_fun = new DataColumn("nazev_fun", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev_fun);
        columnnazev_su = new DataColumn("nazev_su", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev_su);
        columnnazev_rf = new DataColumn("nazev_rf", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev_rf);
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
        // The table is cached once when the row is created; every property reaches its column
        // through this table's fields.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixs_zmp
      {
        // The length passed is always the fixed 65535, not a column MaxLength.
        get { return GString.Parse(base[tableSeznam.ixs_zmpColumn], 65535, true); }
        // A null reference stores DBNull. Any other value stores its DbValue with no conversion
        // here, and the column's string type decides whether the assignment is accepted.
        set { base[tableSeznam.ixs_zmpColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_ref
      {
        get { return GString.Parse(base[tableSeznam.ixs_refColumn], 65535, true); }
        set { base[tableSeznam.ixs_refColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_fun
      {
        get { return GString.Parse(base[tableSeznam.ixs_funColumn], 65535, true); }
        set { base[tableSeznam.ixs_funColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_su
      {
        get { return GString.Parse(base[tableSeznam.ixs_suColumn], 65535, true); }
        set { base[tableSeznam.ixs_suColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev_ref
      {
        get { return GString.Parse(base[tableSeznam.nazev_refColumn], 65535, true); }
        set { base[tableSeznam.nazev_refColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev_fun
      {
        get { return GString.Parse(base[tableSeznam.nazev_funColumn], 65535, true); }
        set { base[tableSeznam.nazev_funColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev_su
      {
        get { return GString.Parse(base[tableSeznam.nazev_suColumn], 65535, true); }
        set { base[tableSeznam.nazev_suColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev_rf
      {
        get { return GString.Parse(base[tableSeznam.nazev_rfColumn], 65535, true); }
        set { base[tableSeznam.nazev_rfColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        // The same rule applies to the short column: a non-null wrapper's DbValue must be accepted
        // by a column of type short.
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
