#region Using

using System;
using System.Collections.Generic;
using System.IO;
using Drawing = System.Drawing;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Common.Interface; // namespace declared by no part
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.DocConv.WSClient;
//using Telvovio.Documents.SDK.DocumentInfo; // namespace declared by no part
//using Telvovio.Documents.SDK.Exceptions; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Validacni; // namespace declared by no part

//using Telvovio.Gin.Common; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Interface.ExternalDTO; // namespace declared by no part
//using Telvovio.Wfl.Interface.Filters; // namespace declared by no part
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
//using Telvovio.Ids2.Server; // namespace declared by no part
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.Mail;
//using Telvovio.Support.Sign.Engine.PDFSettings; // namespace declared by no part
using Telvovio.ToPDF.Support;
using Telvovio.Support.Sign;
//using Telvovio.Support.Sign.Engine; // namespace declared by no part
//using Telvovio.ToPDF.Support.Exceptions; // namespace declared by no part
//using ElectronicDeletionOperationFailedException = Telvovio.Wfl.Interface.ElectronicDeletionOperationFailedException; // type declared by no part
//using Telvovio.Zud.BaseProviders.ZudEDokGin; // namespace declared by no part
//using Telvovio.ControlsLogic.Common.DTO; // namespace declared by no part
using Telvovio.Tools.eSAT;
using Telvovio.Documents;
//using Telvovio.Documents.Extensions; // namespace declared by no part
//using static Telvovio.Tools.eSAT.GWcfTimestampService; // type declared by no part
//using static Telvovio.Tools.eSAT.GWcfTsaService; // type declared by no part
//using Telvovio.Wfl.Server.ElecAttachments; // namespace declared by no part
//using Telvovio.Support.Message; // namespace declared by no part
//using Telvovio.Support.PDF; // namespace declared by no part
//using Telvovio.Documents.SDK.DocumentProviders; // namespace declared by no part
//using Telvovio.Documents.SDK.NetCore.DocumentInfo; // namespace declared by no part

#endregion
namespace Telvovio.Wfl.Server
{
    #region GWflspri

    ///<summary>
    /// Třída serverových metod pro ServerApplication na servisni tabulce s definicí detailů ukážek na serveru.
    ///</summary>
    public partial class GWflspri : GWflCommon, IGWflspri
    {
        #region Methods
        /// <summary>
        /// Time-stamps the electronic attachment identified by ixb and records the stamp as a new
        /// attachment of the same document. With newTransaction true the method owns the
        /// connection: it reinitialises the context, commits on success, rolls back on failure and
        /// disconnects at the end; with false the caller's transaction is used and nothing is
        /// committed here.
        /// </summary>
        internal void CasoveOrazitElPrilohu(string ixb, bool newTransaction)
        {
            // Receives the stored file name from OtevriEDokument; it is used as the base for the
            // stamp file name.
            GString pokus = new GString("", 254);
            string sDocNum = string.Empty;
            GString strReferenceAng = new GString(ixb);
            //nové prvky pro verzování pro systém DMS
            GInt32 lVersion = new GInt32();
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GWflEle ele = new GWflEle();

                // The content stream stays open for the whole block because it is read for the
                // stamp and then passed on again to
                // VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze.
                using (Stream obsah = ele.OtevriEDokument(ixb, lVersion, out pokus, false))
                {
                    sDocNum = pokus.ToString();
                    // The stamp file name is the stored file name plus ".tst", for example
                    // "smlouva.pdf" gives "smlouva.pdf.tst".
                    string casRazFileName = sDocNum + ".tst";
                    Debug("[CasoveOrazitElPrilohu] Vytvarim casove razitko");
                    GInt32 typRazitka;
                    // typRazitka is filled by the call but is not used further in this method.
                    Byte[] casRazitko = new GWflSecurity().CreateTimeStampTst(obsah, sDocNum, out typRazitka);
                    Debug("[CasoveOrazitElPrilohu] Casove razitko OK");

                    GInt16 prizVerif = 0;
                    GString ixp = new GString(12);
                    // Looks up the document (ixp) to which the electronic file belongs, so the
                    // history entries and the new stamp attachment go to that document.
                    ixp = ele.GetIxpDleIxb(ixb, false, out prizVerif);
                    
                    GWflhpis oWflhpis = new GWflhpis();
                    // The history text is cut to its first 50 characters by Left(50).
                    oWflhpis.PridejZmenuDoHistorie(ixp, 343, 1250, sDocNum.Left(50), false);

                    // A null stamp is only logged here; the MemoryStream constructor below throws
                    // on a null array, and that lands in the generic catch and becomes GException
                    // 29300105.
                    if (casRazitko == null)
                    {
                        Debug("[CasoveOrazitElPrilohu] casRazitko je NULL");
                    }
                    else
                    {
                        Debug("casRazitko ma delku: {0}", casRazitko.Length);
                    }

                    GInt16 pStavVerif = 0;
                    GString verify;

                    // Wraps the stamp bytes in a stream so they can be stored through the same
                    // path used for electronic signatures.
                    using (Stream elpStream = new MemoryStream(casRazitko))
                    {
                        Debug("[CasoveOrazitElPrilohu] Vlozeni CasRazitka k priloze");
                        VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(ixp, ixb, ElpCasRazitkoEnum.CasoveRazitko, sDocNum, obsah, casRazFileName, elpStream, out pStavVerif, out verify, (GPrizSgnGin)2, false);
                        
                        // The second history entry carries only the file name part of the stamp
                        // name, without any directory.
                        oWflhpis.PridejZmenuDoHistorie(new GString(ixp), 358, 1250, new GString(Path.GetFileName(casRazFileName)), false);
                    }

                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }
            }

