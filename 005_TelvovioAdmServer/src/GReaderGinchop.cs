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
    public class GReaderGinchop : GAppLogic, IGReaderGinchop, ELDENIAServerGenerator482
    {
        public List<GGinchopDto> Trans_GetData(params GFilter<GFilterReaderGinchop>[] filters)
        {
            GWhereBuilder where = VytvorWhere("ginchop", filters);

            string SQL =
                "SELECT param, config, config_txt, popis, aktivita " +
                "FROM vas.ginchop " +
                "WHERE ";

            return FillDto<GGinchopDto>(SQL, where);
        }

        #region IGReaderGinchop Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGinchopDto> IGReaderGinchop.GetData(GFilter<GFilterReaderGinchop>[] filters) => 
            GetData(filters, true);

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGinchopDto> GetData(GFilter<GFilterReaderGinchop>[] filters, bool newTransaction = false)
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
