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
GReaderGincevn : GAppLogic, ELDENIAServerGenerator482, IGReaderGincevn
    {
    #region IGReaderGincevn Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderGincevnDto> IGReaderGincevn.GetData(GFilter<GFilterReaderGincevn>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GReaderGincevnDto> 
GetData(GFilter<GFilterReaderGincevn>[] filters, bool newTransaction = false)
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

        public List<GReaderGincevnDto> Trans_GetData(params GFilter<GFilterReaderGincevn>[] filters)
        {
            GWhereBuilder where = VytvorWhere("gincevn", filters);

            string SQL =
                "SELECT ktg_evn, ktg_evn_txt FROM vas.gincevn WHERE ";

            return FillDto<GReaderGincevnDto>(SQL, where);
        }

        #endregion
    }

}
