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

    public class GRozsden : GAppLogic, IGRozsden, ELDENIAServerGenerator482
    {
        public GRozsdenDataSet.RozsdenDataTable Trans_GetData(params GFilter<FilterRozsden>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23300015);// ("GRozsden.Trans_GetData: 'filters' nemù¾e b§t null");
            }
            GRozsdenDataSet.RozsdenDataTable Rozsden = new GRozsdenDataSet.RozsdenDataTable();
            GWhereBuilder where = VytvorWhere<FilterRozsden>("rozsden", filters);// se z n§zvu logiky odstran¡ 'G'
            GString sql = "SELECT ixp_den, lic, aktivita, arw, poznamka, dat_od, dat_do, ico, ucs, nazev, rok, typ_den, "
            + "ktg_den, rez_den, dat_zmena, zmenu_prov, por_cislo_max, subrada_max, subrada_duz, len_ac, krok_uza, "
            + "ixp_den_old, uus, prefix, suffix, uex FROM vas.rozsden rozsden";
            FillDataTable(Rozsden, sql, where);
            return Rozsden;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GRozsdenDataSet.RozsdenDataTable IGRozsden.GetData(GFilter<FilterRozsden>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GRozsdenDataSet.RozsdenDataTable GetData(GFilter<FilterRozsden>[] filters, bool newTransaction = false)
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
