/*
 * Lists codes from vas.uctdroz, grouped by code and name. The code column is chosen per call from
 * the value of the NapovedaColumn filter. Trans_GetData checks that name, takes the level from its
 * last character and joins the caller's conditions with fixed ones: matching uroven_kon, a
 * non-null code without X, active rows, and ixs_roz values that belong to the EkoParams context.
 * When CntKnihyOnly is true, an EXISTS condition also requires a matching active ekosnks record.
 * GetData can wrap the work in its own server context.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SqlClient; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Gin.BO; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public class GUctdroz : GAppLogic, IGUctdroz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		#region Serverové transakèní metody

        /// <summary>
        /// Throws on a null array. The Enabled changes below are made on the caller's filter
        /// objects themselves.
        /// </summary>
        public GUctdrozDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctdroz>[] filters)
        {
            #region Pøedbìžná validace
            if (filters == null)
            {
                throw new GArgumentNullException(23300013);
            }

            #endregion

            GUctdrozDataSet.SeznamDataTable ids = new GUctdrozDataSet.SeznamDataTable();
            // First throws when no NapovedaColumn filter is present. Its value selects the code
            // column, so it must not become a row condition.
            GFilter<FilterUctdroz> filter = filters.First(filter => filter.FilterId == FilterUctdroz.NapovedaColumn);
            filter.Enabled = false;
            // The CntKnihyOnly filter is optional. It is disabled here and applied below as an
            // EXISTS clause instead of a column match.
            GFilter<FilterUctdroz> filterOnlyValid = filters.FirstOrDefault(filter => filter.FilterId == FilterUctdroz.CntKnihyOnly);
            if (filterOnlyValid != null)
            {
                filterOnlyValid.Enabled = false;
            }
            string napovedaColumn = GString.Parse(filter.Value).BaseValueTrimmed;
            // The column name goes into the SQL text unquoted, so it must be a plain identifier. A
            // match also means the name is not empty, which keeps the Substring below valid.
            if (!Regex.IsMatch(napovedaColumn, @"^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                throw new ArgumentException("Neplatný název sloupce.", nameof(filters));
            }
            // The last character of the name gives the level. For example, "abc3" gives "3", which
            // is compared with uroven_kon.
            GString level = new GString(napovedaColumn.Substring(napovedaColumn.Length - 1));
            
            #region SQLCommand

            // The non-grouped columns are wrapped in MAX because the GROUP BY at the end lists
            // only the code column and nazev.
            string sqlCommand = "SELECT uctdroz." + napovedaColumn + " code, uctdroz.nazev nazev, " +
                "MAX(uctdroz.xuete) xuete, MAX(uctdroz.ixs_roz) ixs_roz, MAX(uctdroz.uroven_kon) uroven_kon FROM " +
                " vas.uctdroz uctdroz ";

            // The placeholders are filled by position from the Add call below in this order: Ico,
            // Rok, Ucs, Ico, Rok, NKS. Both lists must stay in step.
            string aktrozcon = @"uctdroz.ixs_roz IN 
                (SELECT DISTINCT uctsroz.ixs_roz FROM uctsroz uctsroz WHERE uctsroz.ixs_roz IN
                    (SELECT uctvroz.ixs_roz FROM vas.uctvroz uctvroz WHERE uctvroz.ico = ? AND uctvroz.rok = ? AND uctvroz.ucs = ? AND uctvroz.aktivita = 100
                    UNION 
                    SELECT uctvrns.ixs_roz FROM vas.uctvrns uctvrns WHERE uctvrns.ico = ? AND uctvrns.rok = ? AND uctvrns.nks = ? AND uctvrns.aktivita = 100)
                )";
            
            // The conditions built from the filters come first, and the fixed ones are appended
            // after them.
            GWhereBuilder whereBuilder = VytvorWhere(filters, napovedaColumn);
            whereBuilder.Add("uctdroz.uroven_kon = ?", level);
            whereBuilder.Add($"({napovedaColumn} IS NOT NULL)");
            // Leaves out codes that contain X, with the pattern bound as a parameter.
            whereBuilder.Add($"({napovedaColumn} NOT LIKE ?)", new GString("%X%"));
            whereBuilder.Add("uctdroz.aktivita_uct = 100");
            whereBuilder.Add(aktrozcon, EkoParams.Ico, EkoParams.Rok, EkoParams.Ucs, EkoParams.Ico, EkoParams.Rok, GetNks());

            // vratit pouze polozky definovane jako uzivatelske
            // nelze implementovat dotazem do vas.uctdroz, protoze sloupec typ je typu DBNumeric, nelze tedy pouzit LIKE pro vyhledavani hvezdicky
            if (filterOnlyValid != null && (GBoolean)filterOnlyValid.Value == (GBoolean)true)
            {
                // The format places the DBConst.Substr text before "uctdroz.<column>,1,6)", so a
                // code matches when its first six characters equal an active ekosnks.nks for the
                // bound Ico.
                whereBuilder.Add(
                    string.Format(@"EXISTS (SELECT 1 from vas.ekosnks ekosnks WHERE ekosnks.ico = ? AND ekosnks.nks IN (SELECT znacka FROM vas.cntskni WHERE aktivita = 100) AND ekosnks.aktivita = 100 AND ekosnks.nks = {0}uctdroz.{1},1,6))", DBConst.Substr, napovedaColumn)
                    , EkoParams.Ico    
                );
            }
            
            // Grouping by code and nazev gives one row per pair, sorted by code and then by name.
            string sqlSort = "GROUP BY uctdroz." + napovedaColumn + ", uctdroz.nazev ORDER BY 1,2 ";
            #endregion

            this.FillDataTable(ids, sqlCommand, whereBuilder, sqlSort);

            return ids;
        }

        /// <summary>
        /// Falls back to NksVl when Nks is null.
        /// </summary>
        private GString GetNks()
        {
            if (!EkoParams.Nks.IsNull)
            {
                return EkoParams.Nks;
            }

            return EkoParams.NksVl;
        }

        public GWhereBuilder VytvorWhere(GFilter<FilterUctdroz>[] filters, string napovedaColumn)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder( );
            // Each filter becomes a GWhere on a uctdroz column. The code filter is mapped to the
            // chosen code column, and any other id is used as the column name.
            foreach (GFilter<FilterUctdroz> filter in filters)
            {
                if (filter.FilterId == FilterUctdroz.code)
                {
                    GWhere where = new GWhere(filter);
                    where.Column = "uctdroz." + napovedaColumn;
                    whereBuilder.Add(where);
                }
                else
                {
                    GWhere where = new GWhere(filter);
                    where.Column = "uctdroz." + filter.FilterId.ToString();
                    whereBuilder.Add(where);
                }
            }
            return whereBuilder;
        }
		#endregion

        /// <summary>
        /// Always passes true, so each interface call reinitialises the server context and
        /// disconnects afterwards.
        /// </summary>
        GUctdrozDataSet.SeznamDataTable IGUctdroz.GetData(GFilter<FilterUctdroz>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// The default false lets a caller that already holds a server context run the query inside
        /// it.
        /// </summary>
        public GUctdrozDataSet.SeznamDataTable GetData(GFilter<FilterUctdroz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are wrapped by GetUnexpectedException, while GException
                // passes through untouched.
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
	}
}
