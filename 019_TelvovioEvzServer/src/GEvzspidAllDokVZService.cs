/*
 * Serves a list of documents read from vas.evzspid together with vas.wflspid, with three
 * operations: a count, an enriched list, and bulk approval. Count and Trans_List read values from
 * the request filters and pass all filters to GEvzMaska.VytvorFiltrySeznamuDokumentuVZEvz, so both
 * apply the same list filtering. Trans_List runs the wide query built by the private Select, then
 * fills icons, owner, state, action and economic fields row by row with further lookups.
 * Trans_Commit_SchvalitPis refreshes each given document from its related records, sets its state
 * to 30 and saves it. The List and SchvalitPis wrappers reinitialise the context when asked;
 * SchvalitPis also commits or rolls back, and both disconnect in finally.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Ele.Interface;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Wfl.Server;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Holds two helper objects that are created on first use and kept for the life of the service
    /// instance, so every call on one instance shares them.
    /// </summary>
    public class GEvzspidAllDokVZService : GAppLogicService<EvzspriDto, FilDokladyDokEvz>, IGEvzspidAllDokVZService, ELDENIAServerGenerator482
    {
        private GPapCommon m_PapCommonObj;
        /// <summary>
        /// Creates the GPapCommon instance on first access and returns the same one afterwards;
        /// Trans_Commit_SchvalitPis relies on this because NastavNadTyp sets NadTyp02 on this
        /// instance, which is read on the next line.
        /// </summary>
        public GPapCommon PapCommonObj
        {
            get
            {
                if (m_PapCommonObj == null)
                {
                    m_PapCommonObj = new GPapCommon();
                }
                return m_PapCommonObj;
            }
        }

        private GEvzServer m_EvzServer;
        /// <summary>
        /// Created on first access like PapCommonObj and reused for every row in Trans_List.
        /// </summary>
        public GEvzServer EvzServer
        {
            get
            {
                if (m_EvzServer == null)
                    m_EvzServer = new GEvzServer();
                return m_EvzServer;
            }
        }

        /// <summary>
        /// Returns the number of rows the list query would return for the same filters, or zero
        /// when the query gives no data or a null count.
        /// </summary>
        public GInt32 Count(
            [GFilterDto(typeof(GEvzFiltrDokDto))]
        GServiceListRequest<FilDokladyDokEvz> rq
        )
        {
            GString m_PIx = new GString("", 12);
            // Only an IXS_PRI filter sets m_PIx; the loop stops at the first non-empty value, so a
            // later IXS_PRI filter cannot replace it, while an empty value lets the search go on.
            foreach (GFilter<FilDokladyDokEvz> oFilter in rq.Filters)
            {
                if (oFilter != null)
                {
                    FilDokladyDokEvz o = (FilDokladyDokEvz)oFilter.FilterId;
                    if (o == FilDokladyDokEvz.IXS_PRI)
                    {
                        m_PIx = GString.Parse(oFilter.Value); 
                    }
                    if (!m_PIx.IsNullOrEmpty)
                    {
                        break;
                    }
                }
            }

            // Called even when no IXS_PRI filter was found, in which case it receives the empty
            // value set above.
            PapCommonObj.KontrolaIxpDen(m_PIx);
            GInt32 m_Count = new GInt32(0);
            // Only count(*) is selected, aliased count so it lands in EvzspidDto.count; the FROM
            // clause matches the one in Select so the count agrees with Trans_List.
            GSelectBuilder Select = new GSelectBuilder<EvzspidDto>()
                .Add("count(*)", "count", null, false);

            Select = Select.From("vas.evzspid evzspid, vas.wflspid wflspid");
            Select = new GEvzMaska().VytvorFiltrySeznamuDokumentuVZEvz(Typ_Seznam_Evzspid.dokvz, Select, rq.Filters);
            GServiceListResponse<EvzspidDto> rs = Select.ExecuteRequest<EvzspidDto>(this, rq);
            if ((rs.Data != null) && !rs.Data[0].count.IsNull)
            {
                m_Count = rs.Data[0].count;
            }

            return m_Count;
        }

        /// <summary>
        /// Runs the list query, then enriches each returned row in place before returning the same
        /// response.
        /// </summary>
        public GServiceListResponse<EvzspidDto> Trans_List(
            [GFilterDto(typeof(GEvzFiltrDokDto))]
            GServiceListRequest<FilDokladyDokEvz> rq
            )
        {
            bool m_PIxsPriDatUzaP = false;
            
            GString m_PIxs_pri = new GString();
            // Unlike Count, this loop does not stop early: if IXS_PRI or IXP_PDP appears more than
            // once, the last value wins.
            foreach (GFilter<FilDokladyDokEvz> oFilter in rq.Filters)
            {
                GWhere oWhere = new GWhere(oFilter);
                FilDokladyDokEvz oFilterId = oFilter.FilterId;
                switch (oFilterId)
                {
                    case FilDokladyDokEvz.IXS_PRI:
                        m_PIxs_pri = GString.Parse(oFilter.Value);
                        break;
                    case FilDokladyDokEvz.IXP_PDP:
                        m_PIxsPriDatUzaP = GBoolean.Parse(oFilter.Value);
                        break;
                }
            }

            GSelectBuilder Select = this.Select(rq, "");

            Select = new GEvzMaska().VytvorFiltrySeznamuDokumentuVZEvz(Typ_Seznam_Evzspid.dokvz, Select, rq.Filters);

            GServiceListResponse<EvzspidDto> rs = Select.ExecuteRequest<EvzspidDto>(this, rq);

            GWflCommon wfl = new GWflCommon();

            // The return value decides whether the three icon fields are added to each row below.
            bool PIxsFinZobrazit = PapCommonObj.NastavIkony(rq.Fragments);

            // Both flags are taken from the first row only and then applied to every row; for
            // example, if row 0 has a null evz_stav, no row gets stav_ixp even if later rows have
            // a state. With no rows both are false and the loop does nothing.
            bool PIxsKrk = rs.Data.Count > 0 && rs.Data[0].ixs_krk != null && !rs.Data[0].ixs_krk.IsNullOrEmpty;
            bool PEvzStav = rs.Data.Count > 0 && rs.Data[0].evz_stav != null && !rs.Data[0].evz_stav.IsNull;

            // The date is looked up once for the IXS_PRI filter value and reused for all rows, and
            // only when IXP_PDP was true.
            GDate m_IxsPriDatUzaP = new GDate();
            if (m_PIxsPriDatUzaP)
            {
                m_IxsPriDatUzaP = PapCommonObj.VratIxsPriDatUzaP(m_PIxs_pri, false);
            }

            foreach (var evzPidRow in rs.Data)
            {
                // The trimmed ixs_pri is placed inside a quoted SQL literal, so each single quote
                // is doubled, e.g. A'B becomes A''B.
                string ixsPriSql = (evzPidRow.ixs_pri.Trim().ToString() ?? "").Replace("'", "''");
                // One extra query per row fetches priz_nabedo from the matching evzspri record.
                evzPidRow.priz_nabedo = this.SelectImmediateInt16("select priz_nabedo from vas.evzspri where ixs_pri ='" + ixsPriSql + "'");

                if (PIxsFinZobrazit)
                {
                    wfl.AddIkonaTypEntity(evzPidRow);
                    wfl.AddIkonaTechnickeVlastnosti(evzPidRow);
                    wfl.AddIkonaStavZpracovani(evzPidRow);
                }

                // Cleared for every row; it gets a value only in the block below, when IXP_PDP was
                // requested.
                evzPidRow.je_fin = "";

                if (m_PIxsPriDatUzaP)
                {
                    // Uses the shared IXS_PRI filter value and date, plus this row's offer number,
                    // ixp, ixs_esu and dat_pis; four fields of the result are copied onto the row.
                    GDoplnParamDto m_DoplnParamDto = PapCommonObj.Trans_DoplnitEkoParams(m_PIxs_pri, evzPidRow.por_cis_nab, evzPidRow.ixp, evzPidRow.ixs_esu, m_IxsPriDatUzaP, evzPidRow.dat_pis, new GString());

                    evzPidRow.je_fin = m_DoplnParamDto.je_fin;
                    evzPidRow.po_filuta = m_DoplnParamDto.po_filuta;
                    evzPidRow.ident_zpo = m_DoplnParamDto.ident_zpo;
                    evzPidRow.zda_sml = m_DoplnParamDto.zda_sml;

                    evzPidRow.priz_view = PapCommonObj.ObsluzPrizView(evzPidRow.ixs_pri, (GInt16)KinPrizView.EVZ_EvidSeznDok, false);
                }

                if (PEvzStav)
                {
                    // Replaces the state code with the value NaplnStav builds from it.
                    evzPidRow.stav_ixp = EvzServer.NaplnStav(evzPidRow.evz_stav);
                }

                if (PIxsKrk)
                {
                    evzPidRow.ukon = EvzServer.NaplnUkon(evzPidRow.ixs_krk);
                }

                // jmeno and prijmeni come from the gindesu subselects in Select, matched on
                // ixs_esu, lic_zast and por_zast.
                evzPidRow.kont_osoba = EvzServer.NaplnKontOsobu(evzPidRow.jmeno.ToString(), evzPidRow.prijmeni.ToString());
                evzPidRow.vlastnikIdent = PapCommonObj.GetVlastnikWfl(evzPidRow.ixp, false);
                // The row is marked as owned when the workflow owner ident equals the IxsFun of
                // the current session.
                evzPidRow.vlastnik = (evzPidRow.vlastnikIdent == SessionInfo.IxsFun);
                evzPidRow.vlastnik_nazev = PapCommonObj.GetVlastnikWflNaz(evzPidRow.ixs_pri, false);

            }
            return rs;
        }

        /// <summary>
        /// Builds the list query: evzspid columns, code-table texts as aliased subselects, wflspid
        /// columns, and a vlastnosti link keyed on evzspid.ixp. extRfu is appended to the FROM
        /// clause; Trans_List passes an empty string.
        /// </summary>
        private GSelectBuilder Select(IGAppLogicDataRequest rq, string extRfu)
        {
            GSelectBuilder Select = new GSelectBuilder<EvzspidDto>()
                .Add("evzspid.ixp", null, null, true)
                .Add("evzspid.lic")
                .Add("evzspid.ico")
                .Add("evzspid.ucs")
                .Add("evzspid.rok_zal")
                .Add("evzspid.cis_real")
                .Add("evzspid.ixs_fun_komp")

                .AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea",
                    "evzspid.ico = ekosrea.ico and evzspid.cis_real = ekosrea.cis_real",
                    "cis_real_nazev")

                .AddSubselect("ginsfun.nazev_rf", "vas.ginsfun ginsfun",
                    "evzspid.ixs_fun_komp = ginsfun.ixs_fun",
                    "nazev_rf")

                .Add("evzspid.dat_prij_pod")
                .Add("evzspid.ktg_typ")
                .Add("evzspid.ixs_typ")
                .AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp",
                    "sslstyp.ixs_typ = evzspid.ixs_typ", "ixs_typ_txt")
                .Add("evzspid.popis")
                .Add("evzspid.dat_pis")
                .Add("evzspid.ixs_pri")
                .Add("evzspid.ac_ver_zak")
                .Add("evzspid.nazev")
                .Add("evzspid.soutez")
                .AddSubselect("smlssou.soutez_txt", "vas.smlssou smlssou",
                    "evzspid.soutez = smlssou.soutez", "soutez_txt")
                .Add("evzspid.cis_por")
                .AddSubselect("evzcrez.rezim_pri_txt", "vas.evzcrez evzcrez",
                    "evzspid.rezim_pri = evzcrez.rezim_pri", "rezim_pri_txt")
                .Add("evzspid.c")
                .Add("evzspid.ixs_krk")
                .AddSubselect("evzskrk.nazev", "vas.evzskrk evzskrk",
                    "evzspid.ixs_krk = evzskrk.ixs_krk", "ukon_txt")
            .Add("evzspid.dat_zad_p")
            .Add("evzspid.dat_sml_p")
            .Add("evzspid.dat_kos_p")
            .Add("evzspid.dat_real_p")
            .Add("evzspid.dat_uza_p")
            .Add("evzspid.s_ess", null, null, true)
            .AddSubselect("evzcess.s_ess_txt", "vas.evzcess evzcess",
                "evzspid.s_ess = evzcess.s_ess", "s_ess_txt", null, true)
                .AddSubselect("evzcduz.cis_duz_txt", "vas.evzcduz evzcduz",
                    "evzspid.cis_duz = evzcduz.cis_duz", "cis_duz_txt")
                .AddSubselect("evzcner.cis_ner_txt", "vas.evzcner evzcner",
                    "evzspid.cis_ner = evzcner.cis_ner", "cis_ner_txt")
                .AddSubselect("evzcpri.pri_pri_txt", "vas.evzcpri evzcpri",
                    "evzspid.pri_pri = evzcpri.pri_pri", "pri_pri_txt")
                .AddSubselect("evzcsta.stan_jak_txt", "vas.evzcsta evzcsta",
                    "evzspid.stan_jak = evzcsta.stan_jak", "stan_jak_txt")
                .AddSubselect("evzcsvr.stan_svr_txt", "vas.evzcsvr evzcsvr",
                    "evzspid.stan_svr = evzcsvr.stan_svr", "stan_svr_txt")
                .AddSubselect("evzcspe.schv_spec_txt", "vas.evzcspe evzcspe",
                    "evzspid.schv_spec = evzcspe.schv_spec", "schv_spec_txt")
                .AddSubselect("evzcreg.regi_list_txt", "vas.evzcreg evzcreg",
                    "evzspid.regi_list = evzcreg.regi_list", "regi_list_txt")

                .Add("evzspid.cis_ob_v")
                .Add("evzspid.centr_adr")
                .Add("evzspid.dat_s_lhu")
                .Add("evzspid.dat_z_lhu")
                .Add("evzspid.dat_p_lhu")

                .Add("evzspid.bu_vl")
                .Add("evzspid.sk_vl")
                .Add("evzspid.ks")
                .Add("evzspid.vs")
                .Add("evzspid.ss")
                .Add("evzspid.c_jistina")

                .Add("evzspid.por_cis_nab")
                .Add("evzspid.prijal")
                .Add("evzspid.ixs_esu")
                .AddSubselect("evzcevs.evz_stav_txt", "vas.evzcevs evzcevs",
                    "evzspid.evz_stav = evzcevs.evz_stav", "evz_stav_txt")

                .AddSubselect("ginsesu.esu_txt", " vas.ginsesu ginsesu",
                    "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'",
                        "esu_naz")
                .AddSubselect("gindesu.jmeno", "vas.gindesu gindesu",
                    "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast",
                        "jmeno")
                    .AddSubselect("gindesu.prijmeni", "vas.gindesu gindesu",
                    "evzspid.ixs_esu = gindesu.ixs_esu and evzspid.lic_zast = gindesu.lic and evzspid.por_zast = gindesu.por_zast",
                        "prijmeni")

                .Add("evzspid.dat_zmena")
                .Add("evzspid.zmenu_prov")
                .Add("evzspid.evz_stav")
                .Add("evzspid.ixp_den")
                .Add("evzspid.ac_ag")

                .Add("wflspid.stav_pis")
                .Add("wflspid.priz_spis")
                .Add("wflspid.typ_ag")
                .Add("wflspid.s_ele")
                .Add("wflspid.s_sgn")
                .Add("wflspid.s_fyz")
                .Add("wflspid.ixs_fun_akt")
                .Add("wflspid.uzo")

                .AddSubselect("ginsfun.nazev_rf", "vas.ginsfun ginsfun",
                    "ginsfun.ixs_fun = wflspid.ixs_fun_akt", "fun_naz", null, true)

                .AddSubselect("ginsesu.ico", "vas.ginsesu ginsesu",
                    "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'",
                        "esu_ico")

                .AddSubselect("ginsesu.rc", "vas.ginsesu ginsesu",
                    "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'",
                        "esu_rc")

                .AddSubselect("ginsesu.dic", "vas.ginsesu ginsesu",
                    "evzspid.ixs_esu = ginsesu.ixs_esu and ginsesu.ixs_esu <> '0000SE00000M'",
                        "esu_dic")

                .Link("vlastnosti", l => CreateServer<GGinVlastnostiDataService>(null).LinkTo(l, "evzspid.ixp", false))

                .From("vas.evzspid evzspid, vas.wflspid wflspid" + extRfu)
                .OrderBy("evzspid.dat_prij_pod, evzspid.ktg_typ");

            // Rows come back ordered by dat_prij_pod, then ktg_typ; the filtering added by
            // GEvzMaska is applied to this builder afterwards.
            return Select;
        }
        /// <summary>
        /// For each document id, reloads the document, copies data into it from related records,
        /// sets evz_stav to 30 and saves it. An empty list saves nothing and still returns "ok".
        /// Any exception stops the loop and reaches SchvalitPis, which rolls back when it opened
        /// the transaction.
        /// </summary>
        public GString Trans_Commit_SchvalitPis(List<GString> list)
        {
            GVerejneZakazky verejneZakazky = new GVerejneZakazky();
            GString m_PZprava = new GString("");

            int m_PPocetOK = 0;
            foreach (GString ixsPid in list)
            {
                // Reads the document, its parent record by ixs_pri, and its record keyed by
                // ixs_pri and cis_por; these three reads only read data.
                EvzspidDto evzPidRow = verejneZakazky.NactiDetailEvzPid(ixsPid, false);
                DetailEvzDto m_DetEvzPriRow = verejneZakazky.NactiDetailEvzPri(evzPidRow.ixs_pri, false);
                GEvzssouDto m_EvzSouRow = verejneZakazky.NactiEvzSou(evzPidRow.ixs_pri, evzPidRow.cis_por, false);


                // The esu detail is read by the four keys the document carries, with the common
                // and detail fragments.
                GServiceReadRequest<GEvzsesuDto> evzsesuRq = new GServiceReadRequest<GEvzsesuDto>();
                evzsesuRq.Data.ixs_pri = (evzPidRow.ixs_pri);
                evzsesuRq.Data.cis_por = (evzPidRow.cis_por);
                evzsesuRq.Data.por_cis_nab = (evzPidRow.por_cis_nab);
                evzsesuRq.Data.ixs_esu = (evzPidRow.ixs_esu);
                evzsesuRq.Fragments = new string[] { "common", "detail" };
                GServiceReadResponse<GEvzsesuDto> commonEsuRs = new GDetEvzsesu().Read(evzsesuRq, false);

                // The copies run in order esu, sou, pri, and the first two only when their source
                // is not null; if two of them write the same field, the later copy's value
                // remains.
                if (commonEsuRs != null)
                {
                    verejneZakazky.KopieDoPidZEsu(evzPidRow, commonEsuRs.Data);
                }

                if (m_EvzSouRow != null)
                {
                    verejneZakazky.KopieDoPidZSou(evzPidRow, m_EvzSouRow);
                }

                verejneZakazky.KopieDoPidZPri(evzPidRow, m_DetEvzPriRow);

                evzPidRow.evz_stav = 30;

                // Saves in edit mode; messages go into m_PZprava through ref but are not part of
                // the result, which is always "ok" after all ids are processed.
                verejneZakazky.UlozEvzPid(evzPidRow, "edit", ref m_PZprava, false);
                // NastavNadTyp sets NadTyp02 on PapCommonObj for this document's ktg_typ; when it
                // equals KONTR_00103_HP, all fin510 items of the parent record are cancelled.
                PapCommonObj.NastavNadTyp("ktg_typ", evzPidRow.ktg_typ, false);
                if (PapCommonObj.NadTyp02 == (GInt16)KinKontrola02.KONTR_00103_HP)
                {
                    PapCommonObj.StornoVsePolozekFin510(evzPidRow.ixs_pri, false);
                }
                m_PPocetOK++;
            }
            return new GString("ok");
        }

        #region Non-trasactional interface

        #region List

        /// <summary>
        /// The interface entry point always passes true, so each call from the interface gets a
        /// freshly reinitialised context and a disconnect at the end.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        GServiceListResponse<EvzspidDto> IGEvzspidAllDokVZService.List(GServiceListRequest<FilDokladyDokEvz> rq)
        {
            return this.List(rq, true);
        }

        /// <summary>
        /// With newTransaction false the call uses the caller's context and does not disconnect.
        /// GException passes through unchanged, and any other exception is wrapped by
        /// GetUnexpectedException.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GServiceListResponse<EvzspidDto> List(GServiceListRequest<FilDokladyDokEvz> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException ex)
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
        #endregion List

        #region SchvalitPis

        /// <summary>
        /// The interface entry point always passes true, so the approval runs in its own
        /// transaction with commit or rollback.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        GString IGEvzspidAllDokVZService.SchvalitPis(List<GString> list)
        {
            return this.SchvalitPis(list, true);
        }

        /// <summary>
        /// With newTransaction true, changes are committed only after Trans_Commit_SchvalitPis
        /// finishes for every id and are rolled back on any exception. With false, commit and
        /// rollback are left to the caller. The disconnect in finally runs in both cases when
        /// newTransaction is true.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GString SchvalitPis(List<GString> list, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GString commit = Trans_Commit_SchvalitPis(list);
                if (newTransaction)
                {
                    Commit();
                }
                return commit;
            }
            catch (GException ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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
        #endregion SchvalitPis

        #endregion Non-trasactional interface

    }

}
