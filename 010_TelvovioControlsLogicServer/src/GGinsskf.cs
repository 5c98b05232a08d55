using System;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SdruzenyResource; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
    public  class GGinsskf : GAppLogic, IGGinsskf, ELDENIAServerGenerator482
    {
        #region Implementace

        public GGinsskfDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsskf>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400284);

            GGinsskfDataSet.SeznamDataTable result = new GGinsskfDataSet.SeznamDataTable();

            GWhereBuilder whWhere = VytvorWhere("ginsskf", filters);

            FillDataTable(result, $"SELECT ginsskf.ixs_skf, ginsskf.zkratka, ginsskf.nazev, ginsskf.poznamka, ginsskf.aktivita, ginsskf.dat_zmena, ginsskf.zmenu_prov FROM vas.ginsskf ginsskf WHERE ", whWhere, $" ORDER BY ginsskf.nazev");
            return result;
        }

        #endregion Implementace

        #region Generated code

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GGinsskfDataSet.SeznamDataTable IGGinsskf.GetData(GFilter<FilterGinsskf>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GGinsskfDataSet.SeznamDataTable GetData(GFilter<FilterGinsskf>[] filters, bool newTransaction = false)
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
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion Generated code
    }
}
