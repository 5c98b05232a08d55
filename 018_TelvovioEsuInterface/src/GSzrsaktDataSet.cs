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
      this.ReadSerializedData(info, context);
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
