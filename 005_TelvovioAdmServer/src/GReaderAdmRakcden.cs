using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public class GReaderAdmRakcden : GAppLogic, IGReaderAdmRakcden, ELDENIAServerGenerator482
    {
        private List<GRakcdenDto> Trans_GetData(params GFilter<GReaderFilterAdmRakcden>[] filters)
        {
            List<GRakcdenDto> retval = new List<GRakcdenDto>();

            var wheres = VytvorWhere("rakcden", filters);
            wheres.Add(new GWhere("rakcden.typ_dk", OperatorEnum.Equals, new GInt16(0)));

            var select = new GSelectBuilder()
                .Add("typ_dk")
                .Add("typ_dk_txt")
                .Add("k_v")
                .Add("k_s")
                .From("vas.rakcden rakcden")
                .Where(wheres);

            return FillDto<GRakcdenDto>(select).ToList();
        }

        #region IGReaderAdmRakcden Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GRakcdenDto> IGReaderAdmRakcden.GetData(params GFilter<GReaderFilterAdmRakcden>[] filters)
        {
            return GetData(filters, true);
        }
        #endregion



        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GRakcdenDto> GetData(GFilter<GReaderFilterAdmRakcden>[] filters, bool newTransaction = false)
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
