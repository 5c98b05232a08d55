using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    // The DTOs of 019's register and part services, written from the columns those services select and the
    // members they read and set (no part held them).

    /// <summary>A row of the register's contract list (vas.evzspri): the columns 019 GVerejneZakazky reads and fills in (DoplnData, NaplnStav).</summary>
    [Serializable]
    public class SeznamEvzDto : IGDto
    {
        public GInt16 evz_stav;
        public GString ixs_pri;
        public GInt32 poc_dokl;
        public GInt16 priz_view_all;
        public GString stav_ixp;
        public GString zda_sml;
        public GString znak_s;
    }

    /// <summary>A row of the register's document lists (GVerejneZakazky.NactiSeznam*DokumentuAllEvz, which give no rows:
    /// no caller names a member).</summary>
    [Serializable]
    public class SeznamDokumentuEvzDto : IGDto
    {
    }

    /// <summary>A contract of the register (vas.evzspri) as GVerejneZakazky.NactiDetailEvzPri selects it (types of EvzspriDto).</summary>
    [Serializable]
    public class DetailEvzDto : IGDto
    {
        public GString ac_ag;
        public GString ac_ver_zak;
        public GDecimal c;
        public GDecimal c_mena;
        public GDecimal c_nav_bez;
        public GDecimal c_plan;
        public GDecimal c_plan_bez;
        public GDecimal c_ps;
        public GDecimal c_sch;
        public GDecimal c_sch_bez;
        public GDecimal c_uhr;
        public GInt16 cis_duz;
        public GInt16 cis_ner;
        public GInt32 cis_por;
        public GString cis_real;
        public GInt16 cis_zakon;
        public GString cj_vz;
        public GDecimal dan_proc;
        public GInt16 dan_typ;
        public GDate dat_kos_p;
        public GDate dat_pred_ozn;
        public GDateTime dat_pri;
        public GDate dat_real_p;
        public GDate dat_sml_p;
        public GDate dat_uza_p;
        public GDate dat_zad_p;
        public GDateTime dat_zvz;
        public GInt16 dru_riz;
        public GInt16 fin_do;
        public GInt16 fin_od;
        public GString ico;
        public GString ixp_den;
        public GString ixs_aza;
        public GString ixs_fun_komp;
        public GString ixs_pri;
        public GString ixs_pri_nad;
        public GInt16 lim_zac;
        public GInt16 mena;
        public GString nazev;
        public GInt32 poc_vyz;
        public GString poznamka;
        public GInt16 pred_urc;
        public GInt16 pri_pri;
        public GInt16 priz_bfin;
        public GInt16 priz_bloupd;
        public GInt16 priz_cast;
        public GInt16 priz_kort;
        public GInt16 priz_pred_ozn;
        public GInt16 priz_rel_rlz;
        public GInt16 priz_relcas_c;
        public GInt16 priz_relcas_m;
        public GInt16 priz_revo;
        public GInt16 priz_rs_dil;
        public GInt16 priz_rs_nad;
        public GInt16 priz_view;
        public GInt16 priz_zad;
        public GInt16 priz_zve_etrz;
        public GInt16 priz_zve_prof;
        public GInt16 priz_zve_vevz;
        public GInt16 regi_list;
        public GInt16 rezim_pri;
        public GInt16 rok_zal;
        public GInt16 s_sou;
        public GInt16 schv_spec;
        public GString sout_txt_riz;
        public GInt16 sout_upr_riz;
        public GString soutez;
        public GInt16 stan_jak;
        public GInt16 stan_svr;
        public GInt16 typ_fin;
        public GString ucs;
        public GInt16 vys_riz;
        public GString vz_cislo_etrz;
        public GString vz_cislo_prof;
        public GString vz_cislo_vevz;
        public GString zast_zad;
        public GString ixs_typ;
        public GString stav_txt;
    }

    /// <summary>A competition of a contract (vas.evzssou) as GVerejneZakazky reads and saves it (types of GEvzsesuDto).</summary>
    [Serializable]
    public class GEvzssouDto : IGDto
    {
        public GString bu_vl;
        public GDecimal c_dis_zad;
        public GDecimal c_jistina;
        public GString centr_adr;
        public GString cis_ob_v;
        public GInt32 cis_por;
        public GDate dat_kos;
        public GDate dat_p_lhu;
        public GDate dat_s_lhu;
        public GDate dat_veu;
        public GDate dat_vyhl;
        public GDate dat_z_lhu;
        public GDate dat_zos;
        public GString ixs_krk;
        public GString ixs_pri;
        public GString ks;
        public GString ozn_veu;
        public GInt16 s_sou;
        public GString sk_vl;
        public GString soutez;
        public GString ss;
        public GString vs;
    }

    /// <summary>The parts to generate for a contract (019 GCastiVZService.Generuj).</summary>
    [Serializable]
    public class GGenerujCastiDto : IGDto
    {
        public GString ixs_pri;
        public GInt16 pocetCasti;
    }
}
