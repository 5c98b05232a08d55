/*
 * Reads lookup data through FillDataTable. VratEkosrsf lists the vas.ekosrsf rows for a year and
 * ICO. VratEkodrsf lists the vas.ekodrsf rows of one ixs_rsf. DruhyDokladu lists the document
 * kinds from vas.ekocdrd that have no vas.ekosdrr row for a given year, ICO and UCS. Each method
 * builds its conditions with a GWhereBuilder and returns a newly filled table.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server {
    public class GPomerovaKalkulacka : GAppLogic, IGPomerovaKalkulacka, ELDENIAServerGenerator482 {
        public Telvovio.Eko.Interface.GEkosrsfDataSet.SeznamDataTable VratEkosrsf(GString ico, GInt16 rok) {
            Telvovio.Eko.Interface.GEkosrsfDataSet.SeznamDataTable dt = new GEkosrsfDataSet().Seznam;

            var builder = new GWhereBuilder();
            builder.Add("ROK", OperatorEnum.Equals, rok);
            builder.Add("ICO", OperatorEnum.Equals, ico);
            // Only rows whose AKTIVITA equals 100 are returned, and the other two methods filter
            // on the same value.
            builder.Add("AKTIVITA", OperatorEnum.Equals, new GInt16((Int16)100));

            // The sort clause is passed as its own argument, separate from the builder's
            // conditions.
            FillDataTable(dt,
                          @"SELECT nazev, ixs_rsf, proc_pomer_celk FROM vas.ekosrsf ekosrsf",
                          builder,
                          " ORDER BY nazev"
                         );
            return dt;
        }

        public Telvovio.Eko.Interface.GEkodrsfMoreDataSet.SeznamDataTable VratEkodrsf(GString ixs_rsf) {
            Telvovio.Eko.Interface.GEkodrsfMoreDataSet.SeznamDataTable dt = new GEkodrsfMoreDataSet().Seznam;

            var builder = new GWhereBuilder();
            builder.Add("ixs_rsf", OperatorEnum.Equals, ixs_rsf);
            builder.Add("aktivita", OperatorEnum.Equals, new GInt16((Int16)100));

            FillDataTable(dt,
                          @"SELECT cislo, nazev, ueg_msk, proc_pomer, priz_doro, ixs_rsf FROM vas.ekodrsf ekodrsf",
                          builder,
                          " ORDER BY cislo"
                         );
            return dt;
        }

        public DataTable DruhyDokladu(GInt32 rok, GString ico, GString ucs) {
            DataTable table = new DataTable();

            var builder = new GWhereBuilder();
            builder.Add("ekosdrr.ROK", OperatorEnum.Equals, rok);
            builder.Add("ekosdrr.ICO", OperatorEnum.Equals, ico);
            builder.Add("ekosdrr.UCS", OperatorEnum.Equals, ucs);
            builder.Add("ekosdrr.AKTIVITA", OperatorEnum.Equals, new GInt16((Int16)100));

            // The builder's string form is spliced into the subquery, so its conditions only
            // narrow which ekosdrr kinds are excluded. A kind with priz_ur 10, 13, 14 or 24 that
            // already has an active ekosdrr row for that year, ICO and UCS is left out.
            string query = @" 
	select
		ekocdrd.drd,
		ekocdrd.drd_txt
	from 
		vas.ekocdrd ekocdrd
	where
		ekocdrd.priz_ur in ( 10, 13, 14, 24 ) and
		ekocdrd.drd not in (
			select
				ekosdrr.drd
			from
				vas.ekosdrr ekosdrr
			WHERE " + builder + ") ";
            // The sort follows the closing parenthesis of the subquery, so it orders the outer
            // result by drd.
            query += " order by ekocdrd.drd ";
            FillDataTable(table, query);
            return table;
        }
    }
}
