using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// A small list of a script (List.x): numbered text rows (row_num, row_text), e.g. a text split
  /// into lines or the options of a selection.
  /// </summary>
  [Serializable]
  public class GListSmallDataSet : DataSet
  {
    [Serializable]
    public class ListSmallDataTable : DataTable
    {
      public ListSmallDataTable() : base("ListSmall")
      {
        Columns.Add("row_num", typeof(int));
        Columns.Add("row_text", typeof(string));
      }
      protected ListSmallDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }
    }
  }
}
