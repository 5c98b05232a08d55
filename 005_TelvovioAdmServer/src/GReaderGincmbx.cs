using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Logging; // namespace declared by no part
//using Telvovio.General.Security; // namespace declared by no part
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
    public class GReaderGincmbx : GAppLogic, IGReaderGincmbx, ELDENIAServerGenerator482
    {
        public List<GGincmbxDto> Trans_GetData(params GFilter<GFilterReaderGincmbx>[] filters)
        {
            GWhereBuilder where = VytvorWhere("gincmbx", filters);

            string SQL =
                "SELECT typ_mbx, typ_mbx_txt, k_v FROM vas.gincmbx WHERE ";

            return FillDto<GGincmbxDto>(SQL, where);
        }

        #region IGReaderGincmbx Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincmbxDto> IGReaderGincmbx.GetData(GFilter<GFilterReaderGincmbx>[] filters) => 
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGincmbxDto> GetData(GFilter<GFilterReaderGincmbx>[] filters, bool newTransaction = false)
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
        #endregion
    }
}
