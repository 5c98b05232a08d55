using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Interface
{
  [Serializable]
  [DesignerCategory("code")]
  [ToolboxItem(true)]
  [XmlSchemaProvider("GetTypedDataSetSchema")]
  [XmlRoot("GGincpddDataSet")]
  [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
  [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
  public class GGincpddDataSet : GDataSet, GDataSetGenerator478 // generated
  {
    private GincpddDataTable tableGincpdd;

    private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

    [DebuggerNonUserCode]
    public GGincpddDataSet()
    {
      BeginInit();
      InitClass();
      CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
      base.Tables.CollectionChanged += schemaChangedHandler;
      base.Relations.CollectionChanged += schemaChangedHandler;
      EndInit();
    }

    [DebuggerNonUserCode]
    protected GGincpddDataSet(SerializationInfo info, StreamingContext context)
      : base(info, context, false)
    {
      if (IsBinarySerialized(info, context))
      {
        InitVars(false);
        CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(SchemaChanged);
        base.Tables.CollectionChanged += binaryHandler;
        base.Relations.CollectionChanged += binaryHandler;
        return;
      }

      string schema = (string)info.GetValue("XmlSchema", typeof(string));
      if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
      {
        DataSet dataSet = new DataSet();
        dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(schema)) { XmlResolver = null });
        if (dataSet.Tables["Gincpdd"] != null)
        {
          base.Tables.Add(new GincpddDataTable(dataSet.Tables["Gincpdd"]));
        }
        DataSetName = dataSet.DataSetName;
        Prefix = dataSet.Prefix;
        Namespace = dataSet.Namespace;
        Locale = dataSet.Locale;
        CaseSensitive = dataSet.CaseSensitive;
        EnforceConstraints = dataSet.EnforceConstraints;
        Merge(dataSet, false, MissingSchemaAction.Add);
        InitVars();
      }
      else
      {
        ReadXmlSchema(new XmlTextReader(new StringReader(schema)) { XmlResolver = null });
      }
      GetSerializationData(info, context);
      CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
      base.Tables.CollectionChanged += schemaChangedHandler;
      base.Relations.CollectionChanged += schemaChangedHandler;
    }

    [DebuggerNonUserCode]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public GincpddDataTable Gincpdd
    {
      get { return tableGincpdd; }
    }

    [DebuggerNonUserCode]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override SchemaSerializationMode SchemaSerializationMode
    {
      get { return _schemaSerializationMode; }
      set { _schemaSerializationMode = value; }
    }

    [DebuggerNonUserCode]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataTableCollection Tables
    {
      get { return base.Tables; }
    }

    [DebuggerNonUserCode]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataRelationCollection Relations
    {
      get { return base.Relations; }
    }

    [DebuggerNonUserCode]
    protected override void InitializeDerivedDataSet()
    {
      BeginInit();
      InitClass();
      EndInit();
    }

    [DebuggerNonUserCode]
    public override DataSet Clone()
    {
      GGincpddDataSet clone = (GGincpddDataSet)base.Clone();
      clone.InitVars();
      clone.SchemaSerializationMode = SchemaSerializationMode;
      return clone;
    }

    [DebuggerNonUserCode]
    protected override bool ShouldSerializeTables()
    {
      return false;
    }

    [DebuggerNonUserCode]
    protected override bool ShouldSerializeRelations()
    {
      return false;
    }

    [DebuggerNonUserCode]
    protected override void ReadXmlSerializable(XmlReader reader)
    {
      if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
      {
        Reset();
        DataSet dataSet = new DataSet();
        dataSet.ReadXml(reader);
        if (dataSet.Tables["Gincpdd"] != null)
        {
          base.Tables.Add(new GincpddDataTable(dataSet.Tables["Gincpdd"]));
        }
        DataSetName = dataSet.DataSetName;
        Prefix = dataSet.Prefix;
        Namespace = dataSet.Namespace;
        Locale = dataSet.Locale;
        CaseSensitive = dataSet.CaseSensitive;
        EnforceConstraints = dataSet.EnforceConstraints;
        Merge(dataSet, false, MissingSchemaAction.Add);
        InitVars();
        return;
      }
      ReadXml(reader);
      InitVars();
    }

    [DebuggerNonUserCode]
    protected override XmlSchema GetSchemaSerializable()
    {
      MemoryStream stream = new MemoryStream();
      WriteXmlSchema(new XmlTextWriter(stream, null));
      stream.Position = 0L;
      return XmlSchema.Read(new XmlTextReader(stream), null);
    }

    [DebuggerNonUserCode]
    internal void InitVars()
    {
      InitVars(true);
    }

    [DebuggerNonUserCode]
    protected virtual void InitVars(bool initTable)
    {
      tableGincpdd = (GincpddDataTable)base.Tables["Gincpdd"];
      if (initTable && tableGincpdd != null)
      {
        tableGincpdd.InitVars();
      }
      UpdateFromNamespace(true);
    }

    [DebuggerNonUserCode]
    private void InitClass()
    {
      DataSetName = "GGincpddDataSet";
      Prefix = "";
      Namespace = "http://www.telvovio.example/TR/data/ControlsLogic.GControlsLogicGincpdd/1.0";
      Locale = new CultureInfo("en-US");
      EnforceConstraints = false;
      SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      tableGincpdd = new GincpddDataTable();
      base.Tables.Add(tableGincpdd);
      m_ixsxme = "ControlsLogic.GControlsLogicGincpdd";
      m_xmeta_ver = 1;
      m_xmeta_subver = 0;
    }

    [DebuggerNonUserCode]
    private bool ShouldSerializeGincpdd()
    {
      return false;
    }

    [DebuggerNonUserCode]
    private void SchemaChanged(object sender, CollectionChangeEventArgs e)
    {
      if (e.Action == CollectionChangeAction.Remove)
      {
        InitVars();
      }
    }

    [DebuggerNonUserCode]
    public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
    {
      GGincpddDataSet dataSet = new GGincpddDataSet();
      XmlSchemaComplexType type = new XmlSchemaComplexType();
      XmlSchemaSequence sequence = new XmlSchemaSequence();
      XmlSchemaAny any = new XmlSchemaAny();
      any.Namespace = dataSet.Namespace;
      sequence.Items.Add(any);
      type.Particle = sequence;
      XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
      if (xs.Contains(dataSetSchema.TargetNamespace))
      {
        MemoryStream ownStream = new MemoryStream();
        MemoryStream otherStream = new MemoryStream();
        try
        {
          dataSetSchema.Write(ownStream);
          foreach (XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace))
          {
            otherStream.SetLength(0L);
            existingSchema.Write(otherStream);
            if (ownStream.Length == otherStream.Length)
            {
              ownStream.Position = 0L;
              otherStream.Position = 0L;
              while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
              {
              }
              if (ownStream.Position == ownStream.Length)
              {
                return type;
              }
            }
          }
        }
        finally
        {
          ownStream.Close();
          otherStream.Close();
        }
      }
      xs.Add(dataSetSchema);
      return type;
    }

    [Serializable]
    [XmlSchemaProvider("GetTypedTableSchema")]
    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GincpddDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<GincpddRow>
    {
      private DataColumn columnpriz_dd;

      private DataColumn columnpriz_dd_txt;

      public event GincpddRowChangeEventHandler GincpddRowChanging;

      public event GincpddRowChangeEventHandler GincpddRowChanged;

      public event GincpddRowChangeEventHandler GincpddRowDeleting;

      public event GincpddRowChangeEventHandler GincpddRowDeleted;

      [DebuggerNonUserCode]
      public GincpddDataTable()
      {
        TableName = "Gincpdd";
        BeginInit();
        InitClass();
        EndInit();
      }

      [DebuggerNonUserCode]
      internal GincpddDataTable(DataTable table)
      {
        TableName = table.TableName;
        if (table.CaseSensitive != table.DataSet.CaseSensitive)
        {
          CaseSensitive = table.CaseSensitive;
        }
        if (table.Locale.ToString() != table.DataSet.Locale.ToString())
        {
          Locale = table.Locale;
        }
        if (table.Namespace != table.DataSet.Namespace)
        {
          Namespace = table.Namespace;
        }
        Prefix = table.Prefix;
        MinimumCapacity = table.MinimumCapacity;
      }

      [DebuggerNonUserCode]
      protected GincpddDataTable(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        InitVars();
      }

      [DebuggerNonUserCode]
      public DataColumn priz_ddColumn
      {
        get { return columnpriz_dd; }
      }

      [DebuggerNonUserCode]
      public DataColumn priz_dd_txtColumn
      {
        get { return columnpriz_dd_txt; }
      }

      [DebuggerNonUserCode]
      [Browsable(false)]
      public int Count
      {
        get { return Rows.Count; }
      }

      [DebuggerNonUserCode]
      public GincpddRow this[int index]
      {
        get { return Rows[index]; }
      }

      public new GDataRowCollection<GincpddRow> Rows
      {
        get { return new GDataRowCollection<GincpddRow>(base.Rows); }
      }

      [DebuggerNonUserCode]
      public void AddGincpddRow(GincpddRow row)
      {
        Rows.Add(row);
      }

      [DebuggerNonUserCode]
      public GincpddRow AddGincpddRow(GInt16 priz_dd, GString priz_dd_txt)
      {
        GincpddRow row = (GincpddRow)NewRow();
        object[] values = new object[2];
        if (priz_dd != (GInt16)null)
        {
          values[0] = ((GDbType)priz_dd).DbValue;
        }
        if (priz_dd_txt != (GString)null)
        {
          values[1] = ((GDbType)priz_dd_txt).DbValue;
        }
        row.ItemArray = values;
        Rows.Add(row);
        return row;
      }

      [DebuggerNonUserCode]
      public GincpddRow AddGincpddRow()
      {
        GincpddRow row = (GincpddRow)NewRow();
        Rows.Add(row);
        return row;
      }

      [DebuggerNonUserCode]
      public GincpddRow FindBypriz_dd(short priz_dd)
      {
        return Rows.Find(new object[] { priz_dd });
      }

      [DebuggerNonUserCode]
      IEnumerator IEnumerable.GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      public virtual IEnumerator<GincpddRow> GetEnumerator()
      {
        return Rows.GetEnumerator();
      }

      [DebuggerNonUserCode]
      public override DataTable Clone()
      {
        GincpddDataTable clone = (GincpddDataTable)base.Clone();
        clone.InitVars();
        return clone;
      }

      [DebuggerNonUserCode]
      protected override DataTable CreateInstance()
      {
        return new GincpddDataTable();
      }

      [DebuggerNonUserCode]
      internal void InitVars()
      {
        columnpriz_dd = Columns["priz_dd"];
        columnpriz_dd_txt = Columns["priz_dd_txt"];
      }

      [DebuggerNonUserCode]
      private void InitClass()
      {
        columnpriz_dd = new DataColumn("priz_dd", typeof(short), null, MappingType.Element);
        Columns.Add(columnpriz_dd);
        columnpriz_dd_txt = new DataColumn("priz_dd_txt", typeof(string), null, MappingType.Element);
        Columns.Add(columnpriz_dd_txt);
        Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] { columnpriz_dd }, true));
        columnpriz_dd.AllowDBNull = false;
        columnpriz_dd.Unique = true;
        columnpriz_dd_txt.MaxLength = 50;
      }

      [DebuggerNonUserCode]
      public GincpddRow NewGincpddRow()
      {
        return (GincpddRow)NewRow();
      }

      [DebuggerNonUserCode]
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
        return new GincpddRow(builder);
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanged(DataRowChangeEventArgs e)
      {
        base.OnRowChanged(e);
        if (GincpddRowChanged != null)
        {
          GincpddRowChanged(this, new GincpddRowChangeEvent((GincpddRow)e.Row, e.Action));
        }
      }

      [DebuggerNonUserCode]
      protected override void OnRowChanging(DataRowChangeEventArgs e)
      {
        base.OnRowChanging(e);
        if (GincpddRowChanging != null)
        {
          GincpddRowChanging(this, new GincpddRowChangeEvent((GincpddRow)e.Row, e.Action));
        }
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleted(DataRowChangeEventArgs e)
      {
        base.OnRowDeleted(e);
        if (GincpddRowDeleted != null)
        {
          GincpddRowDeleted(this, new GincpddRowChangeEvent((GincpddRow)e.Row, e.Action));
        }
      }

      [DebuggerNonUserCode]
      protected override void OnRowDeleting(DataRowChangeEventArgs e)
      {
        base.OnRowDeleting(e);
        if (GincpddRowDeleting != null)
        {
          GincpddRowDeleting(this, new GincpddRowChangeEvent((GincpddRow)e.Row, e.Action));
        }
      }

      [DebuggerNonUserCode]
      public void RemoveGincpddRow(GincpddRow row)
      {
        Rows.Remove(row);
      }

      [DebuggerNonUserCode]
      public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
      {
        XmlSchemaComplexType type = new XmlSchemaComplexType();
        XmlSchemaSequence sequence = new XmlSchemaSequence();
        GGincpddDataSet dataSet = new GGincpddDataSet();

        XmlSchemaAny schemaAny = new XmlSchemaAny();
        schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
        schemaAny.MinOccurs = 0m;
        schemaAny.MaxOccurs = decimal.MaxValue;
        schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(schemaAny);

        XmlSchemaAny diffgramAny = new XmlSchemaAny();
        diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
        diffgramAny.MinOccurs = 1m;
        diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
        sequence.Items.Add(diffgramAny);

        XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
        namespaceAttribute.Name = "namespace";
        namespaceAttribute.FixedValue = dataSet.Namespace;
        type.Attributes.Add(namespaceAttribute);

        XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
        tableTypeAttribute.Name = "tableTypeName";
        tableTypeAttribute.FixedValue = "GincpddDataTable";
        type.Attributes.Add(tableTypeAttribute);

        type.Particle = sequence;
        XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
        if (xs.Contains(dataSetSchema.TargetNamespace))
        {
          MemoryStream ownStream = new MemoryStream();
          MemoryStream otherStream = new MemoryStream();
          try
          {
            dataSetSchema.Write(ownStream);
            foreach (XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace))
            {
              otherStream.SetLength(0L);
              existingSchema.Write(otherStream);
              if (ownStream.Length == otherStream.Length)
              {
                ownStream.Position = 0L;
                otherStream.Position = 0L;
                while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                {
                }
                if (ownStream.Position == ownStream.Length)
                {
                  return type;
                }
              }
            }
          }
          finally
          {
            ownStream.Close();
            otherStream.Close();
          }
        }
        xs.Add(dataSetSchema);
        return type;
      }
    }

    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GincpddRow : GDataRow, GDataSetGenerator478
    {
      private GincpddDataTable tableGincpdd;

      [DebuggerNonUserCode]
      internal GincpddRow(DataRowBuilder rb)
        : base(rb)
      {
        tableGincpdd = (GincpddDataTable)Table;
      }

      [DebuggerNonUserCode]
      public GInt16 priz_dd
      {
        get
        {
          return GInt16.Parse(base[tableGincpdd.priz_ddColumn]);
        }
        set
        {
          object current = base[tableGincpdd.priz_ddColumn];
          if (value == (GInt16)null || ((GDbType)value).IsNull)
          {
            if (current != DBNull.Value)
            {
              base[tableGincpdd.priz_ddColumn] = DBNull.Value;
            }
          }
          else
          {
            short newValue = value.BaseValue;
            if (current.GetType() != typeof(short) || newValue != (short)current)
            {
              base[tableGincpdd.priz_ddColumn] = newValue;
            }
          }
        }
      }

      [DebuggerNonUserCode]
      [GLength(50, 0)]
      public GString priz_dd_txt
      {
        get
        {
          return GString.Parse(base[tableGincpdd.priz_dd_txtColumn], (ushort)tableGincpdd.priz_dd_txtColumn.MaxLength, true);
        }
        set
        {
          object current = base[tableGincpdd.priz_dd_txtColumn];
          if (value == (GString)null || ((GDbType)value).IsNull)
          {
            if (current != DBNull.Value)
            {
              base[tableGincpdd.priz_dd_txtColumn] = DBNull.Value;
            }
          }
          else
          {
            string newValue = value.BaseValue;
            if (current.GetType() != typeof(string) || newValue != (string)current)
            {
              base[tableGincpdd.priz_dd_txtColumn] = newValue;
            }
          }
        }
      }
    }

    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GincpddRowChangeEvent : EventArgs, GDataSetGenerator478
    {
      private GincpddRow eventRow;

      private DataRowAction eventAction;

      [DebuggerNonUserCode]
      public GincpddRowChangeEvent(GincpddRow row, DataRowAction action)
      {
        eventRow = row;
        eventAction = action;
      }

      [DebuggerNonUserCode]
      public GincpddRow Row
      {
        get { return eventRow; }
      }

      [DebuggerNonUserCode]
      public DataRowAction Action
      {
        get { return eventAction; }
      }
    }

    public enum ColGincpdd
    {
      priz_dd = 0,
      priz_dd_txt = 1,
    }

    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public delegate void GincpddRowChangeEventHandler(object sender, GincpddRowChangeEvent e);
  }
}
