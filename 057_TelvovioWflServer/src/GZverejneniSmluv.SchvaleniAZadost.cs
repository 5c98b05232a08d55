/*
 * Handles the contract-publication workflow: it validates whether a document can be published,
 * files a new publication document linked to a source document, and lists publication methods. It
 * also advances request states from the linked resolution record and removes electronic
 * attachments. Request state lives in vas.wflvzve.stav_zadosti. The two refresh methods move it
 * from 10 to 20 or 25 according to stav_vyriz in vas.wflsspd, and write the same value into the
 * in-memory row. Trans_SeznamZpusobZverejneni builds the method list, and its per-row flags
 * (priz_epk, aktivita_wflvszv, typ_ag) are what the validation loop and the attachment check
 * depend on.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv
    {
        /// <summary>
        /// Volat funkci přijmu podání na uložení do právní oblasti a test DS
        /// </summary>
        /// <param name="a_ixp_zve"></param>
        /// <param name="hlaska"></param>
        /// <param name="l_oIxpOrig"></param>
        /// <param name="l_oKtgZve"></param>
        /// <param name="l_oOperace"></param>
        /// <param name="l_oIxsZve"></param>
        /// <param name="l_oIxsZpv"></param>
        /// <returns></returns>
        public bool Trans_JEZverejneniSmlouvy(GString a_ixp_zve, out string hlaska, out GString l_oIxpOrig, out GInt16 l_oKtgZve, out GInt16 l_oOperace, out GString l_oIxsZve, out GString l_oIxsZpv)
        {
            // C# requires every out parameter to be assigned before any return, so all outputs get
            // empty values first; the early-exit paths below return them unfilled.
            hlaska = string.Empty;
            l_oKtgZve = new GInt16();
            l_oIxpOrig = new GString(12, true);
            l_oIxsZve = new GString(12, true);
            l_oIxsZpv = new GString(12, true);
            l_oOperace = new GInt16();

            // Kontrola zda dokument je v doc managementu podle ixp_zve
            if (SelectImmediateInt32("SELECT count(*) FROM vas.wflsixp WHERE ixp=?", a_ixp_zve).Value == 0)
            {
                hlaska = GResources.GetResourceText(23100101, a_ixp_zve);
                return true;
            }
            // Kontrola zda dokument je v docconvu podle ixp_zve
            if (SelectImmediateInt32("SELECT count(*) FROM vas.wflspid WHERE ixp=?", a_ixp_zve).Value == 0)
            {
                hlaska = GResources.GetResourceText(23100102, a_ixp_zve);
                return true;
            }
            // Kontrola zda dokument je typ AG 35 -Ž Ž DS Smlouvy
            if (SelectImmediateInt32("SELECT count(*) FROM vas.wflspid WHERE ixp=? AND typ_ag = 35", a_ixp_zve).Value == 0)
            {
                hlaska = GResources.GetResourceText(23100103, a_ixp_zve);
                return true;
            }
            // Kontrola zda dokument je v dochistorii podle ixp_zve
            if (SelectImmediateInt32("SELECT count(*) FROM vas.wflvzve a, vas.wfldzve b, vas.wflspid c WHERE a.ixp_zve=? AND a.ixp_zve = b.ixp_zve AND a.ixp_zve = c.ixp", a_ixp_zve).Value == 0)
            {
                hlaska = GResources.GetResourceText(23100104, a_ixp_zve);
                return true;
            }
            //Kontrola, zda je dokument v pozadovanem stavu (je schvalen vedouci UR a je vypraven do alv)
            if (SelectImmediateInt32("SELECT count(*) FROM vas.wflvzve a, vas.wfldzve b, vas.wflspid c WHERE a.ixp_zve=? AND a.stav_zadosti = 20 AND a.ixp_zve = b.ixp_zve AND a.ixp_zve = c.ixp", a_ixp_zve).Value == 0)
            {
                hlaska = GResources.GetResourceText(23100105, a_ixp_zve);
                return false;
            }
            GInt16 typAg;
            bool bExistuje = false;
            // Kontrola, zda je dokument ve správném zpusobu zveřejnění -> Ž Ž DS Smlouvy (operace je Ž Ž DS Smlouvy -> 20)
            SQL.SelectImmediate("SELECT a.ixp_orig, b.ixs_zpv, b.operace, b.ixs_zve " +
                                "FROM vas.wflvzve a, vas.wfldzve b, vas.wflspid c " +
                                "WHERE a.ixp_zve =? AND a.ixp_zve = b.ixp_zve AND a.ixp_zve = c.ixp", a_ixp_zve, l_oIxpOrig, l_oIxsZpv, l_oOperace, l_oIxsZve);
            // The source document's agenda type narrows the method list, so the match below is
            // looked up against the origin, not against the publication document.
            typAg = VratTypAgOrig(l_oIxpOrig, false);

            foreach (ZpusobZverejneniDataSet.SeznamRow l_row in SeznamZpusobZverejneni(l_oOperace, typAg, l_oIxpOrig, l_oIxsZpv, false))
            {
                // A row counts only when method and operation both match and all three activity
                // columns equal 100. The first such row supplies ktg_zve, and the loop stops
                // there.
                if (l_row.ixs_zpv == l_oIxsZpv && l_row.operace == l_oOperace && l_row.aktivita_wflvszv == 100 && l_row.aktivita == 100 && l_row.aktivita_wflsozv == 100)
                {
                    l_oKtgZve = l_row.ktg_zve;
                    bExistuje = true;
                    break;
                }
            }
            if (!bExistuje)
            {
                //Neexistuje žádný původ s daným způsobem zveřejnění a operací
                hlaska = GResources.GetResourceText(23100106, a_ixp_zve);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the publication list and, for each request still at state 10, advances it from its
        /// resolution record before returning the table. The database and the returned rows are
        /// updated together, so no reload is needed.
        /// </summary>
        [GTransactionException(23100442, 23920002, typeof(GException))]
        public ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable Trans_Commit_SeznamZverejneniSmluvSchv(params GFilter<FilterSeznamZs>[] filters)
        {
            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamDataTable dtZverejneni;
            dtZverejneni = SeznamZverejneniSmluv(filters, false);

            string sSelect = "select stav_vyriz, dat_vyriz from vas.wflsspd where ixs_spd = ?";
            foreach (ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow drZver in dtZverejneni)
            {
                // Only state 10 is re-evaluated. Rows in any other state go back unchanged.
                if (drZver.stav_zadosti == 10)
                {
                    GDataTable dtVyrizeni = new GDataTable();
                    // Relies on vas.wflsspd holding a row for the request's ixs_spd, because
                    // Rows[0] is read directly. Column 0 is stav_vyriz and column 1 is dat_vyriz,
                    // in the order of sSelect.
                    FillDataTable(dtVyrizeni, sSelect, drZver.ixs_spd);
                    GInt16 stavVyriz = GInt16.Parse(dtVyrizeni.Rows[0][0]);

                    if (stavVyriz == 10) // Vrácení od VU -> nastavení stavu žádosti na 20 (schválen VU)
                    {
                        UpravStavZadosti(drZver.ixp_orig, drZver.ixp_zve, GInt16.Parse(20), false);
                        // The approval is recorded with the resolution date, not the current time,
                        // so dat_schval reflects when the resolution happened.
                        NastavSchvaleni(drZver.ixs_spd, GDateTime.Parse(dtVyrizeni.Rows[0][1]), drZver.ixp_zve);
                        drZver.stav_zadosti = 20;
                    }
                    else if (stavVyriz == 20) // Vyřízento -> nastavení stavu žádosti na vypraveno 25 (vypraven do ALV)
                    {
                        UpravStavZadosti(drZver.ixp_orig, drZver.ixp_zve, GInt16.Parse(25), false);
                        drZver.stav_zadosti = 25;
                    }
                }
            }
            return dtZverejneni;
        }

        /// <summary>
        /// Single-row form of the refresh above. It first reloads stav_zadosti from vas.wflvzve, so
        /// a row edited or refreshed elsewhere is corrected even when no transition applies.
        /// </summary>
        [GTransactionException(23100443, 23920002, typeof(GException))]
        public void Trans_Commit_RefreshSchvaleni(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow a_row)
        {

            string sSelect = "select stav_vyriz, dat_vyriz from vas.wflsspd where ixs_spd = ?";
            GInt16 stavZadosti = GInt16.Parse(SelectImmediateInt16("Select w.stav_zadosti from vas.wflvzve w where w.ixp_zve = ?", a_row.ixp_zve));
            // Overwriting the row before the check means a request already at 20 or 25 in the
            // database is reported as such, not with the stale client value.
            a_row.stav_zadosti = stavZadosti;
            if (stavZadosti == 10)
            {
                GDataTable dtVyrizeni = new GDataTable();
                FillDataTable(dtVyrizeni, sSelect, a_row.ixs_spd);
                GInt16 stavVyriz = GInt16.Parse(dtVyrizeni.Rows[0][0]);

                if (stavVyriz == 10) // Vrácení od VU -> nastavení stavu žádosti na 20 (schválen VU)
                {
                    UpravStavZadosti(a_row.ixp_orig, a_row.ixp_zve, GInt16.Parse(20), false);
                    NastavSchvaleni(a_row.ixs_spd, GDateTime.Parse(dtVyrizeni.Rows[0][1]), a_row.ixp_zve);
                    a_row.stav_zadosti = 20;
                }
                else if (stavVyriz == 20) // Vyřízento -> nastavení stavu žádosti na vypraveno 25 (vypraven do ALV)
                {
                    UpravStavZadosti(a_row.ixp_orig, a_row.ixp_zve, GInt16.Parse(25), false);
                    a_row.stav_zadosti = 25;
                }
            }
        }

        /// <summary>
        /// Ulozi do vflvzve ixs, datum a cas schválení dokumentu
        /// </summary>
        /// <param name="ixsSpd"></param>
        /// <param name="datVyriz"></param>
        /// <param name="ixpZve"></param>
        private void NastavSchvaleni(GString ixsSpd, GDateTime datVyriz, GString ixpZve)
        {
            // If several rows in wflhzps have a non-zero sch_pov, MAX picks the highest
            // ixs_fun_komu value, so exactly one approver is stored.
            string sSelect = "select MAX(ixs_fun_komu) from vas.wflhzps where ixs_spd = ? and sch_pov <> 0";
            GString ixsSchvalil = SelectImmediateString(sSelect, ixsSpd);

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            // ixp_zve is the key, so the update touches only that request's vas.wflvzve row,
            // setting the approver and the approval date.
            builder.AddKey("ixp_zve", ixpZve);
            builder.Add("ixs_zmp_schval", ixsSchvalil);
            builder.Add("dat_schval", datVyriz);
            builder.AddDZ();
            builder.RunUpdate(Database, "vas.wflvzve", true, false);
        }

        /// <summary>
        /// Returns true when every attachment of the publication document appears in the method's
        /// povol_typ_soub list, and false at the first one that does not. A request without
        /// ixs_zpv, or a method lookup that returns no rows, also yields true.
        /// </summary>
        private bool KontrolaPovolenePrilohy(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow l_row)
        {
            bool vypravit = true;
            if (l_row.ixs_zpv.IsNullOrEmpty)
            {
                return vypravit;
            }
            GWflspri wflspri = new GWflspri();
            SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable dtPrilohyPisemnosti = wflspri.SeznamPrilohPisemnosti(l_row.ixp_zve, false, true, true, false, new GFilter<ColWflspri>()).SeznamPrilohPisemnosti;
            ZpusobZverejneniDataSet.SeznamDataTable dtZZ = SeznamZpusobZverejneni(l_row.operace, l_row.typ_ag_orig, l_row.ixp_orig, l_row.ixs_zpv, false);

            if (dtZZ.Rows.Count > 0)
            {
                // Commas are turned into semicolons so both separators work. For example, "PDF,
                // docx" becomes "PDF; docx" and splits into "PDF" and " docx", which are trimmed
                // and upper-cased before comparing. Only the first method row is consulted.
                dtZZ.Rows[0].povol_typ_soub = (GString)dtZZ.Rows[0].povol_typ_soub.ToString().Replace(",", ";");
                string[] list = dtZZ.Rows[0].povol_typ_soub.ToString().Split(';');
                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow drPriloha in dtPrilohyPisemnosti)
                {
                    // An empty povol_typ_soub splits into a single empty string, which means no
                    // restriction, so every attachment passes.
                    bool bExists = (list.Length == 1 && list[0] == "");

                    for (int i = 0; i < list.Length; i++)
                    {
                        // Empty entries, such as those produced by ";;", are skipped. The
                        // comparison ignores case and surrounding spaces and needs the whole
                        // soubor_pri value to match.
                        if (list[i] != "" && list[i].Trim().ToUpper() == drPriloha.soubor_pri.ToString().Trim().ToUpper())
                        {
                            bExists = true;
                            break;
                        }
                    }
                    if (!bExists)
                    {
                        vypravit = false;
                        break;
                    }
                }
            }
            return vypravit;
        }

        /// <summary>
        /// Metoda pro vytvoreni where na zaklade filteru
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder VytvorWhere(GFilter<FilterSeznamZs>[] filters)
        {
            // Each filter becomes one condition on a column: alias v for the request columns,
            // alias d for the method columns. The planZverejneni filter uses a correlated
            // subquery, so the query using this builder must expose both aliases v and d.
            GWhereBuilder builder = new GWhereBuilder();
            foreach (GFilter<FilterSeznamZs> filter in filters)
            {
                GWhere where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterSeznamZs.ZszpOrig:
                        where.Column = "v.ixp_orig";
                        builder.Add(where);
                        break;
                    case FilterSeznamZs.ZszpZve:
                        where.Column = "v.ixp_zve";
                        builder.Add(where);
                        break;
                    case FilterSeznamZs.ZszpZveZs:
                        where.Column = "d.ixs_zve";
                        builder.Add(where);
                        break;
                    case FilterSeznamZs.ZszpZveZpv:
                        where.Column = "d.ixs_zpv";
                        builder.Add(where);
                        break;
                    case FilterSeznamZs.planZverejneni:
                        where.Column = "(SELECT p.plan_zve FROM vas.wflvstz p WHERE p.ixp_orig = v.ixp_orig AND p.ixs_zpv = d.ixs_zpv)";
                        builder.Add(where);
                        break;

                    default:
                        //jmeno sloupce je stejne jako enum
                        where.Column = filter.FilterId.ToString();
                        builder.Add(where);
                        break;
                }
            }
            return builder;
        }

        /// <summary>
        /// Metoda pro podání dokumentu na zveřejnění
        /// </summary>
        /// <param name="ixpZdroj"></param>
        /// <param name="ixsTyp"></param>
        /// <param name="ixp_nad"></param>
        /// <param name="ixs_nad"></param>
        /// <returns></returns>
        [GTransactionException(23100444, 23920002, typeof(GException))]
        public GString Trans_Commit_PodaniDokumentuZs(GString ixpZdroj, GString ixsTyp, GString ixp_nad, GString ixs_nad)
        {
            GString spisZnak = new GString(50, true);
            GString nazevTypu = new GString(50, true);
            // Reads the source document's file mark and type name. When no row is found, both stay
            // empty and are simply left out of the title below.
            SQL.SelectImmediate("SELECT a.akt_znacka, b.nazev FROM vas.wflspid a, vas.sslstyp b " +
                "                           WHERE a.ixp=? AND a.ixs_typ = b.ixs_typ", ixpZdroj, spisZnak, nazevTypu);

            // Builds the title from a resource text, optionally followed by " - " and the type
            // name, then the mark in parentheses, for example "text - Name(ABC)".
            GString text = (GString)GResources.GetResourceText(26600002);
            if (!nazevTypu.IsNullOrEmpty)
            {
                text += " - " + nazevTypu.Trim();
            }
            if (!spisZnak.IsNullOrEmpty)
            {
                text += "(" + spisZnak.Trim() + ")";
            }

            //Alternativ, vrati pocet zaznamu v db + 1
            GInt32 alternativ = SelectImmediateInt32("SELECT count(*) FROM vas.wflvzve WHERE ixp_orig=?", ixpZdroj);
            alternativ = alternativ.BaseValue + 1;

            spisZnak = spisZnak.BaseValueTrimmed + "/P" + alternativ;

            //pro sql potreba nastavit spravna delka stringu!
            GString spisPl = new GString(65535);
            GString znak = new GString(65535);
            GInt16 idUtaj = new GInt16();


            string sSql = "SELECT spis_pl,spis_znak,st_utaj_id FROM vas.sslstyp WHERE ixs_typ=?";
            // Copies the filing plan, mark and confidentiality level from the chosen type ixsTyp
            // into the new document. The 65535-length buffers receive the text columns, as the
            // note above says.
            SQL.SelectImmediate(sSql, ixsTyp, spisPl, znak, idUtaj);

            //vlastni podani do dochistorie
            GDetWflspid wflspid = new GDetWflspid();
            // Creates the new publication document and returns its ixp, which every later step
            // uses as the link target.
            GString ixp = wflspid.PodaniVlastniPisemnostiDoWfl(GString.Null, text, spisZnak, ixsTyp, spisPl, znak, 0, idUtaj, "", "1", 0, GInt32.Null, 0, GString.Null, 0, SessionInfo.TypAg, true);

            //nastaveni priznaku potrebnych pro dphui -> docconv-> kontrola nezpracovanych dokumentu -> mame uzivatel filtr
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder.AddKey("ixp", ixp);
            // Marks the new document with stav_pis 10 in vas.wflspid.
            builder.Add("stav_pis", (GInt16)10);
            builder.RunUpdate(Database, "vas.wflspid");



            // Inserts the request in state 0 and links it to the source and to the optional parent
            // request. Refreshes only advance requests from state 10, so a new request starts
            // outside that path.
            builder = new GInsertUpdateBuilder();
            builder.AddKey("ixp_orig", ixpZdroj);
            builder.AddKey("ixp_zve", ixp);
            builder.Add("ixp_nad", ixp_nad);
            builder.Add("ixs_zve_nad", ixs_nad);
            builder.Add("stav_zadosti", (GInt16)0);
            builder.AddDZ();
            builder.RunInsert(Database, "vas.wflvzve");


            GWflvpis wflvpis = new GWflvpis();
            // Adds a document link of type TvWflEZpisOrig from source to new document, sets its
            // priz_epk flag to 2, and then writes a history entry on the source that names the new
            // ixp and mark.
            wflvpis.NovaVazba2(TypVazby.TvWflEZpisOrig, ixpZdroj, ixp, GResources.GetResourceText(26600015), 0);

            wflvpis.NastavPrizEpk(ixpZdroj, ixp, 2);

            GWflhpis wflhpis = new GWflhpis();
            wflhpis.PridejZmenuDoHistorie(ixpZdroj, GResources.GetResourceText(26600004), 1300, 1300, 0,
                                                GResources.GetResourceText(26600005, ixp, spisZnak));
            return ixp;
        }

        /// <summary>
        /// Metoda pro ziskani typu zverejneni (en_sve_pub, en_sve_pub_list)
        /// </summary>
        /// <param name="operace"></param>
        /// <param name="typ_ag"></param>
        /// <param name="ixpOrig"></param>
        /// <param name="ixsZpv"></param>
        /// <returns></returns>
        public ZpusobZverejneniDataSet.SeznamDataTable Trans_SeznamZpusobZverejneni(GInt16 operace, GInt16 typ_ag, GString ixpOrig, GString ixsZpv)
        {
            // When ixpOrig is given, the source document supplies ixs_typ and typ_ag. A non-null
            // typ_ag argument then overrides the looked-up agenda type.
            GString ixsTyp = new GString(12, true);
            GInt16 typAg = new GInt16();
            if (!ixpOrig.IsNullOrEmpty)
            {
                SQL.SelectImmediate("select f.ixs_typ, f.typ_ag from vas.wflspid f where f.ixp = ?", ixpOrig, ixsTyp, typAg);
            }
            if (!typ_ag.IsNull)
            {
                typAg = typ_ag;
            }

            string sSelect = @"Select s.ixs_zpv,
                                s.nazev, 
                                s.popis, 
                                s.ktg_zve, 
                                s.zpusob_dor, 
                                s.termin_zve, 
                                s.ixs_esu, 
                                s.priz_edit, 
                                s.priz_aut_zve, 
                                s.aktivita, 
                                s.dat_zmena, 
                                s.zmenu_prov,
                                s.max_pocet_soub,
                                s.max_velikost_soub,
                                s.xml_namespace,
                                s.id_rejstriku,   
                                s.povol_typ_soub, 
                                s.ixs_ulz, 
                                (Select u.nazev from vas.wflsulz u where u.ixs_ulz = s.ixs_ulz) ixs_ulz_nazev,
                                o.operace,
                                (Select c.operace_txt from vas.wflcozv c where o.operace = c.operace) operace_txt,
                                o.nazev nazev_op, 
                                o.popis popis_op, 
                                o.url_ws, 
                                o.ixs_cer, 
                                o.name_ws, 
                                o.pass_ws, 
                                o.proxy_url, 
                                o.name_proxy, 
                                o.pass_proxy, 
                                o.typ_srv, 
                                o.server, 
                                o.user_server, 
                                o.pass_server, 
                                o.aktivita as aktivita_wflsozv,
                                0 priz_pouziti,
                                s.poc_dni_sej ";
            // Joins method headers (s) with their operations (o). Each method can yield one row
            // per operation, and priz_pouziti is always returned as 0.
            sSelect = sSelect + @" FROM vas.wflszpv s, vas.wflsozv o
                                            WHERE s.ixs_zpv = o.ixs_zpv ";

            // The allowed methods come from the agenda-type table vas.wflvszv, the document-type
            // table vas.wflvzpv, or the union of both, counting only rows with aktivita 100. With
            // neither key, "1=2" returns an empty list.
            if (!ixsTyp.IsNullOrEmpty && !typAg.IsNull)
            {
                sSelect += " and s.ixs_zpv in (SELECT DISTINCT a.ixs_zpv FROM vas.wflvszv a WHERE a.typ_ag = " + typAg.BaseValue + " AND a.aktivita = 100 UNION SELECT DISTINCT a.ixs_zpv FROM vas.wflvzpv a WHERE a.ixs_typ = '" + ixsTyp.Trim() + "' AND a.aktivita = 100)";
            }
            else if (ixsTyp.IsNullOrEmpty && !typAg.IsNull)
            {
                sSelect += " and s.ixs_zpv in (SELECT DISTINCT a.ixs_zpv FROM vas.wflvszv a WHERE a.typ_ag = " + typAg.BaseValue + " AND a.aktivita = 100)";
            }
            else if (!ixsTyp.IsNullOrEmpty && typAg.IsNull)
            {
                sSelect += " and s.ixs_zpv in (SELECT DISTINCT a.ixs_zpv FROM vas.wflvzpv a WHERE a.ixs_typ = '" + ixsTyp.ToString().Trim() + "' AND a.aktivita = 100)";
            }
            else
            {
                sSelect += " and 1=2";
            }

            string icoZve = Configuration.GetParameter("ICO_ZVE", "");
            string ucsZve = Configuration.GetParameter("UCS_ZVE", "");

            // When ICO_ZVE or UCS_ZVE is configured, methods bound to another value are hidden.
            // Methods where that column is null or empty stay visible.
            if (icoZve != null && icoZve != "")
            {
                sSelect += " and (s.ico = '" + icoZve.Trim() + "' or s.ico is null or s.ico = '') ";
            }

            if (ucsZve != null && ucsZve != "")
            {
                sSelect += " and (s.ucs = '" + ucsZve.Trim() + "' or s.ucs is null or s.ucs = '') ";
            }

            string notZvePpv = Configuration.GetDatabaseParameter("gin_zve_notzpv", "");

            if (notZvePpv != null && notZvePpv.Trim() != "")
            {
                // The comma list is turned into quoted values. For example, "A,B" becomes
                // "'A','B'", and those methods are excluded.
                notZvePpv = "'" + notZvePpv.Replace(",", "','") + "'";
                sSelect = sSelect + " and s.ixs_zpv not in (" + notZvePpv.Trim() + ") ";
            }

            List<GFilter<FilterSeznamZZ>> filters = new List<GFilter<FilterSeznamZZ>>();
            if (!operace.IsNull)
            {
                filters.Add(new GFilter<FilterSeznamZZ>(FilterSeznamZZ.operace, operace));
            }
            if (!ixsZpv.IsNull)
            {
                filters.Add(new GFilter<FilterSeznamZZ>(FilterSeznamZZ.ixs_zpv, ixsZpv));
            }

            GWhereBuilder wBuilder = new GWhereBuilder();
            foreach (GFilter<FilterSeznamZZ> filter in filters)
            {
                GWhere where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterSeznamZZ.ixs_zpv:
                        where.Column = "s.ixs_zpv";
                        wBuilder.Add(where);
                        break;
                    case FilterSeznamZZ.operace:
                        where.Column = "o.operace";
                        wBuilder.Add(where);
                        break;
                }
            }

            ZpusobZverejneniDataSet.SeznamDataTable dtSeznam = new ZpusobZverejneniDataSet().Seznam;

            if (wBuilder.Count > 0)
            {
                // The query already ends with WHERE conditions, so " and " lets the builder's
                // conditions follow. With no filters the query runs as is.
                sSelect = sSelect + " and ";
                FillDataTable(dtSeznam, sSelect, wBuilder);
            }
            else
            {
                FillDataTable(dtSeznam, sSelect);
            }

            GString altivni_obdobi = new GString(12, true);
            GString alternativ_zverejneni = new GString(12, true);
            GInt16 prizakPrez = new GInt16();
            GInt16 prizZakon = new GInt16();
            GInt16 v_aktiva_wflvszv_wflvzpv = new GInt16();

            // Each row is enriched with extra flags. A single active document-type link
            // (vas.wflvzpv) takes precedence, and the agenda-type link (vas.wflvszv) is used only
            // otherwise.
            foreach (var rowZpv in dtSeznam)
            {
                GInt32 pocetZnamek = (GInt32)0;
                GInt16 operaceRadka;
                // When no operation was requested, each row is matched on its own operation, so a
                // method with several operations is enriched once per operation.
                if (operace.IsNull)
                {
                    operaceRadka = rowZpv.operace;
                }
                else
                {
                    operaceRadka = operace;
                }
                if (!ixpOrig.IsNullOrEmpty && !operaceRadka.IsNull)
                {
                    pocetZnamek = SelectImmediateInt32("SELECT count(*) FROM vas.wflvzpv v WHERE v.ixs_zpv=? AND v.operace=? AND v.ixs_typ=? AND v.aktivita = 100", rowZpv.ixs_zpv, operaceRadka, ixsTyp);
                }

                // Only an exact count of 1 fills the fields. With zero or several matching links,
                // the document-type path is skipped and the agenda-type path is tried instead.
                if (pocetZnamek == 1)
                {
                    sSelect = "Select v.priz_epk, v.ixs_alv_ob_met, v.ixs_alv_zve, v.priz_zakon, v.aktivita \r\n                                  FROM vas.wflvzpv v WHERE v.ixs_zpv=? AND v.operace=? AND v.ixs_typ=? AND v.aktivita = 100";
                    // The output variables are shared across rows, but they are assigned only
                    // right after a select fills them. A row with no single match keeps its flags
                    // unset.
                    SQL.SelectImmediate(sSelect, rowZpv.ixs_zpv, operaceRadka, ixsTyp,
                        prizakPrez, altivni_obdobi, alternativ_zverejneni, prizZakon, v_aktiva_wflvszv_wflvzpv);
                    rowZpv.priz_epk = prizakPrez;
                    rowZpv.ixs_alv_ob_met = altivni_obdobi;
                    rowZpv.ixs_alv_zve = alternativ_zverejneni;
                    rowZpv.priz_zakon = prizZakon;
                    rowZpv.aktivita_wflvszv = v_aktiva_wflvszv_wflvzpv;
                    rowZpv.typ_ag = typAg;
                }
                else
                {
                    pocetZnamek = 0;
                    if (!typAg.IsNull && !operaceRadka.IsNull)
                    {
                        pocetZnamek = SelectImmediateInt32("SELECT count(*) FROM vas.wflvszv v WHERE v.ixs_zpv=? AND v.operace=? AND v.typ_ag=? AND v.aktivita = 100", rowZpv.ixs_zpv, operaceRadka, typAg);
                    }

                    // When neither table has exactly one match, priz_epk, aktivita_wflvszv and
                    // typ_ag stay unset. Trans_JEZverejneniSmlouvy then cannot accept that row,
                    // because it requires aktivita_wflvszv to be 100.
                    if (pocetZnamek == 1)
                    {
                        sSelect = "Select v.priz_epk, v.ixs_alv_ob_met, v.ixs_alv_zve, v.priz_zakon, v.aktivita \r\n                                      FROM vas.wflvszv v WHERE v.ixs_zpv=? AND v.operace=? AND v.typ_ag=? AND v.aktivita = 100";
                        SQL.SelectImmediate(sSelect, rowZpv.ixs_zpv, operaceRadka, typAg,
                        prizakPrez, altivni_obdobi, alternativ_zverejneni, prizZakon, v_aktiva_wflvszv_wflvzpv);
                        rowZpv.priz_epk = prizakPrez;
                        rowZpv.ixs_alv_ob_met = altivni_obdobi;
                        rowZpv.ixs_alv_zve = alternativ_zverejneni;
                        rowZpv.priz_zakon = prizZakon;
                        rowZpv.aktivita_wflvszv = v_aktiva_wflvszv_wflvzpv;
                        rowZpv.typ_ag = typAg;
                    }
                }
            }
            return dtSeznam;
        }

        private GString[] GeneratePidZverejneni(GInt32 pocet)
        {
            // Asks GenerateIxx for that many new identifiers from vas.wflrzve.
            return GenerateIxx("vas.wflrzve", (int)pocet);
        }

        [GTransactionException(23100445, 23920002, typeof(GException))]
        public GString[] Trans_Commit_UlozZadost(ZpusobZverejneniDataSet.SeznamRow rowZZ, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow detail)
        {
            GString[] pid;
            GInt32 realPoc = new GInt32(0);
            // With a method row, exactly one new identifier is generated (realPoc goes from 0 to
            // 1). Without one, the request's existing ixs_zve is reused, so UlozZadost is handed
            // an existing identifier.
            if (rowZZ != null)
            {
                realPoc = realPoc + 1;
                pid = GeneratePidZverejneni(realPoc);
            }
            else
            {
                pid = new GString[] { detail.ixs_zve };
            }

            // The identifiers passed to UlozZadost are returned as they are, so the caller learns
            // any newly generated ixs_zve.
            UlozZadost(rowZZ, detail, pid, false);
            return pid;
        }

        

        /// <summary>
        /// Smazat el prilohy
        /// </summary>
        /// <param name="CheckedDataRowsVybrane"></param>
        /// <param name="CurrentDataRowZs"></param>
        public void SmazatElPrilohy(IEnumerable<DataRow> CheckedDataRowsVybrane, ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow CurrentDataRowZs)
        {
            GWflspri wflspriManager;
            GWflEle gWflEleManager = new GWflEle();

            wflspriManager = new GWflspri();

            // Each selected row must carry ixp, por_cislo and ixb columns. The attachment is
            // deactivated by ixp and sequence number, and then every version of its electronic
            // document ixb is deleted under the current request's ixp_zve.
            foreach (DataRow d in CheckedDataRowsVybrane)
            {
                wflspriManager.ZneaktivniPrilohu(GString.Parse(d[@"ixp"]), GInt32.Parse(d[@"por_cislo"]), false, false);
                gWflEleManager.SmazVsechnyVerzeEDokumentu(CurrentDataRowZs.ixp_zve, GString.Parse(d[@"ixb"]), true);
            }
        }
    }
}
