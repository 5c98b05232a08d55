/*
 * Lets the evaluation engine read variables from a string-keyed dictionary. GetExternalObject
 * lowercases and trims an identifier and treats "null" as a found null value. Any other name gets
 * a value object only if it is an existing key. That object looks the key up in the engine's
 * current row_data on every GetValue call, so reassigning row_data changes what later evaluations
 * see.
 */
using System;
using System.Collections.Generic;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GAdtEvaluationEngineOnDictionary : GAdtEvaluationEngine
    {
        private Dictionary<string, object> _row_data;

        public Dictionary<string, object> row_data
        {
            get { return _row_data; }
            set { _row_data = value; }
        }


        /// <summary>
        /// Leaves row_data null; it must be assigned before GetExternalObject, which calls
        /// ContainsKey on it.
        /// </summary>
        public GAdtEvaluationEngineOnDictionary()
            : base(false)
        {

        }

        /// <summary>
        /// Identifiers are lowercased before lookup, so keys in this dictionary must be lowercase
        /// to be found.
        /// </summary>
        public GAdtEvaluationEngineOnDictionary(Dictionary<string, object> a_row_data)
            : base(false)
        {
            row_data = a_row_data;
        }

        public GAdtEvaluationEngineOnDictionary(Telvovio.General.GDbTypeDictionary a_row_data)
            : this(System.Linq.Enumerable.ToDictionary(a_row_data, kvp => kvp.Key.ToLower(), kvp => kvp.Value?.DbValue))
        {
        }

        public override bool GetExternalObject(string identifier, out object a_vysledek)
        {
            a_vysledek = null;
            identifier = identifier.ToLower().Trim();

            if (identifier.ToLower() == "null")
            {
                return true;
            }

            if (_row_data.ContainsKey(identifier))
            {
                a_vysledek = new GAdtDictionaryExternalObject(this, identifier);
                return true;
            }

            return false;

        }

    }

    /// <summary>
    /// Trida reprezentujici pojmenovanou proemnnou v grafu underlying.
    /// </summary>
    public class GAdtDictionaryExternalObject : IValueObject
    {
        private GAdtEvaluationEngineOnDictionary _engine;
        private string _col_name;


        public GAdtDictionaryExternalObject(GAdtEvaluationEngineOnDictionary a_engine, string a_col_name)
        {
            _engine = a_engine;
            _col_name = a_col_name;

        }


        /// <summary>
        /// Implementuje zjisteni aktualni hodnoty reprezentovane promenne.
        /// </summary>
        public Object GetValue()
        {
            // Throws KeyNotFoundException if row_data was replaced by a dictionary lacking this
            // key.
            return _engine.row_data[_col_name];
        }

        public void GetListVar(ref System.Collections.Generic.List<string> list)
        {
            if (!list.Contains(this._col_name))
            {
                list.Add(this._col_name);
            }

        }


    }
}
