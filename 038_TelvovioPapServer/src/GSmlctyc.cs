using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GSmlctyc : GAppLogic, IGSmlctyc, ELDENIAServerGenerator482
    {
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlctycDto> Trans_GetData(params Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterSmlctyc>[] filters)
        {
            var result = this.ApplyClientFilter<Telvovio.Pap.Interface.FilterSmlctyc, Telvovio.Pap.Interface.GSmlctycDto>(this.GetDataCached(), filters);

            return result;
        }

        protected virtual System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlctycDto> GetDataCached()
        {
            var result = FillDtoCached<Telvovio.Pap.Interface.GSmlctycDto>(
                                "smlctyc",
                                $"SELECT typ_ceny,typ_ceny_txt,k_v,k_xml FROM vas.smlctyc ORDER BY k_v, typ_ceny",
                                int.MaxValue);

            return result;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlctycDto> Telvovio.Pap.Interface.IGSmlctyc.GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterSmlctyc>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public System.Collections.Generic.List<Telvovio.Pap.Interface.GSmlctycDto> GetData(Telvovio.General.GFilter<Telvovio.Pap.Interface.FilterSmlctyc>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
