/*
 * Builds a seven-column typed table in the generated style. Each column is created once in
 * InitClass and kept in a field, and row properties reach their cells through those fields rather
 * than by name. Every path that creates a table ends by setting those fields: InitClass in the
 * public constructor, and InitVars after deserialization and after Clone. The set fixes its locale
 * to en-US and turns off EnforceConstraints before adding the table. Rows cache their typed table
 * and pass a fixed string limit of 65535 to GString.Parse.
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
  // Typovany DataSet ciselniku smlapid: sloupce, typy a delky podle Dto klienta GReaderSmlapid.cs (008).
  [Serializable]
  public class GSmlapidDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSmlapidDataSet()
    {
      DataSetName = "GSmlapidDataSet";
      // A fixed culture keeps DataSet behavior that depends on locale, such as string comparison
      // in Select and sorting, the same on every machine.
      Locale = new CultureInfo("en-US");
      // With this off, the set does not check constraints while rows are loaded. This table
      // defines none of its own.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSmlapidDataSet(SerializationInfo info, StreamingContext context) : this()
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
      /// Each row property reaches its cell through one of these fields, so they must be set before
      /// any row is read or written.
      /// </summary>
      private DataColumn columnixp_sml_pri;
      private DataColumn columnac_sml;
      private DataColumn columnac;
      private DataColumn columnktg_sml;
      private DataColumn columnktg_sml_txt;
      private DataColumn columnpopis;
      private DataColumn columnixs_esu;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit bracket column creation, as DataTable's ISupportInitialize pattern
        // expects.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base constructor restores the columns from the serialized info, so InitVars looks
        // them up by name to reattach the fields. A name missing from the info leaves its field
        // null, because the column collection's string indexer returns null.
        InitVars();
      }

      public DataColumn ixp_sml_priColumn { get { return columnixp_sml_pri; } }
      public DataColumn ac_smlColumn { get { return columnac_sml; } }
      public DataColumn acColumn { get { return columnac; } }
      public DataColumn ktg_smlColumn { get { return columnktg_sml; } }
      public DataColumn ktg_sml_txtColumn { get { return columnktg_sml_txt; } }
      public DataColumn popisColumn { get { return columnpopis; } }
      public DataColumn ixs_esuColumn { get { return columnixs_esu; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        // Goes through the Rows property below, which wraps base.Rows in a new GDataRowCollection
        // on each call.
        get { return Rows[index]; }
      }

      /// <summary>
      /// Hides DataTable.Rows. Code that holds the table as SeznamDataTable gets the typed wrapper,
      /// and code that holds it as a plain DataTable still gets the base collection.
      /// </summary>
      public new GDataRowCollection<SeznamRow> Rows
      {
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // Adds to base.Rows directly rather than through the wrapper. The row must come from
        // NewSeznamRow on this table.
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
        // base.Clone builds the copy through CreateInstance and copies the schema, so the clone
        // has its own column objects. InitVars then points the clone's fields at those columns.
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
        columnixp_sml_pri = Columns["ixp_sml_pri"];
        columnac_sml = Columns["ac_sml"];
        columnac = Columns["ac"];
        columnktg_sml = Columns["ktg_sml"];
        columnktg_sml_txt = Columns["ktg_sml_txt"];
        columnpopis = Columns["popis"];
        columnixs_esu = Columns["ixs_esu"];
      }

      private void InitClass()
      {
        // All seven columns are element-mapped with no expression. Only ktg_sml is Int16, and none
        // of the string columns sets a MaxLength.
        columnixp_sml_pri = new DataColumn("ixp_sml_pri", typeof(string), null, MappingType.Element);
        Columns.Add(columnixp_sml_pri);
        columnac_sml = new DataColumn("ac_sml", typeof(string), null, MappingType.Element);
        Columns.Add(columnac_sml);
        columnac = new DataColumn("ac", typeof(string), null, MappingType.Element);
        Columns.Add(columnac);
        columnktg_sml = new DataColumn("ktg_sml", typeof(short), null, MappingType.Element);
        Columns.Add(columnktg_sml);
        columnktg_sml_txt = new DataColumn("ktg_sml_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnktg_sml_txt);
        columnpopis = new DataColumn("popis", typeof(string), null, MappingType.Element);
        Columns.Add(columnpopis);
        columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, MappingType.Element);
        Columns.Add(columnixs_esu);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast holds because rows come only from a SeznamDataTable's NewRowFromBuilder.
        // Caching it saves the cast on each property access.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString ixp_sml_pri
      {
        // The limit given to GString.Parse is the constant 65535, since these columns have no
        // MaxLength of their own.
        get { return GString.Parse(base[tableSeznam.ixp_sml_priColumn], 65535, true); }
        // Only a null reference becomes DBNull. Any other value writes its DbValue directly, and
        // the DataRow indexer converts it to the column type or throws ArgumentException if it
        // cannot.
        set { base[tableSeznam.ixp_sml_priColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ac_sml
      {
        get { return GString.Parse(base[tableSeznam.ac_smlColumn], 65535, true); }
        set { base[tableSeznam.ac_smlColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ac
      {
        get { return GString.Parse(base[tableSeznam.acColumn], 65535, true); }
        set { base[tableSeznam.acColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 ktg_sml
      {
        // ktg_sml is the only Int16 column, so this is the only getter that uses GInt16.Parse.
        get { return GInt16.Parse(base[tableSeznam.ktg_smlColumn]); }
        set { base[tableSeznam.ktg_smlColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ktg_sml_txt
      {
        get { return GString.Parse(base[tableSeznam.ktg_sml_txtColumn], 65535, true); }
        set { base[tableSeznam.ktg_sml_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString popis
      {
        get { return GString.Parse(base[tableSeznam.popisColumn], 65535, true); }
        set { base[tableSeznam.popisColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString ixs_esu
      {
        get { return GString.Parse(base[tableSeznam.ixs_esuColumn], 65535, true); }
        set { base[tableSeznam.ixs_esuColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
