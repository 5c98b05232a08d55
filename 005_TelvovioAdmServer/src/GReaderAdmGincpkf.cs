using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderAdmGincpkf : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGincpkf
    {
		#region ELDENIAServerGenerator

        private List<GGincpkfDto> Trans_GetData(params Telvovio.General.GFilter<GFilterReaderAdmGincpkf>[] filters)
        {
            List<GGincpkfDto> resultList = new List<GGincpkfDto>();

            if (ServerContext.TestMinDbVersion(525, 2, 34))
            {
                VytvorWhere<GFilterReaderAdmGincpkf>("gincpkf", filters);

                GSelectBuilder sql = new GSelectBuilder<GGincpkfDto>()
                    .Add(nameof(GGincpkfDto.priz_kon_form))
                    .Add(nameof(GGincpkfDto.priz_kon_form_txt))
                    .Add(nameof(GGincpkfDto.k_v))
                    .Add(nameof(GGincpkfDto.k_s))
                    .From("vas.gincpkf gincpkf")
                    .OrderBy(nameof(GGincpkfDto.priz_kon_form_txt) + " ASC");

                List<GGincpkfDto> preResultList = FillDtoCached<GGincpkfDto>("gincpkf", sql.ToString(), int.MaxValue);

                resultList = ApplyClientFilter<GFilterReaderAdmGincpkf, GGincpkfDto>(preResultList, filters);
            }

            return resultList;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGincpkfDto> IGReaderAdmGincpkf.GetData(GFilter<GFilterReaderAdmGincpkf>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGincpkfDto> GetData(GFilter<GFilterReaderAdmGincpkf>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
		#endregion
    }
}
