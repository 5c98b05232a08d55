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
    public class GReaderAdmGincpav : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGincpav
    {
        #region ELDENIAServerGenerator

        private List<GGincpavDto> Trans_GetData(params Telvovio.General.GFilter<GFilterReaderAdmGincpav>[] filters)
        {
            List<GGincpavDto> resultList;

            VytvorWhere<GFilterReaderAdmGincpav>("gincpav", filters);

            GSelectBuilder sql = new GSelectBuilder<GGincpavDto>()
                .Add(nameof(GGincpavDto.priz_aut_vyriz))
                .Add(nameof(GGincpavDto.priz_aut_vyriz_txt))
                .Add(nameof(GGincpavDto.k_v))
                .Add(nameof(GGincpavDto.k_s))
                .From("vas.gincpav gincpav")
                .OrderBy(nameof(GGincpavDto.priz_aut_vyriz_txt) + " ASC");

            List<GGincpavDto> preResultList = FillDtoCached<GGincpavDto>("gincpav", sql.ToString(), int.MaxValue);

            resultList = ApplyClientFilter<GFilterReaderAdmGincpav, GGincpavDto>(preResultList, filters);


            return resultList;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincpavDto> IGReaderAdmGincpav.GetData(GFilter<GFilterReaderAdmGincpav>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GGincpavDto> GetData(GFilter<GFilterReaderAdmGincpav>[] filters, bool newTransaction = false)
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
