/*
 * Filters DataTable rows with an expression string evaluated once per row. An empty or whitespace
 * filter copies every row. Otherwise the filter is parsed once, and each row whose evaluation
 * yields true goes into a clone that has the same schema. The optional dictionary seeds variables
 * the expression can reference, and the two-argument overload passes none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

namespace Telvovio.Support.EvaluationEngine
{
    public static class GDataTableExtensions
    {
        // filter muze mit tvar: dat_nakladka > '2002-08-10'
        public static DataTable Filter(this DataTable a_table, string a_filtr, Dictionary<string, object> a_variables)
        {
            // pokud je filtr ""  , vse vyhovuje , vrat kopii datove tabulky
            if (a_filtr == null || a_filtr.Trim() == "")
            {
                DataTable select_table = a_table.Clone();
                foreach (DataRow stazena_radka in a_table.Rows)
                {
                    select_table.ImportRow(stazena_radka);
                }
                return select_table;
            }
            else
            {
                GEvaluationEngineOnDataRow ce = new GEvaluationEngineOnDataRow(a_table);

                if (a_variables != null)
                {
                    foreach (var item in a_variables)
                    {
                        ce.SetLVar(item.Key, item.Value);
                    }
                }

                // tato tabulka bude obsahovat vyber vyhovujicich radku tabulky a_table
                DataTable select_table = a_table.Clone();
                {
                    Expression ce_filter = ce.Parse(a_filtr);

                    foreach (DataRow stazena_radka in a_table.Rows)
                    {
                        // Each row is assigned to the engine's row_data before the one parsed
                        // expression is evaluated again, so parsing is not repeated per row.
                        ce.row_data = stazena_radka;
                        try
                        {
                            object ret = ce_filter.Evaluate();
                            // A null result skips the row silently. True keeps the row and false
                            // drops it. Any non-bool result throws, which ends the whole filter.
                            if (ret != null)
                                if (ret is bool)
                                {
                                    if ((bool)ret)
                                        select_table.ImportRow(stazena_radka);
                                }
                                else
                                    throw new GAdtCommandException(21360173, 21367110, null, "DataTable.Filter()");    // Kritická chyba při zpracování $0$
                        }
                        catch (Exception exp)
                        {
                            // The message goes to the console and the exception is rethrown, so
                            // one failing row ends the call and no partial table is returned.
                            Console.WriteLine(exp.Message);
                            throw;
                        }
                    }
                    return select_table;
                }
            }
        }


        public static DataTable Filter(this DataTable a_table, string a_filtr)
        {
            return a_table.Filter(a_filtr, null);
        }
    }
}
