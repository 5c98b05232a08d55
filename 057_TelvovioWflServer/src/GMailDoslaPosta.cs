using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Text;

namespace Telvovio.Wfl.Server
{
    public class GMailDoslaPosta : GWflCommon, IGMailDoslaPosta, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GMailDoslaPosta()
        {
        }

        /// <summary>
        /// Vrátí doklady dle zadaného filtru.
        /// </summary>
        /// <param name="filters"></param>

        [GTransactionException(21900356, 23920005, typeof(GException))]
        private DataTable Trans_SeznamDoslePosty(params GFilter<ColMailDoslaPosta>[] filters)
        {
            StringBuilder sql = new StringBuilder("SELECT");
            sql.Append(" gintdnp.log_por_cislo,");
            sql.Append(" gintdnp.mail_messageid,");
            sql.Append(" gintdnp.mail_from,");
            sql.Append(" gintdnp.mail_to,");
            sql.Append(" gintdnp.mail_subject,");
            sql.Append(" gintdnp.mail_postmark,");
            sql.Append(" gintdnp.mail_body,");
            sql.Append(" gintdnp.mail_att_number,");
            sql.Append(" gintdnp.mail_unread,");
            sql.Append(" gintdnp.mail_flags,");
            sql.Append(" gintdnp.mail_m_vyber,");
            sql.Append(" gintdnp.mail_err_txt,");
            sql.Append(" gintdnp.mail_size,");
            sql.Append(" gintdnp.ixp,");
            sql.Append(" gintdnp.mail_to_adr,");
            sql.Append(" gintdnp.mail_from_adr");
            sql.Append(" FROM vas." + "gintdnp gintdnp");
            sql.Append(" WHERE ");

            GWhereBuilder where = PripravFiltryColMailDoslaPosta(filters);

            DataTable seznamZaznamu = new DataTable("SeznamMailDoslaPosta");

            this.FillDataTable(seznamZaznamu, sql.ToString(), where);

            return seznamZaznamu;
        }

        private GWhereBuilder PripravFiltryColMailDoslaPosta(params GFilter<ColMailDoslaPosta>[] filters)
        {
            GWhereBuilder whereBuilderRoot = new GWhereBuilder();

            foreach (GFilter<ColMailDoslaPosta> filter in filters)
            {
                GWhere where = new GWhere(filter);
                ColMailDoslaPosta column = filter.FilterId;

                where.Column = "gintdnp." + filter.FilterId.ToString();
                whereBuilderRoot.Add(where);
            }

            return whereBuilderRoot;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900356, 23920005, typeof(GException))]
        DataTable IGMailDoslaPosta.SeznamDoslePosty(GFilter<ColMailDoslaPosta>[] filters)
        {
            return SeznamDoslePosty(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900356, 23920005, typeof(GException))]
        public DataTable SeznamDoslePosty(GFilter<ColMailDoslaPosta>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                return Trans_SeznamDoslePosty(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(21900356, 23920005, ex);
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
