using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server {
    public class GUctdtra : GAppLogic, IGUctdtra, ELDENIAServerGenerator482
    {
        #region IGUctdtra Members

        public GUctdtraDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctdtra>[] filters)
        {
            if (filters == null) {
                throw new GArgumentNullException(2680020);
            }
            GWhereBuilder whereBuilder = new GWhereBuilder();
            GUctdtraDataSet ds = new GUctdtraDataSet();
            GUctdtraDataSet.SeznamDataTable dataTable = ds.Seznam;

            foreach (GFilter<FilterUctdtra> aFilter in filters) {
                if (aFilter.FilterId == FilterUctdtra.ico) {
                    whereBuilder.Add("ico", OperatorEnum.Equals, aFilter.Value);
                }

                if (aFilter.FilterId == FilterUctdtra.ucs) {
                    whereBuilder.Add("ucs", OperatorEnum.Equals, aFilter.Value);
                }

                if (aFilter.FilterId == FilterUctdtra.uea_reg) {
                    whereBuilder.Add("uea_reg", OperatorEnum.Equals, aFilter.Value);
                }

                if (aFilter.FilterId == FilterUctdtra.ueb_reg) {
                    whereBuilder.Add("ueb_reg", OperatorEnum.Equals, aFilter.Value);
                }
            }
            whereBuilder.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
            FillDataTable(
                dataTable,
                @"SELECT ico, ucs, uea_reg, ueb_reg, popis FROM vas.uctdtra WHERE ",
                whereBuilder,
                " ORDER BY uea_reg, ueb_reg");


            return dataTable;
        }
        #endregion



        #region IGUctdtra Members

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    GUctdtraDataSet.SeznamDataTable IGUctdtra.GetData(GFilter<FilterUctdtra>[] filters)
    {
        return this.GetData(filters, true);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
    public GUctdtraDataSet.SeznamDataTable GetData(GFilter<FilterUctdtra>[] filters, bool newTransaction = false)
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
    #endregion
    }
}
