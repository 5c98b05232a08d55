/*
 * Reads rows of vas.ginvtvl into a SeznamVazebVlaNaTypDokDataSet. Caller filters become column
 * conditions. When the database passes a version test, an extra condition requires ico to equal
 * either the session ICO or "00000000". The newTransaction flag pairs ReinitServerContext with
 * CondDbDisconnect. ThisAssembly is passed to GException when wrapping failures.
 */
using System;
using System.Reflection;

namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using Interface;

    public class GGinvtvl : GAppLogic, IGGinvtvl
    {
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GGinvtvl).Assembly;
            }
        }

        public SeznamVazebVlaNaTypDokDataSet Seznam(params GFilter<FilGinvtvl>[] filters)
        {
            return Seznam(true, filters);
        }

        public SeznamVazebVlaNaTypDokDataSet Seznam(bool newTransaction, params GFilter<FilGinvtvl>[] filters)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                SeznamVazebVlaNaTypDokDataSet ds = new SeznamVazebVlaNaTypDokDataSet();

                // With EnforceConstraints off, rows that break the dataset's keys or relations are
                // loaded without raising a constraint exception.
                ds.EnforceConstraints = false;

                string soql =
                @"SELECT
	                ginvtvl.ixs_typ, ginvtvl.ixs, ginvtvl.typ_vps, ginvtvl.aktivita, ginvtvl.dat_zmena, ginvtvl.zmenu_prov 
                FROM 
                    vas.ginvtvl ginvtvl
                WHERE ";

                    
                GWhereBuilder wb = VytvorFiltrySeznamuGinvtvl(filters);

                // No ORDER BY is passed, so row order is whatever the query returns.
                base.FillDataTable(ds.SeznamVazebVlaNaTypDok, soql, wb);

                return ds;
            }
            catch(Exception exc)
            {
                throw new GException(23420189, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        private GWhereBuilder VytvorFiltrySeznamuGinvtvl(params GFilter<FilGinvtvl>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<FilGinvtvl> filtr in filters)
            {
                GWhere w = new GWhere(filtr);
                // The column name is the filter id's ToString, so enum member names must match
                // ginvtvl columns.
                w.Column = "ginvtvl." + filtr.FilterId.ToString();
                where.Add(w);
            }

            // The two ico tests are added as one OR group. Rows for the current ICO and rows with
            // "00000000" both match, together with every caller filter.
            if (this.ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
            {
                where.AddOr(new GWhere("ginvtvl.ico", new GWhereOperatorValue(OperatorEnum.Equals, SessionInfo.Ico)),
                            new GWhere("ginvtvl.ico", new GWhereOperatorValue(OperatorEnum.Equals, new GString("00000000"))));
            }

            return where;
        }
    }
}
