/*
 * Inserts one file as an electronic document for a record (Ixp) or for a general subject, with the
 * GFileInsertConfig serving as both input and output. VlozEDokument checks the config and resolves
 * the target ixb, title and attachment number. It may complete LTV on a PDF and verify signatures,
 * then streams the bytes into storage through VlozeniSouboruDoEle. After that it writes links,
 * properties, anonymization state, linked files, signature info and history. The newTransaction
 * flag decides who owns reconnecting, committing, rolling back and disconnecting, and failures
 * roll back and remove an attachment created for the insert.
 */
namespace Telvovio.Wfl.Server {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using NLog;
    using Telvovio.Diagnostics;
    using Telvovio.DocConv.Common;
    using Telvovio.DocConv.WSClient;
    using Telvovio.Documents;
    using Telvovio.General;
//    using Telvovio.General.Components.Interface;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
//    using Telvovio.DocConv.Engine.Params_Metadata;
//    using Telvovio.Ele.dhl;
//    using Telvovio.Ele.edz;
//    using Telvovio.Ele.epx;
    using Telvovio.Ele.Interface;
    using Telvovio.Ele.Server;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.Ids2.Interface;
//    using Telvovio.Ids2.Server;
    using Telvovio.Report.Interface;
//    using Telvovio.Report.Server;
    using Telvovio.Support.Database;
    using Telvovio.Support.Mail;
    using Telvovio.ToPDF.Support;
//    using Telvovio.Tools.DopisOnline;
    using Telvovio.Tools.eSAT;
    using Telvovio.Wfl.Interface;
//    using Telvovio.Zud.BaseProviders;
    using Telvovio.ControlsLogic.Interface;
//    using Telvovio.Adm.Server;
    using Telvovio.Support.Sign;
    using Telvovio.Support.SignVerify;
    using System.Linq;
    using Telvovio.Security.Service;
    using Newtonsoft.Json;

    public partial class GWflEle: GWflCommon, ELDENIAServerGenerator482, IGWflEle, IGAppLogic, IGObject {

