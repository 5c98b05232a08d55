/*
 * Collects WHERE conditions keyed by their SQL text, each with its parameter values, so the SQL
 * fragment and the flat parameter list come out in the same dictionary order.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GParFilter : Dictionary<string, IGDbType[]> // klíč = zápis do WHERE, parametry
    {
        private Dictionary<string/*Název*/, string/*Popis*/> m_Params;
        public Dictionary<string, string> Params
        {
            get { return m_Params; }
            set { m_Params = value; }
        }

        /// <summary>
        /// Vrátí část WHERE s parametry, začínající na „ AND cssss = XXXX“
        /// </summary>
        /// <returns></returns>
        public string GetSqlString()
        {
            // An empty filter gives an empty string; each entry adds " AND " and its key.
            string sqlPart = string.Empty;
            foreach (var par in this)
            {
                sqlPart += " AND " + par.Key;
            }
            return sqlPart;
        }

        public IGDbType[] GetParams(int repeatCount = 1)
        {
            var parList = new List<IGDbType>();
            // Repeats the whole sequence once per copy of the WHERE part; for example, keys with 1
            // and 2 values and repeatCount 2 give 6 parameters, while 0 or less gives none.
            for (int i = 1; i <= repeatCount; ++i)
            {
                foreach (var par in this)
                {
                    if (par.Value != null)
                    {
                        foreach (var p in par.Value)
                            parList.Add(p);
                    }
                }
            }
            return parList.ToArray();
        }

        public GParFilter() { }
    }
}