            catch (Telvovio.General.GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }
                // The Database.Connected check before rollback avoids a second failure when the
                // connection is already gone.
                throw new GException(29300105, 29350081, ex); //Chyba opatření dokumentu elektronickým podpisem nebo časovým razítkem.
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zjistí, zda je příloha pouze pro čtení. Příloha musí být zapsána v externím systému ELP. 
        /// </summary>
        /// <param name="ixp">Ixp dokumentu, ke kterému je příloha připojena.</param>
        /// <param name="ixb">Ixb BLOBu přílohy.</param>
        /// <returns></returns>
        public GInt16 ElektronickaPrilohaPouzeProCteni(GString ixp, GString ixb)
        {
            return ElektronickaPrilohaPouzeProCteni(ixp, ixb, true);
        }

        /// <summary>
        /// Zjistí, zda je příloha pouze pro čtení. Příloha musí být zapsána v externím systému ELP. 
        /// </summary>
        /// <param name="ixp">Ixp dokumentu, ke kterému je příloha připojena.</param>
        /// <param name="ixb">Ixb BLOBu přílohy.</param>
        /// <param name="newTransaction">Zda má být transakce uvnitř metody nebo bude transakce venku.</param>
        /// <returns></returns>
        public GInt16 ElektronickaPrilohaPouzeProCteni(GString ixp, GString ixb, bool newTransaction)
        {
            if (newTransaction)
            {
                // The context is reinitialised only when the method runs its own transaction;
                // there is nothing to commit because this is a read.
                ReinitServerContext();
            }

            GInt16 prizRO = new GInt16();
            try
            {
                Database.SQL.SelectImmediate("SELECT wflsepx.priz_ro FROM vas.wflsepx wflsepx, vas.wflsixb wflsixb "
                                             + " WHERE wflsepx.ixp = ? AND wflsepx.ixb = ? AND wflsepx.ixb = wflsixb.ixb", new IGDbType[] { ixp, ixb }, new IGDbType[] { prizRO });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402338, 23400057, ex, ixp.BaseValueTrimmed); //Chyba zjištění nastavení režimu pouze pro čtení přílohy.
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return prizRO;
        }

