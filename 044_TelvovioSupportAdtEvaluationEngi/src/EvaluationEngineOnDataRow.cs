/*
 * Lets the evaluation engine read named columns of a DataRow. An identifier resolves to a value
 * object only if the table given to the constructor has that column. The object is bound to the
 * engine rather than to a row, and reads the engine's current row_data each time its value is
 * asked for. The same resolved references can therefore be evaluated row after row just by
 * reassigning row_data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GEvaluationEngineOnDataRow : GAdtEvaluationEngine
    {
        private DataTable _table;
        /// <summary>
        /// Must be set before any resolved value object calls GetValue; it may point at a different
        /// row between evaluations.
        /// </summary>
        private DataRow _row_data;
        public DataRow row_data
        {
            get { return _row_data; }
            set { _row_data = value; }
        }


        public GEvaluationEngineOnDataRow(System.Data.DataTable a_data_table)
            : base(false)
        {
            _table = a_data_table;
        }





        public override bool GetExternalObject(string identifier, out object a_vysledek)
        {
            a_vysledek = null;
            // Normalised to lower case and trimmed; "null" resolves to a null value and is
            // reported as found rather than as an unknown name.
            identifier = identifier.ToLower().Trim();

            if (identifier.ToLower() == "null")
            {
                return true;
            }

            if (_table.Columns.Contains(identifier))
            {
                a_vysledek = new GAdtDataRowExternalObject(this, identifier);
                return true;
            }

            return false;


        }

    }

    /// <summary>
    /// Trida reprezentujici pojmenovanou proemnnou v grafu underlying.
    /// </summary>
    public class GAdtDataRowExternalObject : IValueObject
    {
        private GEvaluationEngineOnDataRow _engine;
        private string _col_name;


        public GAdtDataRowExternalObject(GEvaluationEngineOnDataRow a_engine, string a_col_name)
        {
            _engine = a_engine;
            _col_name = a_col_name;

        }


        /// <summary>
        /// Implementuje zjisteni aktualni hodnoty reprezentovane promenne.
        /// </summary>
        public Object GetValue()
        {
            try
            {
                // DB nulls come back as plain null; any failure, such as an unset row or a missing
                // column, is written to the console and rethrown.
                if (_engine.row_data.IsNull(_col_name))
                    return null;

                var value = _engine.row_data[_col_name];

                if (value is DBNull)
                    return null;

                return value;
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.Message);
                throw;
            }

        }

        public void GetListVar(ref System.Collections.Generic.List<string> list)
        {
            // Keeps the list free of duplicates, so a column used several times in an expression
            // appears once.
            if (!list.Contains(this._col_name))
            {
                list.Add(this._col_name);
            }

        }


    }
}
