using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Logging; // namespace declared by no part
//using Telvovio.General.Security; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
namespace Telvovio.Adm.Server
{
    public class 
GGinlgdt : GAppLogic, IGGinlgdt, ELDENIAServerGenerator482
    {

    #region IGGinlgdt Members

        [GTransactionException(21300569, 23900002, typeof(GException))]
        private GGinlgdtDataSet.GinlgdtDataTable
Trans_List(params GFilter<FilterGGinlgdt>[] filters)
		{
            GGinlgdtDataSet.GinlgdtDataTable dtInstance = new GGinlgdtDataSet.GinlgdtDataTable();
            GWhereBuilder gWhere = new GWhereBuilder();
            foreach (var filter in filters)
            {
                string GINSGDT = filter.FilterId.ToString();
                GWhere oWhere = new GWhere(filter);
                if (GINSGDT == "nazev" ||
                    GINSGDT == "popis" ||
                    GINSGDT == "priorita_gdt" ||
                    GINSGDT == "typ_gdt")
                {
                    oWhere.Column = "ginsgdt." + filter.FilterId.ToString();
                    if (oWhere.Operator == OperatorEnum.Contains)
                    {
                        var value = oWhere.Value as GString;
                        if (value != null)
                            oWhere.Value = new GString(value.Value.ReplaceText("*", "%"));
                    }
                }
                else
                {
                    oWhere.Column = "ginlgdt." + filter.FilterId.ToString();
                }
                gWhere.Add(oWhere);
            }

            string SQL =
                  "SELECT ginlgdt.ixs_gdt, \r\n" +
                  "                         ginlgdt.dat_start, \r\n" +
                  "                         ginlgdt.dat_stop, \r\n" +
                  "                         ginlgdt.vysledek_txt, \r\n" +
                  "                         ginlgdt.verze,\r\n" +
                  "                         0 run_id,\r\n" +
                  "                         ginsgdt.nazev,\r\n" +
                  "                         ginsgdt.popis,\r\n" +
                  "                         ( SELECT gincprg.priorita_gdt_txt FROM vas.gincprg gincprg WHERE gincprg.priorita_gdt = ginsgdt.priorita_gdt ) priorita_gdt_txt,\r\n" +
                  "                         ( SELECT ginctyg.typ_gdt_txt FROM vas.ginctyg ginctyg WHERE ginctyg.typ_gdt = ginsgdt.typ_gdt ) typ_gdt_txt,\r\n" +
                  "                         ginlgdv.resp_stat,\r\n" +
                  "                         ginlgdv.popis                  popis_txt\r\n" +
                  "                    FROM vas.ginlgdt ginlgdt\r\n" +
                  "                    LEFT JOIN vas.ginsgdt ginsgdt ON ginlgdt.ixs_gdt = ginsgdt.ixs_gdt\r\n" +
                  "                    LEFT JOIN vas.ginlgdv ginlgdv ON ginlgdt.ixs_gdt = ginlgdv.ixs_gdt AND ginlgdt.dat_start = ginlgdv.dat_start ";
            FillDataTable(dtInstance, SQL, gWhere, " ORDER BY dat_start DESC");

			return dtInstance;
		}

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(21300569, 23900002, typeof(GException))]
        GGinlgdtDataSet.GinlgdtDataTable IGGinlgdt.List(GFilter<FilterGGinlgdt>[] filters) =>List(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(21300569, 23900002, typeof(GException))]
        public GGinlgdtDataSet.GinlgdtDataTable 
List(GFilter<FilterGGinlgdt>[] filters,  bool newTransaction = false)
		{
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(21300569, 23900002, ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
		}
		
    #endregion
    }

}
