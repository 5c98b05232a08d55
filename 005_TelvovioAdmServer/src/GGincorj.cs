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
GGincorj : GAppLogic, ELDENIAServerGenerator482, IGGincorj
    {
    #region IGGincorj Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincorjDto> IGGincorj.GetData(GFilter<FilterGincorj>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGincorjDto> 
GetData(GFilter<FilterGincorj>[] filters, bool newTransaction = false)
		{
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                if (newTransaction) CondDbDisconnect();
            }
		}

        public List<GGincorjDto> Trans_GetData(params GFilter<FilterGincorj>[] filters)
        {
            GWhereBuilder where = VytvorWhere("gincorj", filters);

            string SQL =
                "SELECT uroven_orj, \r\n" +
                 "         uroven_orj_txt, \r\n" +
                 "         k_v, \r\n" +
                 "         k_s, \r\n" +
                 "         aktivita, \r\n" +
                 "         dat_zmena, \r\n" +
                 "         zmenu_prov \r\n" +
                 "    FROM vas.gincorj gincorj\r\n" +
                 "   WHERE\r\n";
            return FillDto<GGincorjDto>(SQL, where);
        }

        #endregion
    }

}