        /// <summary>
        /// Results are written back onto config: IxbNew, IxsUloNew, KovTypSoub, PorCisloPrilohy,
        /// Titulek, Popis, HashSha1, HashSha256 and SignMarkConfig. When newTransaction is true the
        /// method reinitializes the context, commits at the end, rolls back on error and
        /// disconnects in finally. When it is false the caller owns the transaction, and the method
        /// only reconnects if the connection was lost.
        /// </summary>
        public void VlozEDokument(GFileInsertConfig config, Boolean newTransaction) {
            try {
                if (config == null) {
                    throw new GArgumentNullException("config");
                }
                // Either a path or a byte array is required; the path is preferred later only if a
                // file actually exists there.
                if (string.IsNullOrEmpty(config.FilePath) && config.File == null) {
                    throw new GArgumentNullException("File");
                }
                // An empty Ixp is accepted only when the file is linked to a general subject.
                if (config.Ixp == null || config.Ixp.IsNullOrEmpty) {
                    if (!config.VazbaNaObecnySubjekt) {
                        throw new GArgumentNullException("IXP");
                    }
                }
                if (newTransaction) {
                    ReinitServerContext();
                }
                // ixbActual starts as the original ixb; for an image without one it is looked up
                // by Ixs for a general subject, otherwise from the record's Ixp.
                GString ixbActual = config.IxbPuv;
                if (ixbActual.IsNullOrEmpty && config.Typ == TypElpEpxEnum.Obraz) {
                    wflLog.Log(this, "GetIxbPisemnosti");
                    if (config.VazbaNaObecnySubjekt) {
                        ixbActual = GetIxbElObrazuProIxs(config.Ixs, true);
                    } else {
                        ixbActual = new GWflElObraz().GetIxbPisemnosti(config.Ixp, new GInt16(0), true, false);
                    }
                }
                // With no explicit KovTypSoub the type is "PDF-A" for a converted file and empty
                // otherwise; the value is passed by ref to storage and written back to config
                // afterwards.
                GString proTypSoub = (config.KovTypSoub == null || config.KovTypSoub.IsNullOrEmpty) ?
                    (config.IsConverted ? "PDF-A" : "") : config.KovTypSoub.BaseValueTrimmed;
                GString vlozityIxs = GString.Null;

                wflLog.Log(this, "KontrolaZamcenehoSouboru");
                KontrolaZamcenehoSouboru(config);
                // The type is captured here and passed to the history entry at the end.
                TypElpEpxEnum typElpEpx = config.Typ;

                // Title and description are filled only when one of them is missing; with a known
                // ixb they come from the latest version (POPIS and POPIS_DMS) and only the null
                // one is replaced, but without an ixb both are overwritten with the file name, so
                // Titulek "X" with Popis null becomes file name for both.
                if ((config.Titulek == null || config.Popis == null)) {
                    wflLog.Log(this, "Dotazeni pole Titulek Popis");

                    if (!ixbActual.IsNullOrEmpty) {
                        GInt32 verze = PosledniVerzeEDokumentu(ixbActual, false);

                        if (verze != null && !verze.IsNull) {
                            var detail = DetailEDokumentu2(ixbActual, verze);

                            if (config.Titulek == null) {
                                config.Titulek = detail.POPIS;
                            }
                            if (config.Popis == null) {
                                config.Popis = detail.POPIS_DMS;
                            }
                        }
                    } else {
                        config.Titulek = config.FileName;
                        config.Popis = config.FileName;
                    }
                }


                if (config.IsAnonymized) {
                    wflLog.Log(this, "UpravaConfigDleAnonymizace");
                    // Runs before the attachment logic because it may change ixbActual by ref.
                    UpravaConfigDleAnonymizace(config, ref ixbActual);
                }

                bool novaPrilohaZalozena = false;
                if (!config.VazbaNaObecnySubjekt && config.Typ == TypElpEpxEnum.Priloha) {
                    //zaloupnutí přílohy
                    if (config.PorCisloPrilohy == null || config.PorCisloPrilohy.IsNull) {
                        //v ixbActual takovy soubor neexistuje



                        if (config.IxbPuv.BaseValueTrimmed.ToUpper() != ixbActual.BaseValueTrimmed.ToUpper() || ixbActual.IsNullOrEmpty) {
                            wflLog.Log(this, "NovaPriloha");
                            // A new attachment gets activity 3 and type KtgTypPri, or 0 when
                            // KtgTypPri is not given; it is created when IxbPuv and ixbActual
                            // differ after trimming and upper-casing, or when ixbActual is empty.
                            GInt16 aktivita = new GInt16(3);
                            GInt16 tyk_prilohy = new GInt16(0);
                            if (config.KtgTypPri != null && !config.KtgTypPri.IsNull) {
                                tyk_prilohy = config.KtgTypPri;
                            }
                            // The returned order number is kept on config and flagged as new, so
                            // the lookup below is skipped; the catch blocks later remove the
                            // attachment when the insert fails and IxbPuv is null.
                            config.PorCisloPrilohy = (GInt32)new GWflspri().NovaPriloha(config.Ixp, config.Titulek, config.Popis, GInt16.Null, tyk_prilohy, aktivita, new GInt16(0), config.StUtajId, true, false);
                            wflLog.Log(this, "NovaPriloha por_cislo: " + config.PorCisloPrilohy?.ToString());
                            novaPrilohaZalozena = true;
                        }
                    }
                }
                // For a file added to an existing attachment, the order number is looked up from
                // Ixp and ixbActual when the caller did not supply it.
                if (!novaPrilohaZalozena && !config.VazbaNaObecnySubjekt && config.Typ == TypElpEpxEnum.Priloha) {
                    //vkladame soubor k existující prilohe, pokud tento prilohu nemame, zjistime jeji porcislo
                    if (config.PorCisloPrilohy == null || config.PorCisloPrilohy.IsNull) {
                        wflLog.Log("PorCisloPrilohy");
                        config.PorCisloPrilohy = (GInt32)new GWflspri().PorCisloPrilohy(config.Ixp, ixbActual);
                    }
                }


                // File.Exists returns false for a null or invalid path, and the catch only logs;
                // fileInPath decides whether the bytes are read from disk or from config.File.
                bool fileInPath = false;
                try {
                    fileInPath = File.Exists(config.FilePath);
                } catch {
                    wflLog.Log("File does not exists on path.");
                }

                // LTV completion applies only to files whose extension is .PDF in any letter case;
                // the completed bytes replace config.File and fileInPath is cleared, so the stream
                // below reads the completed bytes rather than the original file on disk.
                if (config.CompleteLtv && Path.GetExtension(config.FileName).ToUpper() == ".PDF") {
                    GSignCreateConfig signCreateConfig = new GSignCreateConfig();
                    signCreateConfig.SignedFile.Set(fileInPath ? GIOSupport.FileToBytes(config.FilePath) : config.File, Path.GetExtension(config.FileName));
                    signCreateConfig.FileToSign.FileName = signCreateConfig.SignedFile.FileName = config.FileName;
                    signCreateConfig.SignatureType = SignatureType.PAdES;
                    ConfigCompletition(ref signCreateConfig);

                    GFileSigner signer = new GFileSigner(null, SecServiceLog);
                    signer.CompleteLtv(signCreateConfig, false);

                    if (!signCreateConfig.LtvCompletitionResult.AdditionResult) {
                        wflLog.Log("Kompletace nebyla uspesna - " + config.LtvCompletitionResult.Error);
                        // A non-fatal exception goes to the first catch, which rolls back, cleans
                        // up the attachment and rethrows it unchanged.
                        throw new GNonFatalException(29500750, 29550239, config.LtvCompletitionResult.Error);
                    } else {
                        fileInPath = false;
                        config.File = signCreateConfig.SignedFile.GetFileData();
                    }
                }



                // The original storage ixs is filled from the active storage record of ixbActual
                // when missing; it is written into the anonymization columns below.
                if (config.IxsUloPuv == null || config.IxsUloPuv.IsNullOrEmpty) {
                    if (ixbActual != null && !ixbActual.IsNullOrEmpty) {
                        config.IxsUloPuv = IxsUloEDokumentuJenAktivni(ixbActual);
                    }
                }

                // Pre-insert verification first commits pending work and clears Ixb, because the
                // file is not stored yet; after verification the context is reinitialized if the
                // connection dropped.
                if (config.IsSigned || config.SignedOnInsert) {
                    if (config.SignVerifyConfig != null) {
                        Commit();
                        wflLog.Log("GetPosledniVerzeEDokumentu");
                        config.SignVerifyConfig.Ixb = GString.Null;

                        // With no file of its own, the verify config takes the insert's bytes,
                        // read from the path only when config.File is null, uses a user-defined
                        // verification time, and gets linked timestamp and signature files as
                        // external inputs.
                        if (config.SignVerifyConfig.File == null) {
                            config.SignVerifyConfig.VerifyToTimeType = GVerifiedToTimeType.UserDefined;

                            if (config.File == null && !string.IsNullOrEmpty(config.FilePath)) {
                                config.SignVerifyConfig.File = GIOSupport.FileToBytes(config.FilePath);
                            } else {
                                config.SignVerifyConfig.File = config.File;
                            }

                            config.SignVerifyConfig.Filename = config.FileName;

                            if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0) {
                                foreach (GFileInsertConfig navazanySoubor in config.NavazaneSoubory) {
                                    if (navazanySoubor.Typ == TypElpEpxEnum.CasoveRazitko) {
                                        config.SignVerifyConfig.ExternalTimestamps.Add(navazanySoubor.File);
                                    } else if (navazanySoubor.Typ == TypElpEpxEnum.Podpis) {
                                        config.SignVerifyConfig.ExternalSignatures.Add(navazanySoubor.File);
                                    }
                                }
                            }
                        }
                        if (config.IsSigned) {
                            config.SignVerifyConfig.IsVerifyingAfterSigning = true;
                        }
                        IGWflOverInfo info = new GWflSecurity().VerifySignaturesOfFile(config.SignVerifyConfig);
                        GWflOverInfoItem posledniPodpis = info.GetLastSignature();
                        // The last signature must exist and be valid; when database parameter
                        // gin_elesgn_ulo is false it must also be completely valid.
                        if (posledniPodpis == null) {
                            throw new GException(29500901, 29550372);
                        }
                        if (posledniPodpis.SigValid == false) {
                            throw new GException(29500902, 29550373, posledniPodpis.Status);
                        }
                        if (Configuration.GetDatabaseParameter("gin_elesgn_ulo", true) == false && posledniPodpis.IsCompletelyValid != true) {
                            throw new GException(29500903, 29550374, posledniPodpis.Status);
                        }

                        // The verified signatures become the sign mark config, and clearing
                        // SignVerifyConfig keeps the post-insert verification further down from
                        // running for this insert.
                        config.SignMarkConfig = new GWflSignMarkConfig(info.Signatures.ToArray(), null, null);
                        config.SignVerifyConfig = null;

                        if (!Database.Connected) {
                            ReinitServerContext();
                        }
                    }
                }



                // One stream serves hashing, storage and thumbnail creation, and is disposed at
                // the end of this block.
                using (Stream stream = (!fileInPath ? GIOSupport.BytesToStream(config.File) : File.OpenRead(config.FilePath))) {

                    // Výpočet hashů souboru pro potřeby prbslsgn
                    if (config.SignMarkConfig != null && config.HashSha1.IsNullOrEmpty()) {
                        config.HashSha1 = (string)ComputeHash(stream, HashAlgEnum.SHA1, out _);
                    }
                    if (config.SignMarkConfig != null && config.HashSha256.IsNullOrEmpty()) {
                        config.HashSha256 = (string)ComputeHash(stream, HashAlgEnum.SHA256, out _);
                    }

                    // Storage updates ixbActual and proTypSoub by ref and returns the new storage
                    // ixs, which are copied onto config next.
                    VlozeniSouboruDoEle(config.Ixp, ref ixbActual, TypElpNaInt(config.Typ), config.VazbaNaObecnySubjekt, config.IxsTyp, (GString)(config.Ix ?? GString.Null),
                        config.Titulek, config.Popis, config.IxsUloElpod, config.FileName, stream, ref proTypSoub, out vlozityIxs);

                    config.KovTypSoub = proTypSoub;
                    config.IxbNew = ixbActual;
                    config.IxsUloNew = vlozityIxs;

                    if (config.PrizSystem.HasValue) {
                        NastavitPrizSystem(config.PrizSystem.Value, ixbActual, vlozityIxs);
                    }

                    // The thumbnail is built from the same stream and the file path after the
                    // document has been stored.
                    new GWflsmin().VytvoritAVlozitMiniaturu(config.IxbNew, config.IxsUloNew, stream, config.FilePath, false);
                }

                wflLog.Log("VytvorVazbyVlozenehoSouboru");
                // Runs after IxbNew and IxsUloNew are set on config.
                VytvorVazbyVlozenehoSouboru(config);

                //Určení vlastností souboru
                if (config.Vlastnosti.Count > 0) {
                    new GWflvulo().ZapsatVlastnostiSouboru(config.IxsUloNew, config.Vlastnosti, true, false);
                }

                //naklikani prilohy
                if (!config.Ixp.IsNullOrEmpty && config.PorCisloPrilohy != null && !config.PorCisloPrilohy.IsNull && config.Typ == TypElpEpxEnum.Priloha) {
                    wflLog.Log("UpdateWflspri");
                    Database.SQL.Execute("UPDATE vas.wflspri SET zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE ixp = ? AND por_cislo = ?", SessionInfo.IxsZmp, config.Ixp, config.PorCisloPrilohy);
                }

                if (config.IsAnonymized) {
                    wflLog.Log(nameof(config.IsAnonymized));
                    // The new anonymized row points back to the original ixb and storage ixs with
                    // stav_ann 10.
                    Database.SQL.Execute("UPDATE vas.wflsepx SET ixb_nad_ann = ?, ixs_ulo_nad_ann = ?, stav_ann = ? WHERE ixp = ? AND ixb = ? ", config.IxbPuv, config.IxsUloPuv, new GInt16(10), config.Ixp, config.IxbNew);
                    //pokud nad jde o anonymizovanou verzi, a anonymizovaná verze je stále uložena jako v qested stav, pak ji vratit do normalu
                    if (config.Typ == TypElpEpxEnum.Priloha && config.IxbPuv != config.IxbNew) {
                        GInt16 stavAktualni = new GInt16();
                        Database.SQL.SelectImmediate("SELECT stav_epx_zve FROM vas.wflsepx WHERE ixp = ? AND ixb = ? ", new IGDbType[] { config.Ixp, config.IxbPuv }, new IGDbType[] { stavAktualni});

                        if (stavAktualni == new GInt16(10)) {
                            Database.SQL.Execute("UPDATE vas.wflsepx SET stav_epx_zve = ?, stav_ann = ? WHERE ixp = ? AND ixb = ? ", new GInt16(10), new GInt16(10), config.Ixp, config.IxbNew);
                            Database.SQL.Execute("UPDATE vas.wflsepx SET stav_epx_zve = ? WHERE ixp = ? AND ixb = ? ", new GInt16(0), config.Ixp, config.IxbPuv);
                        }
                    }
                }

                // Pending work is committed before linked files are saved, but only when there are
                // any.
                if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0) {
                    wflLog.Log("Commit");
                    Commit();
                }