        /// <summary>
        /// Provede přenos příloh mezi schválenými ixp jako nové vazby.
        /// </summary>
        /// <param name="ixpFrom">Schválené ixp, ze kterého se příloby přenášejí.</param>
        /// <param name="ixpTo">Schválené ixp, které přenáší přílohy z pôvodního.</param>
        /// <param name="originalAttachments">Seznam přenášených příloh</param>
        /// <param name="newAttachments">Seznam přenášených příloh s upravenými vazbami před vložením nevy vazby</param>
        public void PrenosPrilohMeziIxp(GString ixpFrom, GString ixpTo, List<GAttachmentDto> originalAttachments, List<GAttachmentDto> newAttachments)
        {
            try
            {
                var eleProvider = new GWflEle();

                // The loop runs over newAttachments; originalAttachments is used only to find the
                // master file of a favourite.
                foreach (var originalAttachment in newAttachments)
                {
                    // oddělení příloh a oblíbených dokumentů
                    if (!originalAttachment.Ixp.Equals(ixpTo) && (originalAttachment.IsFavorite || originalAttachment.File != null))
                    {
                        //nemění orig. elekt. dokument
                        if (originalAttachment.Activity != 600)
                        {
                            GString master = GString.Null;
                            TypElpEpxEnum typ = TypElpEpxEnum.Hlavni;
                            GString fileName;

                            // A favourite is inserted as type Oblibeny. Its master is the file of
                            // the first original attachment, but only when that attachment is
                            // itself a favourite; otherwise master stays null.
                            if (originalAttachment.IsFavorite)
                            {
                                typ = TypElpEpxEnum.Oblibeny;
                                if (originalAttachments.Count > 0)
                                {
                                    // Only index 0 is checked, so a favourite master listed at any
                                    // other position is ignored.
                                    var originalFavorite = originalAttachments[0];
                                    if (originalFavorite.IsFavorite)
                                    {
                                        master = originalFavorite.File.Ixb;
                                    }
                                }
                            }
                            else
                            {
                                _ = originalAttachment.File;
                            }

                            fileName = GString.Null;
                            var fileStream = eleProvider.OtevriEDokument(originalAttachment.File.Ixb, GInt32.Null, out fileName);

                            var navazaneSoubory = new List<GFileInsertConfig>();
                            // Only linked files of type Jiny or Redakcni are copied; the other
                            // link types are skipped. Each one becomes a GFileInsertConfig under
                            // ixpTo with the same master.
                            foreach (var row in eleProvider.SeznamNavazanychEDokumentu(originalAttachment.File.Ixb).SeznamNavazanychEDokumentu)
                            {
                                if (row.priz_elp == (short)TypNavazanehoElDokumentuEnum.Jiny || row.priz_elp == (short)TypNavazanehoElDokumentuEnum.Redakcni)
                                {
                                    var NavazanyDokumentFileName = GString.Null;
                                    var navazanyDokumentFileStream = eleProvider.OtevriEDokument(row.ixb_elp, GInt32.Null, out NavazanyDokumentFileName);

                                    TypElpEpxEnum navazanySouborTyp = TypElpEpxEnum.Jiny;
                                    if (row.priz_elp == (short)TypNavazanehoElDokumentuEnum.Jiny)
                                    {
                                        navazanySouborTyp = TypElpEpxEnum.Jiny;
                                    }
                                    else if (row.priz_elp == (short)TypNavazanehoElDokumentuEnum.Redakcni)
                                    {
                                        navazanySouborTyp = TypElpEpxEnum.Redakcni;
                                    }

                                    // The linked file is read fully into memory by StreamToBytes
                                    // before it is inserted.
                                    var navazany = new GFileInsertConfig(ixpTo, master, navazanySouborTyp, NavazanyDokumentFileName, navazanyDokumentFileStream.StreamToBytes());

                                    navazaneSoubory.Add(navazany);
                                }
                            }

                            var fileContent = fileStream.StreamToBytes();

                            // Sets the title and description from the source attachment so that
                            // the copy does not take its title from the file name.
                            var noviElpDok = new GFileInsertConfig(ixpTo, master, typ, originalAttachment.File.Name, fileContent)
                            {
                                Titulek = originalAttachment.Name, //74909 - není nastaven titulek při duplikaci dokumentu (ukazuju se jména souborů a zbytky titulku z minula)
                                Popis = originalAttachment.Description,
                                NavazaneSoubory = navazaneSoubory,
                            };
                            // The classification level is taken from the source document ixpFrom,
                            // not from the target.
                            noviElpDok.StUtajId = new GDetWflspid().GetStUtajId(ixpFrom);

                            // Signature verification settings are attached only for a signed PDF,
                            // and only when the database parameter gin_sgn_verafsa is set. The
                            // non-short-circuit & means that parameter is read for every
                            // attachment.
                            bool isOfficalSignedAndVerifyEnabled = (originalAttachment.File.IsSigned && originalAttachment.File.Type.ToLower().Equals("pdf")) & Configuration.GetDatabaseParameter("gin_sgn_verafsa", true);
                            if (isOfficalSignedAndVerifyEnabled)
                            {
                                var overInfo = new GWflOverInfoItem { IsSigned = true };

                                noviElpDok.IsSigned = true;
                                noviElpDok.SignMarkConfig = new GWflSignMarkConfig(overInfo);
                                // The verification works on the same bytes that are inserted, and
                                // uses the file name returned when the file was opened.
                                noviElpDok.SignVerifyConfig = new GWflSignVerifyConfig(ixpTo, master)
                                {
                                    File = fileContent,
                                    Filename = fileName,
                                };
                            }                            
                            eleProvider.VlozEDokument(ref noviElpDok);

                            // History entries are written only when the database schema meets the
                            // minimum version checked by TestMinDbVersion.
                            if (ServerContext.TestMinDbVersion("388XXX004B15", "390XXX000x02"))
                            {
                                GWflhpis oWflhpis = new GWflhpis();
                                var strNewAttachToCompleted = string.Format(Telvovio.General.GResources.GetResourceText(26235052), fileName, ixpTo); //Dokument byl přidán do ({1}).
                                var strNewAttachToOriginal = string.Format(Telvovio.General.GResources.GetResourceText(26235053), fileName, ixpFrom); ; //Dokument (ixp={0}) byl nahrazen.
                                GInt16 zmenaKompletTo = 383;
                                GInt16 zmenaOriginalTo = 334;
                                // Favourites use different resource texts and change codes: 382
                                // and 332 instead of 383 and 334.
                                if (originalAttachment.IsFavorite)
                                {
                                    strNewAttachToCompleted = string.Format(Telvovio.General.GResources.GetResourceText(26235054), fileName, ixpTo); ; //Oblíbený dokument byl přidán do ({1}).
                                    strNewAttachToOriginal = string.Format(Telvovio.General.GResources.GetResourceText(26235055), fileName, ixpFrom); ; //Dokument (ixp={0}) byl nahrazen.
                                    zmenaKompletTo = 382;
                                    zmenaOriginalTo = 332;

                                    var wflspid = new GDetWflspid().NactiDetailWflDokumentuBezKontrolyOpravneni(ixpTo);
                                    // When the target document is not in the Plati state, code 333
                                    // is used instead of 332.
                                    if (wflspid.s_ele != (short)TypStavuElekDokumentu.Plati) //pokud to, ke kterému je přiřazen není schválený (oficiální), nastaví se tam pozmněněný status a bude se na ně brát zřetel, že je třeba ho znovu schválit (smazat původní elektronický podpis) //70020
                                    {
                                        zmenaOriginalTo = 333; //Změněn oblíbený dokument //332 //70020  //pokud to, ke kterému je přiřazen není schválený (oficiální), změní se text hlášky a bude se na ně brát zřetel, že je třeba ho znovu schválit (smazat původní elektronický podpis)
                                    }
                                }
                                // The entry about the item added to the target is written to
                                // ixpFrom, and the entry about the replaced item is written to
                                // ixpTo. The change code is passed twice.
                                oWflhpis.PridejZmenuDoHistorie(ixpFrom, zmenaKompletTo, zmenaKompletTo, new GString(strNewAttachToCompleted));
                                oWflhpis.PridejZmenuDoHistorie(ixpTo, zmenaOriginalTo, zmenaOriginalTo, new GString(strNewAttachToOriginal));
                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //Chyba přenosu příloh.
                throw new GWflServerException(26230107, 26235039, ex);
            }
        }

        /// <summary>
        /// Metoda schválí nebo odschválí komponentu (elektronický dokument) dokumentu.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixb"></param>
        /// <param name="sSchval"></param>
        [GTransactionException(21900793, 21900134, typeof(GException))] //21900793 Chyba zápisu adresátova el. podpisu, 21900134 Chyba zápisu dokumentu.
        private void Trans_Commit_SchvaleniOdschvaleniKomponenty(GString ixp, GString ixb, GInt16 sSchval)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900794); //Není specifikován dokument.
            }
            gspg_wfl_schixb1 schvalOdschvalKmp = new gspg_wfl_schixb1(Database);
            schvalOdschvalKmp.SetInParams(SessionInfo.LogPorCislo, 0, ixp, ixb, GDateTime.Null, GString.Null, sSchval);
            schvalOdschvalKmp.Execute();
        }

        /// <summary>
        /// Metoda vazby na odebrané středisko
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        /// <param name="ixb"></param>
        protected void UpravVazbuZmenenehoDokumentu(GString ixp, GInt32 porCis, GString ixb, bool newTransaction, bool endTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The select works as an existence check; the values read into obsah and popis are not
            // used.
            try
            {
                GString obsah   = new GString(254,true);
                GString popis   = new GString(254, true);

                //bylo by vhodne manipulovat zese souborem detailu dokumentu wfldoc.doc
                if (!Database.SQL.SelectImmediate("SELECT obsah_text, poznamka "
                                                 + " FROM vas.wflspri WHERE ixp = ? AND por_cislo = ?", new IGDbType[] { ixp, porCis },
                                                                                                 new IGDbType[] { obsah,   popis }))
                {
                    throw new GWflServerException(29500091, 29550041); // chyba výběru na  vas.wflspri
                }
                
                string sql = " UPDATE vas.wflspri "
                           + " SET ixb = ? "
                           + " ,s_ele = 1 " //dokument je elektronický
                           + " ,zmenu_prov = ? "
                           + " ,dat_zmena = " + Database.DBConst.Sysdate;

                sql += " WHERE  ixp = ? AND por_cislo = ?";

                if(Database.SQL.Execute(sql, new IGDbType[] { ixb, SessionInfo.IxsZmp, ixp, porCis}) == 0)
                {
                    throw new GWflServerException(29500092, 29550041); //Chyba zápisu na vazby  na  vas.wflspri
                }

                // The transaction is committed and disconnected when either flag is set, so
                // endTransaction lets a caller close a transaction it opened earlier.
                if( newTransaction | endTransaction){
	                Database.Commit();  //95
	            }
            }
            catch
            {
                Database.Rollback();
	            throw new GWflServerException(29500093, 23400052, ixb, ixp); //Chyba aktualizace vazeb přílohy 
            }
            finally
	        {
                if( newTransaction | endTransaction){
	                CondDbDisconnect();
	            }
	        }
        }


        /// <summary>
        /// Metoda služí k nastavení vazby na nový elektronický dokument v přiloze. Musí být patřičně doplněno jeho 
        /// uživatelské jméno, které vysvětluje, co daný dokument vlastně je.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="porCis"></param>
        /// <param name="Ixb"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        internal void NastavVazbuPrilohyNaElektronickyDokument(GString ixp, GInt32 porCis, GString ixb, string fileName, GMemoryFileStreamer fileStreamer, GInt16 ktgTypPri, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                GString obsah   = new GString(254,true);
                GString popis   = new GString(254, true);

                //bylo by vhodne manipulovat zese souborem detailu dokumentu wfldoc.doc
                if (!Database.SQL.SelectImmediate("SELECT obsah_text, poznamka "
                                                 + " FROM vas.wflspri WHERE ixp = ? AND por_cislo = ?", new IGDbType[] { ixp, porCis },
                                                                                                 new IGDbType[] { obsah,   popis }))
                {
                    throw new GWflServerException(23400352, 23410003); //Neexistující příloha. // chyba výběru na vas.wflspri
                }


                // Starts at -1 so that it cannot match a real order number when no attachment has
                // this ixb.
                GInt32 porCisProStejneIxb = new GInt32(-1, true);

                //kontrola, zda není potom zadána stejná el. příloha, ale s jiným ID interního dokumentu
                if (this.ExistujePriloha(ixp, ixb, out porCisProStejneIxb, false))
                {
                    // Linking the same ixb again to the same attachment number is allowed and
                    // simply rewrites the row.
                    if (porCisProStejneIxb != porCis)
                    {
                        throw new GWflServerException(21900751, 23410003, ixp, ixb, porCis.ToString()); //Elektronická příloha s daným ixb ({2}) je již přidána k interní příloze daného IXP ({0}, {1}). 
                    }
                }


                if (!ktgTypPri.IsNull)
                {
                    string sql = " UPDATE vas.wflspri "
                                + " SET ixb = ?, ktg_typ_pri = ?, s_ele = 1 " //dokument je elektronický
                                + " WHERE ixp = ? AND por_cislo = ?";

                    if (Database.SQL.Execute(sql, new IGDbType[] { ixb, ktgTypPri, ixp, porCis }) == 0)
                    {
                        throw new GWflServerException(29300094, 23410003); //Chyba zápisu označení elektronické přílohy.
                    }
                }
                else
                {
                    string sql = " UPDATE vas.wflspri "
                               + " SET ixb = ? "
                               + " ,s_ele = 1 "; //dokument je elektronický
                    // pomocna is built from the trimmed file name but is not written; fileName
                    // must not be null here, otherwise ToString throws.
                    GString pomocna = new GString(fileName.ToString().Trim());

                    sql += " WHERE  ixp = ? AND por_cislo = ?";


                    if (Database.SQL.Execute(sql, new IGDbType[] { ixb, ixp, porCis }) == 0)
                    {
                        throw new GWflServerException(23400353, 23410003); //Chyba zápisu pro přílohu. 
                    }
                }

                //dt 74617
                if (fileStreamer != null)
                {
                    // Page counting is optional. Any error while counting or writing it is only
                    // logged, so the link itself is never rolled back for that reason.
                    if (new GWflEle().ZapisovatPocetStran(fileName))
                    {
                        try
                        {
                            int? pocet = new GWflEle().GetPageCount(fileStreamer.Stream, fileName);

                            if (pocet.HasValue)
                            {
                                // The attachment number is looked up again by ixb through a new
                                // GWflspri instance. The writes run with newTransaction false,
                                // inside this method's transaction.
                                GInt32 porCisPrilohy = new GWflspri().GetPorCisloPrilohy(ixp, ixb, false);
                                if (!porCisPrilohy.IsNull)
                                {
                                    new GWflspri().NastavitPocet(ixp, porCisPrilohy, new GInt16((short)pocet), false);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug(@"Chyba při zápisu počtu u přílohy: {0}", ex.Message);
                            //neřeší se
                        }
                    }
                }
                else
                {
                    Debug($"[NastavVazbuPrilohyNaElektronickyDokument] NastavVazbuPrilohyNaElektronickyDokument - stream souboru je null, nelze zapsat pocet stran.");
                }

                if (newTransaction)
                {
                    Database.Commit();  //95
                }
            }
            catch (GWflServerException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                // Only ex.InnerException is kept, so for an exception without an inner one, the
                // cause passed on is null.
                throw new GWflServerException(23400237, 23400052, ex.InnerException, fileName, ixp); //Chyba aktualizace přílohy '{0}' v dokumentu '{1}'.
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }







        /// <summary>
        /// Metoda vytvoří novou přílohu a připraví ji pro zapsání podpisu (ixb BLOBu), který
        /// bude do ní přidán. Přidání podpisu se musí samostatně provést voláním příslušné metody.
        /// Metoda nesmí být volána uvnitř žádné otevřené databázové transakce.
        /// </summary>
        /// <param name="ixp">IXP při dokumentu, ke kterému je příloha přidávána.</param>
        /// <param name="ixbPodpisu">Interní identifikátor BLOBu hodnoty podpisu.</param>
        /// <returns>Číslo nové přílohy (por_cislo).</returns>
        protected int NovaPrilohaProPodpis(GString ixp, GString ixbPodpisu, GString nazevSouboruPodpisu)
        {
            return NovaPrilohaProPodpis(ixp, ixbPodpisu, nazevSouboruPodpisu, true, true);
        }

        /// <summary>
        /// Metoda vytvoří novou přílohu a připraví ji pro zapsání podpisu (ixb BLOBu), který
        /// bude do ní přidán. Přidání podpisu se musí samostatně provést voláním příslušné metody.
        /// </summary>
        /// <param name="ixp">IXP při dokumentu, ke kterému je příloha přidávána.</param>
        /// <param name="ixbPodpisu">Interní identifikátor BLOBu hodnoty podpisu.</param>
        /// <param name="newTransaction">True pokud se má na začátku logovat do posledního logování v rámci session.</param>
        /// <returns>Číslo nové přílohy (por_cislo).</returns>
        protected int NovaPrilohaProPodpis(GString ixp, GString ixbPodpisu, GString nazevSouboruPodpisu, bool pridatHist, bool newTransaction)
        {
            // The file name may be empty but not null; ixp and the blob id must be non-empty.
            if (ixp == null || ixp.IsNullOrEmpty || ixbPodpisu == null || ixbPodpisu.IsNullOrEmpty || nazevSouboruPodpisu == null)
            {
                throw new GArgumentNullException(23400481); //Neplatný IXP nebo IXB podpisu, nebo název souboru s podpisem.
            }

            int vratCislo = 0;
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                // The order number is MAX+1 read in the same transaction. Two concurrent inserts
                // for the same ixp can read the same maximum.
                vratCislo = (int)DalsiPorCisloPrilohy(ixp); 
                string sql = "INSERT INTO "
                           + "vas.wflspri(ixp,por_cislo,obsah_text,poznamka,dat_zmena,zmenu_prov,s_ele,ixb,aktivita,pocet) "
                           + " VALUES (?,?,?,?,"
                           + Database.DBConst.Sysdate + ",?,1,?,100,1)"; //1 je zřetelně vidět, že má být elektronická


                Database.SQL.Execute(sql, new IGDbType[] {ixp, new GInt16((short)vratCislo), nazevSouboruPodpisu, new GString(GResources.GetResourceText(23421232)) //V této příloze je uložen elektronický podpis.
                                        , SessionInfo.IxsZmp, ixbPodpisu});
                // The attachment count is recounted after the insert so that it includes the new
                // row.
                new GDetWflspid().PrepocitejAZapisPocetPriloh(ixp, false);
                if (pridatHist)
                {
                    m_oWflhpis.PridejZmenuDoHistorie(ixp, 300, 1100, nazevSouboruPodpisu, false);
                }


                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Telvovio.General.GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23400480, 23400032, ex, ixp.BaseValueTrimmed); //Chyba zápisu elektronického podpisu k dokumentu  {0}.
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return vratCislo;
        }

        /// <summary>
        /// Metoda vytvoří novou přílohu a připraví ji pro zapsání časového razítka (ixb BLOBu), která
        /// bude do ní přidána. Přidání časového razítka se musí samostatně provést voláním příslušné metody.
        /// Metoda nesmí být volána uvnitř žádné otevřené databázové transakce.
        /// </summary>
        /// <param name="ixp">IXP při dokumentu, ke kterému je příloha přidávána.</param>
        /// <param name="ixbCasRaz">Interní identifikátor BLOBu hodnoty časového razítka.</param>
        /// <returns>Číslo nové přílohy (por_cislo).</returns>
        protected int NovaPrilohaProPodpis(GString ixp, GString ixbPodpisu, GString nazevSouboruPodpisu, ElpCasRazitkoEnum typ)
        {
            return NovaPrilohaProPodpis(ixp, ixbPodpisu, nazevSouboruPodpisu, typ, true, true);
        }

        /// <summary>
        /// Metoda vytvoří novou přílohu a připraví ji pro zapsání časového razítka (ixb BLOBu), která
        /// bude do ní přidána. Přidání časového razítka se musí samostatně provést voláním příslušné metody.
        /// Metoda nesmí být volána uvnitř žádné otevřené databázové transakce.
        /// </summary>
        /// <param name="ixp">IXP při dokumentu, ke kterému je příloha přidávána.</param>
        /// <param name="ixbCasRaz">Interní identifikátor BLOBu hodnoty časového razítka.</param>
        /// <param name="newTransaction">True pokud se má na začátku logovat do posledního logování v rámci session.</param>
        /// <returns>Číslo nové přílohy (por_cislo).</returns>
        protected int NovaPrilohaProPodpis(GString ixp, GString ixbPodpisu, GString nazevSouboruPodpisu, ElpCasRazitkoEnum typ, bool pridatHist, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty || ixbPodpisu == null || ixbPodpisu.IsNullOrEmpty || nazevSouboruPodpisu == null)
            {
                throw new GArgumentNullException(29500064); //Neplatný IXP nebo IXB podpisu, nebo název souboru s podpisem.
            }

            int vratCislo = 0;
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                GString vysvetlivky = new GString("");
                if(typ == ElpCasRazitkoEnum.CasoveRazitko)
                {
                    vysvetlivky = new GString(GResources.GetResourceText(29550039)); //V této příloze je uloženo časové razítko.
                }
                else if(typ == ElpCasRazitkoEnum.Podpis)
                {
                    vysvetlivky = new GString(GResources.GetResourceText(23421232)); //V této příloze je uložen elektronický podpis.
                }

                vratCislo = (int)DalsiPorCisloPrilohy(ixp);
                string sql = "INSERT INTO "
                           + "vas.wflspri(ixp,por_cislo,obsah_text,poznamka,dat_zmena,zmenu_prov,s_ele,ixb,aktivita,pocet) "
                           + " VALUES (?,?,?,?," 
                           + Database.DBConst.Sysdate + ",?,1,?,100,1)"; //1 je zřetelně vidět, že má být elektronická

                Database.SQL.Execute(sql, new IGDbType[] {ixp, new GInt16((short)vratCislo), nazevSouboruPodpisu, vysvetlivky 
                                        , SessionInfo.IxsZmp, ixbPodpisu});
                new GDetWflspid().PrepocitejAZapisPocetPriloh(ixp, false);
                if (pridatHist)
                {
                    m_oWflhpis.PridejZmenuDoHistorie(ixp, 300, 1100, nazevSouboruPodpisu, false);
                }


                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Telvovio.General.GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29500063, 23400032, ex, ixp.BaseValueTrimmed); //Chyba zápisu elektronického podpisu k dokumentu  {0}.
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return vratCislo;
        }

