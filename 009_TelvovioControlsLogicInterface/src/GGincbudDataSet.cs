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
  // Typovany DataSet ciselniku gincbud: sloupce, typy a delky podle Dto klienta GReaderGincbud.cs (008).
  [Serializable]
  public class GGincbudDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GGincbudDataSet()
    {
      DataSetName = "GGincbudDataSet";
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GGincbudDataSet(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      tableSeznam = (SeznamDataTable)base.Tables["Seznam"];
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnbudova_druh;
      private DataColumn columnbudova_druh_txt;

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
        InitVars();
      }

      public DataColumn budova_druhColumn { get { return columnbudova_druh; } }
      public DataColumn budova_druh_txtColumn { get { return columnbudova_druh_txt; } }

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
        columnbudova_druh = Columns["budova_druh"];
        columnbudova_druh_txt = Columns["budova_druh_txt"];
      }

      private void InitClass()
      {
        columnbudova_druh = new DataColumn("budova_druh", typeof(short), null, MappingType.Element);
        Columns.Add(columnbudova_druh);
        columnbudova_druh_txt = new DataColumn("budova_druh_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnbudova_druh_txt);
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

      public GInt16 budova_druh
      {
        get { return GInt16.Parse(base[tableSeznam.budova_druhColumn]); }
        set { base[tableSeznam.budova_druhColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString budova_druh_txt
      {
        get { return GString.Parse(base[tableSeznam.budova_druh_txtColumn], 65535, true); }
        set { base[tableSeznam.budova_druh_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
