using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Resolves expression identifiers to columns of a DataTable. The value is read from whichever
    /// row row_data holds when the expression is evaluated, so one parsed expression serves every
    /// row (DataTable.Filter, computed columns).
    /// </summary>
    public class GEvaluationEngineOnDataRow : GEvaluationEngine
    {
        private DataTable _table;
        private DataRow _row_data;

        public DataRow row_data
        {
            get { return _row_data; }
            set { _row_data = value; }
        }

        public GEvaluationEngineOnDataRow(DataTable a_data_table)
            : base(false)
        {
            _table = a_data_table;
        }

        public override bool GetExternalObject(string identifier, out object a_vysledek)
        {
            if (base.GetExternalObject(identifier, out a_vysledek))
            {
                return true;
            }

            identifier = identifier.Trim();
            if (_table != null && _table.Columns.Contains(identifier))
            {
                a_vysledek = new GDataRowExternalObject(this, identifier);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// One column of the engine's current row as an expression value; DBNull reads as null.
    /// </summary>
    public class GDataRowExternalObject : IValueObject
    {
        private GEvaluationEngineOnDataRow _engine;
        private string _col_name;

        public GDataRowExternalObject(GEvaluationEngineOnDataRow a_engine, string a_col_name)
        {
            _engine = a_engine;
            _col_name = a_col_name;
        }

        public Object GetValue()
        {
            object value = _engine.row_data[_col_name];
            if (value is DBNull)
                return null;
            IGDbType dbValue = value as IGDbType;
            if (dbValue != null)
                return dbValue.ToNullableBaseType();
            return value;
        }

        public void GetListVar(ref List<string> list)
        {
            if (!list.Contains(_col_name))
            {
                list.Add(_col_name);
            }
        }
    }
}
