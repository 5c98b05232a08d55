using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWflvtyp : GWflCommon, IGWflvtyp, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Načte obsah datové tabulky.
        /// </summary>
        /// <returns>Datová tabulka s výsledky dotazu.</returns>
        public GWflvtypDataSet.SeznamDataTable Trans_Seznam(GFilter<ColWflvtyp>[] filters)
        {
            GWhereBuilder where = VytvorWhere(filters);

            string sql = @"SELECT typ_vpp, ixs_typ1, ixs_typ2, aktivita, dat_zmena, zmenu_prov " +
                            " FROM vas.wflvtyp " +
                            " WHERE ";

            var ds = new GWflvtypDataSet();
            ds.EnforceConstraints = false;
            FillDataTable(ds.Seznam, sql, where);
            return ds.Seznam;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GWflvtypDataSet.SeznamDataTable IGWflvtyp.Seznam(GFilter<ColWflvtyp>[] filters)
        {
            return Seznam(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GWflvtypDataSet.SeznamDataTable Seznam(GFilter<ColWflvtyp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Seznam(filters);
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
    }
}
