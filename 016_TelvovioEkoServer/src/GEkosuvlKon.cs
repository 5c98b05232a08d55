using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Server
{
    public class GEkosuvlKon : GEkosuvl, IGEkosuvlKon, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        private GFilter<FilterEkosuvlKon>[] m_filters2;

        private GEkosuvlDataSet.SeznamDataTable Trans_GetData(GFilter<FilterEkosuvl>[] filters, GFilter<FilterEkosuvlKon>[] filters2)
        {
            m_filters2 = filters2;
            var result = base.GetData(filters, false);
            return result;
        }

        protected override void AddWhere(GWhereBuilder wb, ref string select, ref string from)
        {
            GWhereBuilder wbKon = new GWhereBuilder();
            bool vlozitKon = false;

            foreach (var selectedFilter in m_filters2)
            {
                GWhere where = new GWhere(selectedFilter);
                switch (selectedFilter.FilterId)
                {
                    case FilterEkosuvlKon.ExistujeKontaceVl:
                        wbKon.Add("v.ktg_bu = k.ktg_bu_vl");
                        vlozitKon = true;
                        break;
                    case FilterEkosuvlKon.ExistujeKontaceCi:
                        wbKon.Add("v.ktg_bu = k.ktg_bu_ci");
                        vlozitKon = true;
                        break;
                    case FilterEkosuvlKon.KtgTyp:
                        where.Column = "k.ktg_typ";
                        wbKon.Add(where);
                        break;
                    case FilterEkosuvlKon.IxpSml:
                        GWhereBuilder wbSpol = new GWhereBuilder();
                        where.Column = "p.ixp";
                        wbSpol.Add(where);
                        wbSpol.Add("p.rok", OperatorEnum.Equals, EkoParams.Rok);
                        wbSpol.Add("p.up_stav < 90");

                        GWhere whereBuVl = new GWhere();
                        whereBuVl.SetInSubselect("v.bu_vl", "SELECT p.bu_vl from vas.smlspol p", wbSpol);
                        wb.Add(whereBuVl);

                        GWhere whereSkVl = new GWhere();
                        whereSkVl.SetInSubselect("v.sk_vl", "SELECT p.sk_vl from vas.smlspol p", wbSpol);
                        wb.Add(whereSkVl);
                        break;
                }
            }

            if (vlozitKon)
            {
                wbKon.Add("kk.ixs_kon = k.ixs_kon_kry");
                wbKon.Add("kk.aktivita = 100");
                wbKon.Add("k.ixs_vpk", OperatorEnum.Equals, EkoParams.IxsVpk);
                wbKon.Add("k.ktg_den", OperatorEnum.Equals, EkoParams.KtgDen);
                GWhere whereKon = new GWhere();
                whereKon.SetExists(@"SELECT 1 FROM vas." + SharedLogic.GetZkrAg(SessionInfo.TypAg, false).ToString().ToLower() + @"vkon k, vas." + SharedLogic.GetZkrAg(SessionInfo.TypAg, false).ToString().ToLower() + @"skon kk", wbKon);
                wb.Add(whereKon);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GEkosuvlDataSet.SeznamDataTable IGEkosuvlKon.GetData(GFilter<FilterEkosuvl>[] filters, GFilter<FilterEkosuvlKon>[] filters2)
        {
            return GetData(filters, filters2, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GEkosuvlDataSet.SeznamDataTable GetData(GFilter<FilterEkosuvl>[] filters, GFilter<FilterEkosuvlKon>[] filters2, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters, filters2);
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
