/*
 * Holds one list as a single table named Seznam with a short code column and a string column, read
 * and written through typed SeznamRow properties that wrap cells in GInt16 and GString. The
 * dataset constructor creates the table, and the table constructor creates its columns.
 * NewRowFromBuilder makes every new row a SeznamRow. The table caches its DataColumn objects in
 * fields that rows read on each access, so those fields are rebound by name whenever the columns
 * come from somewhere other than InitClass.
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
  // Typovany DataSet ciselniku wflctsk: sloupce, typy a delky podle Dto klienta GReaderWflctsk.cs (008).
  [Serializable]
  public class GWflctskDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflctskDataSet()
    {
      DataSetName = "GWflctskDataSet";
      // A fixed culture keeps string comparison, sorting and filter expressions the same on every
      // machine; the Seznam table added below inherits it because it sets no locale of its own.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflctskDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Chaining to this() creates and registers the Seznam table before ReadSerializedData runs,
      // so the tableSeznam field is set.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columntyp_slo_upvs;
      private DataColumn columntyp_slo_upvs_txt;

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
        // On this path the base constructor restores the columns and InitClass does not run, so
        // InitVars must rebind the cached column fields.
        InitVars();
      }

      public DataColumn typ_slo_upvsColumn { get { return columntyp_slo_upvs; } }
      public DataColumn typ_slo_upvs_txtColumn { get { return columntyp_slo_upvs_txt; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SeznamRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SeznamRow> Rows
      {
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
        // base.Clone builds the copy through CreateInstance and copies the schema into it;
        // InitVars then points the clone's column fields at the clone's own columns, which its
        // rows read through.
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
        // Columns[name] yields null for an unknown name, so these strings must match the ones
        // InitClass uses.
        columntyp_slo_upvs = Columns["typ_slo_upvs"];
        columntyp_slo_upvs_txt = Columns["typ_slo_upvs_txt"];
      }

      private void InitClass()
      {
        columntyp_slo_upvs = new DataColumn("typ_slo_upvs", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_slo_upvs);
        columntyp_slo_upvs_txt = new DataColumn("typ_slo_upvs_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_slo_upvs_txt);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 typ_slo_upvs
      {
        get { return GInt16.Parse(base[tableSeznam.typ_slo_upvsColumn]); }
        // Only a null reference stores DBNull; any other value stores its DbValue as is.
        set { base[tableSeznam.typ_slo_upvsColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_slo_upvs_txt
      {
        get { return GString.Parse(base[tableSeznam.typ_slo_upvs_txtColumn], 65535, true); }
        set { base[tableSeznam.typ_slo_upvs_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
