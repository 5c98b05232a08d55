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
    public  class GGinssbu : GAppLogic, IGGinssbu, ELDENIAServerGenerator482
    {
        #region Implementace

        public GGinssbuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinssbu>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400283);

            GGinssbuDataSet.SeznamDataTable result = new GGinssbuDataSet.SeznamDataTable();

            bool lFilterIxsSpi;
            GWhereBuilder whWhere = VytvorFiltry(filters, out lFilterIxsSpi);

            FillDataTable(result, "SELECT ginssbu.ico, ginssbu.budova_kod, ginssbu.segment_kod, ginssbu.segment_naz,  (SELECT ginsbud.budova_naz FROM vas.ginsbud ginsbud WHERE ginsbud.budova_kod = ginssbu.budova_kod AND ginsbud.ico = ginssbu.ico) as budova_naz, ginssbu.aktivita, " + SqlTrim("ginssbu.budova_kod") + SqlConcat + " '#' " + SqlConcat + SqlTrim("ginssbu.segment_kod") + SqlConcat + " '#'  AS sxs FROM vas.ginssbu ginssbu WHERE ", whWhere, $" ORDER BY ginssbu.segment_naz ");
            return result;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinssbu>[] filters, out bool filterIxsSpi)
        {
            var result = new GWhereBuilder();
            filterIxsSpi = false;
            foreach (GFilter<FilterGinssbu> filtrInfo in filters)
            {
                var whCol = new GWhere(filtrInfo);

                if (filtrInfo.FilterId == FilterGinssbu.ixs_spi)
                {
                    if (!filtrInfo.IsEmpty && filtrInfo.OperatorValueList.Length == 1)
                    {
                        var v = (GString)filtrInfo.Value;
                        if (v != null && !v.IsNullOrEmpty)
                        {
                            filterIxsSpi = true;
                            result.Add($"ginssbu.aktivita = 100");
                            result.Add($"NOT (ginssbu.segment_kod is NULL)");
                            result.Add($"ginssbu.segment_kod in (SELECT b.segment_kod FROM vas.ginsmis b WHERE (b.mistnost_kod in (SELECT e.mistnost_kod FROM vas.spivmis e WHERE e.ixs_spi = ? AND e.budova_kod = ginssbu.budova_kod AND e.segment_kod = ginssbu.segment_kod AND e.aktivita = 100 )))", v);
                        }
                    }
                    whCol.Enabled = false;
                }
                else
                {
                    whCol.Column = $"ginssbu.{filtrInfo.FilterId}";
                }
                result.Add(whCol);
            }
            return result;
        }

        #endregion Implementace

        #region Generated code

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        GGinssbuDataSet.SeznamDataTable IGGinssbu.GetData(GFilter<FilterGinssbu>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.50.0.0")]
        public GGinssbuDataSet.SeznamDataTable GetData(GFilter<FilterGinssbu>[] filters, bool newTransaction = false)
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
