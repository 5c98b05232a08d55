/*
 * Defines a DataSet with one table, Ddpcsvy, with short columns stav_vym and aktivita and string
 * columns stav_vym_txt, stav_nazev and k_xml. The table keeps one DataColumn field per column.
 * InitClass sets these fields when it builds the columns, and InitVars rebinds them by name after
 * deserialization or Clone. Rows read and write only through those fields via the cached
 * tableDdpcsvy, so the fields must match the table's actual columns. Rows are exposed through a
 * GDataRowCollection wrapper that hides the plain DataRowCollection.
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
  // Typovany DataSet ciselniku ddpcsvy: sloupce, typy a delky podle Dto klienta GReaderDdpcsvy.cs (008).
  [Serializable]
  public class GDdpcsvyDataSet : GDataSet, GDataSetGenerator478
  {
    private DdpcsvyDataTable tableDdpcsvy;

    public GDdpcsvyDataSet()
    {
      DataSetName = "GDdpcsvyDataSet";
      // A fixed en-US culture keeps the DataSet's string comparison and sorting independent of the
      // current thread culture.
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      tableDdpcsvy = new DdpcsvyDataTable();
      base.Tables.Add(tableDdpcsvy);
    }

    protected GDdpcsvyDataSet(SerializationInfo info, StreamingContext context) : this()
    {
      ReadSerializedData(info, context);
    }

    public DdpcsvyDataTable Ddpcsvy
    {
      get { return tableDdpcsvy; }
    }

    [Serializable]
    public class DdpcsvyDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<DdpcsvyRow>
    {
      private DataColumn columnstav_vym;
      private DataColumn columnstav_vym_txt;
      private DataColumn columnstav_nazev;
      private DataColumn columnk_xml;
      private DataColumn columnaktivita;

      public DdpcsvyDataTable()
      {
        TableName = "Ddpcsvy";
        BeginInit();
        // InitClass builds the columns inside BeginInit and EndInit and also sets the column
        // fields, so this path needs no InitVars.
        InitClass();
        EndInit();
      }

      protected DdpcsvyDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // The deserialized base already holds the columns, so only the fields are bound to them.
        // Running InitClass here would add the same names again and throw DuplicateNameException.
        InitVars();
      }

      public DataColumn stav_vymColumn { get { return columnstav_vym; } }
      public DataColumn stav_vym_txtColumn { get { return columnstav_vym_txt; } }
      public DataColumn stav_nazevColumn { get { return columnstav_nazev; } }
      public DataColumn k_xmlColumn { get { return columnk_xml; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

      public int Count
      {
        get { return Rows.Count; }
      }

      public DdpcsvyRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<DdpcsvyRow> Rows
      {
        // Hides DataTable.Rows and builds a new wrapper over base.Rows on each access. That is why
        // AddDdpcsvyRow goes to base.Rows directly.
        get { return new GDataRowCollection<DdpcsvyRow>(base.Rows); }
      }

      public void AddDdpcsvyRow(DdpcsvyRow row)
      {
        base.Rows.Add(row);
      }

      public DdpcsvyRow NewDdpcsvyRow()
      {
        return (DdpcsvyRow)NewRow();
      }

      public virtual IEnumerator<DdpcsvyRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }

      public override DataTable Clone()
      {
        DdpcsvyDataTable clone = (DdpcsvyDataTable)base.Clone();
        // base.Clone resets the columns that the copy's constructor created and adds new ones. The
        // fields are therefore rebound by name here, and without this the copy's rows would index
        // through columns the copy does not hold.
        clone.InitVars();
        return clone;
      }

      protected override DataTable CreateInstance()
      {
        return new DdpcsvyDataTable();
      }

      protected override Type GetRowType()
      {
        return typeof(DdpcsvyRow);
      }

      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new DdpcsvyRow(builder);
      }

      internal void InitVars()
      {
        // The string indexer of Columns returns null for a missing name, so a column absent from
        // the table leaves its field null.
        columnstav_vym = Columns["stav_vym"];
        columnstav_vym_txt = Columns["stav_vym_txt"];
        columnstav_nazev = Columns["stav_nazev"];
        columnk_xml = Columns["k_xml"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        // MappingType.Element writes each column as an XML element when the data is written as
        // XML.
        columnstav_vym = new DataColumn("stav_vym", typeof(short), null, MappingType.Element);
        Columns.Add(columnstav_vym);
        columnstav_vym_txt = new DataColumn("stav_vym_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnstav_vym_txt);
        columnstav_nazev = new DataColumn("stav_nazev", typeof(string), null, MappingType.Element);
        Columns.Add(columnstav_nazev);
        columnk_xml = new DataColumn("k_xml", typeof(string), null, MappingType.Element);
        Columns.Add(columnk_xml);
        columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
        Columns.Add(columnaktivita);
      }
    }

    public class DdpcsvyRow : GDataRow, GDataSetGenerator478
    {
      private DdpcsvyDataTable tableDdpcsvy;

      internal DdpcsvyRow(DataRowBuilder rb)
        : base(rb)
      {
        // Table is set by the base constructor, so the owning table can be cached here for the
        // property accessors.
        tableDdpcsvy = (DdpcsvyDataTable)Table;
      }

      public GInt16 stav_vym
      {
        get { return GInt16.Parse(base[tableDdpcsvy.stav_vymColumn]); }
        // A null reference stores DBNull. Any other value stores its DbValue as it is, with no
        // conversion in this property.
        set { base[tableDdpcsvy.stav_vymColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString stav_vym_txt
      {
        // Passes the fixed length 65535 rather than the column's MaxLength, which InitClass leaves
        // at -1.
        get { return GString.Parse(base[tableDdpcsvy.stav_vym_txtColumn], 65535, true); }
        set { base[tableDdpcsvy.stav_vym_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString stav_nazev
      {
        get { return GString.Parse(base[tableDdpcsvy.stav_nazevColumn], 65535, true); }
        set { base[tableDdpcsvy.stav_nazevColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString k_xml
      {
        get { return GString.Parse(base[tableDdpcsvy.k_xmlColumn], 65535, true); }
        set { base[tableDdpcsvy.k_xmlColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableDdpcsvy.aktivitaColumn]); }
        set { base[tableDdpcsvy.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
