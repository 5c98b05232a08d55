/*
 * Manages a balík record in vas.spiszup, keyed by ixsZup, and the documents (ixp) linked to it
 * through vas.spivzup. Creating, editing, cancelling and changing owner, location, classification
 * or assignment each fill a gspg_* procedure wrapper positionally and call Execute, while smaller
 * reads and updates run SQL directly. Insertion is limited by a capacity read once per instance
 * from the gin_spi_zup_poc parameter, where 0 means no limit. The bulk insert checks capacity
 * first, inserts each document without recalculation, then always recalculates the balík in a
 * finally block. Members prefixed Trans_ carry GTransactionException attributes, and the code
 * calls counterparts named without that prefix.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections.Generic;

using Telvovio.Esu.Interface;
using Telvovio.Ssl.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Gin.Interface;

using Telvovio.General;
//using Telvovio.General.ServerInterface; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServerInterface; // namespace declared by no part
//using Telvovio.General.ApplicationConnector.DbModel; // namespace declared by no part
//using Telvovio.General.WebService.ApplicationConnector.DbModel; // namespace declared by no part

//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Wfl.Server;
using Telvovio.Spi.Server;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;

namespace Telvovio.Spi.Server
{
    public partial class GDetailBaliku : GSpiServerBase, IGDetailBaliku
    {
        #region Properties

        /// <summary>
        /// Cache for the capacity limit. GInt32.Null marks it as not yet read, and once read it
        /// stays for the life of this instance. The checks below treat 0 as no limit; for a
        /// non-zero value, the current count plus the new entities may reach the limit but not pass
        /// it.
        /// </summary>
        private GInt32 m_PovolenyPocetDokspisVBaliku = GInt32.Null;
        /// <summary>
        /// Povolený počet dokumentů spisu v balíku.
        /// </summary>
        public Int32 PovolenyPocetDokspisVBaliku
        {
            get
            {
                // Lazy load. The parameter defaults to 0 when absent, so a missing gin_spi_zup_poc
                // gives an unlimited balík rather than an error. Later reads return the stored
                // field without asking the configuration again.
                if (m_PovolenyPocetDokspisVBaliku.IsNull)
                {
                    m_PovolenyPocetDokspisVBaliku = Configuration.GetDatabaseParameter("gin_spi_zup_poc", 0);
                    // The log call reads the property again, which returns the field just assigned
                    // instead of loading a second time.
                    Log.Debug("PovolenyPocetDokspisVBaliku 23900649: " + PovolenyPocetDokspisVBaliku.ToString());
                }
                return m_PovolenyPocetDokspisVBaliku;
            }
        }

        /// <summary>
        /// Created on first use by AkceSDokSpisInst and then shared by both removal paths, the bulk
        /// one and the single-document one.
        /// </summary>
        private GAkceSDokSpis m_AkceSDokSpis;
        /// <summary>
        /// Instance objektu pro akce ve spisovně - <see cref="GAkceSDokSpis"/>
        /// </summary>
        protected GAkceSDokSpis AkceSDokSpisInst
        {
            get
            {
                if (m_AkceSDokSpis == null)
                {
                    m_AkceSDokSpis = CreateServer<GAkceSDokSpis>();
                }
                return m_AkceSDokSpis;
            }
        }

        #endregion Properties

        #region MetodyPouzitelneVTransakci

        /// <summary>
        /// Je balík stronován v "Přípravě"
        /// </summary>
        [GTransactionException(23400215, 23420069)]
        private bool Trans_JeStornovanyVPriprave(GString ixsZup)
        {
            // priprava starts false and is set only from the count below, so the answer depends on
            // nothing else.
            Boolean priprava = false;
            GInt32 pocet = new GInt32(0);

            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400213);

            // Counts vas.spivbal rows for this ixsZup whose joined vas.spiszup row has stav_sul =
            // 90. A balík with no spivbal link at all also counts 0.
            this.Database.SQL.SelectImmediate(@"
                SELECT Count(*) FROM vas.spivbal a, vas.spiszup b
                WHERE a.ixs_zup = ? AND a.ixs_zup = b.ixs_zup AND b.stav_sul = 90", new IGDbType[] { ixsZup }, new IGDbType[] { pocet });

            // Only a zero count gives true. For example, two links whose joined row has stav_sul
            // 90 give a count of 2 and so false.
            if (pocet == 0)
                priprava = true;

            return priprava;
        }

        /// <summary>
        /// Nacte značku zup z vazební tabulky spivbal.
        /// </summary>
        [GTransactionException(23400630, 23420063)]
        private GString Trans_NactiZnackuZup(GString ixsZup, GString ixsSpi)
        {
            if (ixsZup == null || ixsZup.IsNullOrEmpty || ixsSpi == null || ixsSpi.IsNullOrEmpty)
                throw new GArgumentNullException(23400055);

            // This 30-character buffer receives znacka_zup. The value is returned as read, without
            // the trimming applied to the name and abbreviation of a spisovna further down.
            GString znackaZup = new GString(30);
            // A missing spivbal row for the ixsZup and ixsSpi pair is an error here, so callers
            // must already know the link exists before asking for its mark.
            if (!this.Database.SQL.SelectImmediate(@"SELECT znacka_zup FROM vas.spivbal
                WHERE ixs_zup = ? AND ixs_spi = ?", new IGDbType[] { ixsZup, ixsSpi }, new IGDbType[] { znackaZup }))
            {
                throw new GException(23400631, 23410003);//neexistující vazba spis - vazba na spisovnu
            }
            return znackaZup;
        }

        /// <summary>
        /// Zjistuje, zda pro zadaný spis existuje záznam ve vazební tabulce na daný spisovou pomůcku.
        /// </summary>
        [GTransactionException(23400589, 23420069)]
        private GInt16 Trans_ExistujeCisloBaliku(GString ixsZup, GString ixsSpi)
        {
            if (ixsZup == null || ixsZup.IsNullOrEmpty || ixsSpi == null || ixsSpi.IsNullOrEmpty)
                throw new GArgumentNullException(23400587);

            // The method returns the number of spivbal rows for the pair rather than a yes/no
            // answer. 0 means no link, and callers compare the result themselves.
            GInt16 pocet = new GInt16(0);
            if (!this.Database.SQL.SelectImmediate(@"SELECT Count(*) FROM vas.spivbal
                WHERE ixs_zup = ? AND ixs_spi = ?", new IGDbType[] { ixsZup, ixsSpi }, new IGDbType[] { pocet }))
            {
                throw new GException(23400588, 23410003);//neexistující vazba spis - vazba na spisovnu
            }
            return pocet;
        }

        /// <summary>
        /// Načte název spisovny
        /// </summary>
        [GTransactionException(23400005, 23420069)]
        private void Trans_NactiNazevZkratkuSpisovny(GString ixsSpi, out GString nazevSpi, out GString zkratkaSpi)
        {
            if (ixsSpi == null || ixsSpi.IsNullOrEmpty)
                throw new GArgumentNullException(23400056);

            // Fixed-size buffers of 50 and 5 characters receive nazev and zkratka. Both are
            // replaced by trimmed copies before the method returns.
            nazevSpi = new GString(50, true);
            zkratkaSpi = new GString(5, true);

            if (!this.Database.SQL.SelectImmediate(@"SELECT nazev,zkratka FROM vas.spisspi
                    WHERE ixs_spi = ?", new IGDbType[] { ixsSpi }, new IGDbType[] { nazevSpi, zkratkaSpi }))
            {
                // An unknown ixsSpi raises a non-fatal error whose resource text includes that
                // key.
                throw new GNonFatalException(GResources.GetResourceText(23920013, ixsSpi));
            }

            zkratkaSpi = zkratkaSpi.Trimmed;
            nazevSpi = nazevSpi.Trimmed;
        }

        /// <summary>
        /// Nacte znakovani rok skartace a predani do spravniho archivu vc výpočtu.
        /// </summary>
        [GTransactionException(23400006, 23420069)]
        private bool Trans_Commit_RokSkartaceASpraBaliku(GString ixsZup, GDateTime datumVzniku, GInt16 skartacniLhuta,
            GInt16 skartacniLhutaSpra, ref GInt16 rokSkartace, ref GInt16 rokPrevoduDoSpra)
        {
            // Each year is the term plus a base year plus 1. The base year is the latest dat_uzav
            // in vas.spivzup for the balík. datumVzniku is used instead when there are no rows,
            // when that maximum is null, or when the select does not succeed. Example:
            // skartacniLhuta 10 and a latest dat_uzav in 2015 give rokSkartace 2026. Every branch
            // that does not throw sets ok to true.
            Boolean ok = false;
            if (ixsZup == null || ixsZup.IsNullOrEmpty || datumVzniku == null || datumVzniku.IsNull || skartacniLhuta == null || skartacniLhuta.IsNull)
                throw new GArgumentNullException(23400059);

            // A missing term for the second year falls back to skartacniLhuta, so both years come
            // out equal. Only the local parameter is replaced; the caller's argument is not
            // touched.
            if (skartacniLhutaSpra == null || skartacniLhutaSpra.IsNull)
            {
                skartacniLhutaSpra = skartacniLhuta;
            }

            GInt32 pocetZar = this.Database.SQL.SelectCount("SELECT Count(*) FROM vas.spivzup WHERE ixs_zup = ?", new IGDbType[] { ixsZup });

            // With no content rows there is no closing date to use, so the creation year is the
            // base.
            if (pocetZar == 0)
            {
                rokSkartace = new GInt16((Int16)(skartacniLhuta.Value + datumVzniku.Value.Year + 1));
                rokPrevoduDoSpra = new GInt16((Int16)(skartacniLhutaSpra.Value + datumVzniku.Value.Year + 1));
                ok = true;
            }
            else
            {
                GDateTime maxDat = new GDateTime();
                if (this.Database.SQL.SelectImmediate("SELECT Max(dat_uzav) FROM vas.spivzup WHERE ixs_zup = ?", new IGDbType[] { ixsZup }, new IGDbType[] { maxDat }))
                {
                    // Rows exist but none has dat_uzav, so Max returns null and the creation year
                    // is the base again.
                    if (maxDat.IsNull)
                    {
                        rokSkartace = new GInt16((Int16)(skartacniLhuta.Value + datumVzniku.Value.Year + 1));
                        rokPrevoduDoSpra = new GInt16((Int16)(skartacniLhutaSpra.Value + datumVzniku.Value.Year + 1));
                    }
                    else
                    {
                        // The latest closing date is the base. Example: skartacniLhutaSpra 5 and a
                        // dat_uzav in 2015 give a rokPrevoduDoSpra of 2021.
                        rokSkartace = new GInt16((Int16)(skartacniLhuta.Value + maxDat.Value.Year + 1));
                        rokPrevoduDoSpra = new GInt16((Int16)(skartacniLhutaSpra.Value + maxDat.Value.Year + 1));
                    }
                    ok = true;
                }
                else
                {
                    rokSkartace = new GInt16((Int16)(skartacniLhuta.Value + datumVzniku.Value.Year + 1));
                    rokPrevoduDoSpra = new GInt16((Int16)(skartacniLhutaSpra.Value + datumVzniku.Value.Year + 1));
                    ok = true;
                }
            }
            return ok;
        }

        /// <summary>
        /// Counts content rows in vas.spivzup for the balík that have priz_zup = 1. For
        /// TypObsahuBaliku.Pisemnosti the count is narrowed to priz_spis 0 or 1. Any other value,
        /// such as VseVcPisemnosti used by the capacity checks, keeps every priz_zup = 1 row.
        /// </summary>
        [GTransactionException(23900303, 23420082)]
        private Int32 Trans_PocetDokSpisVBaliku(GString _ixsZup, TypObsahuBaliku _typObsahuBaliku)
        {
            if (_ixsZup == null || _ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23900304);

            // The builder's WhereQM text and its WhereValues are passed together at the count
            // below, so every condition added here becomes part of that count's filter.
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("ixs_zup", OperatorEnum.Equals, _ixsZup);
            whereBuilder.Add("priz_zup = 1");

            if (_typObsahuBaliku == TypObsahuBaliku.Pisemnosti)
                whereBuilder.Add("priz_spis in (0,1)");


            // The query text is completed by concatenation with the builder's clause, and the
            // values go as parameters.
            return this.Database.SQL.SelectCount(@"
                    SELECT COUNT(*) 
                    FROM vas.spivzup WHERE " + whereBuilder.WhereQM, whereBuilder.WhereValues);
        }

        /// <summary>
        /// Uloží pořadí obsahu balíku - je voláno ve smyčce.
        /// </summary>
        [GTransactionException(23900195, 23420069)]
        private void Trans_Commit_UlozPoradiObsahuBaliku(GString _ixsZup, List<GString> _list)
        {
            if (_ixsZup == null || _ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23900196);

            // A null or empty key and a null list are rejected before any update. An empty entry
            // inside the list fails only when UlozPoradi reaches it, by which time the earlier
            // entries are already updated.
            if (_list == null)
                throw new GArgumentNullException(23900189);

            // Positions 0, 1, 2 and so on are assigned in list order. An empty list writes
            // nothing. A repeated ixp ends up with the position of its last occurrence, because
            // each call overwrites k_v.
            int poradi = 0;
            foreach (GString _ixp in _list)
            {
                // GInt32.Parse turns the running counter into the GInt32 that UlozPoradi requires.
                // For [A, B, C] the stored k_v values are 0, 1 and 2.
                UlozPoradi(_ixsZup, _ixp, GInt32.Parse(poradi));
                poradi++;
            }
        }

        /// <summary>
        /// Updates k_v on the vas.spivzup row that matches both keys. It inserts nothing, so a
        /// document not yet in the balík has no row and the update changes no rows.
        /// </summary>
        internal void UlozPoradi(GString _ixsZup, GString _ixp, GInt32 _poradi)
        {
            if (_ixsZup == null || _ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23900191);

            if (_ixp == null || _ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23900193);

            if (_poradi == null || _poradi.IsNull)
                throw new GArgumentNullException(23900194);

            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("k_v", _poradi);

            // ixs_zup and ixp together pick the single content row whose position changes.
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ixs_zup", OperatorEnum.Equals, _ixsZup);
            wb.Add("ixp", OperatorEnum.Equals, _ixp);

            string del = "UPDATE vas.spivzup " +
                        "SET " + iub.UpdateSet +
                        " WHERE " + wb.Where;

            // Each call runs one UPDATE, so reordering n documents issues n statements.
            this.Database.SQL.Execute(del, iub.InParams);
        }

        /// <summary>
        /// Založení nového balíku.
        /// </summary>
        [GTransactionException(23400573, 23400004)]
        private GString Trans_Commit_ZalozeniNovehoBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev,
            GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos,
            GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace, GInt16 rokPredaniSpra,
            GInt16 prizRokSkPre, GInt16 typBal, GInt32 pocetPis, GInt32 pocetJed, GInt32 pocetListu, GDateTime datvzniku, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic,
            GString ixsSuOd, GString ixsFunOd, GInt32 pocPisFyz, GInt32 pocJedFyz, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 rezim)
        {
            // Creation accepts an empty ixsZup and then takes a new key from GenerateIxsZup. The
            // second check throws if generation also yields nothing.
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                ixsZup = this.GenerateIxsZup();

            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400574);

            // The key passed to the procedure is the one returned, so a caller learns a generated
            // key from the result.
            GString sikz = ixsZup;

            // A Null creation date becomes the server's current time.
            if (datvzniku.IsNull)
                datvzniku = new GDateTime(GetServerDateTime());

            gspg_new_zup_11 gspg_new_zup_ = new gspg_new_zup_11(Database);

            // The arguments are positional and must stay in the order of the procedure parameters
            // noted beside each one. The session's log number comes first and p_klic is always 0.
            // The two spisovna dates go as empty GDateTime values, and GetKonVolUlm() supplies the
            // last argument.
            gspg_new_zup_.SetInParams(
                         SessionInfo.LogPorCislo,                    //p_log_por_cislo INTEGER,    i_synchro
                                            0, //p_klic INTEGER ,    i_synchro
                                            ixsZup,    //p_ixs_zup         spiszup.ixs_zup ,
                                            ixsSpi,    //p_ixs_spi         spiszup.ixs_spi,
                                            ixsFun,    //p_ixs_fun         spiszup.ixs_fun,
                                            nazev,    //p_nazev           spiszup.nazev,
                                            popis,    //p_popis           spiszup.popis,
                                            poznamka, //                    spiszup.poznamka
                                            umisteni,    //p_umisteni        spiszup.umisteni,
                                            police,    //p_police          spiszup.police,
                                            paprsek,    //p_paprsek         spiszup.paprsek,
                                            bmPos,    //p_bm_pos          spiszup.bm_pos,
                                            bm,    //p_bm              spiszup.bm,
                                            kubatura,    //p_kubatura        spiszup.kubatura,
                                            vaha, //p_vaha,                spiszup.vaha,
                                            ixsUlm,    //p_ixs_ulm         spiszup.ixs_ulm,
                                            spisPl,    //p_spis_pl         spiszup.spis_pl,
                                            spisZnak,    //p_spis_znak       spiszup.spis_znak,
                                            rokSkartace,    //p_rok_skartace    spiszup.rok_skartace,
                                            rokPredaniSpra,    //p_rok_predani_spra   spiszup.rok_predani_spra,
                                            prizRokSkPre,    //p_priz_rok_sk_pre    spiszup.priz_rok_sk_pre,
                                            typBal,    //p_kod_tyz            spiszup.kod_tyz,
                                            pocetPis,    //p_pocet_pis          spiszup.pocet_pis,
                                            pocetJed,    //p_pocet_j            spiszup.pocet_j,
                                            pocetListu, //p_pocet_listu           , spiszup.pocet_listu
                                            datvzniku,    //p_dat_vzniku         spiszup.dat_vzniku,
                                            new GDateTime(),    //p_dat_prij_spi       spiszup.dat_prij_spi,
                                            new GDateTime(),    //p_dat_uloz_spi       spiszup.dat_uloz_spi,
                                            rokOd,    //p_rok_od             spiszup.rok_od,
                                            rokDo,    //p_rok_do             spiszup.rok_do,
                                            prizRokPrep,    //p_priz_rok_prep      spiszup.priz_rok_prep,
                                            pocKrabic,    //p_poc_krabic         spiszup.poc_krabic,
                                            ixsSuOd,    //p_ixs_su_od          spiszup.ixs_su_od,
                                            ixsFunOd,    //p_ixs_fun_od         spiszup.ixs_fun_od,
                                            pocPisFyz,    //p_pocet_pis_fyz      spiszup.pocet_pis_fyz,
                                            pocJedFyz,    //p_pocet_j_fyz        spiszup.pocet_j_fyz,
                                            prizPocPrep,    //p_priz_poc_prep      spiszup.priz_poc_prep,
                                            prizSkZnPrep,    //p_priz_spz_prep      spiszup.priz_skzn_prep,
                                            skZnak,    //p_skzn               spiszup.skar_znak,
                                            skLhuta,    //p_skar_lhuta         spiszup.skar_lhuta,
                                            skLhutaSprArchiv,    //p_skar_lhuta_spra    spiszup.skar_lhuta_spra    /
                                            rezim,    //p_rezim                 spiszup.rezim
                                            GetKonVolUlm()); // p_p_kon_vol_ulm INTEGER);  /

            // Execute runs the procedure, and its outcome is then read from the wrapper's output
            // fields.
            gspg_new_zup_.Execute();
            // Any negative o_sql_err turns o_err_txt into a non-fatal error, so a failed creation
            // returns no key.
            if (gspg_new_zup_.o_sql_err.Value < 0)
            {
                throw new GNonFatalException(gspg_new_zup_.o_err_txt);
            }

            return sikz;
        }

        /// <summary>
        /// Opravuje údaje balíku.
        /// </summary>
        [GTransactionException(23400578, 23400005)]
        private void Trans_Commit_OpravaBaliku(GString ixsZup, GString ixsSpi, GString ixsFun, GString nazev,
            GString popis, GString poznamka, GString umisteni, GString police, GString paprsek, GDecimal bmPos,
            GDecimal bm, GDecimal kubatura, GDecimal vaha, GString ixsUlm, GString spisPl, GString spisZnak, GInt16 rokSkartace,
            GInt16 rokPredaniSpra, GInt16 prizRokSkPre, GInt16 typBal, GInt16 rokOd, GInt16 rokDo, GInt16 prizRokPrep, GInt32 pocKrabic,
            GDateTime datZmena, GString ixsSuOd, GString ixsFunOd, GInt16 prizPocPrep, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 zmena, GInt16 rezim, GInt16 prizEditVnor)
        {
            // Editing requires an existing key. Unlike creation, no key is generated and no date
            // default applies, so datZmena reaches p_dat_zmena exactly as given.
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400576);

            gspg_opra_zup_09 gspg_opra_zup_ = new gspg_opra_zup_09(Database);

            // Same positional rules as creation. zmena goes to p_zmenu_prov, prizEditVnor to
            // p_priz_edit_vnor, and GetKonVolUlm() again supplies the last argument.
            gspg_opra_zup_.SetInParams(
                          SessionInfo.LogPorCislo,    //p_log_por_cislo  integer,
                                             0, //p_klic           integer,   vubis primary key
                                             ixsZup,    //p_ixs_zup        spiszup.ixs_zup%type,
                                             ixsSpi,    //p_ixs_spi        spiszup.ixs_spi%type,
                                             ixsFun,    //p_ixs_fun        spiszup.ixs_fun%type,
                                             nazev,    //p_nazev          spiszup.nazev%type,
                                             popis,    //p_popis          spiszup.popis%type,
                                             poznamka, //                   spiszup.poznamka
                                             umisteni,    //p_umisteni       spiszup.umisteni%type,
                                             police,    //p_police         spiszup.police%type,
                                             paprsek,    //p_paprsek        spiszup.paprsek%type,
                                             bmPos,    //p_bm_pos         spiszup.bm_pos%type,
                                             bm,    //p_bm             spiszup.bm%type,
                                             kubatura,    //p_kubatura       spiszup.kubatura%type,
                                             vaha,    //p_vaha           spiszup.vaha%type,
                                             ixsUlm,    //p_ixs_ulm        spiszup.ixs_ulm%type,
                                             spisPl,    //p_spis_pl        spiszup.spis_pl%type,
                                             spisZnak,    //p_spis_znak      spiszup.spis_znak%type,
                                             rokSkartace,    //p_rok_skartace   spiszup.rok_skartace%type,
                                             rokPredaniSpra,    //p_rok_predani_spra  spiszup.rok_predani_spra%type,
                                             prizRokSkPre,    //p_priz_rok_sk_pre   spiszup.priz_rok_sk_pre%type,
                                             typBal,    //p_typ_bal           spiszup.kod_tyz%type,
                                             rokOd,    //p_rok_od            spiszup.rok_od%type,
                                             rokDo,    //p_rok_do            spiszup.rok_do%type,
                                             prizRokPrep,    //p_priz_rok_prep     spiszup.priz_rok_prep%type,
                                             pocKrabic,    //p_poc_krabic        spiszup.poc_krabic%type,
                                             datZmena,    //p_dat_zmena         spiszup.dat_zmena%type,
                                             ixsSuOd,    //p_ixs_su_od         spiszup.ixs_su_od%type,
                                             ixsFunOd,    //p_ixs_fun_od        spiszup.ixs_fun_od%type,
                                             prizPocPrep,    //p_priz_poc_prep     spiszup.priz_poc_prep%type,
                                             prizSkZnPrep,    //p_priz_spz_prep     spiszup.priz_skzn_prep%type,
                                             skZnak,    //p_skzn              spiszup.skar_znak%type,
                                             skLhuta,    //p_skar_lhuta        spiszup.skar_lhuta%type,
                                             skLhutaSprArchiv,    //p_skar_lhuta_spra   spiszup.skar_lhuta_spra%type,
                                             zmena,    //p_zmenu_prov        spiszup.zmenu_prov%type,
                                             rezim,    //p_rezim             spiszup.rezim%type
                                             prizEditVnor, //p_priz_edit_vnor integer
                                             GetKonVolUlm()); // p_p_kon_vol_ulm integer);

            gspg_opra_zup_.Execute();

            // A negative o_sql_err is raised as a non-fatal error carrying the procedure's own
            // text.
            if (gspg_opra_zup_.o_sql_err.Value < 0)
            {
                throw new GNonFatalException(gspg_opra_zup_.o_err_txt);
            }
        }

        /// <summary>
        /// Stornovaní balíku.
        /// </summary>
        [GTransactionException(23400030, 23400006)]
        private void Trans_Commit_StornovaniBaliku(GString ixsZup, GString ixsSpi, GDateTime datZmena, GInt16 konVolUlm)
        {
            // Cancellation takes konVolUlm from the caller instead of GetKonVolUlm(), and datZmena
            // goes to p_dat_zmena. This method calls only Execute and reads no error output
            // afterwards.
            gspg_storno_zup_02 gspg_storno_zup_ = new gspg_storno_zup_02(Database);

            gspg_storno_zup_.SetInParams(
                           SessionInfo.LogPorCislo,   //p_log_por_cislo integer,
                                                 0, //p_klic          integer, primary key vubis
                                                 ixsZup,    //p_ixs_zup       spiszup.ixs_zup%type,
                                                 ixsSpi,    //p_ixs_spi       spiszup.ixs_spi%type,
                                                 datZmena,    //p_dat_zmena     spiszup.dat_zmena%type
                                                 konVolUlm); //p_p_kon_vol_ulm integer);

            gspg_storno_zup_.Execute();
        }

        /// <summary>
        /// Změna vlastníka balíku
        /// </summary>
        [GTransactionException(23900529, 23420069)]
        private void Trans_Commit_ZmenaVlastnikaBaliku(GString ixsZup,
                                                GString ixsSpi,
                                                GString ixsFun,
                                                GDateTime datZmena)
        {
            // Hands the balík to the owner ixsFun through gspg_vlast_zup_01. datZmena is the
            // change timestamp passed to p_dat_zmena.
            gspg_vlast_zup_01 gspg_vlast_zup_ = new gspg_vlast_zup_01(Database);
            gspg_vlast_zup_.SetInParams(
                           SessionInfo.LogPorCislo, // p_log_por_cislo integer,
                                              0, // p_klic integer,  /* primary key VUBIS */
                                              ixsZup, //p_ixs_zup         SpiSzup.ixs_zup%type,
                                              ixsSpi, //p_ixs_spi         SpiSzup.ixs_spi%type,
                                              ixsFun, //p_ixs_fun         SpiSzup.ixs_fun%type,
                                              datZmena); //p_dat_zmena       SpiSzup.dat_zmena%type - datumu a casu zmeny u viceuzivatelskeho rezimu
            gspg_vlast_zup_.Execute();
        }

        public bool JePovolenyPocetDokSpisVBaliku(GString ixsZup)
        {
            try
            {
                // A null ixsZup throws NullReferenceException on this access. The general catch
                // below wraps it in a GException, as it does any exception that is not a
                // GException.
                if (ixsZup.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(23100354);
                }

                // All content rows count here, written documents included, through
                // VseVcPisemnosti.
                Int32 pocetDokSpisVBalikuMySql = PocetDokSpisVBaliku(ixsZup, TypObsahuBaliku.VseVcPisemnosti, false);


                // Answers whether one more document fits: true when the limit is 0, or when the
                // count is strictly below the limit. With a limit of 50, a count of 49 gives true
                // and a count of 50 gives false.
                return PovolenyPocetDokspisVBaliku == 0 || PovolenyPocetDokspisVBaliku > pocetDokSpisVBalikuMySql;
            }
            catch (GException)
            {
                // G exceptions pass through unchanged so their own codes reach the caller.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900499, 23920052, ex);
            }
        }

        /// <summary>
        /// Kontrola povoleného počtu při zakládání do balíku
        /// </summary>
        /// <param name="ixsZup">Ixs balíku</param>
        /// <param name="ixsVkladanych">Za přidání více dokumentů zároveň</param>
        private void Trans_KontrolaPoctuEntitVBaliku(GString ixsZup, GString[] ixsVkladanych)
        {

            try
            {
                // Paired documents are not counted here, because the check is called with false
                // for iParove. Any overflow rejects the whole set with one non-fatal error that
                // names the limit.
                if (!JeMoznoVlozitHromadneDoBaliku(ixsVkladanych, ixsZup, false))
                {
                    // The log records how many identifiers were offered, not how many entities
                    // they would add.
                    Log.Debug("KontrolaPoctuEntitVBaliku 23900648 WARNING: " +
                     ixsVkladanych.Length.ToString());
                    throw new GNonFatalException(GResources.GetResourceText(23920054, PovolenyPocetDokspisVBaliku));
                }

            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900506, 23920052, ex);
            }
        }

        /// <summary>
        /// Kontrola povoleného počtu při hromadném zakládání do balíku, při parovém vkládání i s parovými počítane.
        /// </summary>
        /// <param name="_PIDsVkladanych">Za přidání více dokumentů zároveň</param>
        /// <param name="ixsZup">Ixs balíku</param>
        private bool Trans_JeMoznoVlozitHromadneDoBaliku(GString[] _PIDsVkladanych,
                                                       GString ixsZup,
                                                       bool iParove)
        {

            try
            {
                // A limit of 0 accepts the batch before any query runs.
                if (PovolenyPocetDokspisVBaliku == 0)
                    return true;

                // Counting starts from the current content count, or from 0 when ixsZup is empty.
                // Example: limit 10, 8 present and two single entities give 10 and true; a third
                // entity gives 11 and false.
                Int32 pocetDokspisVBaliku = ixsZup.IsNullOrEmpty ? 0 : PocetDokSpisVBaliku(ixsZup, TypObsahuBaliku.VseVcPisemnosti, false);

                // A balík already above the limit rejects even an empty batch.
                if (pocetDokspisVBaliku > PovolenyPocetDokspisVBaliku)
                    return false;

                foreach (GString ixp in _PIDsVkladanych)
                {
                    // One document can add several entities: its pair when iParove is set, plus
                    // the rows listed for a spis, as counted by
                    // Trans_GetPocetEntitProVlozeniDoBaliku. The loop stops at the first overflow.
                    pocetDokspisVBaliku += GetPocetEntitProVlozeniDoBaliku(ixp, iParove, false);
                    if (pocetDokspisVBaliku > PovolenyPocetDokspisVBaliku)
                        return false;
                }

                return true;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900497, 23920052, ex);
            }
        }


        /// <summary>
        /// return objekt s kompletním přehledem akcí pro každý zadávaný entit, chyba při akci je pak obsažena v tomto výstupu.
        /// </summary>
        [GTransactionException(23900390, 23420069)]
        private IGGroupResult Trans_HromadneVlozeniPisemnostiDoBaliku(GString[] _ixsVkladanych,
                                                                    GString ixsZup,
                                                                    bool iParove,
                                                                    GString ixsSpi)
        {
            //obsahuje odpovědi zpracování
            GGroupResult gGroupResult = new GGroupResult();

            // The capacity check runs before the try, so a rejected batch throws without inserting
            // anything and without the recalculation in the finally block.
            if (!JeMoznoVlozitHromadneDoBaliku(_ixsVkladanych, ixsZup, iParove))
                throw new GNonFatalException(GResources.GetResourceText(23920054, PovolenyPocetDokspisVBaliku));
            try
            {
                // Each document has its own try. A non-fatal error becomes that document's result
                // row and the loop goes on. Any other exception leaves the loop and reaches the
                // caller after the finally block has run.
                foreach (GString l_entitIxp in _ixsVkladanych)
                {
                    //Chyba se ignoruje protože viz "return" na konci (chybový txt je v gGroupResult.
                    try
                    {
                        // The false argument suppresses recalculation for each document; the
                        // finally block recalculates once for the whole balík.
                        VlozeniPisemnostiDoBaliku(ixsZup, l_entitIxp, ixsSpi, false/*činnost se provádí bez případných chyb v metodě bez přepočitání a následně velký přepočet - viz finally níže*/, true);

                        // When paired documents are requested, the result row for the main
                        // document is added on the paired path. A document with no pair gets
                        // a plain result row.
                        if (iParove)
                        {
                            //nejprve pokus o přemístění parového dokumentu, pokud budou problémy s parovym dokumentem - nevrací v chybě nic
                            GString l_ixpParove = GetIxpParoveho(l_entitIxp, true);

                            if (l_ixpParove.IsNullOrEmpty)
                                gGroupResult.Add(new GGroupResultItem(l_entitIxp, (GString)""));

                            if (!l_ixpParove.IsNullOrEmpty)
                            {
                                try
                                {
                                    VlozeniPisemnostiDoBaliku(ixsZup, l_ixpParove, ixsSpi, false/*činnost se provádí bez případných chyb v metodě bez přepočitání a následně velký přepočet - viz finally níže*/, true);
                                    gGroupResult.Add(new GGroupResultItem(l_entitIxp, (GString)""));
                                }
                                catch (GNonFatalException ex)
                                {
                                    // A failed pair insertion leaves the main document inserted.
                                    // Its row is marked ProvedenoSUpozornenim and carries the
                                    // pair's ixp and, after a dash, the error's short message.
                                    gGroupResult.Add(new GGroupResultItem(l_entitIxp,
                                        (GString)(IGWflCommon.GetPriznakResult(TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim) +
                                        GResources.GetResourceText(23920034, l_ixpParove) + " - " + ex.ShortMessage)));
                                }
                            }
                        }
                        else
                        {
                            gGroupResult.Add(new GGroupResultItem(l_entitIxp, (GString)""));
                        }
                    }
                    catch (GNonFatalException ex)
                    {
                        // The failure's short message becomes the row text; the rows above use an
                        // empty text when the insertion went through.
                        gGroupResult.Add(new GGroupResultItem(l_entitIxp, ex.ShortMessage));
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                //finally pro přepočet vždy
                GString l_sikzSpi = ((!AktualniSpisovna.IsNullOrEmpty) ?
                        AktualniSpisovna :
                        ServerContext.GetSessionInfo().IxsSu);

                // A new GAkceVeSpisovne instance is created for each recalculation, unlike the
                // cached AkceSDokSpisInst.
                GAkceVeSpisovne akceVeSupisovneInstance = CreateServer<GAkceVeSpisovne>();
                akceVeSupisovneInstance.PrepoctiVse(ixsZup, l_sikzSpi, out int pocetPrepoctuUspesnych, out int pocetPrepoctuSNeuspesnouAkci, out string txtVysledku, true);
            }
            return gGroupResult;
        }

        /// <summary>
        /// Removes each listed document from whichever balík holds it, with one result row per
        /// document. A row built from the ixp alone means success. GDU installations refuse the
        /// whole call before any removal, and this method has no recalculation step.
        /// </summary>
        [GTransactionException(23900570, 23420069)]
        private IGGroupResult Trans_HromadneVyjmoutPisemnostiZBaliku(GString[] _ixps)
        {
            if (_ixps == null)
                throw new GArgumentNullException(23900569);

            if (((GWflServerBase)WflGlobalInst).IsGDUInstalace())
                throw new GNonFatalException(GResources.GetResourceText(23920067));

            GWflSpiCommon gWflSpiCommonRefInstance = CreateServer<GWflSpiCommon>();
            GGroupResult gGroupResult = new GGroupResult();
            foreach (GString l_ixp in _ixps)
            {
                try
                {
                    // The balík is looked up for each document, so documents from different balíky
                    // can be removed in one call. A document found in none gets an error row and
                    // is skipped.
                    GString l_ixsZup = gWflSpiCommonRefInstance.GetIxsZup(l_ixp, true);
                    if (l_ixsZup.IsNullOrEmpty)
                    {
                        gGroupResult.Add(new GGroupResultItem(l_ixp, (GString)GResources.GetResourceText(23920065)));
                        continue;
                    }
                    // This request uses AktualniSpisovna as the spisovna and passes true, whereas
                    // the single-document removal passes the caller's ixsSpi and false.
                    AkceSDokSpisInst.VyjmutiPisemnostiZBaliku(IGWflCommon.GetGAkceEntityVBalikuReguestDto(l_ixsZup, l_ixp, AktualniSpisovna), true);
                    gGroupResult.Add(new GGroupResultItem(l_ixp));
                }
                catch (GNonFatalException ex)
                {
                    // As in bulk insertion, a non-fatal failure is recorded for its document and
                    // the loop continues with the next one.
                    gGroupResult.Add(new GGroupResultItem(l_ixp, ex.ShortMessage));
                }
            } // for each entitIxp
            return gGroupResult;
        }

        /// <summary>
        /// Vyjmutí písemnosti z balíku.
        /// </summary>
        [GTransactionException(23400034, 23420069)]
        private void Trans_Commit_VyjmutiPisemnostiZBaliku(GString ixsZup, GString ixp, GString ixsSpi)
        {
            // Delegates to the same removal action as the bulk path, with the spisovna supplied by
            // the caller.
            AkceSDokSpisInst.VyjmutiPisemnostiZBaliku(IGWflCommon.GetGAkceEntityVBalikuReguestDto(ixsZup, ixp, ixsSpi), false);
        }

        /// <summary>
        /// Vložení pisemnosti do existujícího balíku.
        /// </summary>
        public void VlozeniPisemnostiDoBaliku(GString ixsZup, GString ixp, GString ixsSpi)
        {
            // Public entry for one document. It forwards to the overload with a fourth argument of
            // true.
            VlozeniPisemnostiDoBaliku(ixsZup, ixp, ixsSpi, true);
        }

        /// <summary>
        /// Vložení pisemnosti do existujícího balíku.
        /// </summary>
        [GTransactionException(23900398, 23420069)]
        private void Trans_Commit_VlozeniPisemnostiDoBaliku(GString ixsZup, GString ixp, GString ixsSpi, bool _prepocitat)
        {
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400075);

            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400076);

            // ixsSpi may be empty, since only null is rejected here, while the balík and document
            // keys must be non-empty.
            if (ixsSpi == null)
                throw new GArgumentNullException(23400077);

            Log.Debug("VlozeniPisemnostiDoBaliku 23900629/1: START ixp: " + ixp.ToString() + ", ixsZup: " + ixsZup.ToString());

            gspg_vlo_pis_zup_02 gspg_vlo_pis_zup_ = new gspg_vlo_pis_zup_02(Database);

            // The bool _prepocitat becomes 1 or 0 for p_p_prepocitat. The bulk path sets it to
            // false and recalculates once at the end.
            gspg_vlo_pis_zup_.SetInParams(
                                   SessionInfo.LogPorCislo,    //p_log_por_cislo     integer
                                         0, //p_klic              integer   vubis
                                         ixsZup,    //p_ixs_zup           spiszup.ixs_zup%type,
                                         ixp, //p_ixp               wflspid.ixp%type),
                                         ixsSpi,    //p_ixs_spi           spiszup.ixs_spi%type,
                                         (_prepocitat ? (GInt16)1 : (GInt16)0)); //p_p_prepocitat             zda se má dělat přepočet objem. údajů ano/ne

            // No error output is read after Execute in this method. The start and end log lines
            // bracket the procedure call.
            gspg_vlo_pis_zup_.Execute();

            Log.Debug("VlozeniPisemnostiDoBaliku 23900629/2: END ixp: " + ixp.ToString() + ", ixsZup: " + ixsZup.ToString());

        }

        /// <summary>
        /// Vypočítá počet entit, které se budou vkládat do balíku. Řeší se tím i parový dokumentsociální dávky.
        /// </summary>
        /// <param name="_ixp">ID entitu, který se bude vkládat do baliku</param>
        /// <param name="_vkladatIParove">Zda se předpokládá vkládání i parových dokumentů</param>
        /// <returns>Počet entit, které se budou vkládat do baliku jedná se spíše o 1 nebo 2 a vyšší než 2 pro sběrné archy u sociálních dávek</returns>
        [GTransactionException(23900500, 23420082)]
        private int Trans_GetPocetEntitProVlozeniDoBaliku(GString _ixp, bool _vkladatIParove)
        {
            if (_ixp.IsNullOrEmpty)
                throw new GArgumentException(23900501);

            // Counting starts at 1 for the document itself. Example: a spis with a pair and three
            // rows from SeznamSbernyArchSpisu counts 1 + 1 + 3 = 5. A plain document without a
            // pair counts 1.
            Int32 pocetDokspisVBaliku = 1;
            if (_vkladatIParove)
            {
                // The pair lookup runs with newTransaction false and adds 1 only when a pair ixp
                // comes back.
                if (!GetIxpParoveho(_ixp, false).IsNullOrEmpty)
                    pocetDokspisVBaliku++;
            }

            //PRIZ_SPIS                    1-ano, 0-ne
            if (DetWflspidInst.IsSpis(_ixp, false) == (GInt16)Priznak.Ano)
            {
                GFilter<FilSbernyArchSpisu>[] filtry = new GFilter<FilSbernyArchSpisu>[0];
                SeznamSbernyArchSpisuDataSet.SeznamSbernyArchSpisuDataTable seznSbernychArchuSpisu =
                                        DetSslsdcjInst.SeznamSbernyArchSpisu(_ixp, false, filtry).SeznamSbernyArchSpisu;

                // Each row of the returned table adds one entity.
                pocetDokspisVBaliku = pocetDokspisVBaliku + seznSbernychArchuSpisu.Count;
            }

            return pocetDokspisVBaliku;
        }

        /// <summary>
        /// Vrací parový dokument k zadanéma dokumentu (nebo null).
        /// </summary>
        public GString GetIxpParoveho(GString _ixp, bool _newTransaction)
        {
            if (_ixp.IsNullOrEmpty)
                throw new GArgumentException(23900391);


            // The result starts as GString.Null, not a C# null, and stays so when no pair is
            // found, so callers test IsNullOrEmpty.
            GString l_updIxpParoveho = GString.Null;
            try
            {
                // A GetPrizCj value of 0 skips every lookup and leaves the result Null.
                GInt16 l_wflsdcj_priuujuci_entita = DetWflspidInst.GetPrizCj(_ixp, _newTransaction);

                if (l_wflsdcj_priuujuci_entita != 0)
                {
                    GWflsdcj l_wflsdcj_local = new GWflsdcj();
                    // For PrizVazbCj.DokSpis the pair is found through the document's ixs_cj.
                    // GetIxpInit returns one ixp and a second through its out parameter, and
                    // whichever differs from _ixp is taken. Example: with A returned first and B
                    // second, asking for A yields B and asking for B yields A.
                    if (l_wflsdcj_priuujuci_entita == (GInt16)PrizVazbCj.DokSpis)
                    {
                        GString l_updIxsCj = DetWflspidInst.GetIxsCj(_ixp);

                        // An empty ixs_cj leaves the result Null.
                        if (!l_updIxsCj.IsNullOrEmpty)
                        {
                            GString l_updTempIxpParoveho2 = GString.Null;

                            GString l_updIxpInit = l_wflsdcj_local.GetIxpInit(l_updIxsCj, out l_updTempIxpParoveho2, _newTransaction);

                            if (l_updIxpInit != _ixp)
                            {
                                l_updIxpParoveho = l_updIxpInit;
                            }
                            else if (l_updTempIxpParoveho2 != _ixp)
                            {
                                l_updIxpParoveho = l_updTempIxpParoveho2;
                            }
                            Log.Debug("GetIxpParoveho:GetIxpParoveho 23900394 ixp: {0}, l_ixpParoveho: {1}", _ixp, l_updIxpParoveho);
                        }
                    }
                    else
                    {
                        // Any other non-zero value asks NactiIxpDokumentuVazanehoPrezCj directly
                        // for the bound document.
                        l_updIxpParoveho = l_wflsdcj_local.NactiIxpDokumentuVazanehoPrezCj(_ixp, _newTransaction);
                        Log.Debug("GetIxpParoveho:GetIxpParoveho 23900396 ixp: {0}, l_ixpParoveho: {1}", _ixp, l_updIxpParoveho);
                    }
                }

                // A lookup that points back at the document itself is not a pair, so the result is
                // reset to Null.
                if (l_updIxpParoveho == _ixp)
                {
                    l_updIxpParoveho = GString.Null;
                }

                Log.Debug("GetIxpParoveho:GetIxpParoveho 23900397 ixp: {0}, l_ixpParoveho: {1}", _ixp, l_updIxpParoveho);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions that are not GException are wrapped in a GException with the original
                // as inner exception.
                throw new GException(23900392, 23420069, ex);
            }

            return l_updIxpParoveho;
        }

        /// <summary>
        /// Změna spisového znaku balíku.
        /// </summary>
        [GTransactionException(23400575, 23420069)]
        private void Trans_Commit_ZmenaSpisovehoZnakuBaliku(GString ixsZup, GString ixsSpi, GString spisPl,
            GString spisZnak, GInt16 rokSkartace, GInt16 prizSkZnPrep, GString skZnak, GInt16 skLhuta, GInt16 skLhutaSprArchiv, GInt16 prizEditVnor, GDateTime datZmena)
        {
            // Only the balík key must be non-empty and ixsSpi non-null. Null spisPl, spisZnak and
            // rokSkartace are replaced by empty typed values, so the positional call below always
            // receives objects.
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400081);

            if (ixsSpi == null)
                throw new GArgumentNullException(23400082);

            if (spisPl == null)
                spisPl = new GString(50);

            if (spisZnak == null)
                spisZnak = new GString(50);

            if (rokSkartace == null)
                rokSkartace = new GInt16();

            gspg_zmspz_zup_04 gspg_zmspz_zup_ = new gspg_zmspz_zup_04(Database);

            // skZnak, skLhuta and skLhutaSprArchiv follow prizSkZnPrep in position, and
            // prizEditVnor and datZmena close the list.
            gspg_zmspz_zup_.SetInParams(
                               SessionInfo.LogPorCislo,    //p_log_por_cislo     integer,
                                                  0, //p_klic              integer, primary key vubis
                                                  ixsZup,                        //p_ixs_zup           spiszup.ixs_zup%type,
                                                  ixsSpi,                        //p_ixs_spi           spiszup.ixs_spi%type,
                                                  spisPl,                        //p_spis_pl           spiszup.spis_pl%type,
                                                  spisZnak, //p_spis_znak         spiszup.spis_znak%type,
                                                  rokSkartace, //p_rok_skartace      spiszup.rok_skartace%type,
                                                  prizSkZnPrep, // p_priz_spz_prep     spiszup.priz_skzn_prep%type,
                                                  skZnak,
                                                  skLhuta,
                                                  skLhutaSprArchiv,
                                                  prizEditVnor, //p_priz_edit_vnor    integer
                                                  datZmena);    //p_dat_zmena         spiszup.dat_zmena%type

            gspg_zmspz_zup_.Execute();

            // This wrapper names its error outputs v_sql_err and v_err_txt. A negative code
            // becomes a non-fatal error with the procedure's text.
            if (gspg_zmspz_zup_.v_sql_err.Value < 0)
            {
                throw new GNonFatalException(gspg_zmspz_zup_.v_err_txt);
            }

        }

        /// <summary>
        /// Změna umisteni balíku.
        /// </summary>
        [GTransactionException(23900528, 23420069)]
        private void Trans_Commit_ZmenaUloznehoMistaBaliku(GString ixsZup,
                                                        GString ixsSpi,
                                                        GString ixsUlm,
                                                        GString umisteni,
                                                        GString police,
                                                        GString paprsek,
                                                        GDecimal bmp,
                                                        GDecimal bm,
                                                        GDecimal kubatura,
                                                        GDecimal vaha,
                                                        GDateTime datZmena,
                                                        GInt16 konVolUlm)
        {
            // Passes ixsUlm, the placement text fields and the four decimal measures in the
            // procedure's order. konVolUlm comes from the caller, and nothing is read back after
            // Execute.
            gspg_zmulm_zup_03 gspg_zmulm_zup_ = new gspg_zmulm_zup_03(Database);
            gspg_zmulm_zup_.SetInParams(
                          SessionInfo.LogPorCislo,// p_log_por_cislo integer,
                                            0, // p_klic integer, /* primary key vubis */
                                            ixsZup, //p_ixs_zup         spiszup.ixs_zup%type,
                                            ixsSpi, //p_ixs_spi         spiszup.ixs_spi%type,
                                            ixsUlm, //p_ixs_ulm         spiszup.ixs_ulm%type,
                                            umisteni, //p_umisteni       spiszup.umisteni%type,
                                            police, //p_police         spiszup.police%type,
                                            paprsek, // p_paprsek       spiszup.paprsek%type,
                                            bmp, //p_bm_pos         spiszup.bm_pos%type,
                                            bm, // p_bm             spiszup.bm%type,
                                            kubatura, //p_kubatura       spiszup.kubatura%type,
                                            vaha,
                                            datZmena,
                                            konVolUlm);
            gspg_zmulm_zup_.Execute();
        }

        /// <summary>
        /// Vrátí nově vygenerovaný identifikátor balíku.
        /// </summary>
        public GString GenerateIxsZup()
        {
            // Takes the next identifier for vas.spirzup from GenerateIxx and wraps it in a GString
            // of width 12, the width also used for the ixs buffers elsewhere in this file.
            return new GString((string)GenerateIxx("vas.spirzup"), 12);
        }

        /// <summary>
        /// Převede stavové atributy na textové v každém seznamu, kde navrací textové hodnoty.
        /// </summary>
        /// <param name="stavSul">Stav balíku.</param>
        /// <param name="prizVyp">Příznak vyplnění balíku.</param>
        /// <param name="prizSkn">Příznak stanovení zákona a paragrafu do spisového plánu.</param>
        /// <param name="stavSulTxt">Texová podoba stavu balíku.</param>
        /// <param name="prizVypTxt">Texová podoba příznaku vyplnění balíku.</param>
        /// <param name="prizSknTxt ">Texová podoba označení, že došlo ke stanovení zákona a paragrafu do spisového plánu.</param>
        [GTransactionException(23400051, 23400010)]
        private void Trans_StavyNaText(GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn, out GString stavSulTxt, out GString prizVypTxt, out GString prizSknTxt)
        {
            // All three codes must be non-null. Each is turned into text by a lookup on its column
            // in its own code table: spicsul, spicvyp and spicskn.
            if (stavSul == null || prizVyp == null || prizSkn == null)
                throw new GArgumentNullException(23400070);

            stavSulTxt = GetTxtCiselniku("spicsul", "stav_sul", stavSul);
            prizVypTxt = GetTxtCiselniku("spicvyp", "priz_vyp", prizVyp);
            // Only prizSkn skips the lookup for zero. A zero stavSul or prizVyp is still looked
            // up.
            if (prizSkn == 0)
                prizSknTxt = String.Empty; // pokud je priznak 0, text bude prazdny, 0 odpovida hodnote null v ciselniku
            else
                prizSknTxt = GetTxtCiselniku("spicskn", "priz_skn", prizSkn);
        }

        /// <summary>
        /// Přidělení balíku v přípravě - členění.
        /// </summary>
        [GTransactionException(23400212, 23420061)]
        private void Trans_Commit_PrideleniBalikuVPriprave(GString ixsZup, GString ixsSpiDo, GDateTime datZmena, GInt16 uzav, GInt16 pridel)
        {
            // pridel is cast to GInt32 for p_p_hodnota, ixsSpiDo is the target spisovna, and
            // p_p_u_existence_spisovny and p_klic are always 0.
            gspg_pridel_zup_01 gspg_pridel_zup_ = new gspg_pridel_zup_01(Database);

            gspg_pridel_zup_.SetInParams(
                                SessionInfo.LogPorCislo,  // p_log_por_cislo					INTEGER,
                                                   0, // p_klic uz neni pouzivane		
                                                   ixsZup,  // p_ixs_zup							SPIBAL.ixs_zup%TYPE,
                                                   ixsSpiDo, // p_ixs_spi							SPIBAL.ixs_spi%TYPE,
                                                   datZmena,  // p_dat_zmena  114338             SPIBAL.dat_zmena%TYPE  - datumu a casu zmeny u viceuzivatelskeho rezimu
                                                   (GInt32)0,  // p_p_u_existence_spisovny         integer        -  hodnota 1 udava ze se jedna
                                                   (GInt32)pridel  // p_p_hodnota               integer     -  hodnota 0-odstranit   1-prirazeni
                                                   );
            gspg_pridel_zup_.Execute();
        }

        /// <summary>
        /// Uloží k balíku číslo (ixb) ukládacího prostoru.
        /// </summary>
        [GTransactionException(23400675, 23420098)]
        private void Trans_VlozitIxbAipKBaliku(GString ixsZup, GString ixbAip, bool newTransaction)
        {
            // Both keys must be non-empty. The second argument of each exception names the column
            // concerned.
            if (ixsZup == null || ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23400676, "ixs_zup");

            if (ixbAip == null || ixbAip.IsNullOrEmpty)
                throw new GArgumentNullException(23400677, "ixb_aip");

            // Updates ixb_aip directly on the spiszup row. An unknown ixsZup changes no rows and
            // raises nothing here.
            this.Database.SQL.Execute(
            "UPDATE vas.spiszup SET ixb_aip = ? WHERE ixs_zup = ?", new IGDbType[] { ixbAip, ixsZup });
        }

        //Povinné operace při evidenci balíku.++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        /// <summary>
        /// Načte informace o balíku. K mání je pozitivní i negativní stav (je-li balík ve stornu - pak je navrácen a nemá např. přiřazenou spisovnu)
        /// </summary>
        [GTransactionException(23400579, 23420063)]
        private GSpiszupDataSet.SeznamRow Trans_Detail(GString _ixs_zup)
        {
            if (_ixs_zup.IsNullOrEmpty)
                throw new GArgumentNullException(23400580);

            GSpiszupDataSet spiszupDataSet = new GSpiszupDataSet();

            // Subselects add the names from vas.ginszmp for ixs_zmp_od and priz_skar from the
            // spisska row linked through spivska. priz_trans_log is joined in only when
            // IsGDUInstalaceProp is set, and the key filter is appended after, so the concatenated
            // text must remain one valid statement.
            String select = @"
SELECT ixs_zup,ixs_ulm,ixs_zup_nad,priz_nad,pocet_pis,pocet_j,stav_sul,priz_skn,priz_vyp,kod_tyz,spis_pl,spis_znak,skar_znak,skar_lhuta,skar_lhuta_spra,nazev,popis,rok_skartace,rok_predani_spra,bm,bm_pos,kubatura,umisteni,ixs_su_od,ixs_spi_do,ixs_zmp_od,(SELECT nazev_su FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od) AS nazev_su_od, (SELECT nazev_fun FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od) AS nazev_fun_od,(SELECT nazev_ref FROM vas.ginszmp WHERE ixs_zmp = ixs_zmp_od) AS nazev_ref_od, (SELECT spisska.priz_skar FROM vas.spisska spisska, vas.spivska spivska WHERE spivska.ixs_ska = spisska.ixs_ska AND spivska.ixs_zup = spiszup.ixs_zup) AS priz_skar, ixs_fun_do,ixs_spi_akt,ixs_fun_akt,dat_skartace,dat_vzniku,dat_uloz_spi,dat_prij_spi,dat_zmena,zmenu_prov,poz_skar,vaha,police, paprsek,s_fyz,s_ele,poc_krabic,rok_od,rok_do,priz_rok_prep,priz_rok_sk_pre,pocet_listu,s_fyz, s_ele, pocet_j_fyz, pocet_pis_fyz, priz_poc_prep, priz_skzn_prep, " +
// dodatek si vyzaduje transportni log, chci ho zobrazit taky
(IsGDUInstalaceProp ? "priz_trans_log, " : string.Empty) +
@"ixb_aip, poznamka 
 FROM vas.spiszup spiszup";

            select += " WHERE ixs_zup = ?";
            // The balík key is bound as the only parameter.
            FillDataTable(spiszupDataSet.Seznam, select, new IGDbType[1] { _ixs_zup });

            // An empty result is a non-fatal error, so callers never receive a missing row. Only
            // the first row is returned.
            if (spiszupDataSet.Seznam.Rows.Count == 0)
            {
                throw new GNonFatalException(GResources.GetResourceText(23420087));
            }

            GSpiszupDataSet.SeznamRow row = spiszupDataSet.Seznam[0];

            // Null physical counts become 0 and the two null flags become 1, but only in the
            // returned row; nothing is written back here.
            if (row.pocet_j_fyz.IsNull)
                row.pocet_j_fyz = new GInt32(0);

            if (row.pocet_pis_fyz.IsNull)
                row.pocet_pis_fyz = new GInt32(0);

            if (row.priz_poc_prep.IsNull)
                row.priz_poc_prep = new GInt16(1);

            if (row.priz_skzn_prep.IsNull)
                row.priz_skzn_prep = new GInt16(1);

            return row;
        }


        /// <summary>
        /// Writes kod_tyz from the enum's integer value, placed in the SQL text as a quoted
        /// literal, while ixs_zup goes as a parameter. Only a null key is rejected, so an empty key
        /// still reaches the update.
        /// </summary>
        [GTransactionException(23900046, 23420069)]
        private void Trans_Commit_SetTypBaliku(GString _ixs_zup, SpictyzEnum _typ)
        {
            if (_ixs_zup == null)
                throw new GArgumentNullException(23900034);

            string del = "UPDATE vas.spiszup " +
                            "SET kod_tyz = '" + ((int)_typ) + "' " +
                            "WHERE ixs_zup = ?";

            this.Database.SQL.Execute(del, new IGDbType[] { _ixs_zup });
        }

        #endregion MetodyPouzitelneVTransakci

        #region neúplné metody nelze použít v transakci
        /// <summary>
        /// Decides whether a document may go into the balík and whether a takeover question is
        /// needed. On return _dotaz is empty when no question is needed; otherwise it holds the
        /// question text and _prevzit is set. Refusals come out as non-fatal errors.
        /// </summary>
        public void KontrolaMoznostiVlozeni(GString _ixsZup, GString _ixp,
                                            out string _dotaz, out bool _prevzit)
        {
            _prevzit = false;
            Log.Debug("KontrolaMoznostiVlozeni:KontrolaMoznostiVlozeni START 23900234/1  _ixsZup: {0}, _ixp: {1}", _ixsZup, _ixp);

            if (_ixsZup.IsNullOrEmpty)
                throw new GArgumentNullException(23900225);

            if (_ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23900226);

            _dotaz = string.Empty;

            GSpiszupDataSet.SeznamRow l_baliek = Detail(_ixsZup, true);
            if (l_baliek == null)
            {
                throw new GNonFatalException(GResources.GetResourceText(23920017, _ixsZup.ToString()));
            }

            Int16 stav_sul = l_baliek.stav_sul.Value;
            // Ownership matters only while the balík is Pripraveno or PridelenoDoSpisovny, and a
            // document already owned passes without further checks. In any other state the
            // document must already be in the current spisovna, and ownership is not examined.
            if (stav_sul == (Int16)SpicsulEnum.Pripraveno
            || stav_sul == (Int16)SpicsulEnum.PridelenoDoSpisovny)
            {
                // v priprave a mimo zasoby resit vlastnictvi pisemnosti
                if (DetWflspidInst.IsDokSpisVlastni(_ixp, true) == false)
                {
                    // A foreign document present in wflspid goes through the takeover check, which
                    // either throws or fills _dotaz and _prevzit.
                    if (DetWflspidInst.ExistujeDokSpisVeWflspid(_ixp, true))
                    {
                        //spis je cizi, pta se na převzetí

                        Log.Debug("KontrolaMoznostiVlozeni:KontrolaMoznostiVlozeni 23900234/2   _ixsZup: {0},_ixp: {1}, _dotaz: {2}", _ixsZup, _ixp, _dotaz);

                        // The takeover check throws when no takeover is possible, so reaching the
                        // next line means _dotaz holds a question.
                        KontrolaVlastnictviProVlozeni(_ixp, out _dotaz, out _prevzit, true);


                        Log.Debug("KontrolaMoznostiVlozeni:KontrolaMoznostiVlozeni 23900234/3   _ixsZup: {0},_ixp: {1}, _dotaz: {2}", _ixsZup, _ixp, _dotaz);
                    }
                    else
                    {
                        //spisu neexistuje

                        Log.Debug("KontrolaMoznostiVlozeni:KontrolaMoznostiVlozeni 23900234/4   _ixsZup: {0},_ixp: {1}, _dotaz: {2}", _ixsZup, _ixp, _dotaz);

                        // A document absent from wflspid must at least exist according to
                        // ExistujeDokSpisVeWflspidxx. It is then accepted without an ownership
                        // question.
                        if (DetWflspidInst.ExistujeDokSpisVeWflspidxx(_ixp, true) == false)
                            throw new GNonFatalException(GResources.GetResourceText(23920027, _ixp.ToString()));

                        //Ve wfltsoid je tomu lze vložit, nebudeme se ptát na vlastnictví, prostě není zatím interěsní v evidenci
                    }
                }
            }
            else
            {
                // v jinem stavu neresit vlastnictvi
                if (IsDokSpisVAktualniSpisovne(_ixp, true) == false)
                    throw new GNonFatalException(GResources.GetResourceText(23920019, _ixp.ToString()));
            }

            Log.Debug("KontrolaMoznostiVlozeni:KontrolaMoznostiVlozeni 23900234/5   _ixsZup: {0},_ixp: {1}, _dotaz: {2}", _ixsZup, _ixp, _dotaz);

        }

        /// <summary>
        /// Reads the document's typ_ag, current owner and stav_pis from vas.wflspid joined with
        /// vas.ginctag. On a normal return _prevzit is always true and _dotaz non-empty, because
        /// every path that does not take over throws.
        /// </summary>
        [GTransactionException(23900229, 23420069)]
        private void Trans_KontrolaVlastnictviProVlozeni(GString _ixp,
            out string _dotaz,
            out bool _prevzit)
        {
            _prevzit = false;

            Log.Debug("KontrolaVlastnictviProVlozen:KontrolaVlastnictviProVlozen START 23900233/1  _ixp: {0}", _ixp);


            _dotaz = string.Empty;

            GInt16 typ_ag = new GInt16(0);
            GString ixs_su_akt = new GString(12);
            GString ixs_fun_akt = new GString(12);
            GInt16 stav_pis = new GInt16(0);
            GString typ_ag_txt = new GString(100);
            if (!this.Database.SQL.SelectImmediate(@"
                SELECT a.typ_ag, a.ixs_su_akt, a.ixs_fun_akt, a.stav_pis, b.typ_ag_txt 
                 FROM vas.wflspid a, vas.ginctag b 
                 WHERE a.ixp = ? AND a.typ_ag = b.typ_ag",
                           new IGDbType[] { _ixp },
                           new IGDbType[] { typ_ag, ixs_su_akt, ixs_fun_akt, stav_pis, typ_ag_txt }))
            {
                // Because of the inner join, a typ_ag missing from ginctag is reported the same
                // way as an unknown ixp.
                throw new GNonFatalException(GResources.GetResourceText(23920020, _ixp.ToString()));
            }

            switch (typ_ag.Value)
            {
                // For these typ_ag values a document with stav_pis Vyřízeno may be taken over when
                // ssl_prev_supri is 0 or absent, or when its ixs_su_akt is the session's unit.
                // Otherwise takeover requires wflstop to name the session's unit as ixs_su_do.
                case 0:
                case 10:
                case 20:
                case 150:
                case 190:
                case 200:
                case 360:
                case 370:
                case 410:
                case 490:
                case 495:
                case 500:
                case 720:
                    {
                        if (stav_pis == (GInt16)SpictySpeEnum.Vyřízeno)
                        {
                            Log.Debug("KontrolaVlastnictviProVlozen:KontrolaVlastnictviProVlozen 23900233/2  _ixp: {0}", _ixp);
                            if (Configuration.GetDatabaseParameter("ssl_prev_supri", 0) == 0 ||
                                ixs_su_akt == SessionInfo.IxsSu)
                                _prevzit = true;
                            else
                            {
                                Log.Debug("KontrolaVlastnictviProVlozen:KontrolaVlastnictviProVlozen 23900233/3  _ixp: {0}", _ixp);
                                GString ixsSuDo = new GString(12);
                                // Takeover here depends only on the ixsSuDo value compared next.
                                this.Database.SQL.SelectImmediate(@"
                            SELECT wflstop.ixs_su_do 
                            FROM vas.wflstop wflstop
 					        WHERE wflstop.ixp = ? ", new IGDbType[] { _ixp }, new IGDbType[] { ixsSuDo });

                                if (!ixsSuDo.IsNullOrEmpty && ixsSuDo == this.SessionInfo.IxsSu)
                                    _prevzit = true;
                            }
                        }
                        Log.Debug("KontrolaVlastnictviProVlozen:KontrolaVlastnictviProVlozen 23900233/4  _ixp: {0}, _prevzit: {1}", _ixp, _prevzit);

                        // Any document of these types that is not taken over, including one whose
                        // stav_pis is not Vyřízeno, ends in a non-fatal error naming the ixp.
                        if (_prevzit)
                            _dotaz = GResources.GetResourceText(23920021) + Environment.NewLine + GResources.GetResourceText(23920022);
                        else
                            throw new GNonFatalException(GResources.GetResourceText(23920023, _ixp.ToString()));
                    }
                    break;
                // Every other typ_ag allows takeover whenever stav_pis is Vyřízeno, without the
                // parameter or owner checks. The question text then includes the trimmed
                // typ_ag_txt.
                default:
                    {
                        if (stav_pis == (GInt16)SpictySpeEnum.Vyřízeno)
                        {
                            _prevzit = true;
                            _dotaz = GResources.GetResourceText(23920024, ((String)typ_ag_txt).ToString().Trim()) + Environment.NewLine + GResources.GetResourceText(23920025);
                        }
                        else
                            throw new GNonFatalException(GResources.GetResourceText(23920026, ((String)typ_ag_txt).ToString().Trim()));
                    }
                    break;
            }

            Log.Debug("KontrolaVlastnictviProVlozen:KontrolaVlastnictviProVlozen 23900232  _ixp: {0}, _dotaz: {1}", _ixp, _dotaz);

        }
        #endregion neúplné metody nelze použít v transakci

        #region Jen pro vytvoření mnf souboru nejsou uváděny v stavu a není možné vložit - jsou jen z důvodu stabilizování funciknosti - je zde.
        /// <summary>
        /// Appends one history row to vas.spihbal with the type code, the trimmed text, the
        /// server's time and the session's IxsZmp in zmenu_prov. Nothing is updated, so each call
        /// adds a new row. _text must be non-null because Trim is called on it.
        /// </summary>
        [GTransactionException(23900252, 23920011)]
        private void Trans_Commit_ZapisDoHistorieBaliku(GString _ixsZup, SpictyaEnum _typ, string _text)
        {
            if (_ixsZup == null)
                throw new GArgumentNullException(23900253);

            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("ixs_zup", _ixsZup);
            iub.Add("kod_tya", (GInt16)((Int16)_typ));
            // The text is trimmed and stored with the server's clock, not the client's.
            iub.Add("hist_text", new GString(_text.Trim()));
            iub.Add("dat_zmena", new GDateTime(GetServerDateTime()));
            iub.Add("zmenu_prov", this.SessionInfo.IxsZmp);

            Log.Debug("ZapisDoHistorieBaliku:ZapisDoHistorieBaliku 23900254 _ixsZup: {0}, zmenu_prov: {1}, text: {2}", _ixsZup, SessionInfo.IxsZmp, _text);
            Database.SQL.Execute("INSERT INTO vas.spihbal " + iub.Insert + " VALUES " + iub.Values, iub.InParams);
        }
        #endregion Jen pro vytvoření mnf souboru nejsou uváděny v stavu a není možné vložit - jsou jen z důvodu stabilizování funciknosti - je zde.

        /// <summary>
        /// Zjistí, zda lze zadané entity vložit do jednoho balíku podle shody roku skartace a spisového a skartačního znaku.
        /// </summary>
        /// <param name="_data">Údaje vkládaných entit</param>
        /// <param name="_spisovyZnakStruktura">Společné údaje pro balík</param>
        /// <param name="IfRokSkartace">Zda se má kontrolovat i rok skartace</param>
        public bool JeMozneVlozitDoJednohoBaliku(GSslProfilStruktura[] _data, out GSslProfilStruktura _spisovyZnakStruktura, bool IfRokSkartace = true)
        {
            // Compares every entry with common values taken from the first entries that supply
            // them, and returns false at the first mismatch. On true, _spisovyZnakStruktura holds
            // the common values for the target balík; after false it holds only what was gathered
            // so far. A null or empty array is an argument error.
            bool lzeVlozit = true;
            _spisovyZnakStruktura = new GSslProfilStruktura();

            if (_data == null)
                throw new GArgumentNullException(31978002);

            if (_data.Length == 0)
                throw new GArgumentNullException(31978003);

            try
            {
                // The year check needs both spi_kon_rok_zup set to 1 and IfRokSkartace true. The
                // parameter defaults to 0, which turns the check off.
                bool kontrolaRokuSkartace = ServerContext.GetConfiguration().GetDatabaseParameter("spi_kon_rok_zup", 0) == 1 && IfRokSkartace;
                // The mode comes from spi_kon_spz_zup, default 0. Modes 0 to 3 compare fewer
                // fields in turn, and any other value compares none of them.
                int rezimKontroly = ServerContext.GetConfiguration().GetDatabaseParameter("spi_kon_spz_zup", 0);

                foreach (GSslProfilStruktura item in _data)
                {
                    // Entries without a year neither set nor break the common year. The first
                    // entry that has one sets it.
                    if (kontrolaRokuSkartace && !item.RokSkartace.IsNull)
                    {
                        if (_spisovyZnakStruktura.RokSkartace.IsNull)
                        {
                            _spisovyZnakStruktura.RokSkartace = item.RokSkartace;
                        }
                        else if (_spisovyZnakStruktura.RokSkartace != item.RokSkartace)
                        {
                            Log.Debug("JeMozneVlozitDoJednohoBaliku:JeMozneVlozitDoJednohoBaliku 23100388 false: rok_skartace");
                            return false;
                        }
                    }

                    GString spPlan = item.SpPlan;
                    GString spZnak = item.SpZnak;
                    GString skartZnak = item.SkartZnak;
                    GInt16 skartLhuta = item.SkartLhuta;

                    switch (rezimKontroly)
                    {
                        // Mode 0: SpPlan, SpZnak, SkartZnak and SkartLhuta must all match. The
                        // stored values are reseeded while the stored SpPlan is empty, so entries
                        // with an empty plan before the first non-empty one impose nothing, but an
                        // empty plan after it is a mismatch.
                        case 0:
                            if (_spisovyZnakStruktura.SpPlan.IsNullOrEmpty)
                            {
                                _spisovyZnakStruktura.SpPlan = spPlan;
                                _spisovyZnakStruktura.SpZnak = spZnak;
                                _spisovyZnakStruktura.SkartZnak = skartZnak;
                                _spisovyZnakStruktura.SkartLhuta = skartLhuta;
                            }
                            else if (_spisovyZnakStruktura.SpPlan != spPlan
                                || _spisovyZnakStruktura.SpZnak != spZnak
                                || _spisovyZnakStruktura.SkartZnak != skartZnak
                                || _spisovyZnakStruktura.SkartLhuta != skartLhuta)
                            {
                                Log.Debug("JeMozneVlozitDoJednohoBaliku:JeMozneVlozitDoJednohoBaliku 23100462 false");
                                return false;
                            }
                            break;
                        // Mode 1: SpPlan is taken from the first entry that has one but is never
                        // compared, while SpZnak, SkartZnak and SkartLhuta must match. Example:
                        // (P1, Z1, S, 5) and (P2, Z1, S, 5) pass, and P1 is kept.
                        case 1:
                            if (_spisovyZnakStruktura.SpPlan.IsNullOrEmpty)
                            {
                                _spisovyZnakStruktura.SpPlan = spPlan;
                            }

                            if (_spisovyZnakStruktura.SpZnak.IsNullOrEmpty)
                            {
                                _spisovyZnakStruktura.SpZnak = spZnak;
                                _spisovyZnakStruktura.SkartZnak = skartZnak;
                                _spisovyZnakStruktura.SkartLhuta = skartLhuta;
                            }
                            else if (_spisovyZnakStruktura.SpZnak != spZnak
                                || _spisovyZnakStruktura.SkartZnak != skartZnak
                                || _spisovyZnakStruktura.SkartLhuta != skartLhuta)
                            {
                                Log.Debug("JeMozneVlozitDoJednohoBaliku:JeMozneVlozitDoJednohoBaliku 23100390 false");
                                return false;
                            }
                            break;
                        // Mode 2: only SkartZnak and SkartLhuta must match, seeded from the first
                        // entry with a non-empty SkartZnak.
                        case 2:
                            if (_spisovyZnakStruktura.SkartZnak.IsNullOrEmpty)
                            {
                                _spisovyZnakStruktura.SkartZnak = skartZnak;
                                _spisovyZnakStruktura.SkartLhuta = skartLhuta;
                            }
                            else if (_spisovyZnakStruktura.SkartZnak != skartZnak
                                || _spisovyZnakStruktura.SkartLhuta != skartLhuta)
                            {
                                Log.Debug("JeMozneVlozitDoJednohoBaliku:JeMozneVlozitDoJednohoBaliku 23100463 false");
                                return false;
                            }
                            break;
                        // Mode 3: only SkartLhuta must match. A null term keeps the slot open, so
                        // the first non-null term becomes the common one.
                        case 3:
                            if (_spisovyZnakStruktura.SkartLhuta.IsNull)
                            {
                                _spisovyZnakStruktura.SkartLhuta = skartLhuta;
                            }
                            else if (_spisovyZnakStruktura.SkartLhuta != skartLhuta)
                            {
                                Log.Debug("JeMozneVlozitDoJednohoBaliku:JeMozneVlozitDoJednohoBaliku 23100464 false - neshoda na skart lhuta");
                                return false;
                            }
                            break;
                    }
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(31978004, 31977002, ex);
            }

            // Reached only when no entry mismatched, so the result here is true.
            return lzeVlozit;
        }
    }
}
