using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderAdmGincaiv : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGincaiv
    {
		# region ELDENIAServerGenerator
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        System.Collections.Generic.List<Telvovio.Adm.Interface.GGincaivDto> IGReaderAdmGincaiv.GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterReaderAdmGincaiv>[] filters)
        {
            return GetData(filters, true);
        }
        
        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public System.Collections.Generic.List<Telvovio.Adm.Interface.GGincaivDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterReaderAdmGincaiv>[] filters, bool newTransaction = false)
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
		private System.Collections.Generic.List<Telvovio.Adm.Interface.GGincaivDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterReaderAdmGincaiv>[] filters)
        {
            System.Collections.Generic.List<Telvovio.Adm.Interface.GGincaivDto> resultList = new System.Collections.Generic.List<Telvovio.Adm.Interface.GGincaivDto>();

            Telvovio.General.ApplicationServer.GWhereBuilder gWhereBuilder = VytvorWhere<Telvovio.Adm.Interface.GFilterReaderAdmGincaiv>("gincaiv", filters);

            resultList = FillDto<Telvovio.Adm.Interface.GGincaivDto>(new GSelectBuilder()
                .Add(nameof(GGincaivDto.aiv_poskyt))
                .Add(nameof(GGincaivDto.aiv_poskyt_txt))
                .Add(nameof(GGincaivDto.k_v))
                .Add(nameof(GGincaivDto.k_s))
                .From("vas.gincaiv gincaiv")
                .Where(gWhereBuilder)
            ).ToList();

            return resultList;
        }
		
		# endregion
    }
}
