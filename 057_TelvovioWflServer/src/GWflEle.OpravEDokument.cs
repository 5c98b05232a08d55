/*
 * Partial-class members of GWflEle that work on the electronic record addressed by ixb: replacing
 * its file under an ixp or ixs link, opening it, deleting one, the latest or all versions, setting
 * flags and hashes, reading the version before conversion, and copying. Most methods that take
 * newTransaction (or endTransaction) call ReinitServerContext first, run a generated
 * stored-procedure wrapper with ComMode(newTransaction), commit, and call CondDbDisconnect in
 * finally only when that flag is true; otherwise the caller must commit. Rollback in the catch
 * blocks runs regardless of the flag in every method except OpravElektronickyDokument, which ties
 * it to endTransaction. Stored-procedure failures are split three ways: GFatalSplException and
 * unexpected exceptions become GWflServerException, while GNonFatalSplException becomes
 * GNonFatalException carrying its UserErrorText.
 */
using System;
using System.IO;
using System.Xml.XPath;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.StringOper;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Tools.eSAT;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.SPs;
//using Telvovio.Ginis.DbModel.ebvSPs;
using Telvovio.Ele.Server;
using Telvovio.Ele.Interface;
using Telvovio.Support.DataMessage;
//using Telvovio.Resources;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Class GWflEle 
    /// </summary>  
    public partial class GWflEle : GWflCommon, IGWflEle, ELDENIAServerGenerator482
    {
        #region IGWflEle Members

        /// <summary>
        /// Method OpravElektronickyDokument 
        /// </summary>  
        public GString OpravElektronickyDokument(GString ixp, GString ixb, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, GString kovTypSoub, bool endTransaction, out GString ixsUlo)
        {
            // Argument checks run before the try block, so a bad argument throws without any
            // rollback, logging or disconnect. ixp, ixb and fileName must be non-empty, while
            // titulek and popis need only be non-null, so empty strings are accepted for them.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(29500442, "ixp");
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(29500443, "ixb");
            if (titulek == null)
                throw new GArgumentNullException(29500444, "titulek");
            if (popis == null)
                throw new GArgumentNullException(29500445, "popis");
            if (soubor == null)
                throw new GArgumentNullException(29500446, "soubor");
            if (fileName == null || fileName == String.Empty)
                throw new GArgumentNullException(29500447, "fileName");
            try
            {
                // Reconnects only when the connection has dropped, so the call can join a
                // transaction the caller already opened; the ixs variant below reinitialises
                // unconditionally instead.
                if (!this.Database.Connected) { this.wflLog.Log(this, "ReinitServerContext"); this.ReinitServerContext(); }
                // Only the active ixsUlo is fetched, because the lock state below is asked for
                // that particular ixsUlo of ixb.
                GString ixsUloAkt = IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
                StavUzamceniEnum stavUz = StavUzamceniEDokumentu(ixb, ixsUloAkt, false);
                // A lock held under UzamcenCiziFunkci stops the replacement with a non-fatal error
                // that the first catch rethrows unchanged. A lock under UzamcenAktualniFunkci is
                // released first so the new file can be inserted; any other state continues
                // directly.
                if (stavUz == StavUzamceniEnum.UzamcenCiziFunkci)
                    throw new GNonFatalException(29500449, ResourceId.GINWFL_ELE_OP_NE_EDOUAZ, true);
                else if (stavUz == StavUzamceniEnum.UzamcenAktualniFunkci)
                {
                    wflLog.Log(this, "Odemykání dokumentu");
                    OdemkniEDokumentDleIxb(ixb, false);
                }

                // ixb and kovTypSoub are passed by ref, so the ixb returned at the end is whatever
                // value this call leaves in it, not necessarily the caller's original. The new
                // ixsUlo comes back through the out parameter.
                this.VlozeniSouboruDoEle(ixp, ref ixb, TypElpNaInt(typ), false, GString.Null, GString.Null, titulek,
                                         popis, GString.Null, fileName, soubor, ref kovTypSoub, out ixsUlo, true, false);
                this.wflLog.Log(this, "Vytvoreni vazby na pid");
                // Writes the ixp–ixb link with the type mapped by TypEleInt, prizRo wrapped as
                // GInt16, and signed turned into 1 or 0.
                VytvorVazbuPidIxb(ixp, TypEleInt(typ), ixb, new GInt16(prizRo), signed ? new GInt16(1) : new GInt16(0), false);

                // Without endTransaction nothing is committed here; the insert and the link stay
                // pending in the caller's transaction.
                if (endTransaction)
                {
                    wflLog.Log(this, "Commit");
                    Database.Commit();
                }
                return ixb;
            }
            catch (GNonFatalException)
            {
                // Rollback is skipped when the caller owns the transaction or the connection is
                // already gone. `throw;` keeps the original GNonFatalException and its stack for
                // the caller.
                if (endTransaction && Database.Connected)
                {
                    wflLog.Log(this, "Rollback1");
                    Database.Rollback();
                }
                wflLog.Log(this, "OpravEDokument: throw GNonFatalException");
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is rolled back under the same conditions and wrapped in
                // GWflServerException, with the trimmed ixp as its context value.
                if (endTransaction && Database.Connected)
                {
                    wflLog.Log(this, "Rollback2");
                    Database.Rollback();
                }

                wflLog.Log(this, "OpravEDokument: throw Exception" + ex.Message);
                throw new GWflServerException(29500448, ResourceId.GINWFL_ELE_GENERAL_ERROR, ex, ixp.BaseValueTrimmed);
            }
            finally
            {
                // Disconnects only when this call owns the transaction. It runs after a successful
                // return as well as after either catch has rethrown.
                if (endTransaction)
                {
                    wflLog.Log(this, "CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Method OpravEDokumentSVazbouNaIxs 
        /// </summary>  
        public GString OpravEDokumentSVazbouNaIxs(GString ixs, GString ixb, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor)
        {
            // Same as the full overload with kovTypSoub set to GString.Null.
            return OpravEDokumentSVazbouNaIxs(ixs, ixb, titulek, popis, typ, prizRo, signed, fileName, soubor, GString.Null);
        }

        /// <summary>
        /// Method OpravEDokumentSVazbouNaIxs 
        /// </summary>  
        public GString OpravEDokumentSVazbouNaIxs(GString ixs, GString ixb, string fileName, Stream soubor)
        {
            // Fixed defaults: prizRo 0 and signed false are passed on as they are. The empty
            // titulek and popis set here are not what reaches the full overload.
            GString popis = "";
            GString titulek = "";
            TypElpEpxEnum typ = TypElpEpxEnum.Obraz;
            int prizRo = 0;
            bool signed = false;

            // typ stays Obraz only when the stored type for ixb under ixs equals (short)Obraz. Any
            // other returned value, Priloha or otherwise, selects Priloha.
            if (GetTypElpDleIxbProIxs(ixs, ixb) != (short)TypElpEpxEnum.Obraz)
                typ = TypElpEpxEnum.Priloha;

            // The existing record supplies the texts: its POPIS is passed as titulek and its
            // POPIS_DMS as popis, so replacing the file keeps the current metadata. kovTypSoub is
            // passed as "" here, not GString.Null.
            Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow detElp = this.DetailEDokumentu2(ixb, GInt32.Null, true);
            return OpravEDokumentSVazbouNaIxs(ixs, ixb, detElp.POPIS, detElp.POPIS_DMS, typ, prizRo, signed,
                                              fileName, soubor, "");
        }

        /// <summary>
        /// Method OpravEDokumentSVazbouNaIxs 
        /// </summary>  
        public GString OpravEDokumentSVazbouNaIxs(GString ixs, GString ixb, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, GString kovTypSoub)
        {
            // Same contract as OpravElektronickyDokument, with ixs required instead of ixp. All
            // checks happen before any database work.
            if (ixs == null || ixs.IsNullOrEmpty)
                throw new GArgumentNullException(23402232, "ixs");
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23402233, "ixb");
            if (titulek == null)
                throw new GArgumentNullException(23402234, "titulek");
            if (popis == null)
                throw new GArgumentNullException(23402235, "popis");
            if (soubor == null)
                throw new GArgumentNullException(23402236, "soubor");
            if (fileName == null || fileName == String.Empty)
                throw new GArgumentNullException(23402237, "fileName");
            try
            {
                // This variant always reinitialises, always commits and always disconnects, so it
                // cannot join a caller's transaction.
                this.ReinitServerContext();
                GString IxsUloNovy;
                GString ixsUloAkt = IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
                StavUzamceniEnum stavUz = StavUzamceniEDokumentu(ixb, ixsUloAkt, false);
                // Lock handling mirrors OpravElektronickyDokument: UzamcenCiziFunkci is refused,
                // UzamcenAktualniFunkci is unlocked before the insert.
                if (stavUz == StavUzamceniEnum.UzamcenCiziFunkci)
                    throw new GNonFatalException(23402238, ResourceId.GINWFL_ELE_OP_NE_EDOUAZ, true);
                else if (stavUz == StavUzamceniEnum.UzamcenAktualniFunkci)
                    OdemkniEDokumentDleIxb(ixb, false);

                // Unlike the ixp variant, this passes GString.Null for ixp, GInt16.Null for the
                // type and ixs in the later slot, with different boolean flags. The new ixsUlo
                // lands in IxsUloNovy and is not returned.
                this.VlozeniSouboruDoEle(GString.Null, ref ixb, GInt16.Null, true, GString.Null, ixs, titulek,
                                         popis, GString.Null, fileName, soubor, ref kovTypSoub, out IxsUloNovy, true, true);

                // ReinitServerContext is called a second time between the file insert and writing
                // the ixs–ixb link.
                this.ReinitServerContext();
                this.VytvorVazbuIxsIxb(ixs, TypEleInt(typ), ixb, new GInt16(prizRo), signed ? new GInt16(1) : new GInt16(0), false);
                this.Database.Commit();
                return ixb;
            }
            catch (GNonFatalException)
            {
                // A non-fatal failure is only rolled back and rethrown.
                // ZrusElektronickyDokumentOdSubjektu is not called on this path.
                if (this.Database.Connected)
                    this.Database.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                // On an unexpected failure, rollback comes first, then
                // ZrusElektronickyDokumentOdSubjektu for ixs and ixb, then the wrap. If that call
                // throws, its exception replaces the GWflServerException.
                if (this.Database.Connected)
                    this.Database.Rollback();

                this.ZrusElektronickyDokumentOdSubjektu(ixs, ixb, true);
                throw new GWflServerException(23402239, ResourceId.GINWFL_ELE_GENERAL_ERROR, ex, ixs.BaseValueTrimmed);
            }
            finally { this.CondDbDisconnect(); }
        }

        /// <summary>
        /// Method OtevriEDokument 
        /// </summary>  
        public Stream OtevriEDokument(GString ixb, GInt32 verze, out GString fileName, bool newTransaction)
        {
            // The extra out values of the full overload are discarded; only the stream, fileName
            // and the caller's newTransaction pass through.
            GString soubor;
            GInt16 prizCryptVer;
            GString ixsUlo;
            return this.OtevriEDokument(ixb, verze, out fileName, out soubor, out prizCryptVer, out ixsUlo, newTransaction);
        }

        /// <summary>
        /// Method OtevriEDokument 
        /// </summary>  
        public Stream OtevriEDokument(GString ixb, GInt32 verze, out GString fileName)
        {
            // No newTransaction is passed, so whatever the six-out overload does by default
            // applies.
            GString soubor;
            GInt16 prizCryptVer;
            GString ixsUlo;
            return this.OtevriEDokument(ixb, verze, out fileName, out soubor, out prizCryptVer, out ixsUlo);
        }

        /// <summary>
        /// Method SmazVerziEDokumentu 
        /// </summary>  
        public bool SmazVerziEDokumentu(GString ixp, GString ixb, GString ixsUlo, bool smazFyzicky)
        {
            try
            {
                Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow elDocRow = null;
                // Without an ixb the record is found from ixsUlo alone; with one, it is found from
                // ixb and ixsUlo together. Everything below uses elDocRow.IXB, so this also works
                // when ixb was empty.
                if (ixb == null || ixb.IsNullOrEmpty)
                    elDocRow = this.DetailEDokumentu(ixsUlo, true);
                else
                    elDocRow = DetailEDokumentu3(ixb, ixsUlo);

                // A missing ixp is derived from the record's IXB, so the history branch below can
                // still run.
                if (ixp == null || ixp.IsNullOrEmpty)
                    ixp = this.GetIxpDleIxb(elDocRow.IXB);

                GEle wflEle = new GEle();
                // zapisHistPpl stays empty for a non-physical delete, so the history text is then
                // just the file name.
                GString zapisHistPpl = new GString("", true);
                bool povolComSmaz = true;
                // A physical delete asks LzeVymazatElDok first. If allowed, the note carries
                // SER_CISLO formatted into a resource text; if refused, a refusal note is written
                // and the delete is downgraded below.
                if (smazFyzicky)
                {
                    povolComSmaz = new GAkceSDokSpis().LzeVymazatElDok(ixp, TypWflObjektu.dokument, ixb, ixsUlo, true);
                    if (povolComSmaz)
                    {
                        GInt32 verze = elDocRow.SER_CISLO;
                        zapisHistPpl = String.Format(GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_FYZ_VYMAZ_INFO3), verze.ToString());
                    }
                    else
                        zapisHistPpl = GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_NELZE_FYZ_VYMAZ);
                    // The ", " prefix lets the note append to the file name, e.g. "scan.pdf" + ",
                    // " + note.
                    zapisHistPpl = ", " + zapisHistPpl;
                }
                //SPLCONTROL na existujici zadost o rozh akt
                else if (ixp != null && !ixp.IsNullOrEmpty)
                {
                    // The ExistujeZadostRAK check applies only to non-physical deletes with a
                    // known ixp. Any positive count blocks the delete with a non-fatal error; the
                    // physical branch skips this check.
                    bool existujeZadost = (this.ExistujeZadostRAK(ixp, ixb, false) > 0) ? true : false;
                    if (existujeZadost)
                    {
                        throw new GNonFatalException(21900804, ResourceId.GINWFL_RAK_VYMNELZE_RAKZADBLOKUJ, true);
                    }
                }

                // A refused physical delete still happens, but only as a non-physical one, and the
                // history type follows that choice.
                if (povolComSmaz == false)
                    smazFyzicky = false;

                // DeleteDocument2 signals success with an empty string. Any other text makes the
                // result false, but processing continues into the history step.
                bool neni = wflEle.DeleteDocument2(elDocRow.IXB, ixsUlo, smazFyzicky) == "" ? true : false;

                // Runs only when CheckPid returns 0 for ixp. Attachments are recounted (flag true
                // here, false in SmazPosledniVerziEDokumentu), then a history entry is written.
                // The entry has the physical-removal or deactivation code and its text is the file
                // name cut to 50 characters plus the note.
                if (GValidation.CheckPid(ixp) == 0)
                {
                    GDetWflspid detPid = new GDetWflspid();
                    detPid.PrepocitejAZapisPocetPriloh(ixp, true);

                    GWflhpis hpis = new GWflhpis();
                    if (smazFyzicky)
                        hpis.PridejZmenuDoHistorie(ixp, GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_FYZ_VYMAZ), new GInt16((int)GWflczkt.OdstraneniElObrazuPrilohyDokladuDokumentu), new GInt16((int)GWflczkt.OdstraneniElObrazuPrilohyDokladuDokumentu), new GInt16(0), new GString(GString.Left(elDocRow.SOUBOR, 50)) + zapisHistPpl, ixsUlo, true);
                    else
                        hpis.PridejZmenuDoHistorie(ixp, GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_VYMAZ), new GInt16((int)GWflczkt.ZneaktivneniElObrazuPrilohyDokladuDokumentu), new GInt16((int)GWflczkt.ZneaktivneniElObrazuPrilohyDokladuDokumentu), new GInt16(0), new GString(GString.Left(elDocRow.SOUBOR, 50)) + zapisHistPpl, ixsUlo, true);
                }
                // The result reflects only DeleteDocument2; nothing here commits or rolls back.
                return neni;
            }
            catch (GNonFatalException)
            {
                // Non-fatal errors pass through unchanged. Every other exception is also turned
                // into a GNonFatalException carrying ixsUlo and its message.
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500576, ResourceId.GINWFL_ELE_SMAZ_PROBLEM, ex, ixsUlo, ex.Message);
            }
        }

        /// <summary>
        /// Method SmazPosledniVerziEDokumentu 
        /// </summary>  
        public bool SmazPosledniVerziEDokumentu(GString ixp, GString ixb, bool smazFyzicky)
        {
            return this.SmazPosledniVerziEDokumentu(ixp, ixb, smazFyzicky, true);
        }

        /// <summary>
        /// Method SmazPosledniVerziEDokumentu 
        /// </summary>  
        public bool SmazPosledniVerziEDokumentu(GString ixp, GString ixb, bool smazFyzicky, bool zapisHist)
        {
            // The ixb record, read without a version, supplies the IXS_ULO, SER_CISLO and SOUBOR
            // used for the delete and the history entry.
            GEle wflEle = new GEle();
            Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow detElp = DetailEDokumentu2(ixb, GInt32.Null, true);
            GString ixsUlo = detElp.IXS_ULO;

            if (ixp == null || ixp.IsNullOrEmpty)
                ixp = this.GetIxpDleIxb(ixb);

            GString zapisHistPpl = new GString("", true);
            bool povolComSmaz = true;
            GInt16 resourceId = null;
            if (smazFyzicky)
            {
                //#27609 Pro RAKADM01 chceme pouze kontrolu na prava schvalovani, lhuta zadost uzivatele nema byt vyzadovana
                string faze = ApplicationInfo.Faze.ToString().ToUpper();
                // For the phases GINADM01, GWAADM05 and GSAADM01, LzeVymazatElDok is consulted
                // only when ixp is known; without ixp the physical delete stays allowed. Example:
                // faze "GSAADM01" with an empty ixp leaves povolComSmaz true. In every other phase
                // the check always runs.
                bool adminFaze = (faze == "GINADM01" || faze == "GWAADM05" || faze == "GSAADM01") ? true : false;
                //#27864 GINADM01 - detail dok chceme ukazat a nabidnout vymazani, mam-li pravo schvalovani i bez existujici zadosti uzivatele a provest jeho vymazani, pripadne vysledek odmitnout poznamkou.
                if (!adminFaze || (adminFaze && ixp != null && !ixp.IsNullOrEmpty))
                    povolComSmaz = new GAkceSDokSpis().LzeVymazatElDok(ixp, TypWflObjektu.dokument, ixb, ixsUlo, true);

                // A refusal also sets resourceId to 900 for DeleteDoc; when allowed, resourceId
                // stays null.
                if (povolComSmaz)
                {
                    GInt32 verze = detElp.SER_CISLO;
                    zapisHistPpl = String.Format(GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_POSLEDNI_FYZ_VYMAZ_INFO1), verze.ToString());
                }
                else
                {
                    zapisHistPpl = GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_NELZE_FYZ_VYMAZ);
                    resourceId = new GInt16(900);
                }
                zapisHistPpl = ", " + zapisHistPpl;
            }
            //SPLCONTROL na existujici zadost o rozh akt
            else if (ixp != null && !ixp.IsNullOrEmpty)
            {
                // As in SmazVerziEDokumentu, a positive ExistujeZadostRAK count blocks only the
                // non-physical delete when ixp is known.
                bool existujeZadost = (this.ExistujeZadostRAK(ixp, ixb, false) > 0) ? true : false;
                if (existujeZadost)
                {
                    throw new GNonFatalException(21900803, ResourceId.GINWFL_RAK_VYMNELZE_RAKZADBLOKUJ, true);
                }
            }

            if (povolComSmaz==false)
                smazFyzicky = false;

            // A refused physical delete reaches DeleteDoc as non-physical because of the downgrade
            // above.
            bool neni = wflEle.DeleteDoc(ixp, ixb, smazFyzicky, resourceId);

            // A physical delete also calls DeleteDocInDb for the record's ixsUlo with 70, the
            // session's TypAg and IxsZmp.
            if (smazFyzicky)
                wflEle.DeleteDocInDb(ixsUlo, GInt16.Parse(70), SessionInfo.TypAg, SessionInfo.IxsZmp);

            // The zapisHist parameter can suppress both the attachment recount and the history
            // entry.
            if (zapisHist && GValidation.CheckPid(ixp) == 0)
            {
                GDetWflspid detPid = new GDetWflspid();
                detPid.PrepocitejAZapisPocetPriloh(ixp, false);

                GWflhpis hpis = new GWflhpis();
                if (smazFyzicky)
                    hpis.PridejZmenuDoHistorie(ixp, GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_FYZ_VYMAZ), new GInt16((int)GWflczkt.OdstraneniElObrazuPrilohyDokladuDokumentu), new GInt16((int)GWflczkt.OdstraneniElObrazuPrilohyDokladuDokumentu), new GInt16(0), new GString(GString.Left(detElp.SOUBOR, 50)) + zapisHistPpl, detElp.IXS_ULO, true);
                else
                    hpis.PridejZmenuDoHistorie(ixp, GResources.GetResourceText(ResourceId.GINWFL_ELE_ELO_VYMAZ), new GInt16((int)GWflczkt.ZneaktivneniElObrazuPrilohyDokladuDokumentu), new GInt16((int)GWflczkt.ZneaktivneniElObrazuPrilohyDokladuDokumentu), new GInt16(0), new GString(GString.Left(detElp.SOUBOR, 50)) + zapisHistPpl, detElp.IXS_ULO, true);
            }
            return neni;
        }

        /// <summary>
        /// Method SmazVsechnyVerzeEDokumentu 
        /// </summary>  
        public bool SmazVsechnyVerzeEDokumentu(GString ixp, GString ixb, bool smazFyzicky)
        {
            // The version count is taken once before the loop, and each pass deletes the
            // then-latest version. Example: 3 rows lead to three calls. With zero rows the loop
            // never runs and false is returned; otherwise the last call's result is returned.
            bool neni = false;
            Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBDataTable dt = this.SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.tIncludeVazby).WFL_IXB;
            DetailEDokumentu2(ixb, GInt32.Null, true);
            for (int i = dt.Rows.Count, iCyklus = 1; iCyklus <= i; iCyklus++)
                neni = this.SmazPosledniVerziEDokumentu(ixp, ixb, smazFyzicky, true);
            return neni;
        }

        /// <summary>
        /// Method OtevriAZamkniEDokument 
        /// </summary>  
        public Stream OtevriAZamkniEDokument(GString ixb, GInt32 verze, out GString fileName, out bool zamcen)
        {
            GString pozn;
            GInt16 prizCryptVer;
            GString ixsUlo;
            // The file is opened before locking, so zamcen reports the ZamkniEDokument outcome for
            // a stream that has already been obtained.
            Stream so = OtevriEDokument(ixb, verze, out fileName, out pozn, out prizCryptVer, out ixsUlo);
            zamcen = ZamkniEDokument(ixb, verze, true);
            return so;
        }

        /// <summary>
        /// Method NastavPriznaky 
        /// </summary>  
        public void NastavPriznaky(GString ixp, GString ixb, GInt32 serCislo, GInt16 PrizPlatVer, GInt16 PrizArchVer, GDateTime datZmena, GInt16 zapisHist)
        {
            // Defaults newTransaction to true, so this overload commits and disconnects on its
            // own.
            NastavPriznaky(ixp, ixb, serCislo, PrizPlatVer, PrizArchVer, datZmena, zapisHist, true);
        }

        /// <summary>
        /// Method NastavPriznaky 
        /// </summary>  
        public void NastavPriznaky(GString ixp, GString ixb, GInt32 serCislo, GInt16 PrizPlatVer, GInt16 PrizArchVer, GDateTime datZmena, GInt16 zapisHist, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            gspg_ele_set_priz01 sp = new gspg_ele_set_priz01(Database);
            try
            {
                // All flag values go to gspg_ele_set_priz01 in one call, together with the
                // session's LogPorCislo and the commit mode.
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, ixb, serCislo, PrizPlatVer, PrizArchVer, datZmena, zapisHist);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                // Each catch rolls back even when newTransaction is false, which also discards the
                // caller's pending work.
                Database.Rollback();
                throw new GWflServerException(21900154, ResourceId.GINWFL_GENERAL, ex, ixb.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(21900155, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900156, ResourceId.GINWFL_GENERAL, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Method NastavHash 
        /// </summary>  
        public GString NastavHash(GString ixb, GString ixsUlo, GString souborH, GString algH, GString souborH2, GString algH2)
        {
            // Defaults newTransaction to true.
            return NastavHash(ixb, ixsUlo, souborH, algH, souborH2, algH2, true);
        }

        /// <summary>
        /// Method NastavHash 
        /// </summary>  
        public GString NastavHash(GString ixb, GString ixsUlo, GString souborH, GString algH, GString souborH2, GString algH2, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            gspg_wfl_ele_setot sp = new gspg_wfl_ele_setot(Database);
            try
            {
                // Both hash pairs go to gspg_wfl_ele_setot in a single call, keyed by ixb and
                // ixsUlo.
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixb, ixsUlo, souborH, algH, souborH2, algH2);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402543, ResourceId.GINWFL_ELE_NE_SETOT, ex, ixb.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(23402544, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402542, ResourceId.GINWFL_ELE_NE_SETOT, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            // Reached only on success; returns the procedure's v_vysl_txt output.
            return sp.v_vysl_txt;
        }

        /// <summary>
        /// Metoda NastavHashIxsUlo()
        /// </summary>      
        public string NastavHashIxsUlo(GString ixsUlo, GString souborH, GString algH, GString souborH2, GString algH2)
        {
            // Defaults newTransaction to true.
            return NastavHashIxsUlo(ixsUlo, souborH, algH, souborH2, algH2, true);
        }

        /// <summary>
        /// Metoda NastavHashIxsUlo()
        /// </summary>      
        public string NastavHashIxsUlo(GString ixsUlo, GString souborH, GString algH, GString souborH2, GString algH2, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            try
            {
                // Each pair is written only when both the hash and its algorithm are non-empty.
                // Example: souborH set but algH empty skips the first UPDATE. Sysdate is
                // concatenated as the database's own constant, while all other values are bound to
                // the ? markers.
                if (!souborH.IsNullOrEmpty && !algH.IsNullOrEmpty)
                    Database.SQL.Execute("UPDATE vas.wflsulo SET soubor_h = ?, alg_h = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE ixs_ulo = ?", souborH, algH, SessionInfo.IxsZmp, ixsUlo);
                if (!souborH2.IsNullOrEmpty && !algH2.IsNullOrEmpty)
                    Database.SQL.Execute("UPDATE vas.wflsulo SET soubor_h2 = ?, alg_h2 = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + " WHERE ixs_ulo = ?", souborH2, algH2, SessionInfo.IxsZmp, ixsUlo);
                if (newTransaction)
                    Database.Commit();
                // "OK" comes back whenever no exception occurs, even if both updates were skipped
                // or matched no row.
                return "OK";
            }
            catch (Exception ex)
            {
                // A single catch covers every failure: it rolls back and wraps the error in
                // GWflServerException with the trimmed ixsUlo.
                Database.Rollback();
                throw new GWflServerException(29300188, ResourceId.GINWFL_ELE_NE_SETOT2, ex, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Method VerzePredKonverzi 
        /// </summary>  
        public void VerzePredKonverzi(GString ixb, GString ixsUlo, bool zapisTmpTab, out GString ixsUloPre, out GInt32 serCisloPre, out GString soubor, out GString souborPri)
        {
            VerzePredKonverzi(ixb, ixsUlo, zapisTmpTab, out ixsUloPre, out serCisloPre, out soubor, out souborPri, true);
        }

        /// <summary>
        /// Method VerzePredKonverzi 
        /// </summary>  
        public void VerzePredKonverzi(GString ixb, GString ixsUlo, bool zapisTmpTab, out GString ixsUloPre, out GInt32 serCisloPre, out GString soubor, out GString souborPri, bool newTransaction)
        {
            // The context is reinitialised before ixb is checked. An empty ixb therefore throws
            // outside the try block.
            if (newTransaction)
                ReinitServerContext();
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(26230092, "ixb");
            // zapisTmpTab is passed to the procedure as 1 or 0.
            GInt16 zapisTmpTabNum = zapisTmpTab ? new GInt16(1) : new GInt16(0);
            gspg_wfl_elp_testkon sp = new gspg_wfl_elp_testkon(Database);
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixb, ixsUlo, zapisTmpTabNum);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(26230089, ResourceId.GINWFL_ELE_CHKKON, ex, ixb.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(26230090, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(26230091, ResourceId.GINWFL_ELE_CHKKON, ex, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            // The outputs are copied from the procedure only after a successful run; on failure
            // the exception leaves them unassigned.
            ixsUloPre = sp.v_ixs_ulo_pre;
            serCisloPre = sp.v_ser_cislo_pre;
            soubor = sp.v_soubor;
            souborPri = sp.v_soubor_pri;
        }

        /// <summary>
        /// Copies the ixbZdroj record of ixpZdroj to ixpKopie with type typElpKopie through
        /// gspg_wfl_elp_kopixb2, adding the session's LicAdr and IxsZmp. Returns the new ixb read
        /// from v_ixb_cil.
        /// </summary>
        public GString KopirujEDokument(GString ixpZdroj, GString ixbZdroj, GString ixpKopie, GInt16 typElpKopie, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            gspg_wfl_elp_kopixb2 sp = new gspg_wfl_elp_kopixb2(Database);
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixpZdroj, ixbZdroj, ixpKopie, typElpKopie, SessionInfo.LicAdr, SessionInfo.IxsZmp);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900044, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(21900045, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900046, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return sp.v_ixb_cil;
        }

        /// <summary>
        /// Metoda KopirujEDokument
        /// </summary>    
        public GString KopirujEDokument(GString ixpZdroj, GString ixbZdroj, GString ixpKopie, GInt16 typElpKopie, int elePredKonv, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            // Same flow as the overload above, but uses gspg_wfl_elp_kopixb4 and also passes
            // elePredKonv wrapped as GInt16.
            gspg_wfl_elp_kopixb4 sp = new gspg_wfl_elp_kopixb4(Database);
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo,
                               ComMode(newTransaction),
                               ixpZdroj,
                               ixbZdroj,
                               ixpKopie,
                               typElpKopie,
                               SessionInfo.LicAdr,
                               SessionInfo.IxsZmp,
                               new GInt16(elePredKonv));
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900488, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(21900489, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900490, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return sp.v_ixb_cil;
        }

        /// <summary>
        /// Metoda KopirujEDokumentDoObrazuNeboPrilohy 
        /// </summary>  
        public GString KopirujEDokumentDoObrazuNeboPrilohy(GString ixpZdroj, GString ixbZdroj, GString ixpCil, GString ixbCil, GInt16 typElpCil)
        {
            // Defaults newTransaction to true for the typed variant.
            return KopirujEDokumentDoObrazuNeboPrilohy(ixpZdroj, ixbZdroj, ixpCil, ixbCil, typElpCil, true);
        }

        /// <summary>
        /// Metoda KopirujEDokumentDoObrazuNeboPrilohy 
        /// </summary>  
        public GString KopirujEDokumentDoObrazuNeboPrilohy(GString ixpZdroj, GString ixbZdroj, GString ixpCil, GString ixbCil, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            // The overload without typElpCil uses gspg_wfl_elp_koeixb. Besides the source and
            // target ixp/ixb, it passes the session's LicAdr, TypAg, IxsZmp and IxsLpc.
            gspg_wfl_elp_koeixb sp = new gspg_wfl_elp_koeixb(Database);
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixpZdroj, ixbZdroj, ixpCil, ixbCil, SessionInfo.LicAdr, SessionInfo.TypAg, SessionInfo.IxsZmp, SessionInfo.IxsLpc);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900754, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(21900753, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900752, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return sp.v_ixb_cil;
        }

        /// <summary>
        /// Metoda KopirujEDokumentDoObrazuNeboPrilohy 
        /// </summary>  
        public GString KopirujEDokumentDoObrazuNeboPrilohy(GString ixpZdroj, GString ixbZdroj, GString ixpCil, GString ixbCil, GInt16 typElpCil, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();
            // Adds typElpCil to the same parameter set through gspg_wfl_elp_koeixb1, and likewise
            // returns the target ixb from v_ixb_cil.
            gspg_wfl_elp_koeixb1 sp = new gspg_wfl_elp_koeixb1(Database);
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixpZdroj, ixbZdroj, ixpCil, ixbCil, typElpCil, SessionInfo.LicAdr, SessionInfo.TypAg, SessionInfo.IxsZmp, SessionInfo.IxsLpc);
                sp.Execute();
                if (newTransaction)
                    Database.Commit();
            }
            catch (GFatalSplException ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900755, 21900131, ex, ixbZdroj.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex)
            {
                Database.Rollback();
                throw new GNonFatalException(21900756, ResourceId.UNDEFINED, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(21900757, ResourceId.GINWFL_ELE_EDOC_KOP, ex, ixbZdroj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return sp.v_ixb_cil;
        }
        #endregion
    }
}
