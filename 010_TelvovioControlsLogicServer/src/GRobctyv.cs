using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
///<summary>
///Logika serveru
///</summary>

    public class GRobctyv : GAppLogic, IGRobctyv, ELDENIAServerGenerator482
    {
        public GRobctyvDataSet.RobctyvDataTable Trans_GetData(params GFilter<FilterRobctyv>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GRobctyvDataSet.RobctyvDataTable GetDataCached()
        {
            return FillDataTableCached<GRobctyvDataSet.RobctyvDataTable>("robctyv",
                @"SELECT 40 typ_vztahu, 'registrované partnerství' typ_vztahu_txt, 0 k_v, '' k_s FROM vas.robctyv
                  UNION
                  SELECT typ_vztahu, typ_vztahu_txt, k_v, k_s FROM vas.robctyv WHERE typ_vztahu > 0 and typ_vztahu <> 40 ORDER BY typ_vztahu_txt
                "
            );
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GRobctyvDataSet.RobctyvDataTable IGRobctyv.GetData(GFilter<FilterRobctyv>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GRobctyvDataSet.RobctyvDataTable GetData(GFilter<FilterRobctyv>[] filters, bool newTransaction = false)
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