                wflLog.Log("UlozitNavazaneSoubory");
                // The key list is reset before UlozitNavazaneSoubory, which works with it as
                // shared state.
                PrimKliceWflvsou = new List<string>();
                UlozitNavazaneSoubory(config);

                if (!Database.Connected) {
                    ReinitServerContext();
                }

                wflLog.Log("ZapsatInformaceOPodpisu");
                // The insert path passes false; the public one-argument overload passes true.
                WriteSignatureInfo(config, false);

                // Post-insert verification runs only when SignVerifyConfig is still set and
                // database parameter gin_sgn_verafsa is true; it commits and disconnects first,
                // then verifies against IxbNew and its latest version, and reconnects afterwards.
                if (config.SignVerifyConfig != null && Configuration.GetDatabaseParameter("gin_sgn_verafsa", true)) {
                    Commit();
                    CondDbDisconnect();
                    config.SignVerifyConfig.Ixb = config.IxbNew;
                    wflLog.Log("GetPosledniVerzeEDokumentu");
                    config.SignVerifyConfig.Verze = PosledniVerzeEDokumentu(config.IxbNew, true, true);
                    if (config.SignVerifyConfig.File == null) {
                        config.SignVerifyConfig.File = config.File;
                        config.SignVerifyConfig.Filename = config.FileName;

                        if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0) {
                            foreach (GFileInsertConfig navazanySoubor in config.NavazaneSoubory) {
                                if (navazanySoubor.Typ == TypElpEpxEnum.CasoveRazitko) {
                                    config.SignVerifyConfig.ExternalTimestamps.Add(navazanySoubor.File);
                                } else if (navazanySoubor.Typ == TypElpEpxEnum.Podpis) {
                                    config.SignVerifyConfig.ExternalSignatures.Add(navazanySoubor.File);
                                }
                            }
                        }
                    }
                    if (config.IsSigned) {
                        config.SignVerifyConfig.IsVerifyingAfterSigning = true;
                    }
                    new GWflSecurity().VerifySignaturesOfFile(config.SignVerifyConfig);

