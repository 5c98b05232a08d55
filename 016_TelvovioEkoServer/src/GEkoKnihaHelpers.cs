/*
 * Builds an SQL filter condition that restricts rows to valid books. It hands the column name,
 * agenda code, identifiers and optional filters to GEkoKniha.GetValidBooksWhereString and wraps
 * the returned text in a GWhere. The extension method appends that same condition to an existing
 * GWhereBuilder.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public static class GEkoKnihaHelpers
    {
        public static GWhere GetValidBooksCheck(string ixpDenColumnName, string zkratkaAg, GString ixs_fun, GString ico, GString ucs,
                IGBaseFilter ixp_den = null, IGBaseFilter rokDen = null, IGBaseFilter ktgDen = null, IGBaseFilter typDen = null)
        {
            return new GWhere(GEkoKniha.GetValidBooksWhereString(ixpDenColumnName, zkratkaAg, ixs_fun, ico, ucs, ixp_den, rokDen, ktgDen, typDen));
        }

        /// <summary>
        /// Extension form of GetValidBooksCheck, so a query's builder can take the valid-books
        /// condition alongside its other filters.
        /// </summary>
        public static void AddValidBooksCheck(this GWhereBuilder builder, string ixpDenColumnName, string zkratkaAg, GString ixs_fun, GString ico, GString ucs,
                IGBaseFilter ixp_den = null, IGBaseFilter rokDen = null, IGBaseFilter ktgDen = null, IGBaseFilter typDen = null)
        {
            builder.Add(GetValidBooksCheck(ixpDenColumnName, zkratkaAg, ixs_fun, ico, ucs, ixp_den, rokDen, ktgDen, typDen));
        }
    }
}
