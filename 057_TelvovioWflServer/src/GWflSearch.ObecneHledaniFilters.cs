/*
 * Turns a list of general-search filters into SQL conditions over wflspid. It returns a
 * GWhereBuilder and extends the caller's FROM text as it goes. For each filter a GWhere is built,
 * and a switch on the filter id then either picks the column the filter's own comparison is made
 * on, replaces the condition with fixed SQL text or a subselect, or adds tables through
 * AddFromJoin or by appending to from directly. Three ref outputs report DMS fulltext use, the
 * requested property level and the fulltext word. A few ids are collected into one OR group that
 * is added after the loop, and some cases change the passed filter objects themselves.
 */
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer;
//using static Telvovio.Wfl.Interface.IGWflEvents_B7662; // type declared by no part
using static Telvovio.Wfl.Interface.IGWflSearch;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Report.Server; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    #region typy

    #region GWflSearch

    public partial class GWflSearch : GWflCommon
    {



        #region VytvorObecneHledaniFilters(ref string from, ref bool jeFulltextVDms, ref int urovenVlastnosti, ref string slovoFtx, params GObecneHledaniFilter[] filters)

        /// <summary>
        /// Sloti a doplni where podle filtru<para/>
        /// napocita property:  (neni vystup metody) JeFulltextVDms, UrovenVlastnosti, SlovoFtx
        /// </summary>
        private GWhereBuilder VytvorObecneHledaniFilters(ref string from, ref bool jeFulltextVDms, ref int urovenVlastnosti, ref string slovoFtx, params GObecneHledaniFilter[] filters)
        {
            // The three ref outputs are reset before the loop. A filter list with no fulltext or
            // property filter therefore returns false, an empty word and -1. Later cases overwrite
            // them without checking, so with two DMS fulltext filters the caller sees the second
            // one's word.
            jeFulltextVDms = false;
            slovoFtx = "";
            urovenVlastnosti = -1;

            // Collects one GWhere per filter plus any join predicates that cases add directly. The
            // same builder instance is passed to AddFromJoin, PrepareFiltersForDateTime and
            // PrepareWhereFulltext so they can add to it too.
            GWhereBuilder where = new GWhereBuilder();

            // spisZnakWhere and spisZnakValues gather the conditions of MaTermin, JeVyrizen,
            // MaProtistranuNaKonci and MaNaKonciDfBiAliasCc. These are joined with OR inside one
            // parenthesis after the loop instead of being ANDed like the rest. The values list
            // must keep the order of the '?' placeholders in the text, so text and values are
            // always appended together.
            string spisZnakWhere = string.Empty;
            ArrayList spisZnakValues = new ArrayList();

            // je nastaven  NUMSPLT?
            int numsplt = Configuration.GetDatabaseParameter("gin_n23_vecsk", 0);

            // Filters are handled in array order. numsplt, read once above with default 0, decides
            // for the spis_znak related cases whether data comes through a join to ginsvsk (value
            // 1) or from wflspid columns (any other value). An empty filters array yields an empty
            // builder and leaves from unchanged.
            foreach (GObecneHledaniFilter filter in filters)
            {
                // w starts from the filter's own operator, values and case setting. Most cases
                // only choose the SQL text the comparison is made on. Others replace the condition
                // with fixed text through SetTextWhere, SetTextWhereWithQM or SetInSubselect.
                GWhere w = new GWhere(filter);
                // Every id needs a case, because an id with none reaches default and throws
                // GArgumentOutOfRangeException; a new ColObecneHledani member therefore needs a
                // branch here. After the switch w is added to where, also in the cases that
                // disable it.
                switch ((ColObecneHledani)filter.FilterId)
                {
                    case ColObecneHledani.VedouciUzluSpisovky:
                        // Adds ginsvsk to the FROM text and its join on ixs_vsk to where. The
                        // filter is then compared with the name found in ginsskr by a correlated
                        // subselect on ginsvsk.ixs_skr.
                        from = from + ", vas.ginsvsk";
                        where.Add("ginsvsk.ixs_vsk = wflspid.ixs_vsk");
                        w.Column = "(SELECT skr.nazev FROM vas.ginsskr skr WHERE skr.ixs_skr = ginsvsk.ixs_skr)";
                        break;
                    case ColObecneHledani.VedouciUzluSpisovkySpisu:
                        // No join is needed here: the subselect reads ginsskr directly by the
                        // document's own ixs_skr.
                        w.Column = "(SELECT skr.nazev FROM vas.ginsskr skr WHERE skr.ixs_skr = wflspid.ixs_skr)";
                        break;
                    case ColObecneHledani.SpisovkaSpisu:
                        // The filter is compared with spis_znak fetched by a subselect, while
                        // ginsvsk is also added to FROM with the same join predicate as above.
                        from = from + ",vas.ginsvsk ginsvsk";
                        where.Add("ginsvsk.ixs_vsk = wflspid.ixs_vsk");
                        w.Column = "(SELECT vsk.spis_znak FROM vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk)";
                        break;
                    case ColObecneHledani.SkarSkupLht:
                        // PrizFtx 2 sends the word to the MIS search. VytvorWhereHledaniVMis
                        // returns the text placed after IN, and it is nested into a condition
                        // selecting documents whose wflsepx rows point to wflsixb rows with a
                        // matching ixs_ulo. The text goes in through SetTextWhereWithQM with no
                        // separate values.
                        if (ServerContext.GetConfiguration().PrizFtx == 2) // 1 system pou??v?? fulltext v DMS, 2 pou??v?? MIS
                        {
                            string whereFtxSeznamIxb;
                            whereFtxSeznamIxb = VytvorWhereHledaniVMis(w.OperatorValueList[0].Value.ToString(), "CONTAINS", GFulltextDruh.ObsahHlavni.GetDescription());
                            string s = " wflspid.ixp IN ( SELECT DISTINCT wflsepx1.ixp FROM vas.wflsepx wflsepx1 WHERE ";
                            s = s + " wflsepx1.ixb IN ( SELECT wflsixb1.ixb FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixs_ulo IN ";
                            s = s + whereFtxSeznamIxb;
                            s = s + " ) ";
                            s = s + " ) ";
                            w.SetTextWhereWithQM(s);
                        }
                        else
                        {
                            // Any other PrizFtx value uses the DMS fulltext. The word goes back to
                            // the caller in slovoFtx and jeFulltextVDms is set; the word is not
                            // part of this SQL. The condition only limits documents to wflsepx
                            // rows linked through wflhixb to wfltdsr rows of the session's
                            // LogPorCislo, leaving out rows with aktivita Odstranen.
                            slovoFtx = w.OperatorValueList[0].Value.ToString();
                            w.SetTextWhere("wflspid.ixp IN ( SELECT DISTINCT wflsepx.ixp FROM vas.wflsepx wflsepx, vas.wflhixb wflhixb, vas.wfltdsr wfltdsr WHERE wflsepx.ixb = wflhixb.ixb AND wflhixb.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + SessionInfo.LogPorCislo + " AND wflsepx.aktivita != " + GInt16.From(GWflEpAktivitaEnum.Odstranen) + ") ");
                            jeFulltextVDms = true;
                        }
                        break;
                    case ColObecneHledani.AkcniZnacka:
                        // In the many cases like this one, only w.Column is set. The operator and
                        // the bound value come from the filter that w was built from.
                        w.Column = "wflspid.akt_znacka";
                        break;
                    case ColObecneHledani.Barcode:
                        w.Column = "wflspid.barcode";
                        break;
                    case ColObecneHledani.CsAkcniZnacka:
                        w.Column = "wflspid.cs_akt_znacka";
                        // The comparison is moved to the cs_ column, and FilterToCs is applied to
                        // w only after the column is set.
                        FilterToCs(w);
                        break;
                    case ColObecneHledani.CjOrig:
                        w.Column = "sslspid.s_orig";
                        // AddFromJoin gets the table name, the key column and both from and where,
                        // so it can extend the FROM text and the conditions together. The cases
                        // here join sslspid, wflspio, wflster, wfliixp, wfllmai, wflszps, wflhzps
                        // and sslskro by ixp, sslsdcj by ixp_spis, rakspid by ixp_vstup and
                        // wflsdcj by ixp_init.
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.CisloJednaci:
                        w.Column = "wflspid.ixp";
                        break;
                    case ColObecneHledani.DatumPrijPrip:
                        w.Column = "sslspid.dat_pr_moc";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.DatumOdesOutput:
                        w.Column = "wflspio.dat_odes";
                        // PrepareFiltersForDateTime gets w and where by ref, together with the
                        // column text and the filter's operator, so for date columns it can rework
                        // w or add to where. It is called after Column is set and, where a join is
                        // needed, before AddFromJoin.
                        PrepareFiltersForDateTime(ref w, ref where, "wflspio.dat_odes", w.Operator);
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.DatumPrijPripInput:
                        w.Column = "sslspid.dat_prij_pod";
                        PrepareFiltersForDateTime(ref w, ref where, "sslspid.dat_prij_pod", w.Operator);
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.DatumPrijPripOutput:
                        w.Column = "wflspio.dat_prij_pod";
                        PrepareFiltersForDateTime(ref w, ref where, "wflspio.dat_prij_pod", w.Operator);
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.DatumVyrizeniSpisu:
                        w.Column = "wflspid.dat_vyriz";
                        PrepareFiltersForDateTime(ref w, ref where, "wflspid.dat_vyriz", w.Operator);
                        break;
                    case ColObecneHledani.DatumTerminuUzavreni:
                        w.Column = "wflster.dat_termin";
                        PrepareFiltersForDateTime(ref w, ref where, "wflster.dat_termin", w.Operator);
                        AddFromJoin("wflster", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.VlastnostHlavni:
                        // Requires exactly one value of type GInt16, else GWflServerException is
                        // thrown. The level is written straight into the SQL and also returned in
                        // urovenVlastnosti; for example, a value of 5 gives uroven_vla=5 and
                        // urovenVlastnosti 5.
                        if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GInt16))
                        {
                            throw new GWflServerException(21900468, 23400040);
                        }
                        w.SetTextWhere("EXISTS ( SELECT ginsvla.ixs_vla FROM vas.ginvvla ginvvla, vas.ginsvla ginsvla " + "WHERE ginvvla.ixx = wflspid.ixp " + "   AND ginsvla.ixs_vla = ginvvla.ixs_vla " + "   AND ginsvla.uroven_vla=" + filter.OperatorValueList[0].Value + ")");
                        // The type check above guarantees this cast succeeds. The last
                        // VlastnostHlavni filter in the array sets the returned level.
                        urovenVlastnosti = (int)((GInt16)filter.OperatorValueList[0].Value);
                        break;
                    case ColObecneHledani.VlastnostHledaniTexty:
                        // Needs one GString value. It is lowercased and given a trailing % so it
                        // becomes a prefix match on lower(hovla_txt), bound to the single '?'. For
                        // example, Kupni is bound as kupni%.
                        if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                        {
                            throw new GWflServerException(21900503, 23400040);
                        }
                        w.SetTextWhereWithQM("EXISTS ( SELECT ginvvla2.ixs_vla FROM vas.ginvvla ginvvla2 WHERE ginvvla2.ixx = wflspid.ixp   AND  (lower(ginvvla2.hovla_txt) LIKE ?)) ", (GString)(filter.OperatorValueList[0].Value.ToString().ToLower() + "%"));
                        break;
                    case ColObecneHledani.VlastnostHledaniTextyHlavni:
                        if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                        {
                            throw new GWflServerException(21900494, 23400040);
                        }
                        // The same lowercased prefix is bound twice, once for each '?', so a
                        // document matches when either the property name or its text starts with
                        // it, among ginsvla rows of level 100.
                        w.SetTextWhereWithQM("EXISTS ( SELECT ginsvla1.ixs_vla FROM vas.ginvvla ginvvla1, vas.ginsvla ginsvla1 " + "WHERE ginvvla1.ixx = wflspid.ixp " + "AND ginsvla1.ixs_vla = ginvvla1.ixs_vla " + "AND ginsvla1.uroven_vla=100 " + "AND ((lower(ginsvla1.nazev) LIKE ?) OR (lower(ginvvla1.hovla_txt) LIKE ?)) )", (GString)(filter.OperatorValueList[0].Value.ToString().ToLower() + "%"), (GString)(filter.OperatorValueList[0].Value.ToString().ToLower() + "%"));
                        break;
                    case ColObecneHledani.VlastnostiTisk:
                        if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GInt16))
                        {
                            throw new GWflServerException(21900493, 23400040);
                        }

                        // A value of 1 selects documents that have a wflszps row with zpus_vyriz
                        // 0. Any other GInt16 selects documents without such a row that do have a
                        // wflhzps row whose typ_pozad_pod is not 0.
                        if (((GInt16)filter.OperatorValueList[0].Value).Value == 1)
                        {
                            w.SetTextWhere("EXISTS ( SELECT wflszps.ixp FROM vas.wflszps wflszps WHERE wflszps.ixp = wflspid.ixp AND wflszps.zpus_vyriz = 0)");
                        }
                        else
                        {
                            w.SetTextWhere("NOT EXISTS ( SELECT wflszps.ixp FROM vas.wflszps wflszps WHERE wflszps.ixp = wflspid.ixp AND  wflszps.zpus_vyriz = 0) AND EXISTS ( SELECT wflhzps.ixp FROM vas.wflhzps wflhzps WHERE wflhzps.ixp = wflspid.ixp AND wflhzps.typ_pozad_pod<>0 ) ");
                        }
                        break;
                    case ColObecneHledani.PadSpisu:
                        w.Column = "sslspid.typ_vyriz";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.TerminVyrizeni:
                        // The due-date search compares sslsdcj.dat_zal, with the date handling
                        // applied before sslsdcj is joined by ixp_spis.
                        w.Column = "sslsdcj.dat_zal";
                        PrepareFiltersForDateTime(ref w, ref where, "sslsdcj.dat_zal", w.Operator);
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.ZmenaZaznamuDatum:
                        w.Column = "wflspid.dat_zmena";
                        PrepareFiltersForDateTime(ref w, ref where, "wflspid.dat_zmena", w.Operator);
                        break;
                    case ColObecneHledani.CasVznikuInput:
                        w.Column = "wflspio.dat_ze_dne";
                        PrepareFiltersForDateTime(ref w, ref where, "wflspio.dat_ze_dne", w.Operator);
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.Datum:
                        w.Column = "sslspid.s_orig";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ExterniSpis:
                        // The column text starts with a priz_spis test followed by AND. The
                        // comparison built on it therefore applies to sslsdcj.cj_ext and is ANDed
                        // after that test.
                        w.Column = "(wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.SpisSSL) +") AND sslsdcj.cj_ext";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.Email:

                        // Only the first value is used. Different and NotLike give NOT LIKE, every
                        // other operator gives LIKE. SetInSubselect then makes wflspio.ixs_esu
                        // match the ginsesu rows whose mail fits the pattern, and wflspio is
                        // joined afterwards.
                        w.Column = "ginsesu_h.mail";
                        string cond = w.Where;
                        string Sdpoj = "LIKE";
                        if (w.Operator == OperatorEnum.Different || w.Operator == OperatorEnum.NotLike)
                        {
                            Sdpoj = "NOT LIKE";
                        }
                        w.SetInSubselect("wflspio.ixs_esu", "select  ginsesu_h.ixs_esu from vas.ginsesu ginsesu_h " + " where ginsesu_h.mail " + Sdpoj + " ?", w.OperatorValueList[0].Value);

                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ZdrojMailbxuVstupni:
                        w.Column = "wflspio.ixb_epod";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.MailboxVstupni:
                        w.Column = "wflsinb.mailbox";
                        cond = w.Where;
                        // The mailbox always uses LIKE, whatever the operator. The inbox row is
                        // found by a subselect and matched through wflspio.ixb_epod.
                        w.SetInSubselect("wflspio.ixb_epod", "SELECT wflsinb.ixb FROM vas.wflsinb wflsinb WHERE wflsinb.mailbox LIKE ?", w.OperatorValueList[0].Value);

                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.UidlVstupni:
                        w.Column = "wflsinb.uidl";
                        cond = w.Where;
                        string Suidl = "LIKE";
                        // Only Different switches to NOT LIKE for the uidl match. The result is
                        // again tied to wflspio.ixb_epod through a wflsinb subselect.
                        if (w.Operator.Equals(OperatorEnum.Different))
                        {
                            Suidl = "NOT LIKE";
                        }
                        w.SetInSubselect("wflspio.ixb_epod", "SELECT wflsinb.ixb FROM vas.wflsinb wflsinb WHERE wflsinb.uidl " + Suidl + " ?", w.OperatorValueList[0].Value);

                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PrihlasovaciJmenovstupni:
                        w.Column = "wfllmai.id_dz";
                        AddFromJoin("wfllmai", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.FromMimeMail:
                        w.Column = "wfllmai.mail_to";
                        AddFromJoin("wfllmai", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ObsahPolozky:
                        {
                            // Searches item text in wflspri by a subselect on wflspid.ixp. The
                            // value is bound to the '?' as it is, so any wildcards have to be in
                            // the value itself.
                            w.Column = "wflspri.obsah_text";
                            cond = w.Where;
                            string sn = "LIKE";
                            if (w.Operator.Equals(OperatorEnum.Different))
                            {
                                sn = "NOT LIKE";
                            }
                            w.SetInSubselect("wflspid.ixp", "select  wflspri.ixp from vas.wflspri wflspri " + " where wflspri.obsah_text " + sn + " ?", w.OperatorValueList[0].Value);
                            break;
                        }
                    case ColObecneHledani.ObsahPolozkyIgnLower:
                        {
                            // The value is lowercased in place before the subselect is built, so
                            // it meets Lower(obsah_text) without regard to case; for example,
                            // Smlouva is bound as smlouva.
                            w.OperatorValueList[0].Value = ((GString)w.OperatorValueList[0].Value.ToString().ToLower());
                            w.Column = "Lower( wflspri.obsah_text) ";

                            cond = w.Where;
                            string sm = "LIKE";
                            if (w.Operator.Equals(OperatorEnum.Different))
                            {
                                sm = "NOT LIKE";
                            }
                            w.SetInSubselect("wflspid.ixp", "select  wflspri.ixp from vas.wflspri wflspri " + " where Lower( wflspri.obsah_text) " + sm + " ?", w.OperatorValueList[0].Value);
                            break;
                        }
                    case ColObecneHledani.PoznamkaOutput:
                        {
                            w.Column = "wflspri.poznamka";
                            cond = w.Where;
                            string sp = "LIKE";
                            if (w.Operator.Equals(OperatorEnum.Different))
                            {
                                sp = "NOT LIKE";
                            }
                            w.SetInSubselect("wflspid.ixp", "select  wflspri.ixp from vas.wflspri wflspri " + " where wflspri.poznamka " + sp + " ?", w.OperatorValueList[0].Value);
                            break;
                        }
                    case ColObecneHledani.PoznamkaOutputIgnLower:
                        {
                            // Same lowercasing as for item text, applied to the wflspri note
                            // column.
                            w.OperatorValueList[0].Value = ((GString)w.OperatorValueList[0].Value.ToString().ToLower());
                            w.Column = "Lower(wflspri.poznamka)";

                            cond = w.Where;
                            string sq = "LIKE";
                            if (w.Operator.Equals(OperatorEnum.Different))
                            {
                                sq = "NOT LIKE";
                            }
                            w.SetInSubselect("wflspid.ixp", "select  wflspri.ixp from vas.wflspri wflspri " + " where Lower(wflspri.poznamka) " + sq + " ?", w.OperatorValueList[0].Value);
                            break;
                        }
                    case ColObecneHledani.MistoVzniku:
                        w.Column = "wflspid.misto_vzniku";
                        break;
                    case ColObecneHledani.NasledujiciUzel:
                        w.Column = "sslspid.ixs_su_pod";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.NekompletniSpis:
                        // Only the first value's number is read: 0 selects s_ele = 0, any other
                        // number s_ele <> 0. A first value that is not a GInt16 makes the cast
                        // throw InvalidCastException, which holds for every case below that casts
                        // the same way.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("( wflspid.s_ele = 0 )");
                        }
                        else
                        {
                            w.SetTextWhere("( wflspid.s_ele <> 0 )");
                        }
                        break;
                    case ColObecneHledani.OznaceniCjOCj:
                        w.Column = "wflspid.priz_cj";
                        break;
                    case ColObecneHledani.ElOdesilani:
                        // 0 leaves out documents whose wflspio.zpusob_dor is in the fixed list,
                        // and any other value requires one of them; both branches use the same
                        // codes. wflspio is joined after the text is set.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            // NE
                            w.SetTextWhere("( wflspio.zpusob_dor not in (100, 200, 1010, 1020, 1030, 1060, 500, 1070, 1080) )");
                        }
                        else
                        {
                            // ANO
                            w.SetTextWhere("( wflspio.zpusob_dor IN ( 100, 200, 1010,1020,1030,1060,500, 1070, 1080 ))");
                        }
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.NahledXml:
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            // 0 selects documents without any wfliixp row and any other value
                            // those with one.
                            w.SetTextWhere("NOT EXISTS (SELECT * FROM vas.wfliixp wfliixp WHERE wfliixp.ixp = wflspid.ixp)");
                        }
                        else
                        {
                            w.SetTextWhere("EXISTS (SELECT * FROM vas.wfliixp wfliixp WHERE wfliixp.ixp = wflspid.ixp)");
                        }
                        break;
                    case ColObecneHledani.ElStavDataStringDodChyby:
                        {
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(26230009, 23400038);
                            }
                            // Needs one GString. It is quoted by Quote and inlined, with != for
                            // Different and = for every other operator. The EXISTS looks for a
                            // wflvixb row tied through ixb_orig to a wflsepx attachment of type
                            // CiziPotvrzeni with aktivita NedodaneEl, skipping wflvixb rows whose
                            // aktivita is 900.
                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", value);
                            w.SetTextWhere("EXISTS (SELECT * FROM vas.wflvixb vixb1, vas.wflsepx vepx1 WHERE vixb1.ixs_cer " + switchVar + " AND vixb1.ixb_orig = vepx1.ixb AND vepx1.ixp = wflspid.ixp AND vixb1.aktivita <> 900 AND vepx1.typ_elp = " + GInt16.From(GWflEpTypPrilohyEnum.CiziPotvrzeni) + " AND vepx1.aktivita = " + GInt16.From(GWflEpAktivitaEnum.NedodaneEl) + ")");
                            break;
                        }
                    case ColObecneHledani.ElStavDatZpravy:
                        // 0 gives s_sgn = 0, any other value s_sgn = 1.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("( wflspid.s_sgn = 0 )");
                        }
                        else
                        {
                            w.SetTextWhere("( wflspid.s_sgn = 1 )");
                        }
                        break;
                    case ColObecneHledani.ElStavDoruceniDorucena:
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("( wflspid.s_sgn = 0 )");
                        }
                        else
                        {
                            // With a nonzero value, documents need s_sgn other than 0 and a
                            // wflsepx row with typ_elp 0 and aktivita 100 whose wflsixb stav_ltv
                            // is not Zadny.
                            w.SetTextWhere("( wflspid.s_sgn <> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=0 AND wflsepx.aktivita = 100 AND wflsepx.ixb = wflsixb.ixb AND wflsixb.stav_ltv <> " + GInt16.From(GWflSixbStavLtvEnum.Zadny) + ")");
                        }
                        break;
                    case ColObecneHledani.ElStavDataStringDodFikce:
                        {
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(26230010, 23400038);
                            }
                            // Same shape as ElStavDataStringDodChyby, but for attachments of type
                            // DokumentVypraveny and using its own aliases vixb and vepx.
                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", value);
                            w.SetTextWhere("EXISTS (SELECT * FROM vas.wflvixb vixb, vas.wflsepx vepx WHERE vixb.ixs_cer " + switchVar + " AND vixb.ixb_orig = vepx.ixb AND vepx.ixp = wflspid.ixp AND vixb.aktivita <> 900 AND vepx.typ_elp = " + GInt16.From(GWflEpTypPrilohyEnum.DokumentVypraveny) + " AND vepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.NedodaneEl) + ")");
                            break;
                        }
                    case ColObecneHledani.ElStavDoruceniNovaZprava:
                        // 0 gives s_sgn <> 2, any other value s_sgn = 2.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("( wflspid.s_sgn <> 2 )");
                        }
                        else
                        {
                            w.SetTextWhere("( wflspid.s_sgn = 2 )");
                        }
                        break;
                    case ColObecneHledani.ElKlicovaSlova:
                        w.Column = "wfliixp.kl_slovo";
                        AddFromJoin("wfliixp", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PovazovatZaPrichoziElDokument:
                        w.Column = "wflspid.uzo";
                        break;
                    case ColObecneHledani.Poznamka:
                        w.Column = "sslspid.poznamka";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ZapujcovaniSSpisu:
                        // The column text carries a whole condition: s_zastav = 1, then the dat_do
                        // of the ssldosp row with the highest por_cislo for that spis. The
                        // filter's comparison is therefore made on that dat_do.
                        w.Column = @"sslsdcj.s_zastav = 1 AND (SELECT ssldosp.dat_do FROM vas.ssldosp ssldosp WHERE ssldosp.ixp_spis = sslsdcj.ixp_spis AND ssldosp.por_cislo = (SELECT Max(aa.por_cislo) FROM vas.ssldosp aa WHERE aa.ixp_spis = ssldosp.ixp_spis ) ) ";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.ProtistranaCislo:
                        w.Column = "wflspid.st_utaj_id";
                        break;
                    case ColObecneHledani.SchvalovatelUzel:
                        w.Column = "sslspid.ixs_fun_schval";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.SchvalovatelUzelRefer:
                        // The column text carries the join predicates for sslspid and ginsfun,
                        // whose tables are appended to from directly here. The filter then
                        // compares ginsfun.ixs_su of the approver function.
                        w.Column = "wflspid.ixp = sslspid.ixp AND ginsfun.ixs_fun = sslspid.ixs_fun_schval AND ginsfun.ixs_su";
                        from = from + ",vas.sslspid sslspid, vas.ginsfun ginsfun";
                        break;
                    case ColObecneHledani.SledujiciUzel:
                        w.Column = "wflspio.ixs_su_pod";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.SkupinaSpisu:
                        // The first value, read as a number, picks a HledaniSkupinaEnum member.
                        // Each member maps to a fixed test on priz_spis, and two of them also test
                        // s_prij. A number outside the six handled members throws
                        // GArgumentOutOfRangeException.
                        switch ((HledaniSkupinaEnum)(((GInt16)w.OperatorValueList[0].Value).Value))
                        {
                            case HledaniSkupinaEnum.VlastniSoubory:
                                w.SetTextWhere("(NOT wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.SpisSSL) + ")");
                                break;
                            case HledaniSkupinaEnum.PrichoziAVlastniSoubory:
                                w.SetTextWhere("(NOT wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.SpisSSL) + " AND wflspid.s_prij = 1)");
                                break;
                            case HledaniSkupinaEnum.OdchoziAVlastniSoubory:
                                w.SetTextWhere("(NOT wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.SpisSSL) + " AND wflspid.s_prij = 0)");
                                break;
                            case HledaniSkupinaEnum.Spisy:
                                w.SetTextWhere("(wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.SpisSSL) + ")");
                                break;
                            case HledaniSkupinaEnum.Odchozi:
                                w.SetTextWhere("(wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.Odchozi) + ")");
                                break;
                            case HledaniSkupinaEnum.Prichozi:
                                w.SetTextWhere("(wflspid.priz_spis = " + GInt16.From(GWflPrizSpisEnum.Prichozi) + ")");
                                break;
                            default:
                                throw new GArgumentOutOfRangeException(23400182); // prepinac nema obslouzeno vsechny vety + vyjimka
                        }
                        break;
                    case ColObecneHledani.SpisPlan:
                        {
                            GWhere spisPlanWhere = new GWhere();
                            // WhereOdstranSpisPlan gets w and a fresh GWhere by ref before the
                            // column is set to spis_znak.
                            WhereOdstranSpisPlan(ref w, ref spisPlanWhere);
                            w.Column = "wflspid.spis_znak";
                            break;
                        }
                    case ColObecneHledani.SpisPlanClean:
                        {
                            // With numsplt 1, cs2_spis_znak is compared through a ginsvsk join.
                            // Otherwise WhereOdstranSpisPlan works on a second GWhere bound to
                            // wflspid.spis_pl. That GWhere is added to where before w, so the plan
                            // condition and the spis_znak comparison apply together.
                            GWhere spisPlanWhereClear = new GWhere();
                            // je definovano NUMSPLT?
                            if (numsplt == 1)
                            {
                                w.Column = "ginsvsk.cs2_spis_znak";
                                from = from + ", vas.ginsvsk ginsvsk";
                                where.Add("wflspid.ixs_vsk = ginsvsk.ixs_vsk ");
                            }
                            else
                            {
                                spisPlanWhereClear.Column = "wflspid.spis_pl";
                                WhereOdstranSpisPlan(ref w, ref spisPlanWhereClear);
                                w.Column = "wflspid.spis_znak";
                                where.Add(spisPlanWhereClear);
                            }
                        }
                        break;
                    case ColObecneHledani.SpisZnak:
                        {
                            // For a case-insensitive, non-empty value made only of digits and the
                            // characters % . , / and space, the filter itself is switched to
                            // case-sensitive. For example, 12/3 is switched, while A12 stays as it
                            // was because A is not in the set. The change is made on the filter
                            // object after w was built, and the caller sees it after return.
                            if (!filter.CaseSensitive && filter.Value.ToString() != "")
                            {
                                string symboly = @"0123456789%.,/ ";
                                bool isSymboleOnly = true;

                                string Spisznak = filter.Value.ToString();
                                for (int i = 0; i < Spisznak.Length; i++)
                                {
                                    char c = Spisznak[i];
                                    if (!symboly.Contains(c.ToString()))
                                    {
                                        isSymboleOnly = false;
                                    }
                                }

                                if (isSymboleOnly)
                                {
                                    filter.CaseSensitive = true;
                                }
                            }


                            // numsplt 1 takes spis_znak from ginsvsk through an added join on
                            // ixs_vsk; any other value compares wflspid.spis_znak directly.
                            if (numsplt == 1)
                            {
                                from = from + ", vas.ginsvsk ginsvsk";
                                w.Column = "ginsvsk.spis_znak";
                                where.Add("wflspid.ixs_vsk = ginsvsk.ixs_vsk ");
                            }
                            else
                            {
                                w.Column = "wflspid.spis_znak";
                            }
                            break;
                        }
                    case ColObecneHledani.TypAgendy:
                    case ColObecneHledani.TypAgendyOmezeni:
                    case ColObecneHledani.TypAgendyPis:
                    case ColObecneHledani.TypAgendySsl:
                    case ColObecneHledani.TypAgendySsl29a:
                        // Five agenda ids share this one column.
                        w.Column = "wflspid.typ_ag";
                        break;
                    case ColObecneHledani.TypAgendyKonkretniSeznam:
                        {
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            // The value is cast to GString and quoted. The EXISTS finds, through
                            // ssldspi rows with aktivita 100, a document of this spis whose typ_ag
                            // equals the value, or differs from it for Different.
                            string switchVar = string.Format("vlo_pis.typ_ag {0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", Quote((GString)((GString)w.OperatorValueList[0].Value).ToString()));
                            w.SetTextWhere(" EXISTS ( SELECT ssldspi.ixp FROM vas.ssldspi ssldspi, vas.wflspid vlo_pis WHERE wflspid.ixp = ssldspi.ixp_spis AND ssldspi.ixp = vlo_pis.ixp AND ssldspi.aktivita=100 AND " + switchVar + " )");
                            break;
                        }
                    case ColObecneHledani.Tisk:
                        {
                            // The as cast yields the value only when it is a GInt16. 0 selects
                            // documents not in VTisku and 1 those in VTisku. Any other number sets
                            // no text condition, so w keeps the state it was built with.
                            GInt16 hledanyStav = w.OperatorValueList[0].Value as GInt16;
                            if (hledanyStav == 0)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.VTisku) + ")");
                            }
                            else if (hledanyStav == 1)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.VTisku) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.TisknuteSsDoslou:
                        {
                            // Values 0 to 4 map to groups of sslsdcj.stav_spis, matched through
                            // ixp_spis: 0 is Zadny or CiziSpis, 1 is Zahajen, 2 is
                            // PripravenKVyrizeni, 3 is Vyrizen, Preruseno, Uzavren, Vyrazen or
                            // Prevzat, and 4 is CiziSpis alone. Other values set no text
                            // condition.
                            GInt16 hledanyStav = w.OperatorValueList[0].Value as GInt16;
                            if (hledanyStav == 0)
                            {
                                w.SetTextWhere("wflspid.ixp_spis IN ( SELECT sslsdcj.ixp_spis FROM vas.sslsdcj  sslsdcj " + "WHERE sslsdcj.stav_spis IN(" + GInt16.From(GSslStavSpisuEnum.Zadny) + ", " + GInt16.From(GSslStavSpisuEnum.CiziSpis) +
                                               "))");
                            }
                            else if (hledanyStav == 1)
                            {
                                w.SetTextWhere("wflspid.ixp_spis IN ( SELECT sslsdcj.ixp_spis FROM vas.sslsdcj  sslsdcj " + "WHERE (sslsdcj.stav_spis = " + GInt16.From(GSslStavSpisuEnum.Zahajen) + "))");
                            }
                            else if (hledanyStav == 2)
                            {
                                w.SetTextWhere("wflspid.ixp_spis IN ( SELECT sslsdcj.ixp_spis FROM vas.sslsdcj  sslsdcj " + "WHERE (sslsdcj.stav_spis = " + GInt16.From(GSslStavSpisuEnum.PripravenKVyrizeni) + "))");
                            }
                            else if (hledanyStav == 3)
                            {
                                w.SetTextWhere("wflspid.ixp_spis IN ( SELECT sslsdcj.ixp_spis FROM vas.sslsdcj  sslsdcj " + "WHERE (sslsdcj.stav_spis IN(" + GInt16.From(GSslStavSpisuEnum.Vyrizen) + ", " + GInt16.From(GSslStavSpisuEnum.Preruseno) + ", " + GInt16.From(GSslStavSpisuEnum.Uzavren) + ", " + GInt16.From(GSslStavSpisuEnum.Vyrazen) + ", " + GInt16.From(GSslStavSpisuEnum.Prevzat) +
                                               ")))");
                            }
                            else if (hledanyStav == 4)
                            {
                                w.SetTextWhere("wflspid.ixp_spis IN ( SELECT sslsdcj.ixp_spis FROM vas.sslsdcj  sslsdcj " + "WHERE (sslsdcj.stav_spis = " + GInt16.From(GSslStavSpisuEnum.CiziSpis) + "))");
                            }
                            break;
                        }
                    case ColObecneHledani.TerminyVyrizeni:
                        w.Column = "sslsdcj.dat_vyriz_do";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.TypPisemnosti:

                        // Forces a case-sensitive comparison and puts a priz_spis <> 1 test in
                        // front of the column. The comparison on ixs_typ therefore applies only to
                        // records whose priz_spis is not 1.
                        w.CaseSensitive = true;
                        w.Column = "(wflspid.priz_spis <> 1) AND wflspid.ixs_typ";
                        break;
                    case ColObecneHledani.TypPisemnostiOmezeni:
                        {
                            // Shares the umisteni column with UmisteniSouboru.
                            w.Column = "wflspid.umisteni";
                            break;
                        }
                    case ColObecneHledani.UmisteniSouboru:
                        w.Column = "wflspid.umisteni";
                        break;
                    case ColObecneHledani.UloziSeSpis:
                        w.Column = "wflspid.s_uloz";
                        break;
                    case ColObecneHledani.UzavrenSpisVUplne:
                        w.Column = "sslspid.s_uzav";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.Vec:
                        w.Column = "wflspid.nazev";
                        // When the filter is not case-sensitive, both sides are lowercased: the
                        // value in place and the column through Lower. For example, Kupni is bound
                        // as kupni against Lower(nazev).
                        if (!w.CaseSensitive)
                        {
                            w.OperatorValueList[0].Value = ((GString)w.OperatorValueList[0].Value.ToString().ToLower());
                            w.Column = "Lower( wflspid.nazev) ";
                        }
                        break;
                    case ColObecneHledani.VecIgnLower:
                        // Always lowercased here, whatever CaseSensitive says.
                        w.OperatorValueList[0].Value = ((GString)w.OperatorValueList[0].Value.ToString().ToLower());
                        w.Column = "Lower( wflspid.nazev) ";
                        break;
                    case ColObecneHledani.VecIgnLowerDiakritika:
                        {
                            string s;
                            string andGin;
                            // Matching without case or accents is done per database. MSSQL uses
                            // the Latin1_General_CI_AI collation, with the quoted %value% inlined
                            // in place of the %% marker. Oracle strips diacritics from the value
                            // and maps the accented letters of the column with translate. Other
                            // databases apply vas.fn_make_cs to the column and MakeCs to the
                            // value. For example, Praha on MSSQL inlines the quoted %praha%.
                            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                            {
                                s = @"lower(nazev) collate Latin1_General_CI_AI like %% collate Latin1_General_CI_AI";
                                s = s.Replace("%%", Quote((GString)("%" + w.OperatorValueList[0].Value.ToString().ToLower() + "%")).ToString());
                                w.SetTextWhere(" (" + s + " )");
                            }
                            else if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                            {
                                w.OperatorValueList[0].Value = (GString)("%" + GCommon.RemoveDiacritics(w.OperatorValueList[0].Value.ToString().ToLower()) + "%");
                                w.Column = @" translate(lower(wflspid.nazev), 'ěščřžýáíéúůďňóť', 'escrzyaieuudnot')   ";
                                // Reading w.Where after the column and value are set gives the
                                // finished comparison text. That text is then wrapped in
                                // parentheses and set as the text condition.
                                andGin = (string)w.Where;
                                w.SetTextWhere(" (" + andGin + " )");
                            }
                            else
                            {
                                w.OperatorValueList[0].Value = (GString)((GString)"%" + MakeCs((GString)(w.OperatorValueList[0].Value.ToString() + "%")));
                                w.Column = "vas.fn_make_cs( wflspid.nazev) ";
                                andGin = (string)w.Where;
                                w.SetTextWhere(" (" + andGin + " )");
                            }
                            break;
                        }
                    case ColObecneHledani.Vlastislnik:
                    case ColObecneHledani.Konec535:
                    case ColObecneHledani.Zpracovatel535:
                        // Characters 4 and 5 of the trimmed filter value choose the column: SS
                        // gives ixs_su_akt and SF gives ixs_fun_akt. Any other pair leaves the
                        // column unset. A value shorter than six characters makes Substring throw
                        // ArgumentOutOfRangeException.
                        switch ((((GString)filter.Value).BaseValueTrimmed).Substring(4, 2))
                        {
                            case "SS":
                                w.Column = "wflspid.ixs_su_akt";
                                break;
                            case "SF":
                                w.Column = "wflspid.ixs_fun_akt";
                                break;
                        }
                        break;
                    case ColObecneHledani.Predal:
                    case ColObecneHledani.Prevzal:
                    case ColObecneHledani.Autor:
                        w.Column = "wflspid.ixs_su_akt";
                        break;
                    case ColObecneHledani.MaTermin:
                    case ColObecneHledani.JeVyrizen:
                    case ColObecneHledani.MaProtistranuNaKonci:
                        w.Column = "wflspid.ixs_fun_akt";
                        // These conditions are not ANDed on their own. The rendered WhereQM and
                        // its values are appended to the shared OR group, and w is disabled. For
                        // example, MaTermin followed by JeVyrizen give spisZnakWhere c1 OR c2,
                        // with the values of c1 followed by those of c2.
                        if (spisZnakWhere != string.Empty)
                        {
                            spisZnakWhere = spisZnakWhere + " OR ";
                        }
                        spisZnakWhere = spisZnakWhere + w.WhereQM;
                        spisZnakValues.AddRange(w.WhereValues);
                        w.Enabled = false;
                        break;
                    case ColObecneHledani.MaNaKonciDfBiAliasCc:
                        // Same OR grouping, but compared against ixs_su_akt.
                        w.Column = "wflspid.ixs_su_akt";
                        if (spisZnakWhere != string.Empty)
                        {
                            spisZnakWhere = spisZnakWhere + " OR ";
                        }
                        spisZnakWhere = spisZnakWhere + w.WhereQM;
                        spisZnakValues.AddRange(w.WhereValues);
                        w.Enabled = false;
                        break;
                    case ColObecneHledani.VlastislnikSpisu:
                        {
                            // Needs one GString. With SS the value is matched against ixs_su_akt
                            // or any wflapsu row of the document; with SF it is matched against
                            // ixs_fun_akt or any wflapsf row. Different uses != in both places. A
                            // direction other than SS or SF sets no text condition.
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(23400183, 23400038);
                            }

                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            string smer = (((GString)filter.Value as GString).BaseValueTrimmed).Substring(4, 2);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", value);
                            switch (smer)
                            {
                                case "SS":
                                    w.SetTextWhere(string.Format("(wflspid.ixs_su_akt {0} OR ( EXISTS (SELECT wflapsu.ixp FROM vas.wflapsu wflapsu WHERE wflapsu.ixp = wflspid.ixp AND wflapsu.ixs_su {0})))", switchVar));
                                    break;
                                case "SF":
                                    w.SetTextWhere(string.Format("(wflspid.ixs_fun_akt {0} OR ( EXISTS (SELECT wflapsf.ixp FROM vas.wflapsf wflapsf WHERE wflapsf.ixp = wflspid.ixp AND wflapsf.ixs_fun {0})))", switchVar));
                                    break;
                            }
                            break;
                        }
                    case ColObecneHledani.KonecVlastislnika:
                        {
                            // As for VlastislnikSpisu, but the match is made against the target
                            // node or target function of a wflstop row of the document.
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(21900592, 23400038);
                            }

                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            string smer = (((GString)filter.Value as GString).BaseValueTrimmed).Substring(4, 2);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", value);
                            switch (smer)
                            {
                                case "SS":
                                    w.SetTextWhere(string.Format("(( EXISTS (SELECT wflstop.ixp FROM vas.wflstop wflstop WHERE wflspid.ixp = wflstop.ixp AND wflstop.ixs_su_cil {0})))", switchVar));
                                    break;
                                case "SF":
                                    w.SetTextWhere(string.Format("(( EXISTS (SELECT wflstop.ixp FROM vas.wflstop wflstop WHERE wflspid.ixp = wflstop.ixp AND wflstop.ixs_fun_cil {0})))", switchVar));
                                    break;
                            }
                            break;
                        }
                    case ColObecneHledani.PredalJePredelVSoucasneDobe:
                        GDetWflspid detWpsp = new GDetWflspid();
                        // Reads ixs_tre for the session's node and inlines it in quotes. 0 selects
                        // documents whose current node has no ginspod row with that ixs_tre, and
                        // other values those that have one.
                        GString ixsTre = detWpsp.NactiIxsTre(ServerContext.GetSessionInfo().IxsSu);
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("( NOT EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su AND pod.ixs_tre = '" + ixsTre + "' ) )");
                        }
                        else
                        {
                            w.SetTextWhere("( EXISTS ( SELECT * FROM vas.ginspod pod WHERE wflspid.ixs_su_akt = pod.ixs_su AND pod.ixs_tre = '" + ixsTre + "' ) )");
                        }
                        break;
                    case ColObecneHledani.VlastnikSuNeboPodrizene:
                        {
                            var support = new GGinspod();
                            // Builds an IN list from the session node and every node below it.
                            // With session node A and subordinates B and C, the text grows to
                            // 'A','B','C', and the trailing comma is cut; with no subordinates it
                            // is just 'A'. A value of 0 negates the list.
                            GString[] zs = support.VsechnyPodrizeneUzlyUzlu(ServerContext.GetSessionInfo().IxsSu, false);

                            string inText = "'" + ServerContext.GetSessionInfo().IxsSu + "',";
                            foreach (GString s1 in zs)
                            {
                                string var = s1;
                                inText += "'" + var + "',";
                            }
                            if (!string.IsNullOrEmpty(inText))
                            {
                                inText = inText.Substring(0, inText.Length - 1);
                            }

                            string condition = " wflspid.ixs_su_akt IN (" + inText + ") ";
                            Log.Debug("GWflSearch.ColObecneHledani.VlastnikSuNeboPodrizene: {0}", condition);

                            if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                            {
                                w.SetTextWhere("( NOT " + condition + " )");
                            }
                            else
                            {
                                w.SetTextWhere("( " + condition + " )");
                            }
                        }
                        break;
                    case ColObecneHledani.VlastnikSuNadrizeneAJehoPodrizene:
                        {
                            var support = new GGinspod();
                            // Same as above, but starting from the node that IxsNad returns for
                            // the session node, so the list covers that node and everything below
                            // it.
                            GString ixsSu = support.IxsNad(ServerContext.GetSessionInfo().IxsSu, true);
                            GString[] zs = support.VsechnyPodrizeneUzlyUzlu(ixsSu, false);

                            string inText = "'" + ixsSu + "',";
                            foreach (GString s1 in zs)
                            {
                                string var = s1;
                                inText += "'" + var + "',";
                            }
                            if (!string.IsNullOrEmpty(inText))
                            {
                                inText = inText.Substring(0, inText.Length - 1);
                            }

                            string condition = " wflspid.ixs_su_akt IN (" + inText + ") ";
                            Log.Debug("GWflSearch.ColObecneHledani.VlastnikSuNadrizeneAJehoPodrizene: {0}", condition);

                            if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                            {
                                w.SetTextWhere("( NOT " + condition + " )");
                            }
                            else
                            {
                                w.SetTextWhere("( " + condition + " )");
                            }
                        }
                        break;
                    case ColObecneHledani.JeVyrizenPredelUzelSuspenduje:
                        {
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(23401701, 23421219);
                            }
                            // Needs one GString. A document matches if its current node is the
                            // value. It also matches if a wflhupi history row has the value on
                            // either side (for Different), or has it on neither side (for any
                            // other operator).
                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;

                            string query = "";
                            if (op.Equals(OperatorEnum.Different))
                            {
                                query = string.Format("(wflhupi.ixs_su_do = {0} OR wflhupi.ixs_su_od = {0})", value);
                            }
                            else
                            {
                                query = string.Format("(wflhupi.ixs_su_do != {0} AND wflhupi.ixs_su_od != {0})", value);
                            }

                            w.SetTextWhere("(wflspid.ixs_su_akt = " + value + " OR ( EXISTS (SELECT wflhupi.ixs_su_od " + " FROM vas.wflhupi wflhupi WHERE wflhupi.ixp = wflspid.ixp AND " + query + ")))");

                            break;
                        }
                    case ColObecneHledani.JeVyrizenPredelVedouciChybaString:
                        {
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(21900555, 23400038);
                            }
                            GString value = Quote((GString)filter.OperatorValueList[0].Value);
                            // Selects documents with a wflhtop distribution row of purpose
                            // VedouciChyba whose start node (SS) or start function (SF) equals the
                            // quoted value, or differs from it for Different. Other direction
                            // codes set no text condition.
                            string smer2 = (((GString)filter.Value as GString).BaseValueTrimmed).Substring(4, 2);
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", value);

                            switch (smer2)
                            {
                                case "SS":
                                    w.SetTextWhere("( EXISTS (SELECT wflhtop.ixs_su_start " + " FROM vas.wflhtop wflhtop WHERE wflhtop.ixp = wflspid.ixp AND wflhtop.ucel_dist=" + GInt16.From(GWflUcelDistribuceEnum.VedouciChyba) + " AND (wflhtop.ixs_su_start " + switchVar + " )))");
                                    break;
                                case "SF":
                                    w.SetTextWhere("( EXISTS (SELECT wflhtop.ixs_su_start " + " FROM vas.wflhtop wflhtop WHERE wflhtop.ixp = wflspid.ixp AND wflhtop.ucel_dist=" + GInt16.From(GWflUcelDistribuceEnum.VedouciChyba) + " AND (wflhtop.ixs_fun_start " + switchVar + " )))");
                                    break;
                            }
                            break;
                        }
                    case ColObecneHledani.JeTrideAsistent:
                        {
                            // 0 and 2 give the same test, stav_pis not NaPapire, while 1 gives
                            // stav_pis NaPapire. Other values set nothing.
                            GInt16 stav = w.OperatorValueList[0].Value as GInt16;
                            if (stav == 0)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.NaPapire) + ")");
                            }
                            else if (stav == 1)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.NaPapire) + ")");
                            }
                            else if (stav == 2)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.NaPapire) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.JeVyrizenSkartacniRevize:
                        {
                            // Maps 0 to NaPapire, 1 to Vyrizovano or Vyrizen, 2 to anything but
                            // NaPapire, 3 to neither Vyrizovano nor Vyrizen, and 4 to anything but
                            // Vyrizovano.
                            GInt16 stav = w.OperatorValueList[0].Value as GInt16;
                            if (stav == 0)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.NaPapire) + ")");
                            }
                            else if (stav == 1)
                            {
                                w.SetTextWhere("(wflspid.stav_pis IN (" + GInt16.From(GWflStavPisEnum.Vyrizovano) + "," + GInt16.From(GWflStavPisEnum.Vyrizen) + "))");
                            }
                            else if (stav == 2)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.NaPapire) + ")");
                            }
                            else if (stav == 3)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.Vyrizovano) +" AND wflspid.stav_pis <> " +
                                    GInt16.From(GWflStavPisEnum.Vyrizen) + " )");
                            }
                            else if (stav == 4)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.Vyrizovano) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.JePredanoAZnHrom36Odesl:
                        {
                            var jeAsistent = w.OperatorValueList[0].Value as GInt16;
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            // The GInt16 is formatted straight into stav_pis = value, or != value
                            // for Different.
                            string switchVar = string.Format("wflspid.stav_pis {0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", jeAsistent);

                            w.SetTextWhere(switchVar);
                            break;
                        }
                    case ColObecneHledani.JeTriti:
                        {
                            GInt16 stav = w.OperatorValueList[0].Value as GInt16;
                            // In a WINAPPLICATION, Novy and every value above Prijato are compared
                            // to stav_pis as they are. The inner break leaves the switch, not the
                            // loop, so w is still added. Other values, and every value in other
                            // application types, are mapped below.
                            if (Configuration.ApplicationType.ToUpper() == "WINAPPLICATION")
                            {
                                if (stav == (GInt16)ColJeTriti.Novy || stav > (GInt16)ColJeTriti.Prijato)
                                {
                                    w.SetTextWhere(string.Format("wflspid.stav_pis = {0}", w.OperatorValueList[0].Value));
                                    break;
                                }
                            }

                            // Novy covers ElDokument and Prijato. Odeslano means none of Vyrizen,
                            // Vyrizovano, NaPapire and Odeslano, with s_odes not 1. Vyrizeno means
                            // one of those four, and Rozpracovano means Vyrizovano.
                            if (stav == (GInt16)ColJeTriti.Novy)
                            {
                                w.SetTextWhere("wflspid.stav_pis IN("+ GInt16.From(GWflStavPisEnum.ElDokument) + "," + GInt16.From(GWflStavPisEnum.Prijato) + ")");
                            }
                            
                            else if (stav == (GInt16)ColJeTriti.Prijato)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.Prijato) + ")");
                            }
                            else if (stav == (GInt16)ColJeTriti.Prideleno)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.Prideleno) + ")");
                            }
                            else if (stav == (GInt16)ColJeTriti.Odeslano)
                            {
                                w.SetTextWhere("(wflspid.stav_pis NOT IN(" + GInt16.From(GWflStavPisEnum.Vyrizen) + ", " + GInt16.From(GWflStavPisEnum.Vyrizovano) + ", " + GInt16.From(GWflStavPisEnum.NaPapire) + ", " + GInt16.From(GWflStavPisEnum.Odeslano) + ") And wflspid.s_odes <> 1)");
                            }
                            else if (stav == (GInt16)ColJeTriti.Vyrizeno)
                            {
                                w.SetTextWhere("(wflspid.stav_pis IN(" + GInt16.From(GWflStavPisEnum.Vyrizen) + ", " + GInt16.From(GWflStavPisEnum.Vyrizovano) + ", " + GInt16.From(GWflStavPisEnum.NaPapire) + ", " + GInt16.From(GWflStavPisEnum.Odeslano) + "))");                           
                            }
                            else if (stav == (GInt16)ColJeTriti.Rozpracovano)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.Vyrizovano) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.JeTriTViceSchralky:
                        {
                            GInt16 stav = w.OperatorValueList[0].Value as GInt16;
                            var op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            // As in JePredanoAZnHrom36Odesl, the GInt16 is put into stav_pis with
                            // =, or with != for Different.
                            string switchVar = string.Format("wflspid.stav_pis {0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", stav);

                            w.SetTextWhere(switchVar);


                            break;
                        }
                    case ColObecneHledani.JeTridenSPoznamkou:
                        {
                            // Needs one GString. Selects documents whose spis has, through an
                            // active ssldspi row, a member document whose ixs_typ equals the
                            // quoted value, or differs from it for Different. VecSsl below builds
                            // the same text.
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(21900616, 23400040);
                            }
                            GString value = (GString)filter.OperatorValueList[0].Value;
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", Quote(value));

                            w.SetTextWhere("EXISTS ( SELECT wflspid2.ixp " + " FROM vas.wflspid wflspid2, vas.ssldspi ssldspi " + "WHERE wflspid.ixp_spis = ssldspi.ixp_spis AND ssldspi.ixp = wflspid2.ixp AND ssldspi.aktivita = " + GInt16.From(GSslDspiAktivitaEnum.Aktivni) + " " + "AND wflspid2.ixs_typ " + switchVar + " )");
                            break;
                        }
                    case ColObecneHledani.ProtistranaAdresaPrikaz504:
                        w.Column = "sslspid.zachyt";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.VedouciZastupceVedouciho:
                        w.Column = "wflspid.ixs_su_akt";
                        break;
                    case ColObecneHledani.VelikostLogickecastiSouboruDokumentu:
                        w.Column = "sslskro.cz_max_kocast";
                        AddFromJoin("sslskro", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.VraceniSpisu:
                        {
                            // 0 leaves out SpisVracen, 1 requires it, and other values set
                            // nothing.
                            GInt16 jeVraceny = w.OperatorValueList[0].Value as GInt16;
                            if (jeVraceny == 0)
                            {
                                w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.SpisVracen) + ")");
                            }
                            else if (jeVraceny == 1)
                            {
                                w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.SpisVracen) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.VyrizeniSpisuUzelVe797:
                        {
                            w.Column = "rakspid.typ_ak";
                            // Joins rakspid by ixp_vstup. 0 accepts any typ_ak from 0 up. 1 takes
                            // the range from RevizeVyradil up to below VyrizenoSkartaci, and 2
                            // takes VymeritRevizi and up; both leave out Odstranen rows. 3 takes
                            // only Odstranen rows.
                            AddFromJoin("rakspid", "ixp_vstup", ref from, where);
                            GInt16 hledanyStav = w.OperatorValueList[0].Value as GInt16;
                            if (hledanyStav == 0)
                            {
                                w.SetTextWhere("rakspid.typ_ak >= 0");
                            }
                            else if (hledanyStav == 1)
                            {
                                w.SetTextWhere("(rakspid.typ_ak < " + GInt16.From(GRakAkTypeAkceEnum.VyrizenoSkartaci) + " AND rakspid.typ_ak >= " + GInt16.From(GRakAkTypeAkceEnum.RevizeVyradil) + " AND rakspid.aktivita != " + GInt16.From(GRakAkAktivitaEnum.Odstranen) + ")");
                            }
                            else if (hledanyStav == 2)
                            {
                                w.SetTextWhere("(rakspid.typ_ak >= " + GInt16.From(GRakAkTypeAkceEnum.VymeritRevizi) + " AND rakspid.aktivita != " + GInt16.From(GRakAkAktivitaEnum.Odstranen) + ")");
                            }
                            else if (hledanyStav == 3)
                            {
                                w.SetTextWhere("(rakspid.aktivita = " + GInt16.From(GRakAkAktivitaEnum.Odstranen) + ")");
                            }
                            break;
                        }
                    case ColObecneHledani.VyrizeniSpisuPriloha:
                        {
                            // Each value joins a different table: 0 joins wflszps with zpus_vyriz
                            // 0, 1 joins wflhzps with NaPapire, and 2 joins wflszps with
                            // Elektronicky. As elsewhere, the column is set before AddFromJoin.
                            GInt16 jeVyrizen = w.OperatorValueList[0].Value as GInt16;
                            if (jeVyrizen == 0)
                            {
                                w.Column = "wflszps.zpus_vyriz";
                                AddFromJoin("wflszps", "ixp", ref from, where);
                                w.SetTextWhere("wflszps.zpus_vyriz = 0");
                            }
                            else if (jeVyrizen == 1)
                            {
                                w.Column = "wflhzps.zpus_vyriz";
                                AddFromJoin("wflhzps", "ixp", ref from, where);
                                w.SetTextWhere("wflhzps.zpus_vyriz = " + GInt16.From(GWflZpsVyrizEnum.NaPapire));
                            }
                            else if (jeVyrizen == 2)
                            {
                                w.Column = "wflszps.zpus_vyriz";
                                AddFromJoin("wflszps", "ixp", ref from, where);
                                w.SetTextWhere("wflszps.zpus_vyriz = " + GInt16.From(GWflZpsVyrizEnum.Elektronicky));
                            }
                            break;
                        }
                    case ColObecneHledani.CisloZRejstrikuOzn:
                        // The column must be set before WhereQM is read, because WhereQM renders
                        // the filter's comparison on it. That text and WhereValues are then
                        // wrapped in a ginsesu subselect that wflspio.ixs_esu must be in.
                        w.Column = "ginsesu.ixs_prev";
                        w.SetTextWhereWithQM("wflspio.ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + w.WhereQM + ")", w.WhereValues);
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.CisloZRejstrikuInicDok:
                        w.Column = "ginsesu.ixs_prev";
                        // Same ginsesu comparison, reached through the initiating document:
                        // sslsdcj.ixp_init must be a wflspio row whose ixs_esu matches.
                        w.SetTextWhereWithQM(" sslsdcj.ixp_init IN  ( SELECT inic_dok.ixp FROM vas.wflspio inic_dok WHERE inic_dok.ixs_esu IN (SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE " + w.WhereQM + "))", w.WhereValues);
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.CisloZSpisoveZnackyShareCode:
                        // numsplt 1 joins ginsvsk and ginsskr and reads skar_znak there. Otherwise
                        // a subselect finds it in sslsspz by spis_pl and spis_znak.
                        if (numsplt == 1)
                        {
                            w.Column = "ginsskr.skar_znak";
                            from = from + ", vas.ginsvsk ginsvsk, vas.ginsskr ginsskr";
                            where.Add("wflspid.ixs_vsk = ginsvsk.ixs_vsk and ginsskr.ixs_skr = ginsvsk.ixs_skr");
                        }
                        else
                        {
                            w.Column = "(SELECT sslsspz.skar_znak FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak)";
                        }
                        break;
                    case ColObecneHledani.CisloZSpisoveZnackyLifetime:
                        // Same split as the previous case, reading skar_lhuta.
                        if (numsplt == 1)
                        {
                            w.Column = "ginsskr.skar_lhuta";
                            from = from + ", vas.ginsvsk ginsvsk, vas.ginsskr ginsskr";
                            where.Add("wflspid.ixs_vsk = ginsvsk.ixs_vsk and ginsskr.ixs_skr = ginsvsk.ixs_skr");
                        }
                        else
                        {
                            w.Column = "(SELECT sslsspz.skar_lhuta FROM vas.sslsspz sslsspz WHERE sslsspz.spis_pl = wflspid.spis_pl AND sslsspz.spis_znak = wflspid.spis_znak)";
                        }
                        break;
                    case ColObecneHledani.CisloZSpisZnakRokSkart:
                            // The comparison is made on rok_skartace from the document's spivzup
                            // row.
                            w.Column = "(SELECT spivzup1.rok_skartace FROM vas.spivzup spivzup1 WHERE spivzup1.ixp = wflspid.ixp)";
                        break;
                    case ColObecneHledani.CisloZSpisRokSkart:
                        {
                            // The comparison is made on the result of vas.fn_ssl_get_rok_pska,
                            // wrapped with a restriction to non-SSL documents in state Vyrizen.
                            w.Column = "vas.fn_ssl_get_rok_pska (wflspid.ixp,wflspid.s_ssl, wflspid.dat_vyriz, NULL, wflspid.rok_skartace, wflspid.skar_lhuta, wflspid.spis_pl, wflspid.spis_znak, wflspid.rok_spo_uda)";

                            //omezeni do tisku skartacniho navrhu
                            w.SetTextWhereWithQM("wflspid.priz_spis<>" + GInt16.From(GWflPrizSpisEnum.SpisSSL) + " AND wflspid.stav_pis IN (" + GInt16.From(GWflStavPisEnum.Vyrizen) + ") AND (" + w.WhereQM + ")", w.WhereValues);

                            bool jeZZavpis = false;

                            // This filter is only accepted together with at least one of the nine
                            // listed filter ids anywhere in the same array, before or after it.
                            // The whole array is scanned first; only then does GNonFatalException
                            // stop the search if none was found.
                            foreach (GObecneHledaniFilter item in filters)
                            {
                                if (item.FilterId == ColObecneHledani.VlastislnikSpisu ||
                                    item.FilterId == ColObecneHledani.VedouciZastupceVedouciho ||
                                    item.FilterId == ColObecneHledani.KonecVlastislnika ||
                                    item.FilterId == ColObecneHledani.Vlastislnik ||
                                    item.FilterId == ColObecneHledani.Konec535 ||
                                    item.FilterId == ColObecneHledani.Zpracovatel535 ||
                                    item.FilterId == ColObecneHledani.Autor ||
                                    item.FilterId == ColObecneHledani.MaTermin ||
                                    item.FilterId == ColObecneHledani.MaNaKonciDfBiAliasCc)
                                    jeZZavpis = true;

                            }

                            if (jeZZavpis == false)
                                throw new GNonFatalException(21900617,21900088);

                            break;
                        }
                    case ColObecneHledani.CisloZSpisoveZnaky:
                        w.Column = " wflspid.rok_skartace ";
                        break;
                    case ColObecneHledani.PravniVypisZObce:
                        // A case-sensitive filter compares ginsesu.obec inside the subselect.
                        // Otherwise it is made case-sensitive, compared on cs_obec, and FilterToCs
                        // is applied after the text is set.
                        if (w.CaseSensitive) //vcetne vypisu NON ESU
                        {
                            w.Column = "ginsesu_o.obec";
                            w.SetTextWhereWithQM("wflspio.ixs_esu in ( SELECT  ginsesu_o.ixs_esu from vas.ginsesu ginsesu_o  WHERE " + w.WhereQM + ")", w.WhereValues);
                        }
                        else
                        {
                            w.CaseSensitive = true;
                            w.Column = "ginsesu_o.cs_obec";
                            w.SetTextWhereWithQM("wflspio.ixs_esu in ( SELECT  ginsesu_o.ixs_esu from vas.ginsesu ginsesu_o  WHERE " + w.WhereQM + ")", w.WhereValues);
                            FilterToCs(w);
                        }
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PravniVypisForgBiIco:
                        w.Column = "ginsesu_oi.id_ds";
                        w.SetTextWhereWithQM("wflspio.ixs_esu in ( SELECT  ginsesu_oi.ixs_esu from vas.ginsesu ginsesu_oi  WHERE " + w.WhereQM + ")", w.WhereValues);
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PravniVypisEspATypyEspID:
                        w.Column = "ginsesu_ae.ixs_prev";
                        // The party searches from here on link the document to ginsesu rows
                        // through wfldprj. Each one renders WhereQM on its own aliased ginsesu
                        // column.
                        w.SetTextWhereWithQM(" EXISTS ( SELECT wfldprj.ixp FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = wflspid.ixp AND wfldprj.ixs_esu IN (SELECT ginsesu_ae.ixs_esu FROM " + " vas.ginsesu ginsesu_ae WHERE " + w.WhereQM + "))", w.WhereValues);
                        break;
                    case ColObecneHledani.PravniVypisEspAdresaObec:
                        w.Column = "ginsesu_ao.cs_obec";
                        w.SetTextWhereWithQM(" EXISTS ( SELECT wfldprj.ixp FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = wflspid.ixp AND wfldprj.ixs_esu IN (SELECT ginsesu_ao.ixs_esu FROM " + " vas.ginsesu ginsesu_ao WHERE " + w.WhereQM + "))", w.WhereValues);
                        // cs_obec is compared here, and FilterToCs is applied after the subselect
                        // text is set.
                        FilterToCs(w);
                        break;
                    case ColObecneHledani.PravniVypisEspForgBiAliasIco:
                        w.Column = "ginsesu_io.id_ds";
                        w.SetTextWhereWithQM(" EXISTS ( SELECT wfldprj.ixp FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = wflspid.ixp AND wfldprj.ixs_esu IN (SELECT ginsesu_io.ixs_esu FROM " + " vas.ginsesu ginsesu_io WHERE " + w.WhereQM + "))", w.WhereValues);
                        break;
                    case ColObecneHledani.PravniVypisEspJmenoPrijmeniPlnyNazev:
                        w.Column = "ginsesu_an.nazev";
                        w.SetTextWhereWithQM(" EXISTS ( SELECT wfldprj.ixp FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = wflspid.ixp AND wfldprj.ixs_esu IN (SELECT ginsesu_an.ixs_esu FROM " + " vas.ginsesu ginsesu_an WHERE " + w.WhereQM + "))", w.WhereValues);
                        break;
                    case ColObecneHledani.Konec511:
                        // Joins wflsdcj by ixp_init and compares its dat_vyriz_do.
                        w.Column = "wflsdcj.dat_vyriz_do";
                        AddFromJoin("wflsdcj", "ixp_init", ref from, where);
                        break;
                    case ColObecneHledani.VyznamPisemnosti:
                        w.Column = "sslsdcj.s_prior";
                        AddFromJoin("sslsdcj", "ixp_spis", ref from, where);
                        break;
                    case ColObecneHledani.ZnackaOdesilatele:
                        w.Column = "wflspio.znacka_odes";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.SpisovaZnackaOdesilatele:
                        w.Column = "wflspio.sp_zn_odes";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.Odeslano:
                        w.Column = "wflspid.s_odes";
                        break;
                    case ColObecneHledani.Pripravenoknevyrizeni:
                        w.Column = "wflspid.s_schval";
                        break;
                    case ColObecneHledani.ObsahText:
                        w.Column = "sslspid.obsah_text";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ObsahSpisu:
                        {
                            if (Configuration.GetDatabaseParameter("ssl_vecrozirena", 0) != 0)
                            {
                                // With ssl_vecrozirena nonzero, four text columns are joined with
                                // the database's concat operator. On Oracle and MSSQL the last
                                // three are wrapped in NVL or ISNULL with an empty default; on
                                // MSSQL, a NULL operand of + would otherwise make the whole value
                                // NULL.
                                w.Column = "sslspid.obsah_text" + Database.DBConst.StrConcat + "sslspid.obsah_text_2" + Database.DBConst.StrConcat + "sslspid.obsah_text_3" + Database.DBConst.StrConcat + "sslspid.obsah_text_4";
                                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                                {
                                    w.Column = "sslspid.obsah_text" + Database.DBConst.StrConcat + "NVL(sslspid.obsah_text_2,'')" + Database.DBConst.StrConcat + "NVL(sslspid.obsah_text_3,'')" + Database.DBConst.StrConcat + "NVL(sslspid.obsah_text_4,'')";
                                }
                                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                                {
                                    w.Column = "sslspid.obsah_text" + Database.DBConst.StrConcat + "ISNULL(sslspid.obsah_text_2,'')" + Database.DBConst.StrConcat + "ISNULL(sslspid.obsah_text_3,'')" + Database.DBConst.StrConcat + "ISNULL(sslspid.obsah_text_4,'')";
                                }
                            }
                            else
                            {
                                w.Column = "sslspid.obsah_text";
                            }
                        }
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PoradaniSchvalovatelVDistribuciSchvalovani:
                        // 0 selects stav_dist 0 and any other value a nonzero stav_dist.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 0)
                        {
                            w.SetTextWhere("(wflspid.stav_dist = 0)");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.stav_dist <> 0)");
                        }
                        break;
                    case ColObecneHledani.PuvodInterni:
                        // 1 selects the single puvod value named in the condition, and other
                        // values every other puvod.
                        if (((GInt16)w.OperatorValueList[0].Value).Value == 1)
                        {
                            w.SetTextWhere("(wflspid.puvod = " + GInt16.From(GWflPuvodSpisuEnum.GINIS) + ")");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.puvod <> " + GInt16.From(GWflPuvodSpisuEnum.GINIS) +")");
                        }
                        break;
                    case ColObecneHledani.PuvodExterni:
                        w.Column = "wflspid.puvod";
                        break;
                    case ColObecneHledani.PoradoveCisloRozvrzeni:
                        // Whether the column is read from wflspid or from a joined sslspid depends
                        // on TestMinDbVersion.
                        if (ServerContext.TestMinDbVersion(382, 1, 1)) // je to vlastnost WO
                        {
                            w.Column = "wflspid.poc_listu";
                        }
                        else
                        {
                            w.Column = "sslspid.poc_listu";
                            AddFromJoin("sslspid", "ixp", ref from, where);
                        }
                        break;
                    case ColObecneHledani.PoradoveCislo:
                        w.Column = "sslspid.cj_spis";
                        AddFromJoin("sslspid", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.MaxPocetDnuUchovani:
                        w.Column = "wflspid.dat_mpd0";
                        // The date handling is applied to dat_mpd0 without any join.
                        PrepareFiltersForDateTime(ref w, ref where, "wflspid.dat_mpd0", w.Operator);
                        break;
                    case ColObecneHledani.Omezeni:
                        w.Column = "ginsesu_h.ixs_prev";
                        // Matches documents with a wflvspe row whose ginsesu party passes the
                        // comparison on ixs_prev.
                        w.SetTextWhereWithQM(" EXISTS ( SELECT wflvspe.ixp FROM vas.wflvspe wflvspe WHERE wflvspe.ixp = wflspid.ixp AND wflvspe.ixs_esu IN (SELECT ginsesu_h.ixs_esu FROM vas.ginsesu ginsesu_h WHERE " + w.WhereQM + ") ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.PodaciZaznamZaloha:
                        w.Column = "wflspio.druh_zas_zach";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.PodaciZaznamSpisDokument:
                        w.Column = "wflspio.druh_zas";
                        AddFromJoin("wflspio", "ixp", ref from, where);
                        break;
                    case ColObecneHledani.ListFyzickeAElektronSpisu:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // 1 selects s_ele ELFYZ, or OBE together with s_fyz Ne. Any other
                            // value selects s_fyz Ano.
                            w.SetTextWhere(" (wflspid.s_ele=" + GInt16.From(GWflSeleEnum.ELFYZ) + " OR (wflspid.s_ele=" + GInt16.From(GWflSeleEnum.OBE) + " AND wflspid.s_fyz=" + GInt16.From(GWflSfyzEnum.Ne) + "))");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.s_fyz=" + GInt16.From(GWflSfyzEnum.Ano) + ")");
                        }
                        break;
                    case ColObecneHledani.TypAgendyNeOperativa:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // 1 requires a spivzup row for the document, and other values its
                            // absence.
                            w.SetTextWhere("  EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
                        }
                        else
                        {
                            w.SetTextWhere(" NOT EXISTS ( SELECT * FROM vas.spivzup spivzup WHERE spivzup.ixp = wflspid.ixp  )");
                        }
                        break;
                    case ColObecneHledani.VecOsobyUzlu:
                    case ColObecneHledani.UzelUmisteniDokumentu:
                        {
                            // The session's functions are found by a subselect on ginsfun for the
                            // session's IxsRef, inlined in quotes. 1 keeps documents whose
                            // ixs_fun_akt is among them, and other values the rest.
                            string ixsFun = " ( SELECT f.ixs_fun FROM vas.ginsfun f WHERE f.ixs_ref = '" + ServerContext.GetSessionInfo().IxsRef + "') ";
                            if ((GInt16)w.OperatorValueList[0].Value == 1)
                            {
                                w.SetTextWhere("  (wflspid.ixs_fun_akt IN " + ixsFun + ") ");
                            }
                            else
                            {
                                w.SetTextWhere("  (NOT wflspid.ixs_fun_akt IN " + ixsFun + ") ");
                            }
                            break;
                        }
                    case ColObecneHledani.ZpracovanoVOU:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // 1 requires an sslszou row for the document, and other values its
                            // absence.
                            w.SetTextWhere("  EXISTS (SELECT sslszou.ixp FROM vas.sslszou sslszou WHERE sslszou.ixp = wflspid.ixp)");
                        }
                        else
                        {
                            w.SetTextWhere(" NOT EXISTS (SELECT sslszou.ixp FROM vas.sslszou sslszou WHERE sslszou.ixp = wflspid.ixp)");
                        }
                        break;
                    case ColObecneHledani.PrejicimeSpoluVOU:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // 1 selects documents with an sslszou row whose dat_do is before the
                            // database's current time, and other values one after it. A dat_do
                            // equal to that time matches neither.
                            w.SetTextWhere(" EXISTS (SELECT sslszou.ixp FROM vas.sslszou sslszou WHERE sslszou.ixp = wflspid.ixp AND sslszou.dat_do < " + Database.DBConst.Sysdate + " )");
                        }
                        else
                        {
                            w.SetTextWhere(" EXISTS (SELECT sslszou.ixp FROM vas.sslszou sslszou WHERE sslszou.ixp = wflspid.ixp AND sslszou.dat_do > " + Database.DBConst.Sysdate + " )");
                        }
                        break;
                    case ColObecneHledani.ZobrazitUzavrene:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // 1 selects Uzavren documents and any other value the rest.
                            w.SetTextWhere("(wflspid.stav_pis = " + GInt16.From(GWflStavPisEnum.Uzavren) + ")");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.stav_pis <> " + GInt16.From(GWflStavPisEnum.Uzavren) + ")");
                        }
                        break;
                    case ColObecneHledani.RKSpis:
                        {
                            // numsplt picks the checked column: 1 uses ixs_vsk, otherwise
                            // spis_znak. A value of 1 requires it to be neither a single space nor
                            // NULL, and other values the opposite.
                            var numSplt = (numsplt == 1 ? "ixs_vsk" : "spis_znak");
                            if ((GInt16)w.OperatorValueList[0].Value == 1)
                            {
                                w.SetTextWhere("(wflspid." + numSplt + " <>' ' AND NOT wflspid." + numSplt + " IS NULL)");
                            }
                            else
                            {
                                w.SetTextWhere("(wflspid." + numSplt + " = ' ' OR wflspid." + numSplt + " IS NULL)");
                            }
                        }
                        break;
                        case ColObecneHledani.ObsahujeHlavickuLogo:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // Selects by whether a wflhpis row with zmena_ktg 430 exists;
                            // ObsahujeZapati does the same with 440.
                            w.SetTextWhere("(wflspid.ixp IN (SELECT h.ixp FROM vas.wflhpis h WHERE h.zmena_ktg= 430))");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.ixp NOT IN (SELECT h.ixp FROM vas.wflhpis h WHERE h.zmena_ktg= 430))");
                        }
                        break;
                    case ColObecneHledani.ObsahujeZapati:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            w.SetTextWhere("(wflspid.ixp IN (SELECT h.ixp FROM vas.wflhpis h WHERE h.zmena_ktg= 440))");
                        }
                        else
                        {
                            w.SetTextWhere("(wflspid.ixp NOT IN (SELECT h.ixp FROM vas.wflhpis h WHERE h.zmena_ktg= 440))");
                        }
                        break;
                    case ColObecneHledani.StavSpisuVUkolech:
                        {
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            // The numeric value is formatted into wflsspd.stav_vyriz with =, or
                            // with != for Different.
                            string switchVar = string.Format("wflsspd.stav_vyriz {0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", ((GInt16)w.OperatorValueList[0].Value).Value.ToString());

                            w.SetTextWhere(" EXISTS (SELECT * FROM vas.wflsspd wflsspd WHERE wflsspd.ixp= wflspid.ixp AND " + switchVar + " )");
                        }
                        break;
                    case ColObecneHledani.ElOriginalXmlHledani:
                        if (ServerContext.GetConfiguration().PrizFtx == 2) // 1 system pou??v?? fulltext v DMS, 2 pou??v?? MIS
                        {
                            string whereFtxSeznamIxb;
                            whereFtxSeznamIxb = VytvorWhereHledaniVMis(w.OperatorValueList[0].Value.ToString(), "CONTAINS", GFulltextDruh.ObsahXml.GetDescription());
                            // Same MIS or DMS split as SkarSkupLht, limited to EPodani attachments
                            // and using the ObsahXml fulltext kind.
                            string s = " wflspid.ixp IN ( SELECT DISTINCT wflsepx1.ixp FROM vas.wflsepx wflsepx1 WHERE wflsepx1.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani);
                            s = s + " AND wflsepx1.ixb IN ( SELECT wflsixb1.ixb FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixs_ulo IN ";
                            s = s + whereFtxSeznamIxb;
                            s = s + " ) ";
                            s = s + " ) ";
                            w.SetTextWhereWithQM(s);
                        }
                        else
                        {
                            slovoFtx = w.OperatorValueList[0].Value.ToString();
                            w.SetTextWhere("wflspid.ixp IN ( SELECT DISTINCT wflsepx.ixp FROM vas.wflsepx wflsepx, vas.wflhixb wflhixb, vas.wfltdsr wfltdsr WHERE wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + " AND wflsepx.ixb = wflhixb.ixb AND wflhixb.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + SessionInfo.LogPorCislo + " AND wflsepx.aktivita != " + GInt16.From(GWflEpAktivitaEnum.Odstranen) + ") ");
                            jeFulltextVDms = true;
                        }
                        break;
                    case ColObecneHledani.ElObrazHledani:
                        if (ServerContext.GetConfiguration().PrizFtx == 2) // 1 system pou??v?? fulltext v DMS, 2 pou??v?? MIS
                        {
                            string whereFtxSeznamIxb;
                            // As above, with the Obsah fulltext kind.
                            whereFtxSeznamIxb = VytvorWhereHledaniVMis(w.OperatorValueList[0].Value.ToString(), "CONTAINS", GFulltextDruh.Obsah.GetDescription());
                            string s = " wflspid.ixp IN ( SELECT DISTINCT wflsepx1.ixp FROM vas.wflsepx wflsepx1 WHERE wflsepx1.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani);
                            s = s + " AND wflsepx1.ixb IN ( SELECT wflsixb1.ixb FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixs_ulo IN ";
                            s = s + whereFtxSeznamIxb;
                            s = s + " ) ";
                            s = s + " ) ";
                            w.SetTextWhereWithQM(s);
                        }
                        else
                        {
                            slovoFtx = w.OperatorValueList[0].Value.ToString();
                            w.SetTextWhere("wflspid.ixp IN ( SELECT DISTINCT wflsepx.ixp FROM vas.wflsepx wflsepx, vas.wflhixb wflhixb, vas.wfltdsr wfltdsr WHERE wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + " AND wflsepx.ixb = wflhixb.ixb AND wflhixb.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + SessionInfo.LogPorCislo + " AND wflsepx.aktivita != " + GInt16.From(GWflEpAktivitaEnum.Odstranen) + ") ");
                            jeFulltextVDms = true;
                        }
                        break;
                    case ColObecneHledani.PrilohaHledani:
                        if (ServerContext.GetConfiguration().PrizFtx == 2) // 1 system pou??v?? fulltext v DMS, 2 pou??v?? MIS
                        {
                            string whereFtxSeznamIxb;
                            // As above, but for FormularovaciPolicko attachments and the
                            // ObsahPrilohy kind.
                            whereFtxSeznamIxb = VytvorWhereHledaniVMis(w.OperatorValueList[0].Value.ToString(), "CONTAINS", GFulltextDruh.ObsahPrilohy.GetDescription());
                            string s = " wflspid.ixp IN ( SELECT DISTINCT wflsepx1.ixp FROM vas.wflsepx wflsepx1 WHERE wflsepx1.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.FormularovaciPolicko);
                            s = s + " AND wflsepx1.ixb IN ( SELECT wflsixb1.ixb FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixs_ulo IN ";
                            s = s + whereFtxSeznamIxb;
                            s = s + " ) ";
                            s = s + " ) ";
                            w.SetTextWhereWithQM(s);
                        }
                        else
                        {
                            slovoFtx = w.OperatorValueList[0].Value.ToString();
                            w.SetTextWhere("wflspid.ixp IN ( SELECT DISTINCT wflsepx.ixp FROM vas.wflsepx wflsepx, vas.wflhixb wflhixb, vas.wfltdsr wfltdsr WHERE wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.FormularovaciPolicko) + " AND wflsepx.ixb = wflhixb.ixb AND wflhixb.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + SessionInfo.LogPorCislo + " AND wflsepx.aktivita != " + GInt16.From(GWflEpAktivitaEnum.Odstranen) + ") ");
                            jeFulltextVDms = true;
                        }
                        break;
                    case ColObecneHledani.ElBezOriginalnichSouboru:
                        w.Column = "wflsixb.soubor_pri";
                        // WhereQM, rendered on soubor_pri, goes inside an EXISTS over the active
                        // EPodani attachments of documents with nonzero s_ele.
                        w.SetTextWhereWithQM(" ( wflspid.s_ele<> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + " AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND wflsepx.ixb = wflsixb.ixb AND " + w.WhereQM + " ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.ElBezOriginalnichSouborupuid:
                        w.Column = "ginsfsp.puid";
                        w.SetTextWhereWithQM(" ( wflspid.s_ele<> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb,vas.ginsfsp ginsfsp WHERE ginsfsp.pronom_id = wflsixb.pronom_id AND wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + " AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND wflsepx.ixb = wflsixb.ixb AND " + w.WhereQM + " ) ", w.WhereValues);
                        break;

                    case ColObecneHledani.ElBezOriginalnichSouborupuidAlias:
                        // The alias rewrites the caller's filter id to
                        // ElBezOriginalnichSouborupuid and then builds the same puid condition.
                        // After the call, the filter reports the non-alias id.
                        filter.FilterId = ColObecneHledani.ElBezOriginalnichSouborupuid;
                        w.Column = "ginsfsp.puid";
                        w.SetTextWhereWithQM(" ( wflspid.s_ele<> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb,vas.ginsfsp ginsfsp WHERE ginsfsp.pronom_id = wflsixb.pronom_id AND wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + " AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND wflsepx.ixb = wflsixb.ixb AND " + w.WhereQM + " ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.PrilohyBezOriginalnichSouboru:
                        w.Column = "wflsixb.soubor_pri";
                        w.SetTextWhereWithQM(" ( wflspid.s_ele<> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp=" + GInt16.From(GWflEpTypPrilohyEnum.FormularovaciPolicko) + " AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND wflsepx.ixb = wflsixb.ixb AND " + w.WhereQM + " ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.JednaOriglovana:
                        w.Column = "wflsixb.soubor_pri";
                        // Accepts EPodani and FormularovaciPolicko attachments alike.
                        w.SetTextWhereWithQM(" ( wflspid.s_ele<> 0 ) AND EXISTS (SELECT * FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb WHERE wflsepx.ixp = wflspid.ixp AND wflsepx.typ_elp IN (" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + "," + GInt16.From(GWflEpTypPrilohyEnum.FormularovaciPolicko) + ") AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND wflsepx.ixb = wflsixb.ixb AND " + w.WhereQM + " ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.JednaOriglovanaSPrilohyVIloze:
                        w.Column = "wflsixb.soubor_h2";
                        // Here the comparison is made on soubor_h2 in a wflsixb subselect, nested
                        // in an IN over the active attachments.
                        w.SetTextWhereWithQM(" ( (wflspid.s_ele <> 0) AND wflspid.ixp IN ( SELECT wflsepx.ixp FROM vas.wflsepx wflsepx where wflsepx.typ_elp IN (" + GInt16.From(GWflEpTypPrilohyEnum.EPodani) + "," + GInt16.From(GWflEpTypPrilohyEnum.FormularovaciPolicko) + ") AND wflsepx.aktivita = " + GInt16.From(GWflEpAktivitaEnum.Aktivni) + " AND  wflsepx.ixb IN ( SELECT wflsixb.ixb FROM vas.wflsixb wflsixb WHERE " + w.WhereQM + ") ) ) ", w.WhereValues);
                        break;
                    case ColObecneHledani.ObsahSpisuLowerDiakritika:
                    case ColObecneHledani.ObsahSpisuLowerDiakritikaNovy:

                        string index;
                        string indexAlias;
                        // The two ids differ only in which sloupec_index is searched. It is given
                        // twice, once for each of the aliases wfldidx and wfldidx2 handed to
                        // PrepareWhereFulltext.
                        if (filter.FilterId == ColObecneHledani.ObsahSpisuLowerDiakritika)
                        {
                            index = "wfldidx.sloupec_index IN ( " + GInt16.From(GFultextWIndexSloupecIndexEnum.ObsahSpisu) + " ) ";
                            indexAlias = "wfldidx2.sloupec_index IN ( " + GInt16.From(GFultextWIndexSloupecIndexEnum.ObsahSpisu) + " ) ";
                        }
                        else
                        {
                            index = "wfldidx.sloupec_index IN ( " + GInt16.From(GFultextWIndexSloupecIndexEnum.VecPriloh) +
                                " ) ";
                            indexAlias = "wfldidx2.sloupec_index IN ( " + GInt16.From(GFultextWIndexSloupecIndexEnum.VecPriloh) +
                                " ) ";
                        }

                        // The word is cleaned by OdstranNezadouciZnakyFtxHledani and then wrapped
                        // for its operator. Like and NotLike give %word%, BeginWith and
                        // NotBeginWith give word%, and other operators leave it bare. For example,
                        // smlouva with Like becomes %smlouva%.
                        var hledaneSlovo = ((GString)filter.Value);
                        hledaneSlovo = OdstranNezadouciZnakyFtxHledani(hledaneSlovo);

                        if (filter.Operator.Equals(OperatorEnum.Like) || filter.Operator.Equals(OperatorEnum.NotLike))
                        {
                            hledaneSlovo = (GString)string.Format("%{0}%", hledaneSlovo);
                        }
                        else if (filter.Operator.Equals(OperatorEnum.BeginWith) || filter.Operator.Equals(OperatorEnum.NotBeginWith))
                        {
                            hledaneSlovo = hledaneSlovo + (GString)"%";
                        }

                        // filter.Set replaces the filter's operator value with the prepared word,
                        // which changes the caller's filter. PrepareWhereFulltext then builds from
                        // it while extending from, w and where, and w itself is disabled
                        // afterwards.
                        filter.Set(new GOperatorValue(filter.Operator, hledaneSlovo));

                        PrepareWhereFulltext(index, indexAlias, filter, ref from, ref w, ref where);
                        w.Enabled = false;

                        break;

                    case ColObecneHledani.VecHledaniPodleCarovehoKodu:
                        w.Column = "wflspid.barcode";
                        break;
                    case ColObecneHledani.ElOdeslanoVBalicku:
                        {
                            // 1 requires a wfldude row for the document with s_ude 10 or 30 and
                            // aktivita 100, and other values its absence.
                            string switchVar = " ( SELECT wfldude.ixp FROM vas.wfldude WHERE wfldude.s_ude IN (10,30) AND wfldude.aktivita = 100 AND wfldude.ixp = wflspid.ixp)  ";
                            if ((GInt16)w.OperatorValueList[0].Value == 1)
                            {
                                w.SetTextWhere(" EXISTS " + switchVar + " ");
                            }
                            else
                            {
                                w.SetTextWhere(" NOT EXISTS " + switchVar + " ");
                            }

                            break;
                        }
                    case ColObecneHledani.SchvalovaniaDistribuce:
                        {
                            // 1 requires a wflvspe row with aktivita 100 for the document, and
                            // other values its absence.
                            string switchVar = " ( SELECT wflvspe.ixp FROM vas.wflvspe wflvspe WHERE wflvspe.aktivita = 100 AND wflvspe.ixp = wflspid.ixp) ";
                            if ((GInt16)w.OperatorValueList[0].Value == 1)
                            {
                                w.SetTextWhere(" EXISTS " + switchVar + " ");
                            }
                            else
                            {
                                w.SetTextWhere(" NOT EXISTS " + switchVar + " ");
                            }

                            break;
                        }
                    case ColObecneHledani.PispEditZaklStav:
                        w.Column = "wflspid.stav_pis";
                        break;
                    case ColObecneHledani.PouzeNevyrizMaterialy:
                        if ((GInt16)w.OperatorValueList[0].Value == 1)
                        {
                            // Both branches limit the search to documents held by the session node
                            // that are linked through wflsdcj.ixp_vyriz to an Odchozi initiating
                            // document. 1 requires the document itself to be Interni, and other
                            // values Odchozi.
                            w.SetTextWhere(" wflspid.ixs_su_akt='" + (ServerContext.GetSessionInfo().IxsSu) +"' AND wflspid.priz_spis=" + GInt16.From(GWflPrizSpisEnum.Interni) +" AND  EXISTS ( SELECT * FROM vas.wflsdcj wflsdcj,vas.wflspid i WHERE wflsdcj.ixp_vyriz = wflspid.ixp AND wflsdcj.ixp_init=i.ixp AND i.priz_spis=" + GInt16.From(GWflPrizSpisEnum.Odchozi) + " )");
                        }
                        else
                        {
                            w.SetTextWhere(" wflspid.ixs_su_akt='" + (ServerContext.GetSessionInfo().IxsSu) +"' AND wflspid.priz_spis=" + GInt16.From(GWflPrizSpisEnum.Odchozi) + " AND EXISTS ( SELECT * FROM vas.wflsdcj wflsdcj,vas.wflspid i WHERE wflsdcj.ixp_vyriz = wflspid.ixp AND wflsdcj.ixp_init=i.ixp AND i.priz_spis=" + GInt16.From(GWflPrizSpisEnum.Odchozi) + " )");
                        }

                        break;
                    case ColObecneHledani.VecbezPrilohy:
                        // The flag may arrive as GInt16 1 or as the GString 1; anything else takes
                        // the else branch. 1 selects documents whose poc_l_priloh is neither NULL
                        // nor a single space.
                        if ((w.OperatorValueList[0].Value as GInt16) == 1 ||
                            (w.OperatorValueList[0].Value is GString && ((GString)w.OperatorValueList[0].Value).Value == "1"))
                        {
                            w.SetTextWhere(" (NOT wflspid.poc_l_priloh IS NULL AND wflspid.poc_l_priloh<>' ' ) ");
                        }
                        else
                        {
                            w.SetTextWhere(" (wflspid.poc_l_priloh IS NULL OR wflspid.poc_l_priloh=' ' ) ");
                        }

                       break;
                    case ColObecneHledani.SpisySPrilohami:
                        if ((w.OperatorValueList[0].Value as GInt16) == 1 ||
                            (w.OperatorValueList[0].Value is GString && ((GString)w.OperatorValueList[0].Value).Value == "1"))
                        {
                            // Both branches keep typ_spis 0. 1 requires poc_priloh to be set, and
                            // otherwise it must be NULL.
                            w.SetTextWhere(" ((NOT wflspid.poc_priloh IS NULL ) AND wflspid.typ_spis=0)");
                        }
                        else
                        {
                            w.SetTextWhere(" (( wflspid.poc_priloh IS NULL  )  AND wflspid.typ_spis=0)");
                        }

                        break;

                    case ColObecneHledani.SpisyBezPrilohy:
                        if ((w.OperatorValueList[0].Value as GInt16) == 1 ||
                            (w.OperatorValueList[0].Value is GString && ((GString)w.OperatorValueList[0].Value).Value == "1"))
                        {
                            // With the flag, poc_priloh must be NULL or 0; without it, poc_priloh
                            // must be set and nonzero. Both keep typ_spis 0.
                            w.SetTextWhere(" (( wflspid.poc_priloh IS NULL OR wflspid.poc_priloh=0  )  AND wflspid.typ_spis=0)");
                        }
                        else
                        {
                            w.SetTextWhere(" ((NOT wflspid.poc_priloh IS NULL AND wflspid.poc_priloh<>0 ) AND wflspid.typ_spis=0)");
                        }

                        break;
                    case ColObecneHledani.VecSsl:
                        {
                            if (filter.OperatorValueList.Length != 1 || !(filter.OperatorValueList[0].Value is GString))
                            {
                                throw new GWflServerException(21900616, 23400040);
                            }
                            GString value = (GString)filter.OperatorValueList[0].Value;
                            OperatorEnum op = ((GOperatorValueBase)filter.OperatorValueList[0]).Operator;
                            string switchVar = string.Format("{0} {1}", op.Equals(OperatorEnum.Different) ? "!=" : "=", Quote(value));
                            // Builds the same EXISTS as JeTridenSPoznamkou, with the same single
                            // GString check.
                            w.SetTextWhere("EXISTS ( SELECT wflspid2.ixp " + " FROM vas.wflspid wflspid2, vas.ssldspi ssldspi " + "WHERE wflspid.ixp_spis = ssldspi.ixp_spis AND ssldspi.ixp = wflspid2.ixp AND ssldspi.aktivita = " + GInt16.From(GSslDspiAktivitaEnum.Aktivni) + " " + "AND wflspid2.ixs_typ " + switchVar + " )");
                            break;
                        }
                    default:
                        throw new GArgumentOutOfRangeException(23400147);
                }

                where.Add(w);
            }


            // The OR group is added once, after every filter has been handled, with its values
            // converted to IGDbType[]. ToArray(typeof(IGDbType)) throws InvalidCastException if
            // any collected value is not an IGDbType.
            if (spisZnakWhere != string.Empty)
            {
                where.Add("(" + spisZnakWhere + ")", (IGDbType[])spisZnakValues.ToArray(typeof(IGDbType)));
            }

            // The caller gets the builder; the FROM text, the fulltext flag, the word and the
            // level come back through the ref parameters.
            return (where);
        }
        #endregion
    }
    #endregion

    #endregion
}
