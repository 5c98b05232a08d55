/*
 * Stores, edits, reads and lists text notes attached to a document key ixp in table vas.wfldpoz.
 * Note text is EOL-encoded and split at 254 characters into the poznamka and poznamka_2 columns,
 * and readers join the two parts back together. Visibility follows typ_pozn: 0 rows carry no
 * function filter, 20 rows match one ixs_fun, and 10 rows match any function sharing an ixs_su.
 * Writes go either through the gspg_wfl_dpoz_add/add2 procedure wrappers or through hand-built
 * UPDATE/INSERT statements. A newTransaction flag decides whether a method reinitialises the
 * server context, commits and disconnects itself, or leaves those steps to its caller.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Trida se public metodami pro ziskani textu poznamok.
    /// </summary>
    public partial class GWfldpoz
    {
        #region override metody

        /// <remarks>
        /// Generalizace metody PridejPoznamku(ixp,poznamka,typPoz) pomoci
        /// vnitrni custom slozky.
        /// Prida interni poznamku k dokumentu.
        /// </remarks>
        public void PridejPoznamku(GString ixp, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz)
        {
            // Calls the overload that takes zInt and newTransaction, with zInt 0 and its own
            // transaction. The note therefore goes through gspg_wfl_dpoz_add, not through the
            // direct INSERT in Trans_Commit_PridejPoznamku.
            PridejPoznamku(ixp, poznamka, typPoz, GInt16.Parse(0), true);
        }

        /// <remarks>
        /// Metoda umožňující stornování příchozího MO
        /// </remarks>
        public void PridejPoznamku2(GString ixp, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, GInt16 zInt, GInt32 porCisloPuv, GInt16 ktgPozn)
        {
            // zInt, porCisloPuv and ktgPozn are passed
            // through.
            PridejPoznamku2(ixp, poznamka, typPoz, zInt, porCisloPuv, ktgPozn, true);
        }

        /// <remarks>
        /// Metoda umožňující stornování příchozího MO
        /// </remarks>
        public void PridejPoznamku2(GString ixp, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, GInt16 zInt, GInt32 porCisloPuv, GInt16 ktgPozn, bool newTransaction)
        {
            #region inicializace

            // Stays empty unless the encoded text is longer than 254 characters, so the second
            // column is still sent, as an empty value.
            GString poznamka_2 = new GString("", true);
            // The procedure takes the note type as a short, so the enum is cast to its numeric
            // value.
            GInt16 typPozn = new GInt16((short)typPoz);

            // A null note becomes a new GString(50), so that EncodeEOL and Value below have an
            // object to work on.
            if(poznamka == null)
                poznamka = new GString(50);

            // Validation happens before ReinitServerContext, so a missing key fails without
            // touching the server context.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900607);
            }

            if (newTransaction)
            {
                // Paired with CondDbDisconnect in the finally block; both run only when this
                // method owns the transaction.
                ReinitServerContext();
            }

            // Created outside the try so that the catch blocks can read p.o_lok_err after Execute
            // fails.
            gspg_wfl_dpoz_add2 p = new gspg_wfl_dpoz_add2(Database);


            #endregion

            try
            {
                // Encoding comes before measuring, so the 254 split counts encoded characters, not
                // the caller's raw text.
                poznamka = poznamka.EncodeEOL();
                int iLen = poznamka.Value.Length;

                // Example: an encoded length of 300 leaves the first 254 characters in poznamka
                // and the remaining 46 in poznamka_2. No limit is applied to the second part here.
                if (iLen > 254) // maximalni delka pole poznamka
                {
                    poznamka_2 = new GString(poznamka.Value.Substring(254, iLen - 254), true);
                    poznamka = (GString)poznamka.Value.Substring(0, 254);
                }
                // Read on every call, with "30" used when the database parameter is absent, and
                // passed unchanged to the procedure.
                GString WFL_SFUVIEW_PARAM = (GString)Configuration.GetDatabaseParameter("gin_rad_sfuview", "30");

                // Argument order must match the gspg_wfl_dpoz_add2 wrapper's parameter list. The
                // fixed values 0, an empty GInt16, "I" and 100 are passed as they stand. Session
                // values come from both SessionInfo and ServerContext.GetSessionInfo().
                p.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, new GInt16(), "I", poznamka, poznamka_2, SessionInfo.IxsFun, GInt16.Parse(100), typPozn, zInt, porCisloPuv, ktgPozn,
                              WFL_SFUVIEW_PARAM, ServerContext.GetSessionInfo().IxsLpc, ServerContext.GetSessionInfo().IxsZmp, ServerContext.GetSessionInfo().TypAg);

                p.Execute();

                // When the caller owns the transaction, the insert stays uncommitted until the
                // caller commits.
                if (newTransaction) { Database.Commit(); }
            }
            catch (GFatalSplException e)
            {
                // All three handlers roll back regardless of newTransaction, so uncommitted work
                // already done on the same Database is undone too.
                Database.Rollback();
                // The procedure's own error text from o_lok_err becomes the inner exception
                // message, with the original exception nested below it and ixp as the message
                // argument.
                throw new GWflServerException(21900608, 23410001, new System.Exception(p.o_lok_err.Trimmed, e), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                // Non-fatal procedure errors keep their user-facing text through
                // GNonFatalException, so callers can show it instead of a server error.
                throw new GNonFatalException(21900609, 23400000, new System.Exception(p.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (System.Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900610, 23410001, e, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                // Only the owner of the transaction drops the connection; otherwise it stays open
                // for the caller's later steps.
                if (newTransaction) { CondDbDisconnect(); }
            }
        }


        /// <summary>
        /// Follows the same sequence as PridejPoznamku2 but calls gspg_wfl_dpoz_add. It passes only
        /// the first eleven parameters, without the configuration lookup or the extra session
        /// values.
        /// </summary>
        public void PridejPoznamku(GString ixp, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, GInt16 zInt, bool newTransaction)
        {
            #region inicializace

            GString poznamka_2 = new GString("", true);
            GInt16 typPozn = new GInt16((short)typPoz);

            if (poznamka == null)
                poznamka = new GString(50);

            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900194);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Built before the try so that the error handlers can read o_lok_err.
            gspg_wfl_dpoz_add p = new gspg_wfl_dpoz_add(Database);


            #endregion

            try
            {
                poznamka = poznamka.EncodeEOL();
                int iLen = poznamka.Value.Length;

                // Example: a 600-character encoded note sends 254 characters as poznamka and 346
                // as poznamka_2.
                if (iLen > 254) // maximalni delka pole poznamka
                {
                    poznamka_2 = new GString(poznamka.Value.Substring(254, iLen - 254), true);
                    poznamka = (GString)poznamka.Value.Substring(0, 254);
                }

                // Parameter order must match the gspg_wfl_dpoz_add wrapper. zInt is the last value
                // passed.
                p.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, new GInt16(), "I", poznamka, poznamka_2, SessionInfo.IxsFun, GInt16.Parse(100), typPozn, zInt);

                p.Execute();

                if (newTransaction) { Database.Commit(); }
            }
            catch (GFatalSplException e)
            {
                // Rolls back even when a caller owns the transaction, matching the behaviour of
                // PridejPoznamku2.
                Database.Rollback();
                throw new GWflServerException(21900195, 23410001, new System.Exception(p.o_lok_err.Trimmed, e), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(21900196, 23400000, new System.Exception(p.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (System.Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900197, 23410001, e, new string[] { ixp.BaseValueTrimmed });
            } 
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        #endregion

        /// <remarks>
        /// Prida interni poznamku k dokumentu.
        /// </remarks>
        ///<transaction name="true"> 
        ///    <spl name="gspg_wfl_dpoz_add">gspg_wfl_dpoz_add.spl</spl>
        ///    <depend path="Support" name="GCdTyp_pozn">GCdTyp_pozn.cs</depend>
        ///</transaction>
        public void Trans_Commit_PridejPoznamku(GString ixp, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz)
        {
            // Sent as an empty second column when the note fits into 254 characters.
            GString poznamka_2 = new GString("",true);

            // The key is checked before the note is defaulted, so a null ixp always fails first.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400746);
            }

            if(poznamka == null)
                poznamka = new GString(50);

            try
            {
                // Encodes line ends before splitting, just as the procedure-based overloads do.
                poznamka = poznamka.EncodeEOL();
                int iLen = poznamka.Value.Length;


                if (iLen > 254) // maximalni delka pole poznamka
                {
                    poznamka_2 = new GString(poznamka.Value.Substring(254, iLen - 254), true);
                    poznamka = (GString)poznamka.Value.Substring(0, 254);
                }

                #region kod poznamky 10-info urad,20-sam pro sebe,0-ostatni

                // The new row takes the next sequence number for this ixp: the current maximum
                // plus one, or 0 when the document has no notes.
                GInt16 iPor = DalsiPorCisloPoznamky(ixp); 
                // The current time comes from the database's Sysdate constant spliced into the
                // text. aktivita is always inserted as 100, the value the reading queries treat as
                // active.
                string insert_wfl = @"INSERT INTO vas.wfldpoz(ixp,por_cislo,typ_ag,poznamka,poznamka_2,dat_zmena,zmenu_prov,ixs_fun,aktivita,typ_pozn) " +
                                    "VALUES (?,?,?,?,?,"+ Database.DBConst.Sysdate +",?,?,100,?)";

                // Values bind to the ? parameters in column order: ixp, por_cislo, typ_ag,
                // poznamka, poznamka_2, zmenu_prov (IxsZmp), ixs_fun, typ_pozn.
                Database.SQL.Execute(insert_wfl, ixp, iPor,
                                        SessionInfo.TypAg,                                        
                                        poznamka, /*32000*/
                                        poznamka_2 /*32000*/,
                                        SessionInfo.IxsZmp,
                                        SessionInfo.IxsFun,
                                        new GInt16((short)typPoz));

                #endregion kod poznamky 10-info urad,20-sam pro sebe,0-ostatni
            }
            catch (System.Exception e)
            {
                // There is no commit or rollback here. The generated PridejPoznamku wrapper does
                // both when it owns the transaction.
                throw new GWflServerException(23400105, 23410001, e, new string[] { "GWfldpoz.PridejPoznamku" });
            }
        }


        #region override metody

        /// <remarks>
        /// Generalizace metody ZmenPoznamku(ixp,porCis,poznamka,typPoz)
        /// pomoci vnitrni custom slozky.
        /// </remarks>
        public void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz)
        {
            // Runs in its own transaction via the newTransaction overload.
            ZmenPoznamku(ixp, porCis, poznamka, typPoz, true);
        }

        public void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, bool newTransaction)
        {
            // aktivita, por_cislo_puv and ktg_pozn are passed without values, so the update leaves
            // those columns alone. zapisTypPoz true makes it write typ_pozn from typPoz.
            ZmenPoznamkuInternal(ixp, porCis, poznamka, new GInt16(), typPoz, GInt32.Null, GInt16.Null, true, newTransaction);
        }

        /// <remarks>
        /// Generalizace metody ZmenPoznamku(ixp,porCis,poznamka)
        /// pomoci vnitrni custom slozky.
        /// </remarks>
        public void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka)
        {
            ZmenPoznamku(ixp, porCis, poznamka, true);
        }

        public void ZmenPoznamku(GString ixp, GInt32 porCis, GString poznamka, bool newTransaction)
        {
            // zapisTypPoz false means typ_pozn is not written, so the SledovaniPohybuDokumentu
            // value passed here does not reach the row.
            ZmenPoznamkuInternal(ixp, porCis, poznamka, new GInt16(), Telvovio.Wfl.Interface.TypPoznamky.SledovaniPohybuDokumentu, GInt32.Null, GInt16.Null, false, newTransaction);
        }


        ///--------------------------------------------------------------------
        /// <remarks>
        /// Metoda umožňující stornování příchozího MO
        /// </remarks>
        ///--------------------------------------------------------------------
        public void ZmenPoznamku2(GString ixp, GInt32 porCis, GString poznamka, GInt16 aktivita, Telvovio.Wfl.Interface.TypPoznamky typPoz, GInt32 porCisloPuv, GInt16 ktgPozn)
        {
            // From database version 382.4.38, por_cislo_puv and ktg_pozn are written and the
            // update runs in its own transaction. On older versions both are dropped and
            // newTransaction is false, leaving commit and disconnect to the caller.
            if (ServerContext.TestMinDbVersion(382, 4, 38))
            {
                ZmenPoznamkuInternal(ixp, porCis, poznamka, aktivita, typPoz, porCisloPuv, ktgPozn, true, true);    
            }
            else
            {
                ZmenPoznamkuInternal(ixp, porCis, poznamka, aktivita, typPoz, GInt32.Null, GInt16.Null, true, false);    
            }
        }

        ///--------------------------------------------------------------------
        /// <remarks>
        /// Metoda umožňující stornování příchozího MO
        /// </remarks>
        ///--------------------------------------------------------------------
        public void ZmenPoznamku2(GString ixp, GInt32 porCis, GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, GInt32 porCisloPuv, GInt16 ktgPozn)
        {
            if (ServerContext.TestMinDbVersion(382, 4, 38))
            {
                // Same version gate as the overload above, with aktivita fixed at 100.
                ZmenPoznamkuInternal(ixp, porCis, poznamka, GInt16.Parse(100), typPoz, porCisloPuv, ktgPozn, true, true);    
            }
            else
            {
                ZmenPoznamkuInternal(ixp, porCis, poznamka, GInt16.Parse(100), typPoz, GInt32.Null, GInt16.Null, true, false);    
            }
        }
        #endregion

        /// <remarks>
        /// Zmeni aktivitu poznamky
        /// </remarks>
        public void ZmenAktivituPoznamky(GString ixp, GInt32 porCis, GInt16 aktivita)
        {
            // Delegates to the newTransaction overload with true.
            ZmenAktivituPoznamky(ixp, porCis, aktivita, true);
        }
        /// <remarks>
        /// Zmeni aktivitu poznamky
        /// </remarks>
        public void ZmenAktivituPoznamky(GString ixp, GInt32 porCis, GInt16 aktivita, bool newTransaction)
        {
            // A missing aktivita is rejected before any context reinitialisation or database
            // access.
            if (aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(23400109);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // kontrola, ze existuje opovidajici aktivita
                if (!ExistAktivita(aktivita))
                {
                    // Rejects values with no row in vas.gincakt, as counted by ExistAktivita.
                    throw new GNonFatalException(23400108, 23400025);
                }

                // Writes aktivita with zapisTypPoz false, so typ_pozn is untouched. Whether the
                // text columns are rewritten depends on the IsNull state of the new GString passed
                // here. With newTransaction true, ZmenPoznamkuInternal reinitialises and
                // disconnects on its own as well.
                ZmenPoznamkuInternal(ixp, porCis, new GString((ushort)254, true), aktivita, Telvovio.Wfl.Interface.TypPoznamky.SledovaniPohybuDokumentu, GInt32.Null, GInt16.Null, false, newTransaction);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs the disconnect even when ZmenPoznamkuInternal has already done so in its
                // own finally block.
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <remarks>
        /// Vraci posledni poznamku dokumentu.
        /// </remarks>
        ///<transaction name="false"> 
        ///    <spl name="" mod=""></spl>
        ///    <depend path="" name=""></depend>
        ///</transaction>
        public GString Trans_PosledniPoznamkaDokumentu(GString ixp)
        {
            // The key is required before any query is built.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400745);
            }

            // Each buffer matches one 254-character column, and the result holds both parts
            // together.
            GString poznamka = new GString(254,true);
            GString poznamka_2 = new GString(254, true);
            GString vysledek = new GString(508, true);
            try
            {
                // Picks the active note with the highest por_cislo that the session may see. typ 0
                // rows always qualify, typ 10 rows need an ixs_fun belonging to the session's
                // ixs_su, and typ 20 rows need the session's own ixs_fun.
                string select = "SELECT poznamka, poznamka_2 " +
                                " FROM vas.wfldpoz " +
                                " WHERE  ixp = ? " +
                                "    AND por_cislo = (SELECT Max(bb.por_cislo) FROM vas.wfldpoz bb where bb.ixp = ? AND bb.aktivita = 100 AND  " +
                                                                        " (bb.typ_pozn=0 OR  (bb.typ_pozn=10 AND bb.ixs_fun IN (select ff.ixs_fun from vas.ginsfun ff where ff.ixs_su = ? )) OR  (bb.typ_pozn=20 AND bb.ixs_fun = ? ) ))";

                // Parameters follow the ? order: ixp twice, then IxsSu, then IxsFun. The
                // found-or-not result is ignored, so with no matching row the buffers keep their
                // initial values.
                Database.SQL.SelectImmediate(select, new GDbType[] { ixp, ixp, ServerContext.GetSessionInfo().IxsSu, ServerContext.GetSessionInfo().IxsFun }, new GDbType[] { poznamka, poznamka_2 });
                // The two parts are joined first and trimmed only once, after joining.
                vysledek = (GString)(poznamka + poznamka_2);

            }
            catch (System.Exception e)
            {
                throw new GWflServerException(23400047, 23400030, e, new string[] { ixp.BaseValueTrimmed });
            }
            // Line ends are decoded last, reversing the EncodeEOL applied on write.
            return vysledek.Trimmed.DecodeEOL();
        }

        /// <remarks>
        /// Nacte text poznamky.
        /// </remarks>
        ///<transaction name="false"> 
        ///    <spl name="" mod=""></spl>
        ///    <depend path="" name=""></depend>
        ///</transaction>
        [GTransactionExceptionAttribute(23400128, 23400030, typeof(GWflServerException))]
        public void Trans_NactiPoznamku(GString ixp, GInt32 porCis, out GString poznamka, out Telvovio.Wfl.Interface.TypPoznamky typPoz, out GInt16 aktivita, out GString ixsZmp, out GDateTime datZmena, out GString ixsFun)
        {
            // Both parts of the key are required, since a note is addressed by ixp plus por_cislo.
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(23400129);
            }

            // Sized for both 254-character parts, because it later carries the joined text.
            poznamka = new GString(508, true);
            GString poznamka_2 = new GString(254, true);
            // Receives the numeric typ_pozn, which is converted to the enum after the select.
            GInt16 typPoz_i = new GInt16(0);
            aktivita = new GInt16();
            ixsZmp = new GString((ushort)12, true);
            datZmena = new GDateTime();
            ixsFun = new GString((ushort)12, true);
            try
            {
                string select = "SELECT poznamka, poznamka_2, typ_pozn, aktivita, zmenu_prov, dat_zmena, ixs_fun " +
                                " FROM vas.wfldpoz " +
                                " WHERE  ixp = ? " +
                                "    AND por_cislo = ?";

                // A missing row raises a GWflServerException. The catch below wraps it again as
                // 23400128, so callers see that code with this one as the inner exception.
                if(!Database.SQL.SelectImmediate(select, new GDbType[] {ixp, porCis}, new GDbType[] {poznamka, poznamka_2, typPoz_i, aktivita, ixsZmp, datZmena, ixsFun }))
                {
                    throw new GWflServerException(23400340, 23410003,new string[] {   });
                }

                // Each part is trimmed and decoded on its own before the two are joined.
                poznamka = (GString)(poznamka.Trimmed.DecodeEOL() + poznamka_2.Trimmed.DecodeEOL());
                // The stored number is cast straight to the enum without checking its range.
                typPoz = (Telvovio.Wfl.Interface.TypPoznamky)typPoz_i.Value;
                ixsZmp = ixsZmp.Trimmed;
                ixsFun = ixsFun.Trimmed;
            }
            catch (System.Exception e)
            {
                throw new GWflServerException(23400128, 23400030, e, new string[] { ixp.BaseValueTrimmed });
            }
        }

        /// <remarks>
        /// Vraci seznam poznamek k dokumentu.
        /// </remarks>
        ///<transaction name="false"> 
        ///    <spl name="" mod=""></spl>
        ///    <depend path="" name=""></depend>
        ///</transaction>
        public DataTable SeznamPoznamek(GString ixp)
        {
            // Runs in its own transaction and returns inactive notes as well, because jenAktivni
            // is false.
            return SeznamPoznamek(ixp, false, true);
        }

        ///<summary>Metoda je nastaltovatelná. Poznámky ve Wflu</summary>
        ///<transaction name="false">                
        ///    <spl name="gspg_wfl_dpoz_view">gspg_wfl_dpoz_view.spl</spl>
        ///    <depend path="" name=""></depend>
        ///</transaction>        
        [GTransactionExceptionAttribute (27905003, 27905013, typeof (GException))]
        public DataTable Trans_SeznamPoznamek(GString ixp,  bool jenAktivni)
        {

            // The fragment ends in "AND " because it sits between a preceding AND and the typ_ag
            // join condition; an empty string removes the filter cleanly.
            string jenaktivniwhere_1 = "";
            if (jenAktivni)
            {
                jenaktivniwhere_1 = " wfldpoz.aktivita = 100 AND ";
            }

            /// Takto napsany SQL dotaz je generovan take pro kody GWflv2 a GWflho
            string s = "SELECT wfldpoz.ixp,";
            // Each UNION branch must produce the same column list in the same order, so every
            // branch calls both helpers identically.
            s = SelectPorCisloPuvAndKtgPoznFromWfldpoz(s);
            s = SelectUzoFromWfldpoz(s);
            // The first branch returns typ_pozn 0 notes with no function filter.
            s = s +
                              "wfldpoz.por_cislo,wfldpoz.poznamka,wfldpoz.poznamka_2, " +
                              "ginszmp.nazev_rf,wfldpoz.dat_zmena,ginctag.zkr_ag, " +
                              "wfldpoz.typ_pozn, wflctpz.typ_pozn_txt  , wfldpoz.ixs_fun " +
                              "FROM vas.wfldpoz wfldpoz, vas.ginszmp ginszmp,vas.ginctag ginctag, vas.wflctpz  wflctpz " +
                              "WHERE  (wfldpoz.zmenu_prov  = ginszmp.ixs_zmp) " +
                              " AND  (wfldpoz.ixp = ?)    " +
                              " AND " + jenaktivniwhere_1 +
                              "(wfldpoz.typ_ag = ginctag.typ_ag)" + 
                              " AND (wflctpz.typ_pozn = wfldpoz.typ_pozn) " +
                              " AND (wfldpoz.typ_pozn = 0) " +

                              "UNION " +

                              "SELECT wfldpoz.ixp,";
            s = SelectPorCisloPuvAndKtgPoznFromWfldpoz(s);
            s = SelectUzoFromWfldpoz(s);
            // The second branch returns typ_pozn 20 notes written by the session's own function.
            s = s +
                              "wfldpoz.por_cislo,wfldpoz.poznamka,wfldpoz.poznamka_2,     " +
                              "ginszmp.nazev_rf, wfldpoz.dat_zmena, ginctag.zkr_ag, " +
                              "wfldpoz.typ_pozn, wflctpz.typ_pozn_txt, wfldpoz.ixs_fun " +
                              "FROM vas.wfldpoz wfldpoz, vas.ginszmp ginszmp,vas.ginctag ginctag,vas.wflctpz  wflctpz " +
                              "WHERE  (wfldpoz.zmenu_prov = ginszmp.ixs_zmp) " +
                              "AND  (wfldpoz.ixp = ?) " +
                              "AND " + jenaktivniwhere_1 +
                              "(wfldpoz.typ_ag = ginctag.typ_ag)" +
                              "AND (wflctpz.typ_pozn = wfldpoz.typ_pozn) " +
                              "AND (wfldpoz.typ_pozn = 20) " +
                              "AND (wfldpoz.ixs_fun = ?) " +


                              "UNION " +

                              "SELECT  wfldpoz.ixp, ";
            s = SelectPorCisloPuvAndKtgPoznFromWfldpoz(s);
            s = SelectUzoFromWfldpoz(s);
            // The third branch returns typ_pozn 10 notes from any function sharing an ixs_su with
            // the session's function. UNION drops rows that are exact duplicates across branches.
            s = s +
                              "wfldpoz.por_cislo, wfldpoz.poznamka,wfldpoz.poznamka_2, " +
                              "ginszmp.nazev_rf, wfldpoz.dat_zmena, ginctag.zkr_ag, " +
                              "wfldpoz.typ_pozn, wflctpz.typ_pozn_txt, wfldpoz.ixs_fun " +
                              "FROM vas.wfldpoz wfldpoz, vas.ginszmp ginszmp, vas.ginctag ginctag, vas.wflctpz  wflctpz " +
                              "WHERE  (wfldpoz.zmenu_prov = ginszmp.ixs_zmp) " +
                              " AND  (wfldpoz.ixp = ?) " +
                              " AND " + jenaktivniwhere_1 +
                              "(wfldpoz.typ_ag = ginctag.typ_ag)" +
                              "AND (wflctpz.typ_pozn = wfldpoz.typ_pozn) " +
                              "AND (wfldpoz.typ_pozn = 10) " +
                              "AND (wfldpoz.ixs_fun IN (SELECT b.ixs_fun FROM vas.ginsfun a, vas.ginsfun b " +
                              "                         WHERE a.ixs_su=b.ixs_su AND a.ixs_fun = ?) )";


            System.Data.DataTable rez = new System.Data.DataTable();

            try
            {
                // Values bind in the order of the ? parameters across the three branches: ixp;
                // ixp, IxsFun; ixp, IxsFun.
                Database.SQL.FillDataTable(rez, s, ixp, ixp, SessionInfo.IxsFun,  
                                                 ixp, SessionInfo.IxsFun);

                //pokud existuje while_2 ulozit tuto hodnotu do hodnoty poznamka 
                // v tabulce vas.wfldpoz rozdelena na vice zaznamu poznamek
                foreach (DataRow poRow in rez.Rows)
                {
                    // When a second part exists, it is appended to poznamka so that callers get
                    // the whole text in one column. poznamka_2 itself stays in the row.
                    if (poRow["poznamka_2"].ToString() != "")
                    {
                        poRow["poznamka"] = (new GString((string)(poRow["poznamka"].ToString() + poRow["poznamka_2"].ToString())));
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new GWflServerException(23400046, 23420060, e, new string[] { ixp.BaseValueTrimmed });
            }

            // Rows come back in whatever order the UNION yields, because the query has no ORDER
            // BY.
            return rez;
        }

        /// <summary>
        /// Appends either the real por_cislo_puv and ktg_pozn columns or literal zeros with the
        /// same aliases. This keeps the result shape the same on every database version. Each
        /// fragment ends with a comma because por_cislo follows.
        /// </summary>
        private GString SelectPorCisloPuvAndKtgPoznFromWfldpoz(GString l_sSelect)
        {
            if (ServerContext.TestMinDbVersion(382, 4, 37, 382, 5, 7) || ServerContext.TestMinDbVersion(383, 0, 26, 383, 1, 26))
            {
                l_sSelect += "wfldpoz.por_cislo_puv,";
                l_sSelect += "wfldpoz.ktg_pozn,";
                return l_sSelect;
            }

            l_sSelect += "0 as por_cislo_puv,";
            l_sSelect += "0 as ktg_pozn,";
            return l_sSelect;
        }

        private GString SelectUzoFromWfldpoz(GString l_sSelect)
        {
            // Same approach for uzo: the real column when the version check passes, otherwise an
            // empty literal under the same name.
            if (ServerContext.TestMinDbVersion(382, 3, 21, 382, 4, 7))
            {
                l_sSelect += "wfldpoz.uzo,";
                return l_sSelect;
            }

            l_sSelect += "'' as uzo,";
            return l_sSelect;
        }

        /// <remarks>
        /// Vraci indikaci, zda existuje alespon jedno poznamka daného dokumentu.
        /// </remarks>
        ///<transaction name="false"> 
        ///    <spl name="" mod=""></spl>
        ///    <depend path="" name=""></depend>
        ///</transaction>
        [GTransactionExceptionAttribute(27905002, 27905012, typeof(GException))]
        private bool Trans_ExistujePoznamka(GString ixp, GString ixsFun)
        {
            // Uses the same three visibility rules as Trans_SeznamPoznamek, but only for active
            // notes and for the ixsFun argument rather than the session's function.
            string select = "SELECT count(wfldpoz.ixp) " +
                            "FROM vas.wfldpoz wfldpoz " +
                            "WHERE wfldpoz.aktivita = 100 AND wfldpoz.ixp = ? AND (" +
                            "   (wfldpoz.typ_pozn = 0) OR " +
                            "   (wfldpoz.typ_pozn = 20 AND wfldpoz.ixs_fun = ?) OR " +
                            "   (wfldpoz.typ_pozn = 10 AND wfldpoz.ixs_fun IN (SELECT b.ixs_fun FROM vas.ginsfun a, vas.ginsfun b WHERE a.ixs_su=b.ixs_su AND a.ixs_fun = ?)) " +
                            ") ";

            GInt32 pocetPolozek = new GInt32();

            // Arguments follow the ? order: ixp, then ixsFun for the typ 20 test and again for the
            // typ 10 subquery. A null count is read as 0.
            pocetPolozek = SelectImmediateInt32(select, ixp, ixsFun, ixsFun) ?? 0;
           
            return (pocetPolozek > 0);
        }

        #region override metody

        /// <remarks>
        /// Generalizace metody ZmenitBarvuPoznamky(ixp,porCis,uzo)
        /// pomoci vnitrni custom slozky.
        /// Zmena barvy poznámky kvůli uživatelskému rozlišení
        /// </remarks>
        public void ZmenitBarvuPoznamky(GString ixp, GInt32 porCis, GString uzo)
        {
            // Calls the transactional body directly, without ReinitServerContext or
            // CondDbDisconnect. The generated four-argument overload is the one that manages the
            // context.
            Trans_ZmenitBarvuPoznamky(ixp, porCis, uzo);
        }

        #endregion

        /// <remarks>
        /// Zmena barvy poznámky kvůli uživatelskému rozlišení
        /// </remarks>
        private void Trans_ZmenitBarvuPoznamky(GString ixp, GInt32 porCis, GString uzo)
        {
            // Both parts of the key are required before the existence check runs.
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(32000007);
            }

            // An IsNull aktivita means no row was read for this key, so the update is refused with
            // the key in the message.
            if (AktivitaPoznamky(ixp, porCis).IsNull)
            {
                throw new GNonFatalException(32000009, 23400024, new object[] { porCis.ToString(), ixp.BaseValueTrimmed });
            }

            try
            {
                // Only uzo and the changing user are set; dat_zmena keeps its earlier value here.
                string update_wfldpoz = @"UPDATE vas.wfldpoz SET uzo=?,zmenu_prov=? ";

                update_wfldpoz += " WHERE ixp = ? AND por_cislo = ?";
                Database.SQL.Execute(update_wfldpoz, uzo, SessionInfo.IxsZmp, ixp, porCis);
                // Commits unconditionally, including when reached through the generated wrapper
                // without newTransaction.
                Database.Commit();
            }
            catch (System.Exception ex)
            {
                throw new GWflServerException(32000008, 23410001, ex, new string[] { "GWfldpoz.ZmenitBarvuPoznamky" });
            }
        }

        ///<transaction name="true"> 
        ///    <spl name="gspg_wfl_dpoz_upd">gspg_wfl_dpoz_upd.spl</spl>
        ///    <depend path="Support" name="GCdTyp_pozn">GCdTyp_pozn.cs</depend>
        ///    <depend path="Support" name="GCdTyp_pozn">GCdTyp_pozn.cs</depend>
        ///    <depend path="Support" name="GCdTyp_pozn">GCdTyp_pozn.cs</depend>
        ///</transaction>
        private void Trans_Commit_ZmenPoznamkuInternal(GString ixp, GInt32 porCis,
                                        GString poznamka, GInt16 aktivita, Telvovio.Wfl.Interface.TypPoznamky typPoz,
                                        GInt32 porCisloPuv, GInt16 ktgPozn,
                                        bool zapisTypPoz)
        {
            // Same key rules as the colour change: ixp and porCis must both have values.
            if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
            {
                throw new GArgumentNullException(21900611);
            }

            // Refuses to build an UPDATE for a note that AktivitaPoznamky cannot read.
            if (AktivitaPoznamky(ixp, porCis).IsNull)
            {
                throw new GNonFatalException(21900612, 23400024, new object[] { porCis.ToString(), ixp.BaseValueTrimmed });
            }

            try
            {
                GString poznamka_2 = new GString("",true);
                poznamka = poznamka.EncodeEOL();
                int iLen = 0;
                
                // Length stays 0 for a null or empty value, so no split happens.
                if (poznamka != null && !poznamka.IsNullOrEmpty )
                {
                    iLen = poznamka.Value.Length;
                }
                
                if (iLen > 254) // maximalni delka pole poznamka
                {
                    poznamka_2 = new GString(poznamka.Value.Substring(254, iLen - 254),true);
                    poznamka = (GString)poznamka.Value.Substring(0, 254);
                }

                #region kod poznamky 10-info urad,20-sam pro sebe,0-ostatni

                // The change time comes from Sysdate and the user from the first ? parameter.
                // Other columns are appended only when their inputs have values.
                string update_wfl = "UPDATE vas.wfldpoz SET dat_zmena="+ Database.DBConst.Sysdate +",zmenu_prov=? ";
                if (!poznamka.IsNull)
                {
                    // Text values are inlined through Quote rather than bound, so the statement
                    // keeps exactly three ? parameters.
                    update_wfl += @", poznamka = " + Quote(poznamka);
                    update_wfl += @", poznamka_2 = " + Quote(poznamka_2);
                }
                // por_cislo_puv and ktg_pozn exist only from database version 382.4.38, so older
                // databases never receive them.
                if (ServerContext.TestMinDbVersion(382, 4, 38))
                {
                    if (!porCisloPuv.IsNull)
                    {
                        // Numeric values are appended through their string form.
                        update_wfl += @", por_cislo_puv = " + porCisloPuv;
                    }

                    if (!ktgPozn.IsNull)
                    {
                        update_wfl += @", ktg_pozn = " + ktgPozn;
                    }
                }
                if (!aktivita.IsNull)
                {
                    // Example: aktivita 100, no por_cislo_puv or ktg_pozn, and zapisTypPoz false
                    // with text set produces SET dat_zmena=Sysdate, zmenu_prov=?,
                    // poznamka=<quoted>, poznamka_2=<quoted>, aktivita = 100.
                    update_wfl += @", aktivita = " + aktivita;
                }

                if (zapisTypPoz)
                {
                    // Written as the short value of the enum, the same form that the inserts use.
                    update_wfl += @", typ_pozn = " + new GInt16((short)typPoz);
                }

                update_wfl += " WHERE ixp = ? AND por_cislo = ?";
                // Binding order must match the ? parameters: IxsZmp for zmenu_prov, then ixp and
                // porCis for the WHERE clause.
                Database.SQL.Execute(update_wfl, SessionInfo.IxsZmp, ixp, porCis);
                #endregion kod poznamky 10-info urad,20-sam pro sebe,0-ostatni
            }
            catch (System.Exception e)
            {
                throw new GWflServerException(21900615, 23410001, e, new string[] { "GWfldpoz.ZmenPoznamku" });
            }
        }

        /// <summary>
        /// Returns an unset GInt16 when no row matches, because the found-or-not result of
        /// SelectImmediate is ignored. A NULL aktivita column gives the same result. Callers treat
        /// IsNull as "note not found".
        /// </summary>
        private GInt16 AktivitaPoznamky(GString ixp, GInt32 poradi)
        {
            string select = "SELECT aktivita " +
                            " FROM vas.wfldpoz " +
                            " WHERE ixp = ? AND por_cislo = ?";
            GInt16 aktivita = new GInt16();

            Database.SQL.SelectImmediate(select, new GDbType[] { ixp, poradi }, new GDbType[] { aktivita });
            return aktivita;
        }

        private GInt16 DalsiPorCisloPoznamky(GString ixp)
        {
            string select = "SELECT Max(por_cislo) " +
                            " FROM vas.wfldpoz " +
                            " WHERE ixp = ?";
            GInt16 porCislo = new GInt16();

            // MAX over no rows yields NULL, which is turned into -1 so that the first note gets 0.
            Database.SQL.SelectImmediate(select, new GDbType[] { ixp }, new GDbType[] { porCislo });
            if (porCislo.IsNull)
            {
                porCislo.Value = -1;
            }

            // Example: existing numbers 0, 1 and 4 give a maximum of 4, so the next note is 5.
            // Gaps are not reused.
            return porCislo + (GInt16)(short)1;
        }

        private bool ExistAktivita(GInt16 aktivita)
        {
            string select = "SELECT COUNT(*) " +
                            " FROM vas.gincakt " +
                            " WHERE aktivita = ?";
            GInt32 pocet = new GInt32();
            // Counts matching rows in vas.gincakt. A null count and a zero count both mean the
            // value is unknown.
            pocet = Database.SQL.SelectCount(select, aktivita);
            if (pocet.IsNull || pocet.Value == 0)
            {
                return false;
            }
            return true;
        }

    }   //end of class GWfldpoz
}   //end of namespace Telvovio.Wfl.Server
