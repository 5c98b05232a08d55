/*
 * Holds one table, Seznam, with short columns typ_archivace, k_v and aktivita and a string column
 * typ_archivace_txt capped at 100 characters. SeznamRow properties turn each raw cell into GInt16
 * or GString on read, and on write they store DbValue, or DBNull for a null reference. The column
 * objects live in table fields. InitClass fills them when the table is built, and InitVars fills
 * them by name after deserialization or Clone. Every row accessor goes through those fields, so
 * both paths must leave them set.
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
  // Typovany DataSet ciselniku wflctar: sloupce, typy a delky podle Dto klienta GReaderWflctar.cs (008).
  [Serializable]
  public class GWflctarDataSet : GDataSet, GDataSetGenerator478
  {
    private SeznamDataTable tableSeznam;

    public GWflctarDataSet()
    {
      DataSetName = "GWflctarDataSet";
      Locale = new CultureInfo("en-US");
      // Constraints stay off, so loaded rows are not checked against unique or key rules.
      EnforceConstraints = false;
      tableSeznam = new SeznamDataTable();
      base.Tables.Add(tableSeznam);
    }

    /// <summary>
    /// The default constructor runs first, so the Seznam table is already in Tables when
    /// ReadSerializedData is called.
    /// </summary>
    protected GWflctarDataSet(SerializationInfo info, StreamingContext context) : this()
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
      private DataColumn columntyp_archivace;
      private DataColumn columntyp_archivace_txt;
      private DataColumn columnk_v;
      private DataColumn columnaktivita;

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
        // Deserialization restores the columns but not the fields. Without InitVars the column
        // properties would return null and every row property would fail.
        InitVars();
      }

      public DataColumn typ_archivaceColumn { get { return columntyp_archivace; } }
      public DataColumn typ_archivace_txtColumn { get { return columntyp_archivace_txt; } }
      public DataColumn k_vColumn { get { return columnk_v; } }
      public DataColumn aktivitaColumn { get { return columnaktivita; } }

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
        // Each access wraps base.Rows in a new GDataRowCollection, and Count and the indexer both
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
        // InitVars refreshes the copy's fields from its own Columns by name, so they refer to the
        // columns the copy actually holds.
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
        // Lets NewRow and NewSeznamRow produce SeznamRow; GetRowType names the same type.
        return new SeznamRow(builder);
      }

      internal void InitVars()
      {
        // The names looked up here must match those given in InitClass, or the field stays null.
        columntyp_archivace = Columns["typ_archivace"];
        columntyp_archivace_txt = Columns["typ_archivace_txt"];
        columnk_v = Columns["k_v"];
        columnaktivita = Columns["aktivita"];
      }

      private void InitClass()
      {
        columntyp_archivace = new DataColumn("typ_archivace", typeof(short), null, MappingType.Element);
        Columns.Add(columntyp_archivace);
        columntyp_archivace_txt = new DataColumn("typ_archivace_txt", typeof(string), null, MappingType.Element);
        // With MaxLength 100, storing a longer string in this column throws, and the getter reads
        // the same limit back.
        columntyp_archivace_txt.MaxLength = 100;
        Columns.Add(columntyp_archivace_txt);
        columnk_v = new DataColumn("k_v", typeof(short), null, MappingType.Element);
        Columns.Add(columnk_v);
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
        // Rows made here always belong to a SeznamDataTable, so the cast holds, and caching it
        // spares a cast on each property access.
        tableSeznam = (SeznamDataTable)Table;
      }

      public GInt16 typ_archivace
      {
        get { return GInt16.Parse(base[tableSeznam.typ_archivaceColumn]); }
        set { base[tableSeznam.typ_archivaceColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GString typ_archivace_txt
      {
        // The limit comes from the column: (ushort)100 gives 100 here, while a column left at the
        // default MaxLength of -1 would give 65535.
        get { return GString.Parse(base[tableSeznam.typ_archivace_txtColumn], (ushort)tableSeznam.typ_archivace_txtColumn.MaxLength, true); }
        // Only a null reference is mapped to DBNull; otherwise the DbValue is written as is and
        // must fit the column's type.
        set { base[tableSeznam.typ_archivace_txtColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 k_v
      {
        get { return GInt16.Parse(base[tableSeznam.k_vColumn]); }
        set { base[tableSeznam.k_vColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }

      public GInt16 aktivita
      {
        get { return GInt16.Parse(base[tableSeznam.aktivitaColumn]); }
        set { base[tableSeznam.aktivitaColumn] = value == null ? System.DBNull.Value : value.DbValue; }
      }
    }
  }
}
