using System.Collections.Generic;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;
using System;
using System.Linq;
using Telvovio.Eko.Interface;
using System.Diagnostics.CodeAnalysis;


namespace Telvovio.Pap.Server
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Values are validated by GClient and form via ApplicationServerExtension")]
    public class GPapRozdxmaService : GAppLogicService<GRozdxmaDto, FilRozdxma>, IGPapRozpoctoveZapisy
    {
        #region vlastnosti
        GPapCommon m_PapCommon;
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }

        #endregion

        #region transactional methods


        public GServiceListResponse<GRozdxmaDto> Trans_List(GServiceListRequest<FilRozdxma> rq)
        {
            //načtení agendy
            string vl_agenda = PapCommon.VratAgendu();
            //načtení filtrů
            GWhereBuilder whb1 = new GWhereBuilder();
            string vl_spid_imp = vl_agenda + "spid";
            GString vl_ixs_pri = new GString("", 12);
            foreach (GFilter<FilRozdxma> filter in rq.Filters)
            {
                GWhere where = new GWhere(filter);
                if (filter.FilterId == FilRozdxma.ixs_pri)
                {
                    vl_ixs_pri = ((GBaseFilter<IGDbType>)filter).Value.ToString();
                    where.Enabled = false;
                }
                whb1.Add(where);
            }

            whb1.Add("rozdxma.zmenu_prov = ginszmp.ixs_zmp");
            whb1.Add("rozdxma.ixp IN (SELECT ixp FROM vas." + vl_spid_imp + " " + vl_spid_imp + @" WHERE " + vl_spid_imp + ".ixs_pri = '" + vl_ixs_pri.ToString().Replace("'", "''") + "')");

            return Select(rq).
                    Where(whb1).
                    ExecuteRequest<GRozdxmaDto>(this, rq);
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            GSelectBuilder<GRozdxmaDto> sb = new GSelectBuilder<GRozdxmaDto>();

            sb
            .Add("rozdxma.rok")
            .Add("rozdxma.ixs_esu")
            .Add("rozdxma.te1")
            .Add("rozdxma.ixp_den_ag")
            .Add("abs(rozdxma.c0 - rozdxma.c1) As c_sml")
            .Add("rozdxma.ico")
            .Add("rozdxma.ucs")
            .Add("rozdxma.nks")
            .Add("rozdxma.uea")
            .Add("rozdxma.ueb")
            .Add("rozdxma.uec")
            .Add("rozdxma.ued")
            .Add("rozdxma.uee")
            .Add("rozdxma.uef")
            .Add("rozdxma.ueg")
            .Add("rozdxma.ueh")
            .Add("rozdxma.uei")
            .Add("rozdxma.uej")
            .Add("rozdxma.te0")
            .Add("rozdxma.te1")
            .Add("rozdxma.te2")
            .Add("rozdxma.te3")
            .Add("rozdxma.te4")
            .Add("rozdxma.ixp")
            .Add("rozdxma.mesic")
            .Add("rozdxma.den")
            .Add("rozdxma.ac")
            .Add("rozdxma.s_prep")
            .Add("rozdxma.dat_zmena")
            .Add("rozdxma.radek_z")
            .Add("rozdxma.popis")
            .Add("ginszmp.nazev_rf")
            .Add("ginszmp.nazev_ref")
            .Add("ginszmp.ixs_zmp")
            .Add("abs(rozdxma.c0 - rozdxma.c1) As c_fak")
            .Add("rozdxma.c0 As c_vz")
            .Add("rozdxma.c1 As c_obj");

            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                sb
                .Add("rozdxma.uek")
                .Add("rozdxma.uel")
                .Add("rozdxma.uem")
                .Add("rozdxma.uen")
                .Add("rozdxma.te5")
                .Add("rozdxma.te6")
                .Add("rozdxma.te7")
                .Add("rozdxma.te8")
                .Add("rozdxma.te9");
            }

            sb
            .From(@"vas.rozdxma rozdxma, vas.ginszmp ginszmp");

            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                sb
                .OrderBy(@"rozdxma.ico,rozdxma.ucs,rozdxma.nks,rozdxma.uea,rozdxma.ueb,rozdxma.uec,rozdxma.ued,rozdxma.uee,rozdxma.uef,rozdxma.ueg,rozdxma.ueh,
                       rozdxma.uei,rozdxma.uej,rozdxma.uek,rozdxma.uel,rozdxma.uem,rozdxma.uen,rozdxma.te0,rozdxma.te1,rozdxma.te2,rozdxma.te3,rozdxma.te4,rozdxma.te5,rozdxma.te6,rozdxma.te7,rozdxma.te8,rozdxma.te9,
                       rozdxma.dat_zmena,rozdxma.radek_z,rozdxma.ixp");
            }
            else
            {
                sb
                .OrderBy(@"rozdxma.ico,rozdxma.ucs,rozdxma.nks,rozdxma.uea,rozdxma.ueb,rozdxma.uec,rozdxma.ued,rozdxma.uee,rozdxma.uef,rozdxma.ueg,rozdxma.ueh,
                       rozdxma.uei,rozdxma.uej,rozdxma.te0,rozdxma.te1,rozdxma.te2,rozdxma.te3,rozdxma.te4,
                       rozdxma.dat_zmena,rozdxma.radek_z,rozdxma.ixp");
            }

            return sb;
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GRozdxmaDto> Telvovio.Pap.Interface.IGPapRozpoctoveZapisy.List(GServiceListRequest<FilRozdxma> rq)
        {
            return List(rq, true);
        }
        
        /// <summary>
		/// Vrací řádky rozpočtových zápisů z ROZDXMA
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GRozdxmaDto> List(GServiceListRequest<FilRozdxma> rq, bool newTransaction = false)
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
    }
}
