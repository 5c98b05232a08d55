/*
 * Records what happens when a file is inserted into a workflow document and stores the files
 * linked to it. ZapisHistoriiVkladanehoSouboru writes history entries chosen by the file's type
 * and flags, and VytvorVazbyVlozenehoSouboru creates the document-to-file binding using the
 * signature state from GetSSgn. KontrolaZamcenehoSouboru and UpravaConfigDleAnonymizace check and
 * adjust the shared GFileInsertConfig before use, and the latter can rewrite config.Typ.
 * UlozitNavazaneSoubory stores linked signatures and timestamps or nested-file records.
 * Trans_Commit_SaveDataVlozenehoSouboru saves nested-file evidence recursively. These methods
 * share instance state such as KonverzeDoPdfResult, VnorenePrilohy, PrimKliceWflvsou and
 * PorCisHver.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Security.Service;
using System;
using System.IO;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle
    {
        /// <summary>
        /// Writes history for one inserted file. The entries depend on puvTyp and on the config
        /// flags for anonymized, converted, signed on insert and merged, and on whether a previous
        /// file (IxbPuv) existed. With handleConnection true the method manages its own connection:
        /// it reinitialises the context, rolls back on failure and disconnects in finally. With
        /// false it runs inside the caller's context.
        /// </summary>
        private void ZapisHistoriiVkladanehoSouboru(GFileInsertConfig config, TypElpEpxEnum puvTyp, bool handleConnection)
        {
            try
            {
                if (handleConnection)
                    ReinitServerContext();

                GWflhpis hpis = new GWflhpis();

                //klice konverzí
                if (KonverzeDoPdfResult != null)
                {   //redundance ixsulo puvodniho
                    // Makes the two conversion storage keys mirror each other. If either one is
                    // null or empty it takes the other, so when only IxsUloKonv is set, IxsUloPuv
                    // receives it. If both are empty, both stay empty.
                    if (config.IxsUloPuv == null || config.IxsUloPuv.IsNullOrEmpty)
                        config.IxsUloPuv = KonverzeDoPdfResult.IxsUloKonv;

                    if (KonverzeDoPdfResult.IxsUloKonv == null || KonverzeDoPdfResult.IxsUloKonv.IsNullOrEmpty)
                        KonverzeDoPdfResult.IxsUloKonv = config.IxsUloPuv;
                }

                // The branch is chosen by puvTyp, the type passed in, not by config.Typ, which
                // UpravaConfigDleAnonymizace may already have rewritten.
                switch (puvTyp)
                {
                    case TypElpEpxEnum.ElPodani:
                        // The anonymization entry is independent of the other flags, so one insert
                        // can produce several history entries in sequence.
                        if (config.IsAnonymized)
                            hpis.PridejZmenuDoHistorie(config.Ixp, 466, 466, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);

                        // A converted file gets its own history item. When a conversion result is
                        // present, it also gets a conversion-history record.
                        if (config.IsConverted)
                        {   //historie podle bodu 4.18.43
                            hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.KonverzeElektronickehoObrazuDokladuDokumentu, GWflczkt.KonverzeElektronickehoObrazuDokladuDokumentu, GString.Left((GString)config.FileName, 50))
                            { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });

                            if (KonverzeDoPdfResult != null)
                            {
                                // The result key is set to the newly stored file before the
                                // conversion record is written, so that record points at the
                                // stored output.
                                KonverzeDoPdfResult.IxsUloVysl = config.IxsUloNew;
                                GWflhkon hkon = new GWflhkon();
                                hkon.PridejZaznamDoHistorieKonverzi(KonverzeDoPdfResult, false);
                            }
                        }

                        // Exactly one signed-on-insert entry is written, and TimestampedOnInsert
                        // selects which code is used.
                        if (config.SignedOnInsert)
                        {
                            if (config.TimestampedOnInsert)
                                hpis.PridejZmenuDoHistorie(config.Ixp, 344, 1250, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);
                            else
                                hpis.PridejZmenuDoHistorie(config.Ixp, 340, 1250, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);
                        }

                        // A non-empty IxbPuv means an earlier file existed, so replacement or
                        // new-version entries are written. Otherwise first-insertion entries are
                        // written. IsMerged is checked first. The plain cases describe the file
                        // with GetSaveHistText, and the others use the file name cut to 254
                        // characters.
                        if (!config.IxbPuv.IsNullOrEmpty)
                        {
                            if (config.IsMerged)
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniNoveVerzeElObrazuSloucenim, GWflczkt.VlozeniNoveVerzeElObrazuSloucenim, GString.Left((GString)config.FileName, 254))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                            else if (config.IsSigned || config.IsConverted)
                            {
                                if (!config.IxbPuv.IsNullOrEmpty)
                                    hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.ZnovuvlozeniElObrazuKDokladuDokumentu, GWflczkt.ZnovuvlozeniElObrazuKDokladuDokumentu, GString.Left((GString)config.FileName, 254))
                                    { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                            }
                            else
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniNoveVerzeElObrazuKDokladuDokumentu, GWflczkt.VlozeniNoveVerzeElObrazuKDokladuDokumentu, GetSaveHistText(config))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                        }
                        else
                        {   //vizualizace v technicke specifikaci
                            // With no previous file, a merged result gets the merged-insertion
                            // entry and everything else gets the plain insertion entry.
                            if (config.IsMerged)
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniElObrazuVzniklehoSloucenim, GWflczkt.VlozeniElObrazuVzniklehoSloucenim, GString.Left((GString)config.FileName, 254))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                            else
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniElObrazuKDokladuDokumentu, GWflczkt.VlozeniElObrazuKDokladuDokumentu, GetSaveHistText(config))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                        }
                        break;

                    // The attachment branch repeats the main-image logic with attachment codes. In
                    // its replacement part IsMerged is not consulted, so a merged replacement
                    // falls to the signed/converted check or to the plain new-version entry.
                    case TypElpEpxEnum.Priloha:
                        if (config.IsAnonymized)
                            hpis.PridejZmenuDoHistorie(config.Ixp, 468, 1250, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);

                        if (config.IsConverted)
                        {   //historie podle bodu 4.18.43
                            hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.KonverzeElektronickePrilohyDokladuDokumentu, GWflczkt.KonverzeElektronickePrilohyDokladuDokumentu, GString.Left((GString)config.FileName, 50))
                            { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });

                            if (KonverzeDoPdfResult != null)
                            {
                                KonverzeDoPdfResult.IxsUloVysl = config.IxsUloNew;
                                GWflhkon hkon = new GWflhkon();
                                hkon.PridejZaznamDoHistorieKonverzi(KonverzeDoPdfResult, false);
                            }
                        }

                        if (config.SignedOnInsert)
                        {
                            if (config.TimestampedOnInsert)
                                hpis.PridejZmenuDoHistorie(config.Ixp, 346, 1250, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);
                            else
                                hpis.PridejZmenuDoHistorie(config.Ixp, 342, 1250, GString.Left((GString)config.FileName, 50), (GString)config.IxsUloNew);
                        }

                        // The re-insertion entry for a signed or converted attachment cuts the
                        // file name to 50 characters, while the merged entries below use 254.
                        if (!config.IxbPuv.IsNullOrEmpty)
                        {
                            if (config.IsSigned || config.IsConverted)
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.ZnovuvlozeniElPrilohyKDokladuDokumentu, GWflczkt.ZnovuvlozeniElPrilohyKDokladuDokumentu, GString.Left((GString)config.FileName, 50))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                            else
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniNoveVerzeElPrilohyKDokladuDokumentu, GWflczkt.VlozeniNoveVerzeElPrilohyKDokladuDokumentu, GetSaveHistText(config))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                        }
                        else
                        {   //vizualizace v technicke specifikaci
                            if (config.IsMerged)
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniElPrilohyVznikleSloucenim, GWflczkt.VlozeniElPrilohyVznikleSloucenim, GString.Left((GString)config.FileName, 254))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                            else
                                hpis.AddToHistory(new GWflhpisItem(config.Ixp, GWflczme.VlozeniElPrilohyKDokladuDokumentu, GWflczkt.VlozeniElPrilohyKDokladuDokumentu, GetSaveHistText(config))
                                { Ixx = config.IxsUloNew, IxsZmp = config.IxsZmp });
                        }

                        break;

                    // Signature and timestamp types write nothing here. Their history entries are
                    // written per linked file in UlozitNavazaneSoubory.
                    case TypElpEpxEnum.Podpis:
                        break;

                    case TypElpEpxEnum.CasoveRazitko:
                        break;
                }
                return;
            }
            catch (Exception ex)
            {
                // Rollback happens only when this method owns the connection. The exception is
                // always rethrown, so callers see the failure in both modes.
                if (handleConnection)
                    Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so an owned connection is released in either
                // case.
                if (handleConnection)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Computes the signature-state value stored with the binding. Signed with a timestamp
        /// gives 2, signed without one gives 1, and unsigned gives 0. The value 3 appears only when
        /// LzeNastavitSSgn3(false) allows it. For example, an unsigned file with a timestamp gives
        /// 0 by default, or 3 when that check returns true.
        /// </summary>
        private GInt16 GetSSgn(GFileInsertConfig config, bool handleConnection)
        {
            #region //---------- historie
            GInt16 sSgn = config.IsSigned ?
                (config.HasTimestamp ? new GInt16((short)2) : new GInt16((short)1)) :
                new GInt16((short)0);

            // The second evaluation keeps the signed cases the same and only changes the result
            // for an unsigned file that has a timestamp.
            if (new GDetWflspid().LzeNastavitSSgn3(false))
            {
                sSgn = config.IsSigned ?
                    (config.HasTimestamp ? new GInt16((short)2) : new GInt16((short)1)) :
                    (config.HasTimestamp ? new GInt16((short)3) : new GInt16((short)0));
                    
            }
            return sSgn;
            #endregion
        }
        /// <summary>
        /// Creates the bindings of a newly inserted file (config.IxbNew) to its owner. For a
        /// general subject only the subject binding is made. Otherwise it binds to the document,
        /// sets the converted-file type, and then adds attachment- or main-image-specific links.
        /// </summary>
        private void VytvorVazbyVlozenehoSouboru(GFileInsertConfig config)
        {
            GInt16 SSgn = GetSSgn(config, false);

            #region //---------- vazby
            if (config.VazbaNaObecnySubjekt)
            {
                wflLog.Log(this, "VytvorVazbuIxsIxb");
                // A null PrizRo is passed as 0, so the binding call always receives a concrete
                // short value.
                VytvorVazbuIxsIxb(config.Ixp, TypEleInt(config.Typ), config.IxbNew, config.PrizRo == null ? (short)0 : (short)config.PrizRo, SSgn, false);
            }
            else
            {
                wflLog.Log(this, "VytvorVazbuPidIxb");
                VytvorVazbuPidIxb(config.Ixp, TypEleInt(config.Typ), config.IxbNew, config.PrizRo == null ? (short)0 : (short)config.PrizRo, SSgn, false);

                // The converted-file type is recorded only on the document path, not for
                // general-subject bindings.
                NastavTypKonvertovanehoSouboru(config.Ixp, config.IxbNew, config.KovTypSoub, false);

                #region //---------- napojeni prilohy
                if (config.Typ == TypElpEpxEnum.Priloha)
                {
                    // The streamer wraps the in-memory bytes and the file path. The using block
                    // disposes it as soon as the attachment link has been written.
                    using (GMemoryFileStreamer fileStreamer = new GMemoryFileStreamer(config.File, null, config.FilePath))
                    {
                        wflLog.Log(this, "NastavVazbuPrilohyNaElektronickyDokument");
                        new GWflspri().NastavVazbuPrilohyNaElektronickyDokument(config.Ixp, config.PorCisloPrilohy, config.IxbNew, config.FileName, fileStreamer, config.KtgTypPri != null ? config.KtgTypPri : GInt16.Null, false);
                    }
                }
                #endregion

                #region //---------- vazby na podepsany elektronicky obraz
                if (config.Typ == TypElpEpxEnum.ElPodani)
                {
                    wflLog.Log(this, "OznacZeNemaPodepsanyElektronickyObraz");
                    // The signed-image mark is cleared before GetSEle reads the state, so the
                    // value read reflects what that call left.
                    new GWflElObraz().OznacZeNemaPodepsanyElektronickyObraz(config.Ixp, false);
                    wflLog.Log(this, "GetSEle");
                    // The next branch decides between setting the image and original marks, or
                    // only touching the change date.
                    GInt16 sEle = new GWflElObraz().GetSEle(config.Ixp, false);

                    //jestlize je SEle = 0 nebo = 3 (nema podepsany elOriginal) a vkladany soubor je podepsan
                    if (sEle == 0 || sEle == 3)
                    {//pokud je priznak uz Signed nastaven pak nemenit
                        wflLog.Log(this, "OznacZeMaElektronickyObrazPokudToJizNeniNastaveno");
                        new GWflElObraz().OznacZeMaElektronickyObrazPokudToJizNeniNastaveno(config.Ixp, false);

                        //...a do vazby ePodani/ElPriloha zapsat priznak ElOriginal a stav kontroly (do ISEXE se vkladaji originaly)
                        new GWflElObraz().OznacZeJeElOriginialPokudToJizNeniNastaveno(config.Ixp, false);
                    }
                    else
                    {//VB: HotFixElOriginal - updatne se datum_zmeny v wflsepx a tez se index zmeni pri dalsim touch
                        wflLog.Log(this, "UpdateDatZmeny");
                        // When the state is anything other than 0 or 3, only the change date of
                        // the document record is updated and the marks are left untouched.
                        new GDetWflspid().UpdateDatZmeny(config.Ixp, false);
                    }
                }
                #endregion
            }
            #endregion //vazby
        }
        /// <summary>
        /// Guards replacement of an existing file. With no previous file (IxbPuv empty) nothing is
        /// checked. A lock held by another function aborts with a non-fatal exception, and a lock
        /// held by the current function is released. Any other lock state lets the insert continue.
        /// </summary>
        private void KontrolaZamcenehoSouboru(GFileInsertConfig config)
        {
            if (!config.IxbPuv.IsNullOrEmpty)
            {
                //odemykani je vzdy na prvni (aktivni) urovni (Vloz volano ze ZasilkovyUzel tj. 1:1 soubor/soubor)
                GString ixsUlo1 = IxsUloEDokumentuJenAktivni(config.IxbPuv);

                // The lock state is read for the active storage key of the previous file, obtained
                // just above.
                StavUzamceniEnum zamknuto = StavUzamceniEDokumentu(config.IxbPuv, ixsUlo1, false);
                if (zamknuto == StavUzamceniEnum.UzamcenCiziFunkci)
                    throw new GNonFatalException(29500669, 23421207); //zamknuto jiným systémem
                if (zamknuto == StavUzamceniEnum.UzamcenAktualniFunkci)
                {
                    wflLog.Log(this, "Odemykání dokumentu");
                    OdemkniEDokumentDleIxb(config.IxbPuv, false);
                }
            }
        }
        /// <summary>
        /// Decides the type and target binding for the new record from the document's category and
        /// anonymization state. It writes back config.Typ and, through ref, ixb. The defaults are
        /// type Priloha and a null ixb, and they are replaced only when the category or state
        /// checks pass.
        /// </summary>
        private void UpravaConfigDleAnonymizace(GFileInsertConfig config, ref GString ixb)
        {
            // The document type key is loaded from the document only when the caller did not
            // supply one.
            if (config.IxsTyp == null || config.IxsTyp.IsNullOrEmpty)
                config.IxsTyp = new GDetWflspid().NactiIxsTypDokumentu(config.Ixp);

            GInt16 ktgTypElektronickehoZaznamu = new GInt16();
            Database.SQL.SelectImmediate("SELECT ktg_typ FROM vas.sslstyp WHERE ixs_typ = ?", new IGDbType[] { config.IxsTyp }, new IGDbType[] { ktgTypElektronickehoZaznamu });

            TypElpEpxEnum typNovehoZaznamu = TypElpEpxEnum.Priloha;
            ixb = GString.Null;

            // Example: with category 35 the original type is kept and ixb becomes IxbPuv. With any
            // other category and an empty Ixp the defaults stay, so the result is Priloha with a
            // null ixb.
            if (ktgTypElektronickehoZaznamu == 35)
            {// anonymizovaný
                typNovehoZaznamu = config.Typ;
                ixb = config.IxbPuv;
            }
            else if (!config.Ixp.IsNullOrEmpty)
            {//==> neanonymizovany
                GInt16 stavAnonymizace = new GInt16();
                GInt16 privRo = new GInt16();
                Database.SQL.SelectImmediate(
                    "SELECT stav_ann, priz_ro FROM vas.wflsepx WHERE ixp = ? AND ixb = ?",
                    new IGDbType[] { config.Ixp, config.IxbPuv, },
                    new IGDbType[] { stavAnonymizace, privRo });

                // The original type and IxbPuv are kept only when the record for this Ixp and
                // IxbPuv has stav_ann 10 and priz_ro 0. Any other combination falls through to the
                // default attachment type.
                if (stavAnonymizace == 10 && privRo == 0)
                {
                    typNovehoZaznamu = config.Typ;
                    ixb = config.IxbPuv;
                }
                else if (config.Typ == TypElpEpxEnum.ElPodani)
                {//pokud vkladan soubor pomoci RP na originalni element- pak (zanechame nastavene ixb puvodniho souboru na aktualni madate)
                    // A main-image insert that misses the keep condition still ends up as Priloha,
                    // but with KtgTypPri set to 70 for the later attachment link.
                    config.KtgTypPri = 70;
                }
            }
            // config.Typ is overwritten on every path, so later steps reading it see the decided
            // type, not the caller's.
            config.Typ = typNovehoZaznamu;
        }
        /// <summary>
        /// Stores the files linked to an inserted file. Entries with SaveToStorage are inserted as
        /// signatures or timestamps with history entries, or inserted as documents when
        /// SignMarkConfig is set. Other entries are recorded as nested-file evidence. Afterwards,
        /// for document bindings, the signature state is written.
        /// </summary>
        internal void UlozitNavazaneSoubory(GFileInsertConfig config)
        {
            if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0)
            {
                bool maCasoveRazitko = false;
                bool maPodpis = false;

                // Reconnects only when there is no live connection, so a caller's existing
                // connection is reused.
                if (!Database.Connected)
                    ReinitServerContext();

                string soubor_hash = string.Empty;
                bool sigLoaded = false;
                // A new PorCisHver number is obtained once per call, before any linked file is
                // processed, so all of them share it.
                if (EvidovatVnoreneSoubory)
                {
                    GWflhsopService hsopService = CreateServer<GWflhsopService>(null);
                    PorCisHver = hsopService.GetNewPorCisHver();
                }

                foreach (GFileInsertConfig navazany in config.NavazaneSoubory)
                {
                    if (navazany.SaveToStorage)
                    {
                        // The flags accumulate over the loop, so each iteration sees the kinds
                        // seen so far. For a signature followed by a timestamp, the first pass has
                        // only maPodpis and the second has both.
                        maCasoveRazitko = maCasoveRazitko || navazany.Typ == TypElpEpxEnum.CasoveRazitko;
                        maPodpis = maPodpis || navazany.Typ == TypElpEpxEnum.Podpis;

                        if (config.SignMarkConfig == null)
                        {
                            // Linked files are attached to the new file when one exists, otherwise
                            // to the previous one.
                            GString ixb = (config.IxbNew == null || config.IxbNew.IsNullOrEmpty) ? config.IxbPuv : config.IxbNew;

                            GInt16 oPriznakVlozen;
                            GString oUvozovkyKChybe;
                            // The parent's content is loaded at most once. It comes from the file
                            // path when that exists, otherwise from storage by ixb. Once
                            // config.File is set, later iterations reuse it.
                            if (config.File == null)
                                if (!config.FilePath.IsNullOrEmpty() && System.IO.File.Exists(config.FilePath))
                                    config.File = GIOSupport.FileToBytes(config.FilePath);
                                else
                                {
                                    using (Stream input = OtevriEDokument(ixb, GInt32.Null, out GString ioFileName))
                                    { config.File = GIOSupport.StreamToBytes(input); }
                                }

                            wflLog.Log(this,"VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu");

                            // The mark is Mimo_system only when neither the linked file nor the
                            // parent was signed on insert and the linked file was not created by
                            // the system. Otherwise it is Ginis_automaticky.
                            GPrizSgnGin prizSgnGin = (!navazany.SignedOnInsert && !config.SignedOnInsert && !navazany.CreatedBySystem.GetValueOrDefault()) ?
                                GPrizSgnGin.Mimo_system :
                                GPrizSgnGin.Ginis_automaticky;

                            navazany.IxbNew = VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(
                                config.Ixp,      //pIxp,
                                ixb,             //pIxb,
                                (navazany.Typ == TypElpEpxEnum.Podpis) ? ElpCasRazitkoEnum.Podpis : ElpCasRazitkoEnum.CasoveRazitko, //pCasoveRazitko,
                                config.FileName, //pPorSoubor,
                                GIOSupport.BytesToStream(config.File), //pElSoubor,
                                navazany.FileName, //pPorSouborZam,
                                GIOSupport.BytesToStream(navazany.File), //pElSouborZam,
                                out oPriznakVlozen, //pPriznakVlozen,
                                out oUvozovkyKChybe, //pUvozovkyKChybe,
                                true,
                                prizSgnGin, false
                                );

                            // The storage key of the new linked record is read back so the
                            // description, system flag and history entries can refer to it.
                            navazany.IxsUloNew = IxsUloEDokumentu(navazany.IxbNew, GInt32.Null, false);
                            NastavitPopisSouboru(navazany.IxbNew, GInt32.Null, navazany.Popis);
                            if (navazany.PrizSystem != null)
                                NastavitPrizSystem(navazany.PrizSystem.Value, navazany.IxbNew, navazany.IxsUloNew);

                            if (config.Typ == TypElpEpxEnum.ElPodani)
                            {
                                // Both flags give CasoveRazitko, a signature only gives Podpis, a
                                // timestamp only gives SamostatneCasoveRazitko, and neither falls
                                // back to Podpis.
                                ElpCasRazitkoEnum zasilkovyCasRazitko = maPodpis ?
                                        (maCasoveRazitko ?
                                            ElpCasRazitkoEnum.CasoveRazitko :
                                            ElpCasRazitkoEnum.Podpis) :
                                        (maCasoveRazitko ?
                                            ElpCasRazitkoEnum.SamostatneCasoveRazitko :
                                            ElpCasRazitkoEnum.Podpis);

                                new GWflElObraz().OznacZeMaPodepsanyElektronickyObraz(config.Ixp, zasilkovyCasRazitko);

                                // A system-created signature or timestamp gets a second history
                                // entry, using the same codes the insert history uses for
                                // signed-on-insert.
                                if (navazany.Typ == TypElpEpxEnum.Podpis)
                                {
                                    new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 350, 1250, GString.Left((GString)Path.GetFileName(navazany.FileName), 254), (GString)navazany.IxsUloNew);
                                    if (navazany.CreatedBySystem == true)
                                        new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 340, 1250, GString.Left((GString)navazany.FileName, 50), (GString)navazany.IxsUloNew);
                                }
                                if (navazany.Typ == TypElpEpxEnum.CasoveRazitko)
                                {
                                    new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 352, 1250, GString.Left((GString)Path.GetFileName(navazany.FileName), 254), (GString)navazany.IxsUloNew);
                                    if (navazany.CreatedBySystem == true)
                                        new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 344, 1250, GString.Left((GString)navazany.FileName, 50), (GString)navazany.IxsUloNew);
                                }
                            }
                            else
                            {
                                if (navazany.Typ == TypElpEpxEnum.Podpis)
                                    new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 356, 1250, GString.Left((GString)Path.GetFileName(navazany.FileName), 254), (GString)navazany.IxsUloNew);
                                if (navazany.Typ == TypElpEpxEnum.CasoveRazitko)
                                    new GWflhpis().PridejZmenuDoHistorie(config.Ixp, 358, 1250, GString.Left((GString)Path.GetFileName(navazany.FileName), 254), (GString)navazany.IxsUloNew);
                            }
                            // Commits after each linked file, so files already processed stay
                            // stored if a later one fails.
                            Commit();
                        }
                        else
                        {
                            wflLog.Log(this, "VlozEDokument");
                            VlozEDokument(navazany);
                        }
                    }
                    else// vytvareni vazby formou spravneho HASH a ulozeni evidence
                    {
                        // The parent file's content hash is passed as the parent hash for the
                        // nested-file records of this linked file.
                        if (!sigLoaded)
                            soubor_hash = GIOSupport.GetHash(HashType, config.File);

                        SaveDataVlozenehoSouboru(config.IxsUloNew, soubor_hash, navazany, true, true);
                    }

                }
                // The signature state follows the same table as GetSSgn, but it is built from the
                // accumulated loop flags and checked with LzeNastavitSSgn3(true).
                if (!config.VazbaNaObecnySubjekt)
                {
                    //nastaveni podepsano serverem
                    GInt16 SSgn = maPodpis ? new GInt16((short)(maCasoveRazitko ? 2 : 1)) : new GInt16((short)0);

                    if (new GDetWflspid().LzeNastavitSSgn3(true))
                    {
                        SSgn = maPodpis ? (maCasoveRazitko ? new GInt16((short)2) : new GInt16((short)1)) : (maCasoveRazitko ? new GInt16((short)3) : new GInt16((short)0));
                    }
                    // The state is written to the new file's record when IxbNew is set, otherwise
                    // to the previous file's.
                    NastavSSgnWflsepx(config.Ixp, (config.IxbNew != null && !config.IxbNew.IsNullOrEmpty) ? config.IxbNew : config.IxbPuv, SSgn, true);
                }

            }
        }
        /// <summary>
        /// Records one file of a nested-file tree when EvidovatVnoreneSoubory is set. It saves the
        /// file's row, its antivirus result and its verification history unless the same storage
        /// key and hash were already recorded. For non-root levels it adds a parent-child binding
        /// once. It then recurses into the children with this file's hash as their parent hash.
        /// </summary>
        [GTransactionException(23900658, 23920002, typeof(GException))]
        private void Trans_Commit_SaveDataVlozenehoSouboru(GString _ixsUlo, string _hashNadrizeneho, GFileInsertConfig _config, bool _prvniUroven)
        {
            if (EvidovatVnoreneSoubory)
            {
                // The hash is computed from config.File, so the file content must be loaded. The
                // size on the next lines is its byte length.
                var _hash = GIOSupport.GetHash(HashType, _config.File);

                var wflssou = new GWflssouDto();
                wflssou.ixs_ulo = _ixsUlo;
                wflssou.soubor_hash512 = (GString)_hash;
                wflssou.velikost = (GDecimal)_config.File.Length;
                wflssou.soubor = (GString)_config.FileName;
                wflssou.soubor_pri = (GString)Path.GetExtension(_config.FileName);
                wflssou.popis = _config.Popis;
                
                WflcelpEnum celp = WflcelpEnum.Nepodepsano;
                // Only the presence of SignMarkConfig decides the signed mark stored for the file.
                if (_config.SignMarkConfig != null)
                    celp = WflcelpEnum.Podepsano;
                wflssou.priz_elp = new GInt16((int)celp);

                var soubor_je_duplicita = false;
                // The duplicate check compares the storage key and hash against VnorenePrilohy. A
                // match skips the file, antivirus and verification saves, but the binding and
                // recursion below still run.
                foreach (GWflssouDto ws in VnorenePrilohy)
                {
                    if (IGWflCommon.IsStringEquals(ws.ixs_ulo, wflssou.ixs_ulo, true, false, false, false) && IGWflCommon.IsStringEquals(ws.soubor_hash512, wflssou.soubor_hash512, true, false, false, false))
                    {
                        soubor_je_duplicita = true;
                        break;
                    }
                }

                if (!soubor_je_duplicita)
                {
                    SaveDataSouboru(wflssou);

                    if (_config.FileAntivirInfo != null)
                    {
                        GWflhsoaDto wflhsoaDto = new GWflhsoaDto();
                        wflhsoaDto.ixs_ulo = _ixsUlo;
                        wflhsoaDto.soubor_hash512 = (GString)_hash;
                        wflhsoaDto.provider = _config.FileAntivirInfo.provider;
                        wflhsoaDto.produkt = _config.FileAntivirInfo.produkt;
                        // A missing antivirus version is stored as GString.Null rather than null.
                        wflhsoaDto.verze = _config.FileAntivirInfo.verze ?? GString.Null;
                        wflhsoaDto.verze_vdb = _config.FileAntivirInfo.verze_vdb;
                        wflhsoaDto.vysl_antiviru = _config.FileAntivirInfo.vysl_antiviru;
                        wflhsoaDto.poznamka = (GString)_config.FileName;

                        SaveDataAntiviroveKontroly(wflhsoaDto);
                    }
                    SaveDataHistorieOvereniVnorenych(_ixsUlo, _hash, _config.SignMarkConfig);
                }

                if (!_prvniUroven)
                {
                    // Example key: storage key U, parent hash P and own hash H give "U.P.H".
                    // PrimKliceWflvsou keeps each such binding from being saved twice while this
                    // instance is alive.
                    GString unikatniKlicVazby = _ixsUlo + "." + _hashNadrizeneho + "." + _hash;
                    if (!PrimKliceWflvsou.Contains((string)unikatniKlicVazby))
                    {
                        // vazby
                        var _wflvsou = new GWflvsouDto();
                        _wflvsou.ixs_ulo = _ixsUlo;
                        _wflvsou.soubor_hash512_1 = (GString)_hashNadrizeneho;
                        _wflvsou.soubor_hash512_2 = (GString)_hash;
                        _wflvsou.typ_vazby_soub = new GInt16(10);
                        SaveDataVazebSouboru(_wflvsou, false);

                        PrimKliceWflvsou.Add((string)unikatniKlicVazby);
                    }
                    else
                    {
                        // A repeated key is only logged, and no second binding row is written.
                        Log.Debug("SaveDataVlozenehoSouboru 23900794 WARNING DUPLICITA _ixsUlo: " + _ixsUlo + "- " + unikatniKlicVazby);

                    }
                }

                if (_config.NavazaneSoubory != null)
                {
                    foreach (var poduroven in _config.NavazaneSoubory)
                    {
                        // Children are visited depth-first. Each gets this file's hash as its
                        // parent hash and is marked as not first level, so it receives a binding
                        // row.
                        SaveDataVlozenehoSouboru(_ixsUlo, _hash, poduroven, _prvniUroven: false);
                    }
                }

            }
        }

    }
}
