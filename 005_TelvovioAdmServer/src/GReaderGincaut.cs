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
    public class 
        GReaderGincaut : GAppLogic, ELDENIAServerGenerator482, IGReaderGincaut
    {
        #region IGReaderGincaut Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderGincautDto> IGReaderGincaut.GetData(GFilter<GFilterReaderGincaut>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GReaderGincautDto>
GetData(GFilter<GFilterReaderGincaut>[] filters, bool newTransaction = false)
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

        public List<GReaderGincautDto> Trans_GetData(params GFilter<GFilterReaderGincaut>[] filters)
        {
            GWhereBuilder where = VytvorWhere("gincaut", filters);

            string SQL =
                "SELECT typ_aute, typ_aute_txt FROM vas.gincaut WHERE ";

            return FillDto<GReaderGincautDto>(SQL, where);
        }
        #endregion
    }

}
