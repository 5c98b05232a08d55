/*
 * Serves rows of vas.gincfaz as a data table, either from a cached read of the whole table
 * filtered in memory or from a direct database query. GetData wraps Trans_GetData, optionally
 * reinitializing the server context first and disconnecting afterwards, and rethrows
 * non-GException errors through GetUnexpectedException. Trans_GetData takes the database path only
 * when a ZastupovanaFunkce or ZastupovanyReferent filter is non-empty. On that path VytvorFiltry
 * turns those two filters into IN subqueries over rows with aktivita = 100. Select builds the
 * column list shared by both paths.
 */
using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GGincfaz : GAppLogic, IGGincfaz, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Appended after Select() on both the cached and the database path, so rows come back
        /// ordered by faze either way.
        /// </summary>
        private const string m_csOrder = "ORDER BY faze";

        /// <summary>
        /// Subquery of faze values from active ginsins rows reached from ginsfun by ixs_fun through
        /// ginvusr, ginsusr and ginvinu; every joined table must have aktivita = 100, and the
        /// single ? takes the filter value.
        /// </summary>
        private const string m_csSelectZastupovanaFunkce =
            "SELECT DISTINCT ginsins.faze" +
            " FROM vas.ginsfun ginsfun, vas.ginvinu ginvinu, vas.ginsusr ginsusr, vas.ginvusr ginvusr, vas.ginsins ginsins" +
            " WHERE ginsfun.aktivita = 100" +
            " AND ginsfun.ixs_fun = ginvusr.ixs_fun" +
            " AND ginvusr.aktivita = 100" +
            " AND ginvusr.ixs_usr = ginsusr.ixs_usr" +
            " AND ginsusr.aktivita = 100" +
            " AND ginsusr.ixs_usr = ginvinu.ixs_usr" +
            " AND ginvinu.aktivita = 100" +
            " AND ginvinu.ixs_ins = ginsins.ixs_ins" +
            " AND ginsins.aktivita = 100" +
            " AND ginsfun.ixs_fun = ?";

        /// <summary>
        /// Same join chain and activity checks as the subquery above, but the parameter is matched
        /// against ginsfun.ixs_ref instead of ixs_fun.
        /// </summary>
        private const string m_csSelectZastupovanyReferent =
            "SELECT DISTINCT ginsins.faze" +
            " FROM vas.ginsfun ginsfun, vas.ginvinu ginvinu, vas.ginsusr ginsusr, vas.ginvusr ginvusr, vas.ginsins ginsins" +
            " WHERE ginsfun.aktivita = 100" +
            " AND ginsfun.ixs_fun = ginvusr.ixs_fun" +
            " AND ginvusr.aktivita = 100" +
            " AND ginvusr.ixs_usr = ginsusr.ixs_usr" +
            " AND ginsusr.aktivita = 100" +
            " AND ginsusr.ixs_usr = ginvinu.ixs_usr" +
            " AND ginvinu.aktivita = 100" +
            " AND ginvinu.ixs_ins = ginsins.ixs_ins" +
            " AND ginsins.aktivita = 100" +
            " AND ginsfun.ixs_ref = ?";

        /// <summary>
        /// The interface entry always passes newTransaction = true, so each remote call gets a
        /// fresh server context and releases its connection.
        /// </summary>
        GGincfazDataSet.SeznamDataTable IGGincfaz.GetData(GFilter<FilterGincfaz>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// With newTransaction false the caller owns the context and connection, and nothing is
        /// reset or disconnected here.
        /// </summary>
        public GGincfazDataSet.SeznamDataTable GetData(GFilter<FilterGincfaz>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Placed in finally so the disconnect runs after success and after either catch
                // branch.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// The optional skoleni column carries its own leading comma, and the trailing space after
        /// the alias lets callers append "WHERE " or m_csOrder directly.
        /// </summary>
        private string Select()
        {
            return @"SELECT DISTINCT 
            gincfaz.faze,
            gincfaz.faze_txt, 
            gincfaz.faze_typ, 
            gincfaz.verze, 
            gincfaz.sub_verze, 
            gincfaz.k_v, 
            gincfaz.typ_ag, 
            gincfaz.aktivita, 
            gincfaz.submodel, 
            gincfaz.agt, 
            gincfaz.subsyst,
            gincfaz.priz_ext,
			gincfaz.priz_gentag
            " + (ServerContext.TestMinDbVersion("384XXX006x62", "384XXX007T17", "386XXX001x52", "386XXX002T09") ? ",gincfaz.skoleni " : "") + @"
            FROM vas.gincfaz gincfaz ";
        }

        public GGincfazDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincfaz>[] filters)
        {
            // Stays true when there are no filters or when both special filters are empty, which
            // selects the cached path.
            bool bIsSplit = true;

            foreach (GFilter<FilterGincfaz> filter in filters)
            {
                if (filter.FilterId == FilterGincfaz.ZastupovanaFunkce ||
                    filter.FilterId == FilterGincfaz.ZastupovanyReferent)
                {
                    if (!filter.IsEmpty)
                    {
                        bIsSplit = false;
                    }
                }
            }

            GWhereBuilder where = VytvorFiltry(filters);
            // Example: a ZastupovanaFunkce filter with a value sets bIsSplit false and queries the
            // database; filters on plain columns only are applied by ApplyClientFilter to the
            // cached table.
            if (bIsSplit)
            {
                return ApplyClientFilter(GetDataCached(), filters);
            }
            else
            {
                return GetDataDb(where);
            }
        }

        /// <summary>
        /// Virtual; reads the full table under the cache key "gincfaz", with no WHERE clause.
        /// </summary>
        protected virtual GGincfazDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GGincfazDataSet.SeznamDataTable>(
                "gincfaz",
                Select() + m_csOrder);
        }

        protected virtual GGincfazDataSet.SeznamDataTable GetDataDb(GWhereBuilder where)
        {
            GGincfazDataSet.SeznamDataTable data = new GGincfazDataSet.SeznamDataTable();
            // The select ends in "WHERE " so the conditions from the builder follow it, then the
            // ORDER BY clause.
            FillDataTable(data, Select() + "WHERE ", where, m_csOrder);
            return data;
        }

        /// <summary>
        /// Each filter becomes exactly one GWhere in the builder, in the same order as the input
        /// array.
        /// </summary>
        private GWhereBuilder VytvorFiltry(GFilter<FilterGincfaz>[] filters)
        {
            bool bEnabled;
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilterGincfaz> filter in filters)
            {
                GWhere wherefilter = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterGincfaz.ZastupovanaFunkce:

                        // Only the first operator value is used, and only when it is a non-null
                        // GString; otherwise the condition stays disabled.
                        bEnabled = false;

                        if (filter.OperatorValueList.Length > 0)
                        {
                            GString value = filter.OperatorValueList[0].Value as GString;
                            if ((value != null) && (!value.IsNull))
                            {
                                bEnabled = true;
                                // Replaces the generic condition with an IN subquery and binds the
                                // filter value to its ? parameter.
                                wherefilter = new GWhere(string.Format(
                                    "gincfaz.faze IN ({0})", m_csSelectZastupovanaFunkce), value);
                            }
                        }
                        // A filter without a usable value is still added to the builder, just
                        // disabled.
                        wherefilter.Enabled = bEnabled;
                        break;

                    case FilterGincfaz.ZastupovanyReferent:

                        bEnabled = false;

                        if (filter.OperatorValueList.Length > 0)
                        {
                            GString value = filter.OperatorValueList[0].Value as GString;
                            if ((value != null) && (!value.IsNull))
                            {
                                bEnabled = true;
                                wherefilter = new GWhere(string.Format(
                                    "gincfaz.faze IN ({0})", m_csSelectZastupovanyReferent), value);
                            }
                        }
                        wherefilter.Enabled = bEnabled;
                        break;

                    default:
                        // The enum name becomes the column name, e.g. an id named faze_typ maps to
                        // gincfaz.faze_typ.
                        wherefilter.Column = "gincfaz." + filter.FilterId;
                        break;
                }
                where.Add(wherefilter);
            }
            return where;
        }

    
    }
}