                    if (!Database.Connected) {
                        ReinitServerContext();
                    }
                }

                if (AkceMAS) {
                    OznacZeJeDokumentVlozenMASem(ixbActual, config.IxsUloNew, false);
                }

                // History is written unless LogovatHistorii is false.
                if (config.LogovatHistorii != false) {
                    wflLog.Log("ZapisHistoriiVkladanehoSouboru");
                    ZapisHistoriiVkladanehoSouboru(config, typElpEpx, false);
                }

                // Only the owner of the transaction commits; otherwise the caller does.
                if (newTransaction) {
                    Commit();
                }

            } catch (GNonFatalException ex) {
                // Non-fatal exceptions are rethrown unchanged after rollback and cleanup, while
                // any other exception is wrapped in a GException at the end of the next catch with
                // the original kept as the inner exception.
                wflLog.Log(ex);
                if (newTransaction && Database.Connected) {
                    Rollback();
                }
                // An attachment with an order number and a null IxbPuv is removed; errors from the
                // removal are swallowed so the original exception still propagates.
                if (config != null && config.Typ == TypElpEpxEnum.Priloha && config.PorCisloPrilohy != null && !config.PorCisloPrilohy.IsNull && config.IxbPuv.IsNull) {
                    wflLog.Log("NastavAktivituPrilohy");
                    try {
                        new GWflspri().OdstranitNeelektronickouPrilohu(config.Ixp, config.PorCisloPrilohy);
                    } catch {}
                }
                throw;
            } catch (Exception ex) {
                wflLog.Log(ex);
                if (newTransaction && Database.Connected) {
                    Rollback();
                }
                if (config != null && config.Typ == TypElpEpxEnum.Priloha && config.PorCisloPrilohy != null && !config.PorCisloPrilohy.IsNull && config.IxbPuv.IsNull) {
                    wflLog.Log("NastavAktivituPrilohy");
                    try {
                        new GWflspri().OdstranitNeelektronickouPrilohu(config.Ixp, config.PorCisloPrilohy);
                    } catch {}
                }
                throw new GException(29500668, 29550227, ex, ex.Message);
            } finally {
                // The owner disconnects, while a non-owner gets a reinitialized context if the
                // connection was lost, so the caller's context stays usable.
                if (newTransaction && Database.Connected) {
                    CondDbDisconnect();
                }
                if (!newTransaction && !Database.Connected) {
                    ReinitServerContext();
                }
            }
        }

        /// <summary>
        /// Maps 1 to Podpis, 2 to CasoveRazitko and 3 to SamostatneCasoveRazitko; 0 and any other
        /// value give null, so 3 yields SamostatneCasoveRazitko and 7 yields null.
        /// </summary>
        private ElpCasRazitkoEnum? SsgnToTypElpCasRaz(GInt16 ssgn) {
            switch (ssgn.BaseValue) {
                case 0:
                    return null;
                case 1:
                    return ElpCasRazitkoEnum.Podpis;
                case 2:
                    return ElpCasRazitkoEnum.CasoveRazitko;
                case 3:
                    return ElpCasRazitkoEnum.SamostatneCasoveRazitko;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Public entry that calls the two-argument form with true, whereas VlozEDokument calls it
        /// with false.
        /// </summary>
        public void WriteSignatureInfo(GFileInsertConfig config) {
            WriteSignatureInfo(config, true);
        }
    }
}
