/*
 * Holds the szrsage code list as a DataSet with one Seznam table of six columns: the strings
 * agenda, nazev and poznamka and the shorts aktivita, ur_pri and s_prist_rob. The dataset
 * constructor fixes the name, an en-US Locale and disabled constraint checking before it adds the
 * table. The table builds the columns once in InitClass and caches them in fields. InitVars
 * refills those fields by column name whenever the columns come from elsewhere: deserialization
 * and Clone. Rows hold a typed reference to the table and use the cached columns for every read
 * and write, so the fields must never be left null.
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
  // Typovany DataSet ciselniku szrsage: sloupce, typy a delky podle Dto klienta GReaderSzrsage.cs (008).
  [Serializable]
  public class GSzrsageDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GSzrsageDataSet()
    {
      DataSetName = "GSzrsageDataSet";
      // With the culture fixed, comparisons, sorting and Select filters give the same result on
      // every machine.
      Locale = new CultureInfo("en-US");
      // While this is false, loading or editing rows triggers no constraint checks in this
      // dataset.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    protected GSzrsageDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      // The chained : this() has already added tableSeznam, so ReadSerializedData finds the table
      // in place.
      ReadSerializedData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return tableSeznam; }
    }

    [Serializable]
    public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow>
    {
      private DataColumn columnagenda;
      private DataColumn columnnazev;
      private DataColumn columnaktivita;
      private DataColumn columnpoznamka;
      private DataColumn columnur_pri;
      private DataColumn columns_prist_rob;

      public SeznamDataTable()
      {
        TableName = "Seznam";
        // BeginInit and EndInit surround the column setup, so the table completes initialization
        // only once all six columns are added.
        BeginInit();
        InitClass();
        EndInit();
      }

      protected SeznamDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The base restores the columns from the serialized data, and InitVars then attaches the
        // six fields to them; skipping it leaves every row accessor with a null column.
        InitVars();
      }

      public DataColumn agendaColumn { get { return columnagenda; } }
      public DataColumn nazevColumn { get { return columnnazev; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }
      public DataColumn poznamkaColumn { get { return columnpoznamka; } }
      public DataColumn ur_priColumn { get { return columnur_pri; } }
      public DataColumn s_prist_robColumn { get { return columns_prist_rob; } }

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
        // Each access creates a new GDataRowCollection over base.Rows, so keep a reference when
        // iterating repeatedly.
        get { return new GDataRowCollection<SeznamRow>(base.Rows); }
      }

      public void AddSeznamRow(SeznamRow row)
      {
        // The row goes into base.Rows, because Rows here is the read wrapper.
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
        // The fields are read again from the clone's own columns, so rows of the clone never point
        // back at the source table's columns.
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
        // Column names here must match InitClass exactly; renaming one in only one place leaves
        // that field null.
        columnagenda = Columns["agenda"];
        columnnazev = Columns["nazev"];
        columnaktivita = Columns["aktivita"];
        columnpoznamka = Columns["poznamka"];
        columnur_pri = Columns["ur_pri"];
        columns_prist_rob = Columns["s_prist_rob"];
      }

      private void InitClass()
      {
        // No MaxLength is set on the string columns, so DataTable does not limit their length.
        columnagenda = new DataColumn("agenda", typeof(string), null, MappingType.Element);
        Columns.Add(columnagenda);
        columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnnazev);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
        columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
        Columns.Add(columnpoznamka);
        // ur_pri and s_prist_rob are shorts, read back through GInt16.Parse.
        columnur_pri = new DataColumn("ur_pri", typeof(short), null, MappingType.Element);
        Columns.Add(columnur_pri);
        columns_prist_rob = new DataColumn("s_prist_rob", typeof(short), null, MappingType.Element);
        Columns.Add(columns_prist_rob);
      }
    }

    public class SeznamRow : GDataRow, GDataSetGenerator478
    {
      private SeznamDataTable tableSeznam;

      internal SeznamRow(DataRowBuilder rb)
        : base(rb)
      {
        // The cast is valid because NewRowFromBuilder is the only place these rows are
        // constructed.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GString agenda
      {
        // The column has no MaxLength of its own, so a fixed 65535 is passed as the length.
        get { return GString.Parse(base[tableSeznam.agendaColumn], 65535, true); }
        set { base[tableSeznam.agendaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString nazev
      {
        get { return GString.Parse(base[tableSeznam.nazevColumn], 65535, true); }
        set { base[tableSeznam.nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        // Only a null reference writes DBNull; any other value stores its DbValue unchanged.
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString poznamka
      {
        get { return GString.Parse(base[tableSeznam.poznamkaColumn], 65535, true); }
        set { base[tableSeznam.poznamkaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 ur_pri
      {
        get { return GInt16.Parse(base[tableSeznam.ur_priColumn]); }
        set { base[tableSeznam.ur_priColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 s_prist_rob
      {
        // Reads through the cached column field, so it depends on InitVars or InitClass having set
        // it.
        get { return GInt16.Parse(base[tableSeznam.s_prist_robColumn]); }
        set { base[tableSeznam.s_prist_robColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