        /// <summary>
        /// Metoda zjistí příští dostupné pořadové číslo uživatelských příloh.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        private GInt16 GetNextPorCisloUziv(GString ixp)
        {
            GInt16 maxNo = new GInt16();

            try
            {
                Database.SQL.SelectImmediate("SELECT MAX(por_cislo_uziv) "
                                             + " FROM vas.wflspri "
                                             + " WHERE  ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { maxNo });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500946, 23410001, ex, "GWflspri.GetNextPorCisloUziv"); //Chyba získání dalšího pořadového čísla {0} .
            }

            if ((maxNo == null) || maxNo.IsNull)
                maxNo.Value = 0;
            return new GInt16((short)(maxNo.Value + 1));

        }
        /// <summary>
        /// Metoda zjistí příští dostupné pořadové číslo přílohy.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        private GInt16 DalsiPorCisloPrilohy(GString ixp)
        {
            GInt16 maxNo = new GInt16();

            try
            {
                Database.SQL.SelectImmediate("SELECT MAX(por_cislo) "
                                             + " FROM vas.wflspri "
                                             + " WHERE  ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { maxNo });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400133, 23410001, ex, "GWflspri.GetNextPorCislo"); //Chyba získání dalšího pořadového čísla {0} .
            }

            if ((maxNo == null) || maxNo.IsNull)
                maxNo.Value = 0;
            return new GInt16((short)(maxNo.Value + 1));

        }
        /// <summary>
        /// Metoda vrací íslo přílohy dle ixb,lze použít i jako kontrolu existence přílohy 
        /// Když je PorCis == 0 nebo -1, pak příloha neexistuje.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        public GInt16 PorCisloPrilohy(GString ixp, GString ixb)
        {
            GInt16 maxNo = new GInt16();

            try
            {
                Database.SQL.SelectImmediate("SELECT MAX(por_cislo) "
                                             + " FROM vas.wflspri "
                                             + " WHERE  ixp = ? AND ixb = ? ", new IGDbType[] { ixp, ixb }, new IGDbType[] { maxNo });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402394, 23410001, ex, "GWflspri.PorCisloPrilohy"); //Chyba získání dalšího pořadového čísla {0} .
            }
            return maxNo;

        }

        /// <summary>
        /// Nastaví příznak jeho druhu verze elektronického dokumentu. 
        /// </summary>
        /// <param name="ixb">ixb elektronického dokument</param>
        /// <param name="verze">Verze elektronického dokumentu</param>
        /// <param name="priznak">Příznak, který se mění.</param>
        /// <param name="hodnota">Nastavená hodnota.</param>
        public void NastavPriznakVerzeElDokumentu(GString ixb, GInt32 verze, TypPriznakuVerzeElDokumentu priznak, GInt16 hodnota)
        {
            NastavPriznakVerzeElDokumentu(ixb, verze, priznak, hodnota, true, true);
        }

        /// <summary>
        /// Nastaví příznak jeho druhu verze elektronického dokumentu. 
        /// </summary>
        /// <param name="ixb">ixb elektronického dokument</param>
        /// <param name="verze">Verze elektronického dokumentu</param>
        /// <param name="priznak">Příznak, který se mění.</param>
        /// <param name="hodnota">Nastavená hodnota.</param>
        /// <param name="newTransaction">Má se v metodě vytvářet nová databázová transakce?</param>
        /// <param name="endTransaction">Má se transakce také ukončit? (Pouze, pokud je newTransaction true, podle toho se to vyhodnocuje.</param>
        public void NastavPriznakVerzeElDokumentu(GString ixb, GInt32 verze, TypPriznakuVerzeElDokumentu priznak, GInt16 hodnota, bool newTransaction, bool endTransaction)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                string pole = "";
                // Any other flag value leaves the column name empty, and the resulting SQL fails.
                // The column name is built into the statement only from this fixed switch.
                switch (priznak)
                {
                    case TypPriznakuVerzeElDokumentu.VerzeProArchivaci:
                        pole = "priz_arch_ver";
                        break;
                    case TypPriznakuVerzeElDokumentu.PlatnaVerze:
                        pole = "priz_plat_ver";
                        break;
                }
                string sql = string.Format("UPDATE vas.wflhixb SET {0} = ? WHERE ixb = ? AND ser_cislo = ? ", pole);
                // The number of affected rows is not checked; when no version matches, nothing is
                // changed and no error is raised.
                this.Database.SQL.Execute(sql, new IGDbType[] { hodnota, ixb, verze });
                

                if (endTransaction) { Database.Commit(); }
            }
            catch (Exception ex)
            {
                // The rollback runs even when the caller owns the transaction.
                Database.Rollback();
                throw new GWflServerException(29500111,29550051, ex); //Chyba nastavení  příznaku verze elektr. dokumentu. 
            }
            finally
            {
                if (endTransaction) { this.CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// Metoda služí k vložení nového časového razítka k příloze v dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor interní přílohy dokumentu.</param>
        /// <param name="ixb">Identifikátor binárního velkého objektu přílohy.</param>
        /// <param name="timestamp">Binární reprezentace přípojeného časového razítka.</param>
        /// <param name="prizVerif">Indikuje, že timestamp je ověřenou časovou značkou.</param>
        /// <param name="hodVerif">Výsledek verifikace časové značky, 1 = úspěch, 0 = selhání.</param>
        /// <param name="ixsCer">Identifikátora certifikátu autority, která vydala časové razítko.</param>
        /// <param name="prizSystem">Indikuje, zda je timestamp podepsán certifikátem specifickým pro systém.</param>
        /// <param name="prizSgnGin">Příznak vytvoření elektronického podpisu nebo časového razítka v GINu.</param>
        /// <returns>Jméno souboru, do kterého se časové razítko
        ///          zaznamenalo.</returns>
        public GString VlozeniCasovehoRazitkaKPriloze(GString ixp, GString ixb, string casoveRazitkoFileName, Stream casoveRazitko, GInt16 prizVerif, GInt16 stavVerif
                                                     , GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(ixp, ixb, ElpCasRazitkoEnum.CasoveRazitko, casoveRazitkoFileName
                                                                            , casoveRazitko, prizVerif, stavVerif, ixsCer, prizSystem, prizSgnGin, true);
        }

        /// <summary>
        /// Metoda služí k vložení nového elektronického podpisu k příloze v dokumentu.
        /// </summary>
        /// <param name="ixp">Identifikátor interní přílohy dokumentu.</param>
        /// <param name="ixb">Identifikátor binárního velkého objektu přílohy.</param>
        /// <param name="elPodpisFileName">Jméno souboru s elektronickým podpisem.</param>
        /// <param name="elPodpis">Data elektronického podpisu.</param>
        /// <param name="prizVerif">Indikuje, že elPodpis je ověřený elektronický podpis.</param>
        /// <param name="hodVerif">Výsledek verifikace elektronického podpisu, 1 = úspěch, 0 = selhání.</param>
        /// <param name="ixsCer">Identifikátora certifikátu, kterým je el. podpis generován.</param>
        /// <param name="prizSystem">Indikuje, zda je timestamp vytvořen certifikátem specifickým pro systém.</param>
        /// <param name="prizSgnGin">Příznak vytvoření elektronického podpisu nebo časového razítka v GINu.</param>
        /// <returns>Jméno souboru, do kterého se elektronický podpis zaznamenal.</returns>
        [Obsolete("TESTWFLOBS VlozeniElPodpisuKObrazu")]
        public GString VlozeniElPodpisuKPriloze(GString ixp, GString ixb, string elPodpisFileName, Stream elPodpis, GInt16 prizVerif, GInt16 stavVerif
                                               , GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin)
        {
            return VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(ixp, ixb, ElpCasRazitkoEnum.Podpis, elPodpisFileName, elPodpis, prizVerif, stavVerif, ixsCer, prizSystem, prizSgnGin, true);
        }
        #endregion
    }
    #endregion
}
