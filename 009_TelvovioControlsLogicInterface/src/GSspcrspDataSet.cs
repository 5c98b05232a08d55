/*
 * Holds the sspcrsp code list as a DataSet with one table, Sspcrsp, made of a short s_rezsp and a
 * string s_rezsp_txt. The dataset constructor fixes the DataSetName, an en-US Locale and disabled
 * constraint checking before it adds the table. The table creates its two columns in InitClass and
 * keeps them in fields. The serialization constructor and Clone refill those fields by name
 * through InitVars. Each row caches its table when it is built and reads and writes through those
 * column fields.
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
  // Typovany DataSet ciselniku sspcrsp: sloupce, typy a delky podle Dto klienta GReaderSspcrsp.cs (008), shodne se SELECTem serveru (010).
  [Serializable]
  public class GSspcrspDataSet : GDataSet, GDataSetGenerator478
  {
    private SspcrspDataTable tableSspcrsp;

    public GSspcrspDataSet()
    {
      DataSetName = "GSspcrspDataSet";
      // A fixed culture makes string comparison, sorting and Select filters in this dataset behave
      // the same whatever the thread culture is.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableSspcrsp = new SspcrspDataTable();
      base.Tables.Add(tableSspcrsp);
    }

    protected GSspcrspDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public SspcrspDataTable Sspcrsp
    {
      get { return tableSspcrsp; }
    }

    [Serializable]
    public class SspcrspDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SspcrspRow>
    {
      private DataColumn columns_rezsp;
      private DataColumn columns_rezsp_txt;

      public SspcrspDataTable()
      {
        TableName = "Sspcrsp";
        // BeginInit and EndInit bracket column creation, so the table finishes initializing only
        // after both columns exist.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SspcrspDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // Deserialization restores the columns but not the private fields; without InitVars the
        // fields stay null and every row accessor fails.
        InitVars();
      }

      public DataColumn s_rezspColumn { get { return columns_rezsp; } }
      public DataColumn s_rezsp_txtColumn { get { return columns_rezsp_txt; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public SspcrspRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<SspcrspRow> Rows
      {
        // Each access wraps base.Rows in a new GDataRowCollection, so Count, the indexer and
        // enumeration each build one.
        get { return new GDataRowCollection<SspcrspRow>(base.Rows); }
      }

      public void AddSspcrspRow(SspcrspRow row)
      {
        base.Rows.Add(row);
      }

      public SspcrspRow NewSspcrspRow()
      {
        return (SspcrspRow)NewRow();
      }

      public virtual IEnumerator<SspcrspRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        SspcrspDataTable clone = (SspcrspDataTable)base.Clone();
        // After base.Clone, the fields are read again from the clone's own Columns, so the clone's
        // rows resolve to the clone's columns.
        clone.InitVars();
        return clone;
      }

      protected override DataTable CreateInstance()
      {
        return new SspcrspDataTable();
      }

      protected override Type GetRowType()
      {
        return typeof(SspcrspRow);
      }

      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new SspcrspRow(builder);
      }

      internal void InitVars()
      {
        // Lookup is by name, so the names must match the ones used in InitClass or the fields end
        // up null.
        columns_rezsp = Columns["s_rezsp"];
        columns_rezsp_txt = Columns["s_rezsp_txt"];
      }

      private void InitClass()
      {
        columns_rezsp = new DataColumn("s_rezsp", typeof(short), null, MappingType.Element);
        Columns.Add(columns_rezsp);
        columns_rezsp_txt = new DataColumn("s_rezsp_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columns_rezsp_txt);
      }
    }

    public class SspcrspRow : GDataRow, GDataSetGenerator478
    {
      private SspcrspDataTable tableSspcrsp;

      internal SspcrspRow(DataRowBuilder rb)
        : base(rb)
      {
        // Cached once, so the getters and setters reach the column fields without casting Table
        // each time.
        tableSspcrsp = (SspcrspDataTable)Table;
      }

      public GInt16 s_rezsp
      {
        get { return GInt16.Parse(base[tableSspcrsp.s_rezspColumn]); }
        // Only a null reference becomes DBNull; any other value is written as its DbValue, with no
        // conversion done here.
        set { base[tableSspcrsp.s_rezspColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString s_rezsp_txt
      {
        // The column is created without a MaxLength, so a fixed 65535 is passed to Parse.
        get { return GString.Parse(base[tableSspcrsp.s_rezsp_txtColumn], 65535, true); }
        set { base[tableSspcrsp.s_rezsp_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
