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
    public class GEkockry: GAppLogic, ELDENIAServerGenerator482, IGEkockry, IGAppLogic, IGObject
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GEkockryDto> IGEkockry.GetData(GFilter<FilterEkockry>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GEkockryDto> GetData(GFilter<FilterEkockry>[] filters, bool newTransaction = false)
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

        public List<GEkockryDto> Trans_GetData(params GFilter<FilterEkockry>[] filters) // osetreno - jediny parametr je klientsky filtr, zde nepouzivame
        {
            return ApplyClientFilter<FilterEkockry, GEkockryDto>(GetDataCached(), filters);
        }

        protected virtual List<GEkockryDto> GetDataCached()
        {
            return
                FillDtoCached<GEkockryDto>("ekockry",
                    @"SELECT s_kry, s_kry_txt, s_kry_zkr, k_v, k_s, k_xml FROM vas.ekockry");
        }

    }
}
