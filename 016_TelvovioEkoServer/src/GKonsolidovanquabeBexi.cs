using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    public class GKonsolidovanquabeBexi: GAppLogic, IGKonsolidovanquabeBexi, ELDENIAServerGenerator482
    {

        private GEkoskinDataSet.SeznamDataTable Trans_SeznamKonPartneru(GInt16 rok)
        {
            GEkoskinDataSet.SeznamDataTable dt = new GEkoskinDataSet.SeznamDataTable();
            FillDataTable(dt, "SELECT * FROM vas.ekoskin WHERE rok=? ORDER BY nazev,ico", rok);
            return dt;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GEkoskinDataSet.SeznamDataTable IGKonsolidovanquabeBexi.SeznamKonPartneru(GInt16 rok)
        {
            return SeznamKonPartneru(rok, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GEkoskinDataSet.SeznamDataTable SeznamKonPartneru(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamKonPartneru(rok);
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
