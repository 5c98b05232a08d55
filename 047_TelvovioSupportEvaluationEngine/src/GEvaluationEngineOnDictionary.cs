using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Resolves expression identifiers to keys of a name-value map (row_data), e.g. the values of a
    /// record being validated or the database description a run condition tests. Keys are looked up
    /// without regard to case; a database type value is read as its base value.
    /// </summary>
    public class GEvaluationEngineOnDictionary : GEvaluationEngine
    {
        private Dictionary<string, object> _row_data;

        public Dictionary<string, object> row_data
        {
            get { return _row_data; }
            set { _row_data = value == null ? null : new Dictionary<string, object>(value, StringComparer.OrdinalIgnoreCase); }
        }

        public GEvaluationEngineOnDictionary()
            : base(false)
        {
        }

        public GEvaluationEngineOnDictionary(Dictionary<string, object> a_row_data)
            : base(false)
        {
            row_data = a_row_data;
        }

        public GEvaluationEngineOnDictionary(GDbTypeDictionary a_values)
            : base(false)
        {
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (a_values != null)
            {
                foreach (KeyValuePair<string, IGDbType> item in a_values)
                {
                    values[item.Key] = item.Value;
                }
            }
            _row_data = values;
        }

        public override bool GetExternalObject(string identifier, out object a_vysledek)
        {
            if (base.GetExternalObject(identifier, out a_vysledek))
            {
                return true;
            }

            identifier = identifier.Trim();
            if (_row_data != null && _row_data.ContainsKey(identifier))
            {
                a_vysledek = new GDictionaryExternalObject(this, identifier);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// One key of the engine's map as an expression value; the value is read when evaluated.
    /// </summary>
    public class GDictionaryExternalObject : IValueObject
    {
        private GEvaluationEngineOnDictionary _engine;
        private string _key;

        public GDictionaryExternalObject(GEvaluationEngineOnDictionary a_engine, string a_key)
        {
            _engine = a_engine;
            _key = a_key;
        }

        public Object GetValue()
        {
            object value = _engine.row_data[_key];
            if (value is DBNull)
                return null;
            IGDbType dbValue = value as IGDbType;
            if (dbValue != null)
                return dbValue.ToNullableBaseType();
            return value;
        }

        public void GetListVar(ref List<string> list)
        {
            if (!list.Contains(_key))
            {
                list.Add(_key);
            }
        }
    }
}
