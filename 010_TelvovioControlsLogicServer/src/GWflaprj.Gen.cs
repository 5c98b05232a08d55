using System;
using System.CodeDom.Compiler;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.Gin.Server;
//using Telvovio.ControlsLogic.Interface.Rebricky; // namespace declared by no part
//using Telvovio.ControlsLogic.Interface.Horni; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflaprj : GAppLogic, IGWflaprj, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflaprjDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflaprj>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(21000021);
            }
            GWflaprjDataSet.SeznamDataTable data = new GWflaprjDataSet().Seznam;
            String select = "SELECT " + DbFunctions.Concat("vas.fn_int_to_string(wflaprj.zpusob_dor)", "'#'", "vas.fn_int_to_string(wflaprj.druh_zas)", "'#'", "wflaprj.komb_sluzeb as typ_adr") + ",wflaprj.zpusob_dor,wflaprj.druh_zas,wflaprj.komb_sluzeb,wflaprj.def_txt";
            String from = " FROM vas.wflaprj wflaprj";
            GWhereBuilder wb = VytvorFiltry(filters, ref select, ref from);
            String order = "wflaprj.def_txt";
            String group = "";
            if (filters.Contains(FilterWflaprj.gplus) && select.Contains("gplus_poradi"))
            {
                order = "gplus_poradi DESC," + order;
                group = " GROUP BY wflaprj.zpusob_dor,wflaprj.druh_zas,wflaprj.komb_sluzeb,wflaprj.def_txt";
            }
            FillDataTable(data, select + from + " WHERE ", wb, group + " ORDER BY " + order);
            return data;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterWflaprj>[] filters, ref String select, ref String from)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilterWflaprj> filter in filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterWflaprj.typ_adr:
                        {
                            GString[] valueData = ((GString)where.Value).Trimmed.Split('#');
                            int count = valueData.Length - 1;
                            if (count >= 0) wb.Add("wflaprj.zpusob_dor", OperatorEnum.Equals, valueData[0]);
                            if (count >= 1) wb.Add("wflaprj.druh_zas", OperatorEnum.Equals, valueData[1]);
                            if (count >= 2) wb.Add("wflaprj.komb_sluzeb", OperatorEnum.Equals, valueData[2]);
                        }
                        continue;
                    case FilterWflaprj.gplus:
                        {
                            GPlusFilter<FilterWflaprj> plusFilter = (object)filter as GPlusFilter<FilterWflaprj>;
                            String order = null;
                            {
                                GPlusWflaprjOdeslani myFilter = plusFilter as GPlusWflaprjOdeslani;
                                if (myFilter != null && myFilter.Kind == GPlusWflaprjOdeslaniKindEnum.OdeslanychData)
                                {
                                    order = "SUM(wflaprj.cetnost)";
                                }
                            }
                            if (order == null) continue;
                            switch (plusFilter.CasoveRozliseni.BaseValue)
                            {
                                case 20:
                                    order = order.Replace("wflaprj.cetnost", "wflaprj.cetnost_mesic1+wflaprj.cetnost_mesic2");
                                    break;
                                case 30:
                                    order = order.Replace("wflaprj.cetnost", "wflaprj.cetnost_mesic1+wflaprj.cetnost_mesic2+wflaprj.cetnost_mesic3");
                                    break;
                                case 50:
                                    order = order.Replace("wflaprj.cetnost", "wflaprj.cetnost_mesic1+wflaprj.cetnost_mesic2+wflaprj.cetnost_mesic3+wflaprj.cetnost_mesic4+wflaprj.cetnost_mesic5+wflaprj.cetnost_mesic6+wflaprj.cetnost_mesic7+wflaprj.cetnost_mesic8+wflaprj.cetnost_mesic9+wflaprj.cetnost_mesic10+wflaprj.cetnost_mesic11+wflaprj.cetnost_mesic12");
                                    break;
                            }
                            select = select + ", (" + order + ") as gplus_poradi ";
                        }
                        continue;
                    default:
                        where.Column = "wflaprj." + filter.FilterId.ToString();
                        break;
                }
                wb.Add(where);
            }
            return wb;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]

        GWflaprjDataSet.SeznamDataTable IGWflaprj.GetData(GFilter<FilterWflaprj>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GWflaprjDataSet.SeznamDataTable GetData(GFilter<FilterWflaprj>[] filters, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException) { throw; }
            catch (Exception exInner) { throw GetUnexpectedException(exInner); }
            finally { if (newTransaction) CondDbDisconnect(); }
        }
    }
}
