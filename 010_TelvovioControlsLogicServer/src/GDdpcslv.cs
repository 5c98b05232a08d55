namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;


    public class GDdpcslv : GAppLogic, IGDdpcslv, ELDENIAServerGenerator482
    {
        public GDdpcslvDataSet.DdpcslvDataTable Trans_GetData(params GFilter<FilterDdpcslv>[] filters) 
        {
            return ApplyClientFilter<FilterDdpcslv, GDdpcslvDataSet.DdpcslvDataTable>(GetDataCached(), filters);
        }


        protected virtual GDdpcslvDataSet.DdpcslvDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcslvDataSet.DdpcslvDataTable>("ddpcslv", "SELECT   ddpcslv.typ_slv,   ddpcslv.typ_slv_txt" +
            " FROM   vas.ddpcslv ddpcslv" + 
            " ORDER BY ddpcslv.typ_slv ");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcslvDataSet.DdpcslvDataTable IGDdpcslv.GetData(GFilter<FilterDdpcslv>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcslvDataSet.DdpcslvDataTable GetData(GFilter<FilterDdpcslv>[] filters, bool newTransaction = false)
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
