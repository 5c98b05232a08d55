/*
 * Reads the intsext list with the filtering done in SQL. VytvorFiltry turns each filter into a
 * WHERE condition, some of them EXISTS subqueries against ginsfun, intvaty or intvpty.
 * Trans_GetData adds these conditions to a query whose last column depends on the database
 * version, and the rows come back in a new SeznamDataTable ordered by cs_nazev. GetData wraps the
 * call, and the interface form starts a new server context and disconnects afterwards.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Data;
using System.Data.SqlTypes;
namespace Telvovio.ControlsLogic.Server
{
    public class GIntsext : GAppLogic, IGIntsext, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GIntsextDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterIntsext>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException((long)23400297);

            GIntsextDataSet.SeznamDataTable table = new GIntsextDataSet.SeznamDataTable();

            GWhereBuilder builder = this.VytvorFiltry(filters);

            //<TelvovioComment>PZ-593: Pokud nelze pouzit rozsireni sedceho seznamu, tk je 0. Je to z duvodu proveni kompatibility.</TelvovioComment>
            string sedyseznam = "0 as je_sed_list ";
            // When the version test fails, the constant 0 still yields a column named je_sed_list,
            // so the table has the same shape on either database.
            if (ServerContext.TestMinDbVersion(525, 1, 29))
            {
                sedyseznam = "je_sed_list ";
            }
            
            // The text ends in WHERE, and the conditions from builder are placed after it, ahead
            // of the ORDER BY.
            this.FillDataTable(table, "SELECT "
                + "ixs_ext, "
                + "nazev, "
                + "aktivita, "
                + "cs_nazev, "
                + "priz_no_is, "
                + "mutace_ess, "
                + "priz_ruc_pre_do_ea, "
                + sedyseznam 
                + "FROM " + Configuration.Schema + "intsext intsext WHERE ", builder, " ORDER BY cs_nazev");

            return table;
        }

        /// <summary>
        /// Builds one GWhere per filter, in input order. A null array would fail at the foreach,
        /// and Trans_GetData rules that out with its check.
        /// </summary>
        private GWhereBuilder VytvorFiltry(GFilter<FilterIntsext>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterIntsext> column in filters)
            {
                GWhere whereColumn = new GWhere(column);
                String value;
                switch (column.FilterId)
                {
                    case FilterIntsext.ZodpovednaOsobaDleIxsFun:
                        value = column.Value.ToString();
                        // An empty value disables the condition but still adds it to the builder.
                        // Example: value F1 keeps rows whose ixs_fun_zodp is null, or whose
                        // ixs_fun_zodp has a ginsfun row with the same ixs_su as the ginsfun row
                        // whose ixs_fun is F1.
                        if (string.IsNullOrEmpty(value))
                            whereColumn.Enabled = false;
                        else
                            whereColumn = new GWhere(
                                    "(ixs_fun_zodp IS NULL OR EXISTS (SELECT * FROM " + Configuration.Schema + "ginsfun a, " + Configuration.Schema + "ginsfun b WHERE a.ixs_su = b.ixs_su AND a.ixs_fun = ixs_fun_zodp AND b.ixs_fun = ?))",
                                    new GString(value));
                        break;
                    case FilterIntsext.PovolenDleTypuDokumentuVIntvaty:
                        value = column.Value.ToString();
                        // Keeps only intsext rows that have an intvaty row with the same ixs_ext,
                        // aktivita 100 and the given ixs_typ. The next case does the same against
                        // intvpty.
                        if (string.IsNullOrEmpty(value))
                            whereColumn.Enabled = false;
                        else
                            whereColumn = new GWhere(
                                "( EXISTS (SELECT * FROM " + Configuration.Schema + "intvaty intvaty WHERE intvaty.ixs_ext = intsext.ixs_ext AND intvaty.aktivita=100 AND intvaty.ixs_typ = ?))",
                                new GString(value));
                        break;
                    case FilterIntsext.PovolenDleTypuDokumentuVIntvpty:
                        value = column.Value.ToString();
                        if (string.IsNullOrEmpty(value))
                            whereColumn.Enabled = false;
                        else
                            whereColumn = new GWhere(
                                "( EXISTS (SELECT * FROM " + Configuration.Schema + "intvpty intvpty WHERE intvpty.ixs_ext = intsext.ixs_ext AND intvpty.aktivita=100 AND intvpty.ixs_typ = ?))",
                                new GString(value));
                        break;
                    default:
                        // Any other filter id becomes the intsext column of the same name, so id X
                        // filters on intsext.X. Each such enum member must therefore match a
                        // column name.
                        whereColumn.Column = "intsext." + column.FilterId.ToString();
                        break;
                }
                where.Add(whereColumn);
            }
            return where;
        }

        GIntsextDataSet.SeznamDataTable IGIntsext.GetData(GFilter<FilterIntsext>[] filters)
        {
            return this.GetData(filters, true);
        }

        public GIntsextDataSet.SeznamDataTable GetData(GFilter<FilterIntsext>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
