using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server {
    public class GUctdroz : GAppLogic, IGUctdroz, ELDENIAServerGenerator482
    {
        public GUctdrozMoreDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctdroz>[] filters)
        {
            if (filters == null) {
                throw new GArgumentNullException(2680013);
            }


            GWhereBuilder whereBuilder = new GWhereBuilder();
            GUctdrozMoreDataSet ds = new GUctdrozMoreDataSet();
            GUctdrozMoreDataSet.SeznamDataTable dataTable = ds.Seznam;

            foreach (GFilter<FilterUctdroz> aFilter in filters) {
                if (aFilter.FilterId == FilterUctdroz.SuUcty) {
                    whereBuilder.AddIn("uea", new GString(aFilter.Value.ToString()).Split(','));
                }
                if (aFilter.FilterId == FilterUctdroz.ixs_roz) {
                    whereBuilder.Add("ixs_roz", OperatorEnum.Equals, aFilter.Value);
                }
                if (aFilter.FilterId == FilterUctdroz.uroven_kon) {
                    whereBuilder.Add("uroven_kon", OperatorEnum.Equals, aFilter.Value);
                }
                if (aFilter.FilterId == FilterUctdroz.nazev) {
                    whereBuilder.Add("nazev", OperatorEnum.Like, aFilter.Value);
                }
            }
            whereBuilder.Add("ueb", OperatorEnum.Like, new GString("%X%"));

            FillDataTable(
                dataTable,
                @"SELECT uctdroz.uea, uctdroz.ueb, uctdroz.uec, uctdroz.ued, uctdroz.uee, uctdroz.uef, uctdroz.ueg, uctdroz.ueh, uctdroz.uei, uctdroz.uej, uctdroz.te0, uctdroz.te1, uctdroz.te2, uctdroz.te3, uctdroz.te4, uctdroz.aktivita_uct, uctdroz.aktivita_roz, uctdroz.zkratka, uctdroz.nazev, uctdroz.kod, uctdroz.dat_od, uctdroz.dat_do, uctdroz.uroven_kon, uctdroz.dat_zmena, uctdroz.zmenu_prov, uctdroz.bupsrr,  uctdroz.o_uea, uctdroz.o_ueb, uctdroz.o_uec, uctdroz.o_ued, uctdroz.o_uee, uctdroz.o_uef, uctdroz.o_ueg, uctdroz.o_ueh, uctdroz.o_uei, uctdroz.o_uej, uctdroz.o_te0, uctdroz.o_te1, uctdroz.o_te2, uctdroz.o_te3, uctdroz.o_te4, uctdroz.lic, uctdroz.ixs_indir, uctdroz.exp_cmd, uctdroz.exp_stav, uctdroz.zd, uctdroz.priz_nekumul FROM vas.uctdroz uctdroz WHERE ",
                whereBuilder,
                " ORDER BY uctdroz.uea, uctdroz.ueb");


            return dataTable;
        }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GUctdrozMoreDataSet.SeznamDataTable IGUctdroz.GetData(GFilter<FilterUctdroz>[] filters)
    {
        return this.GetData(filters, true);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GUctdrozMoreDataSet.SeznamDataTable GetData(GFilter<FilterUctdroz>[] filters, bool newTransaction = false)
    {
    	try
    	{
    		if (newTransaction)
    		{
    			this.ReinitServerContext();
    		}
    		return this.Trans_GetData(filters);
    	}
    	catch (GException)
    	{
    		throw;
    	}
    	catch (System.Exception error)
    	{
    		throw this.GetUnexpectedException(error);
    	}
    	finally
    	{
    		if (newTransaction)
    		{
    			this.CondDbDisconnect();
    		}
    	}
    }
    }
}
