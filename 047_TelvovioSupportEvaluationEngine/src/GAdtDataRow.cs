using System;
using System.Data;
using System.Text;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// A row variable of a script (type ROW): its columns as typed values by name, and, when it was
  /// taken from a list, that table and the row's index in it.
  /// </summary>
  public class GAdtDataRow
  {
    private GDbTypeDictionary _row;
    private DataTable _table;
    private int? _dataTableRowIndex;

    public GAdtDataRow()
    {
      _row = new GDbTypeDictionary();
    }

    public GAdtDataRow(GDbTypeDictionary a_row)
    {
      _row = a_row ?? new GDbTypeDictionary();
    }

    /// <summary>
    /// a_row_num is the row's number in the script's list (1-based; 0 when unknown).
    /// </summary>
    public GAdtDataRow(DataRow a_data_row, int a_row_num)
    {
      _row = new GDbTypeDictionary();
      _table = a_data_row.Table;
      if (_table != null)
      {
        int index = _table.Rows.IndexOf(a_data_row);
        _dataTableRowIndex = index >= 0 ? index : (a_row_num > 0 ? a_row_num - 1 : (int?)null);
        foreach (DataColumn column in _table.Columns)
        {
          object value = a_data_row[column];
          _row[column.ColumnName] = ToTyped(value, column.DataType);
        }
      }
    }

    /// <summary>
    /// A typed value of the column's kind; a null becomes a null of that kind.
    /// </summary>
    private static IGDbType ToTyped(object a_value, Type a_column_type)
    {
      if (a_value != null && a_value != DBNull.Value)
        return GDbType.FromObject(a_value);
      Type gtype = typeof(IGDbType).IsAssignableFrom(a_column_type)
        ? a_column_type
        : GDbType.GetGDbTypeEnumFromType(a_column_type).GetGDbTypeType();
      if (gtype == null || gtype.IsAbstract)
        return GDbType.FromObject(null);
      IGDbType typed = (IGDbType)Activator.CreateInstance(gtype);
      typed.IsNull = true;
      return typed;
    }

    public GDbTypeDictionary row
    {
      get { return _row; }
    }

    public DataTable table
    {
      get { return _table; }
    }

    public int? DataTableRowIndex
    {
      get { return _dataTableRowIndex; }
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (var item in _row)
      {
        if (sb.Length > 0)
          sb.Append('|');
        sb.Append(item.Key).Append('=').Append(item.Value == null ? "" : item.Value.ToString());
      }
      return sb.ToString();
    }
  }
}
