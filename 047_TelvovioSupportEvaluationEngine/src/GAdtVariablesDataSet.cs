/*
 * A DataSet with one untyped ValuesTable of five string columns, created in the constructor and
 * exposed through ValuesTable; the deserialization constructor repeats that setup before reading
 * the serialized schema and data.
 */
using System;
using System.Data;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// The engine's variables as a table (ListFromAllVars): name, value as text, ADT type, .NET
  /// type and scope (locale/global).
  /// </summary>
  [Serializable]
  public class GAdtVariablesDataSet : DataSet
  {
    private ValuesTableDataTable _tableValuesTable;

    public GAdtVariablesDataSet()
    {
      DataSetName = "GAdtVariablesDataSet";
      _tableValuesTable = new ValuesTableDataTable();
      Tables.Add(_tableValuesTable);
    }

    /// <summary>
    /// Chaining to this() creates ValuesTable before the serialized schema and data are read into
    /// the DataSet.
    /// </summary>
    protected GAdtVariablesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
    {
      Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
      GetSerializationData(info, context);
    }

    public ValuesTableDataTable ValuesTable
    {
      get { return _tableValuesTable; }
    }

    [Serializable]
    public class ValuesTableDataTable : DataTable
    {
      public ValuesTableDataTable() : base("ValuesTable")
      {
        Columns.Add("name", typeof(string));
        Columns.Add("value", typeof(string));
        Columns.Add("type", typeof(string));
        Columns.Add("system_type", typeof(string));
        Columns.Add("scope", typeof(string));
      }

      protected ValuesTableDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      public DataRow AddValuesTableRow(string name, string value, string type, string system_type, string scope)
      {
        DataRow row = NewRow();
        // The array order must match the column order added in the constructor; swapping two
        // arguments here would store each under the other's column.
        row.ItemArray = new object[] { name, value, type, system_type, scope };
        Rows.Add(row);
        return row;
      }
    }
  }
}
