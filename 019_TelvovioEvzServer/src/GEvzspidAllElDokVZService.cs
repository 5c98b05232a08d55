namespace Telvovio.Evz.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Pap.Interface;
    using Telvovio.Pap.Server;
    using Telvovio.Support.Database;
    using Telvovio.Evz.Interface;

    public class GEvzspidAllElDokVZService : GAppLogicService<EvzspriDto, FilDokladyDokEvz>, IGEvzspidAllElDokVZService, ELDENIAServerGenerator482
    {
        private GPapCommon m_PapCommonObj;
        private GEvzServer m_EvzServer;

        public GPapCommon PapCommonObj { get { if (this.m_PapCommonObj == null) { this.m_PapCommonObj = new GPapCommon(); } return this.m_PapCommonObj; } }

        public GEvzServer EvzServer { get { if (this.m_EvzServer == null) { this.m_EvzServer = new GEvzServer(); } return this.m_EvzServer; } }

        public GServiceListResponse<EvzspidDto> Trans_List(GServiceListRequest<FilDokladyDokEvz> rq)
        {
            this.PapCommonObj.NastavIxpDenParam(null);
            new GPapObecneService().NastavRezim();

            // kvůli oracle, kde se těžko udělá for xml path('')
            string extRfu = "";
            if (this.EvzServer.EkoXxxRezimKni == GInt16.Parse(10))
                extRfu = ", vas.evzvrfu rfu";

            GSelectBuilder select = Select(rq, extRfu);
            select = new GEvzMaska().VytvorFiltrySeznamuDokumentuVZEvz(Typ_Seznam_Evzspid.Evzspnkn, select, rq.Filters);
            GServiceListResponse<EvzspidDto> response = select.ExecuteRequest<EvzspidDto>(this, rq);

            bool existsIxs_krk = response.Data.Count > 0 && response.Data[0].ixs_krk != null && !response.Data[0].ixs_krk.IsNullOrEmpty;
            bool existsEvz_stav = response.Data.Count > 0 && response.Data[0].evz_stav != null && !response.Data[0].evz_stav.IsNull;


            foreach (EvzspidDto item in response.Data)
            {
                if (existsEvz_stav)
                    item.evz_stav_txt = EvzServer.NaplnStav(item.evz_stav);

                if (existsIxs_krk)
                    item.ukon = EvzServer.NaplnUkon(item.ixs_krk);

                item.kont_osoba = EvzServer.NaplnKontOsobu(item.jmeno.ToString(), item.prijmeni.ToString());

                // Pokud jsem uživatel si stahl dokument zobrazuja se editační ikony
                item.vlastnik = PapCommonObj.GetVlastnikWfl(item.ixs_pri, false) == SessionInfo.IxsFun;
            }

            return response;
        }

        private GSelectBuilder Select(IGAppLogicDataRequest rq, string extRfu)
        {
            return new GSelectBuilder<Telvovio.Evz.Interface.EvzspidDto>()
            .Distinct()
            .Add("evzspid.ixp", required: false)
            .Add("evzspid.lic", required: false)
            .Add("evzspid.ico", required: false)
            .Add("evzspid.ucs", required: false)
            .Add("evzspid.rok_zal", required: false)
            .Add("evzspid.cis_real", required: false)
            .Add("evzspid.ixs_fun_komp", required: false)
            .Add("evzspid.dat_prij_pod", required: false)
            .Add("evzspid.ktg_typ", required: false)
            .Add("evzspid.ixs_typ", required: false)
            .AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = evzspid.ixs_typ", "ixs_typ_txt")
            .Add("evzspid.popis", required: false)
            .Add("evzspid.dat_pis", required: false)
            .Add("evzspid.ixs_pri", required: false)
            .Add("evzspid.ac_ver_zak", required: false)
            .Add("evzspid.nazev", required: false)
            .Add("evzspid.soutez", required: false)
            .Add("evzspid.cis_por", required: false)
            .AddSubselect("evzcrez.rezim_pri_txt", "vas.evzcrez evzcrez", "evzspid.rezim_pri = evzcrez.rezim_pri", "rezim_pri_txt")
            #region spisovkovy uzel
            .Add("evzspid.c", required: false)
            .Add("evzspid.ixs_krk", required: false)
            .Add("evzspid.dat_zad_p", required: false)
            .Add("evzspid.dat_sml_p", required: false)
            .Add("evzspid.dat_kos_p", required: false)
            .Add("evzspid.dat_real_p", required: false)
            .Add("evzspid.dat_uza_p", required: false)
            .AddSubselect("evzcduz.cis_duz_txt", "vas.evzcduz evzcduz", "evzspid.cis_duz = evzcduz.cis_duz", "cis_duz_txt")
            .AddSubselect("evzcner.cis_ner_txt", "vas.evzcner evzcner", "evzspid.cis_ner = evzcner.cis_ner", "cis_ner_txt")
            .AddSubselect("evzcpri.pri_pri_txt", "vas.evzcpri evzcpri", "evzspid.pri_pri = evzcpri.pri_pri", "pri_pri_txt")
            .AddSubselect("evzcsta.stan_jak_txt", "vas.evzcsta evzcsta", "evzspid.stan_jak = evzcsta.stan_jak", "stan_jak_txt")
            .AddSubselect("evzcsvr.stan_svr_txt", "vas.evzcsvr evzcsvr", "evzspid.stan_svr = evzcsvr.stan_svr", "stan_svr_txt")
            .AddSubselect("evzcspe.schv_spec_txt", "vas.evzcspe evzcspe", "evzspid.schv_spec = evzcspe.schv_spec", "schv_spec_txt")
            .AddSubselect("evzcreg.regi_list_txt", "vas.evzcreg evzcreg", "evzspid.regi_list = evzcreg.regi_list", "regi_list_txt")
            #endregion
            #region fakturacni uzel
            .Add("evzspid.cis_ob_v", required: false)
            .Add("evzspid.dat_s_lhu", required: false)
            .Add("evzspid.dat_z_lhu", required: false)
            .Add("evzspid.dat_p_lhu", required: false)
            .Add("evzspid.bu_vl", required: false)
            .Add("evzspid.sk_vl", required: false)
            .Add("evzspid.ks", required: false)
            .Add("evzspid.vs", required: false)
            .Add("evzspid.ss", required: false)
            .Add("evzspid.c_jistina", required: false)
            .Add("evzspid.ixs_esu", required: false)
            .Add("evzspid.por_cis_nab", required: false)
            .Add("evzspid.prijal", required: false)
            .AddSubselect("ginsesu.esu_txt", " vas.ginsesu ginsesu", "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'", "esu_naz")
            .AddSubselect("gindesu.jmeno", "vas.gindesu gindesu", "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast", "jmeno")
            .AddSubselect("gindesu.prijmeni", "vas.gindesu gindesu", "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast", "prijmeni")
            #endregion
            #region uzel Stavu
            .AddSubselect("evzcevs.evz_stav_txt", "vas.evzcevs evzcevs", "evzspid.evz_stav = evzcevs.evz_stav", "evz_stav_txt")
            .Add("evzspid.dat_zmena", required: false)
            .AddSubselect("evzcess.s_ess_txt", "vas.evzcess evzcess", "evzspid.s_ess = evzcess.s_ess", "s_ess_txt")
            .Add("evzspid.zmenu_prov", required: false)
            .Add("evzspid.evz_stav", required: false)
            #endregion
            .Add("wflsepx.typ_elp", "priznak", null, false)
            .AddSubselect("wflctel.typ_elp_txt", "vas.wflctel wflctel", "wflctel.typ_elp = wflsepx.typ_elp", "priznak_txt")
            .Add("wflsixb.soubor", required: false)
            .Add("wflsixb.popis", "popis_ixb", null, false)
            .Add("wflsixb.velikost", required: false)
            .Add("wflsixb.ixb", "ixb", null, false)
            .AddSubselect("wfllpub.dat_zmena", "vas.wfllpub wfllpub", "wfllpub.ixb = wflsepx.ixb", "dat_zverejneni")
            .AddSubselect("ginszmp.nazev_rf", "vas.wfllpub, vas.ginszmp", "vas.wfllpub.zmenu_prov = vas.ginszmp.ixs_zmp  and vas.wfllpub.ixb = wflsixb.ixb", "zverejnil")
            .AddSubselect("wfllpub.ktg_dms", "vas.wfllpub wfllpub", "wfllpub.ixb = wflsixb.ixb", "ktg_dms")
            .Add("wflsixb.dat_zmena", "dz_file", null, false)
            .Add("evzspid.ixp_den", required: false)
            .Add("evzspac.ixp_den", "ixp_den_evzspac", null, false)
            .Add("evzspid.ac_ag", required: false)
            .From("vas.evzspid evzspid, vas.wflsepx wflsepx, vas.wflsixb wflsixb, vas.evzspac evzspac" + extRfu)
            .OrderBy("evzspid.ixp")
            ;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceListResponse<EvzspidDto> IGEvzspidAllElDokVZService.List(GServiceListRequest<FilDokladyDokEvz> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyDokEvz> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
