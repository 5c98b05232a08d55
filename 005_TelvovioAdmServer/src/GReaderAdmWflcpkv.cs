using System;
using System.Collections.Generic;

using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

//--- ELDENIA#1 (additional using) ---

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Server part of ADM Wflcpkv reader.
    /// Logic WF - External signature license
    /// </summary>
    public class GReaderAdmWflcpkv : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmWflcpkv
    {
        //--- ELDENIA#25 (logic methods) ---
        private List<Telvovio.Adm.Interface.GWflcpkvDto> Trans_GetData(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcpkv>[] filters)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Telvovio.Adm.Interface.GWflcpkvDto>()
                .Add("wflcpkv.priz_kvcrt")
                .Add("wflcpkv.priz_kvcrt_txt")
                .Add("wflcpkv.k_v")
                .Add("wflcpkv.k_s")
                .From("vas.wflcpkv wflcpkv");
            List<Telvovio.Adm.Interface.GWflcpkvDto> dtoTable = FillDtoCached<Telvovio.Adm.Interface.GWflcpkvDto>("wflcpkv", selectBuilder);

            return ApplyClientFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcpkv, Telvovio.Adm.Interface.GWflcpkvDto>(dtoTable, filters);
        }

        //--- ELDENIA#4 (logic methods) ---
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        List<Telvovio.Adm.Interface.GWflcpkvDto> Telvovio.Adm.Interface.IGReaderAdmWflcpkv.GetData(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcpkv>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>Read data from database table - External signature license</summary>
        /// <param name="filters">Filter conditions</param>
        /// <param name="newTransaction">Set to true to reinitialize the server context and disconnect afterwards</param>
        /// <returns>Structured data</returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<Telvovio.Adm.Interface.GWflcpkvDto> GetData(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflcpkv>[] filters, bool newTransaction = false)
        {
            try
            {
                //--- ELDENIA#23 (reader body) ---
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
                    CondDbDisconnect();
            }
        }
    }
}
