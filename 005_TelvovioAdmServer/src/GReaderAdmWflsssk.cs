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
    /// Server part of ADM Wflsssk reader.
    /// Logic WF - Uploading data to the Information System of a Public Administration - Input registry of subsystems
    /// </summary>
    public class GReaderAdmWflsssk : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmWflsssk
    {
        //--- ELDENIA#25 (logic methods) ---
        private List<Telvovio.Adm.Interface.GWflssskDto> Trans_GetData(params GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflsssk>[] filters)
        {
            List<Telvovio.Adm.Interface.GWflssskDto> dtoProcesses = new List<Telvovio.Adm.Interface.GWflssskDto>();
            
            GWhereBuilder whereConditions = VytvorWhere("wflsssk", filters);

            string sqlQueryByProcessCode = @"SELECT wflsssk.ixs_slo, wflsssk.nazev, wflsssk.typ_slo_upvs, wflsssk.mailbox
                 FROM vas.wflsssk wflsssk
                 WHERE ";

            return FillDto<Telvovio.Adm.Interface.GWflssskDto>(sqlQueryByProcessCode, whereConditions);
        }

        //--- ELDENIA#4 (logic methods) ---
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        List<Telvovio.Adm.Interface.GWflssskDto> Telvovio.Adm.Interface.IGReaderAdmWflsssk.GetData(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflsssk>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>Read data from database table - Uploading data to the Information System of a Public Administration - Input registry of subsystems</summary>
        /// <param name="filters">Filter conditions</param>
        /// <param name="newTransaction">Set to true to reinitialize the server context and disconnect afterwards</param>
        /// <returns>Structured data</returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<Telvovio.Adm.Interface.GWflssskDto> GetData(GFilter<Telvovio.Adm.Interface.GReaderFilterAdmWflsssk>[] filters, bool newTransaction = false)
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
