using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public class GEkoskls: GAppLogic, IGEkoskls, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GEkosklsDataSet.SeznamDataTable Trans_GetData(params GFilter<GEkosklsDataSet.ColSeznam>[] filters)
        {
            string strSelect = @"SELECT typ_klas, kod_klas, nazev,  aktivita FROM vas.ekoskls ekoskls WHERE";
            GWhereBuilder select = VytvorWhere(filters);

            GEkosklsDataSet ds = new GEkosklsDataSet();
            FillDataTable(ds.Seznam, strSelect, select, "ORDER BY kod_klas,nazev");

            return ds.Seznam;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GEkosklsDataSet.SeznamDataTable IGEkoskls.GetData(GFilter<GEkosklsDataSet.ColSeznam>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GEkosklsDataSet.SeznamDataTable GetData(GFilter<GEkosklsDataSet.ColSeznam>[] filters, bool newTransaction = false)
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
