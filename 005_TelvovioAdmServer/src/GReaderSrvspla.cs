using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Adm.Server
{
    public class GReaderSrvspla : GAppLogic, IGReaderSrvspla, ELDENIAServerGenerator482
    {
		# region ELDENIAServerGenerator

        public List<GSrvPlaExtDto> Trans_GetData(params GFilter<FilterGSrvspla>[] filters)
        {
            List<GSrvPlaExtDto> list = new List<GSrvPlaExtDto>();
            GWhereBuilder gWhereBuilder = VytvorWhere<FilterGSrvspla>("srvspla", filters);
            GAdmUtils.AddMyIcoConditionToWhere(this, ref gWhereBuilder, "srvspla.ico");
            list = FillDto<GSrvPlaExtDto>("SELECT srvspla.rok,srvspla.ixs_pla, srvspla.aktivita, srvspla.nazev, srvspla.zkratka, srvspla.ico, ekosico.nazev as nazev_ico " +
                                          " FROM vas.srvspla srvspla LEFT JOIN vas.ekosico ekosico ON srvspla.ico = ekosico.ico " +
                                          " WHERE ", gWhereBuilder);

            return list;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GSrvPlaExtDto> IGReaderSrvspla.GetData(GFilter<FilterGSrvspla>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GSrvPlaExtDto> GetData(GFilter<FilterGSrvspla>[] filters, bool newTransaction = false)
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

		# endregion
    }
}
