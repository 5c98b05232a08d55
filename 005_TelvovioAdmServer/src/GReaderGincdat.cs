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
GReaderGincdat : GAppLogic, ELDENIAServerGenerator482, IGReaderGincdat
    {
    #region IGReaderGincdat Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincdatDto> IGReaderGincdat.GetData(GFilter<GFilterReaderGincdat>[] filters) =>
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGincdatDto> 
GetData(GFilter<GFilterReaderGincdat>[] filters, bool newTransaction = false)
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

        public List<GGincdatDto> Trans_GetData(params GFilter<GFilterReaderGincdat>[] filters)
        {
            GWhereBuilder where = VytvorWhere("gincdat", filters);

            string SQL =
                "SELECT dat_typ, dat_typ_txt FROM vas.gincdat WHERE ";

            return FillDto<GGincdatDto>(SQL, where);
        }

        #endregion
    }

}
