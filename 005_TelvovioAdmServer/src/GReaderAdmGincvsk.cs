using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderAdmGincvsk : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGincvsk
    {
        #region ELDENIAServerGenerator
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        System.Collections.Generic.List<Telvovio.Adm.Interface.GGincvskExtDto> IGReaderAdmGincvsk.GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterAdmGincvsk>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public System.Collections.Generic.List<Telvovio.Adm.Interface.GGincvskExtDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterAdmGincvsk>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception e)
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
        private System.Collections.Generic.List<Telvovio.Adm.Interface.GGincvskExtDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterAdmGincvsk>[] filters)
        {
            System.Collections.Generic.List<Telvovio.Adm.Interface.GGincvskExtDto> resultList = new System.Collections.Generic.List<Telvovio.Adm.Interface.GGincvskExtDto>();
            if (ServerContext.TestMinDbVersion(525, 1, 81) || ServerContext.TestMinDbVersion(525, 2, 25) || ServerContext.TestMinDbVersion(525, 3, 2))
            {
                Telvovio.General.ApplicationServer.GWhereBuilder gWhereBuilder = VytvorWhere<Telvovio.Adm.Interface.GReaderFilterAdmGincvsk>("gincvsk", filters);

                resultList = FillDto<GGincvskExtDto>(new GSelectBuilder()
                    .Add("gincvsk." + nameof(GGincvskExtDto.obd_vsk))
                    .Add("gincvsk." + nameof(GGincvskExtDto.obd_vsk_txt))
                    .Add("gincvsk." + nameof(GGincvskExtDto.k_v))
                    .Add("gincvsk." + nameof(GGincvskExtDto.k_s))
                    .From("vas.gincvsk gincvsk")
                    .Where(gWhereBuilder)
                    .OrderBy("gincvsk." + nameof(GGincvskExtDto.obd_vsk_txt))).ToList();


                resultList.ForEach(item =>
                    {
                        if (item.obd_vsk == 0)
                            item.poznamka = GResources.GetResourceText(33000432);
                        else
                            item.poznamka = "";
                    }
                    );
            }
            return resultList;
        }
		#endregion
    }
}
