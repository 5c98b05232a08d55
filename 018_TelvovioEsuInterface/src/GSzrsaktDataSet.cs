using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// Sledování změn v základních registrech (vas.szrsakt) po OVM, AIS a agendě (IGEsuRob.SeznamSledovaniZmen);
  /// volající nejmenuje žádný sloupec, tabulka Seznam je proto bez sloupců.
  /// </summary>
  [Serializable]
  public class GSzrsaktDataSet : GDataSet
  {
    private readonly SeznamDataTable tableSeznam;

    public GSzrsaktDataSet()
    {
      this.DataSetName = "GSzrsaktDataSet";
      this.tableSeznam = new SeznamDataTable();
      base.Tables.Add(this.tableSeznam);
    }

    protected GSzrsaktDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      DataSet dataSet = new DataSet();
      dataSet.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))) { XmlResolver = null });
      this.DataSetName = dataSet.DataSetName;
      this.Prefix = dataSet.Prefix;
      this.Namespace = dataSet.Namespace;
      this.Locale = dataSet.Locale;
      this.CaseSensitive = dataSet.CaseSensitive;
      this.EnforceConstraints = dataSet.EnforceConstraints;
      this.Merge(dataSet, false, MissingSchemaAction.Add);
      this.GetSerializationData(info, context);
    }

    public SeznamDataTable Seznam
    {
      get { return this.tableSeznam; }
    }

    public class SeznamDataTable : DataTable
    {
      public SeznamDataTable()
      {
        this.TableName = "Seznam";
      }
      protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }
    }
  }
}
