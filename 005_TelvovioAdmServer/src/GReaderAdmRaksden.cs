using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Server
{
    public class GReaderAdmRaksden : GAppLogic, IGReaderAdmRaksden, ELDENIAServerGenerator482
    {
        private List<GRaksdenDto> Trans_GetData(params GFilter<GReaderFilterAdmRaksden>[] filters)
        {
            List<GRaksdenDto> retval = new List<GRaksdenDto>();

            var wheres = VytvorWhere("raksden", filters);

            var select = new GSelectBuilder()
                            .Add("ixp_den")
                            .Add("nazev")
                            .Add("zkratka")
                            .Add("poznamka")
                            .From("vas.raksden raksden")
                            .Where(wheres);

            return FillDto<GRaksdenDto>(select).ToList();
        }

        #region IGReaderAdmRaksden Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GRaksdenDto> IGReaderAdmRaksden.GetData(params GFilter<GReaderFilterAdmRaksden>[] filters)
        {
            return GetData(filters, true);
        }
        #endregion



        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GRaksdenDto> GetData(GFilter<GReaderFilterAdmRaksden>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return
                    Trans_GetData(filters);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
