using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public class GEkoclik: GAppLogic, IGEkoclik, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public IList<GEkoclikDto> Trans_GetData(params GFilter<FilterEkoclik>[] filters)
        {
            return ApplyClientFilter<FilterEkoclik, GEkoclikDto>( GetDataCached(), filters); // osetreno - jediny parametr je klientsky filtr, zde nepouzivame
        }
                
        protected virtual IList<GEkoclikDto> GetDataCached()
        {
            return
                FillDtoCached<GEkoclikDto>("ekoclik",
                    @"SELECT s_lik, s_lik_txt, s_lik_zkr, k_v, k_s, k_xml FROM vas.ekoclik");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        IList<GEkoclikDto> IGEkoclik.GetData(GFilter<FilterEkoclik>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public IList<GEkoclikDto> GetData(GFilter<FilterEkoclik>[] filters, bool newTransaction = false)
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
