using System;
using System.CodeDom.Compiler;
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

    public class GSmlsden : GAppLogic, ELDENIAServerGenerator482, IGSmlsden
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GSmlsdenDataSet.SeznamDataTable IGSmlsden.GetData(GFilter<FilterSmlsden>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GSmlsdenDataSet.SeznamDataTable GetData(GFilter<FilterSmlsden>[] filters, bool newTransaction = false)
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

        public GSmlsdenDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSmlsden>[] filters)
        {
            if (filters == null)
            {
                //23400330; "GSmlsden.Trans_GetData: 'filters' nesmí být null");
                throw new GArgumentNullException(23400330);
            }
            GSmlsdenDataSet.SeznamDataTable result = new GSmlsdenDataSet.SeznamDataTable();

            GString select =
               "SELECT ixp_den, lic, aktivita, arw, poznamka, dat_od, dat_do, "
             + "ico, ucs, nazev, rok, typ_den, ktg_den, dat_zmena, zmenu_prov, por_cislo_max, subrada_max, "
             + "len_ac, krok_uza, ixp_den_old, prefix, suffix FROM vas.smlsden smlsden";

            GWhereBuilder where = VytvorWhere(filters);
            FillDataTable(result, select, where, " ORDER BY rok desc");
            return result;
        }
    }
}
