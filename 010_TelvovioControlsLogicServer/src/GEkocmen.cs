using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkocmenDataSet;

namespace Telvovio.ControlsLogic.Server
{
    /// --------------------------------------------------------------------------------------------
    /// <summary>
    /// Business logika pro ovládací prvky.
    /// </summary>
    public class GEkocmen : GAppLogic, ELDENIAServerGenerator482, IGEkocmen
    {
        #region Generated

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkocmen.GetData(GFilter<FilterEkocmen>[] filters)
        {
            return GetData(filters, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkocmen>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion

        public SeznamDataTable Trans_GetData(params GFilter<FilterEkocmen>[] filters)
        {
            return this.ApplyClientFilter(this.GetDataCached(), filters);
        }

        protected virtual SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<SeznamDataTable>(
                "ekocmen",
                "SELECT mena, mena_txt, mena_zkr, k_v, mena_sis_aa, mena_sis_aaa, mena_sis_nnn, aktivita, dat_zmena, zmenu_prov, cmp FROM vas.ekocmen ORDER BY mena_zkr", null); 
        }
    }
}
