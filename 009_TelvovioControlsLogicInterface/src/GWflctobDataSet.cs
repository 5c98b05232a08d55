/*
 * Holds one table, Seznam, with the short columns typ_obs_ob and k_v and a string column
 * typ_obs_ob_txt limited to 50 characters. SeznamRow properties parse cells into GInt16 or GString
 * and write back DbValue or DBNull. The table keeps its columns in fields, which InitClass sets
 * when the table is constructed and InitVars sets by name after deserialization or Clone. Every
 * row accessor goes through these fields.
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
  // Typovany DataSet ciselniku wflctob: sloupce, typy a delky podle Dto klienta GReaderWflctob.cs (008).
  [Serializable]
  public class GWflctobDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflctobDataSet()
    {
      DataSetName = "GWflctobDataSet";
      Locale = new CultureInfo("en-US");
      // Turning constraints off means loaded rows are not checked against unique or key rules.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GWflctobDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // Runs after the default constructor, so the Seznam table already exists when the serialized
      // data is read.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columntyp_obs_ob;
      private DataColumn columntyp_obs_ob_txt;
      private DataColumn columnk_v;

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
        // Deserialization restores the columns but not the fields, so InitVars finds them again by
        // name; without it the row properties would see null columns.
        InitVars();
      }

      public DataColumn typ_obs_obColumn { get { return columntyp_obs_ob; } }
      public DataColumn typ_obs_ob_txtColumn { get { return columntyp_obs_ob_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }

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
        // Each access builds a new GDataRowCollection over base.Rows, which Count and the indexer
        // go through.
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
        SeznamDataTable clone = (SeznamDataTable)base.Clone();
        // InitVars points the clone's fields at the columns the clone holds, found by name.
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
        // Together with GetRowType, this makes NewRow return SeznamRow, which NewSeznamRow casts
        // to.
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        columntyp_obs_ob = Columns["typ_obs_ob"];
        columntyp_obs_ob_txt = Columns["typ_obs_ob_txt"];
        columnk_v = Columns["k_v"];
      }

      private void InitClass()
      {
        columntyp_obs_ob = new DataColumn("typ_obs_ob", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_obs_ob);
        columntyp_obs_ob_txt = new DataColumn("typ_obs_ob_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columntyp_obs_ob_txt);
        // The limit of 50 makes storing a longer string in this column throw, and the getter
        // passes the same literal 50, so the two numbers must change together.
        columntyp_obs_ob_txt.MaxLength = 50;
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The table is always a SeznamDataTable here, since only it builds SeznamRow; caching it
        // avoids a cast on each access.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 typ_obs_ob
      {
        get { return GInt16.Parse(base[tableSeznam.typ_obs_obColumn]); }
        set { base[tableSeznam.typ_obs_obColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_obs_ob_txt
      {
        // Passes the literal 50, the same value as the column's MaxLength set in InitClass.
        get { return GString.Parse(base[tableSeznam.typ_obs_ob_txtColumn], 50, true); }
        // Only a null reference becomes DBNull; any other value stores its DbValue as is.
        set { base[tableSeznam.typ_obs_ob_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
