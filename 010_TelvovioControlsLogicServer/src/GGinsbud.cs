using System;
using System.Data;
using Telvovio;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
    public class GGinsbud : GAppLogic, ELDENIAServerGenerator482, IGGinsbud
    {
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        [DebuggerNonUserCode]
        GGinsbudDataSet.SeznamDataTable IGGinsbud.GetData(GFilter<FilterGinsbud>[] filters)
        {
            return GetData(filters, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        [DebuggerNonUserCode]
        public GGinsbudDataSet.SeznamDataTable GetData(GFilter<FilterGinsbud>[] filters, bool newTransaction = false)
        {
            try
            {
                if(newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetData(filters);
            }
            catch (GException) { throw; }
            catch (Exception ex) { throw GetUnexpectedException(ex); }
            finally
            {
                if(newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public GGinsbudDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsbud>[] filters)
        {
            if(filters == null)
            {
                throw new GArgumentNullException(23400271);
            }

            GGinsbudDataSet.SeznamDataTable ret = new GGinsbudDataSet.SeznamDataTable();

            GString filterIxsSpi;

            GWhereBuilder where = VytvorFiltry(filters, out filterIxsSpi);

            if(filterIxsSpi != null)
            {
                string sqlSpi = "ginsbud.budova_kod IN (SELECT spivmis.budova_kod FROM vas.ginssbu ginssbu, vas.ginsmis ginsmis, vas.spivmis spivmis WHERE ";

                GWhereBuilder sqlSpiWhere = new GWhereBuilder();
                sqlSpiWhere.Add("ginssbu.ico = ginsbud.ico");
                sqlSpiWhere.Add("ginssbu.budova_kod = ginsbud.budova_kod");
                sqlSpiWhere.Add("ginssbu.aktivita = 100");
                sqlSpiWhere.Add("ginsmis.ico = ginsbud.ico");
                sqlSpiWhere.Add("ginsmis.budova_kod = ginsbud.budova_kod");
                sqlSpiWhere.Add("ginsmis.segment_kod = ginssbu.segment_kod");
                sqlSpiWhere.Add("ginsmis.aktivita = 100");
                sqlSpiWhere.Add("spivmis.ixs_spi = ?", new IGDbType[] { filterIxsSpi });
                sqlSpiWhere.Add("spivmis.ico = ginsmis.ico");
                sqlSpiWhere.Add("spivmis.budova_kod = ginsmis.budova_kod");
                sqlSpiWhere.Add("spivmis.segment_kod = ginsmis.segment_kod");
                sqlSpiWhere.Add("spivmis.mistnost_kod = ginsmis.mistnost_kod");
                sqlSpiWhere.Add("spivmis.aktivita = 100");

                sqlSpi += sqlSpiWhere + ")";

                GWhere where2 = new GWhere(sqlSpi);
                where.Add(where2);
            }

            FillDataTable(ret, "SELECT ginsbud.ico, ginsbud.budova_kod, ginsbud.budova_naz, ginsbud.poznamka, ginsbud.budova_druh, ginsbud.aktivita FROM vas.ginsbud ginsbud WHERE ", where, "ORDER BY ginsbud.budova_naz");

            return ret;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinsbud>[] filters, out GString filterIxsSpi)
        {
            GWhereBuilder where = new GWhereBuilder();
            filterIxsSpi = null;

            foreach(GFilter<FilterGinsbud> filter in filters)
            {
                GWhere where1 = new GWhere(filter);

                if(filter.FilterId == FilterGinsbud.ixs_spi)
                {
                    if(!filter.IsEmpty && filter.OperatorValueList.Length == 1)
                    {
                        GString ixsSpi = (GString)(object)filter.Value;

                        if(ixsSpi != null && !ixsSpi.IsNullOrEmpty)
                        {
                            filterIxsSpi = ixsSpi;
                            where1.Enabled = false;
                        }
                    }

                    where1.Enabled = false;
                }
                else
                {
                    where1.Column = "ginsbud." + filter.FilterId.ToString();
                }

                where.Add(where1);
            }

            return where;
        }
    }
}
