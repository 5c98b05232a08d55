using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DatabaseSupport; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.WorkFlow; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Evz.Interface;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Pap.Server;
using Telvovio.Pap.Interface;
using System.Collections.Generic;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// X_E129_EVZ_SEZ_VVZC
    /// </summary>
    public class GSezEvzvvzc : GEvzServer, ELDENIAServerGenerator482
    {
        public GServiceListResponse<GEvzvvzcDto> Trans_List(GServiceListRequest<FilSouvisejiciVZ> rq)
        {
            GSelectBuilder select1 = new GSelectBuilder<GEvzvvzcDto>()
            .Add("evzvvzc.ixs_pri")
            .Add("evzvvzc.por_cis")
            // detail cast
            .Add("evzvvzc.ixs_pri_cast")
            .Add("evzvvzc.c_cast")
            .Add("evzvvzc.proc_cast")
            .Add("evzvvzc.odu_cast")
            .Add("evzvvzc.aktivita")
            // doplnkova pole
            .Add("evzvvzc.dat_zmena")
            .Add("evzvvzc.zmenu_prov")
            // subsel
            .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = evzvvzc.zmenu_prov", "nazev_rf", null, false)
            .AddSubselect("evzspri.ac_ag", "vas.evzspri evzspri", "evzspri.ixs_pri = evzvvzc.ixs_pri_cast", "ac_ag", null, false)
            .Add("evzvvzc.poznamka");
            //cast wheru
            GInt16 ixs_pri_cast = new GInt16(-1);
            bool jenPodrizene = false;
            string s_vz = "";
            GWhereBuilder where = new GWhereBuilder();

            //pozor pokud budeme dale přidávat filtr, který nemá název v DB shodný 
            //s názvem filtru, je treba ošetřit v předchozím cyklu nedefinovaný sloupec v SQL
            foreach (GFilter<FilSouvisejiciVZ> filter in rq.Filters)
            {
                GWhere w = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilSouvisejiciVZ.ixs_pri:
                        ixs_pri_cast = GInt16.Parse(((GBaseFilter<IGDbType>)filter).Value);
                        w.Enabled = false;
                        break;
                    case FilSouvisejiciVZ.jenPodrizene:
                        jenPodrizene = GInt16.Parse(((GBaseFilter<IGDbType>)filter).Value) == GInt16.Parse(1);
                        w.Enabled = false;
                        break;
                    case FilSouvisejiciVZ.s_vz:
                        s_vz = ((GBaseFilter<IGDbType>)filter).Value.ToString();
                        w.Enabled = false;
                        break;
                }
                where.Add(w);
            }
            select1.AddSubselect("evzspri.ac_ag", "vas.evzspri evzspri", "evzspri.ixs_pri=evzvvzc.ixs_pri_cast", "ac_ag_pod", null, false);

            if (jenPodrizene) //nap zobrazit VZ podrizene agende S001_ZADOST
            {
                where.Add("evzvvzc.ixs_pri IN (select vvzc.ixs_pri from vas.evzvvzc vvzc where vvzc.ixs_pri_cast = '" + s_vz.Trim().Replace("'", "''") + "' )");
            }
            else
            {
                where.Add("evzvvzc.ixs_pri = '" + s_vz.Trim().Replace("'", "''") + "'");
                if (ixs_pri_cast != GInt16.Parse(-1)) // zobrazuji "navázané" VZ podll agend
                {
                    where.Add("evzvvzc.aktivita = " + ixs_pri_cast.ToString());
                }
            }

            select1.From("vas.evzvvzc evzvvzc").OrderBy("evzvvzc.por_cis");

            return select1.Where(where).ExecuteRequest<GEvzvvzcDto>(this, rq);
        }

        #region GENERATOR SECTION - Do not edit!
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<GEvzvvzcDto> List(GServiceListRequest<FilSouvisejiciVZ> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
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
        #endregion


    }
}
