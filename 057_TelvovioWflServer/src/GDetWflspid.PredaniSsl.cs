/*
 * Runs stored-procedure commands on the server database for documents identified by an ixp value:
 * handing them between owners, setting their flags, reading form info, recounting attachments and
 * adding signature requests. Each method that runs a command follows the same pattern. It fills
 * defaults for optional arguments and rejects missing required ones, calls ReinitServerContext
 * when it owns the transaction, and sets the command's input parameters and executes it. It
 * commits only when it owns the transaction, and always calls CondDbDisconnect in finally. On any
 * failure it calls Rollback and then maps GFatalSplException, GNonFatalSplException and any other
 * exception to GWflServerException or GNonFatalException. Shorter overloads supply defaults and
 * delegate to the full one, and the batch methods commit once per document.
 */
using System;
using System.Collections.Generic;

using Telvovio.General;

using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Server
{
    public partial class GDetWflspid : GWflsixp {
        /// <summary>
        /// Owns its transaction: it passes typAut 0 and newTransaction true to the full overload.
        /// </summary>
        public GDateTime PredaniSsl(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist) {
            return PredaniSsl(
                ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, new GInt16(0), true);
        }
        /// <summary>
        /// Leaves transaction ownership to the caller and passes typAut 0; typAut only reaches the
        /// database when the full overload takes its newer branch.
        /// </summary>
        public GDateTime PredaniSsl(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, bool newTransaction) {
            return PredaniSsl(
                ixp, datZmena, typVlast, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, ucelDist, zapisHist, stopDist, new GInt16(0), newTransaction);
        }

        /// <summary>
        /// Hands a document over and returns the change timestamp the procedure reports. ixp and
        /// ixsFunDo are required, the other owner fields default to new GString(12, true), and
        /// ucelDist defaults to an empty string. When the caller owns the transaction, no commit
        /// happens here, but a failure still calls Rollback.
        /// </summary>
        public GDateTime PredaniSsl(GString ixp, GDateTime datZmena, GInt16 typVlast, GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDist, bool zapisHist, bool stopDist, GInt16 typAut, bool newTransaction) {
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23402011);
            if (ixsSuOd == null) ixsSuOd = new GString(12, true);
            if (ixsFunOd == null) ixsFunOd = new GString(12, true);
            if (ixsRefOd == null) ixsRefOd = new GString(12, true);
            if (ixsSuDo == null) ixsSuDo = new GString(12, true);
            // Unlike the other Od/Do identifiers, the target function cannot be defaulted; a null
            // or empty value stops the call before any database work.
            if (ixsFunDo == null || ixsFunDo.IsNullOrEmpty) throw new GArgumentNullException(23402012);//funkce nemuze byt prazdna i kvuli duvodu zapisu
            if (ixsRefDo == null) ixsRefDo = new GString(12, true);
            if (ucelDist == null) ucelDist = new GString("");
            
            // Must run before the commands are built and before the change date lookup below,
            // because both use Database.
            if (newTransaction) ReinitServerContext();

            gspg_ssl_pre_one01 command = new gspg_ssl_pre_one01(Database);
            gspg_ssl_pre_one03 command3 = new gspg_ssl_pre_one03(Database);
            // When no change timestamp is supplied, the document's latest one is read without
            // opening a new transaction and passed on. This lets the procedure compare it with the
            // stored state.
            if (datZmena==null || datZmena.IsNull) datZmena = DatumPosledniZmenyPisemnosti(ixp, false);
            
            try {
                // The version test selects which of the two commands runs. The same test is
                // repeated in the catch blocks and before the return so the error text and result
                // come from the command that actually ran, which assumes the result does not
                // change during the call.
                if(ServerContext.TestMinDbVersion("390XXX004X36")){
                    // The target (Do) fields are passed before the source (Od) fields, and the two
                    // flags become GInt16 1 or 0. For example, stopDist true and zapisHist false
                    // give 1 and 0. Only this command also receives typAut.
                    command3.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, datZmena, typVlast, ixsFunDo, ixsSuDo, ixsRefDo, ixsFunOd, ixsSuOd, ixsRefOd, ucelDist, (stopDist?new GInt16(1):new GInt16(0)), (zapisHist?new GInt16(1):new GInt16(0)), typAut);
                    command3.Execute();
                } else {
                    command.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, datZmena, typVlast, ixsFunDo, ixsSuDo, ixsRefDo, ixsFunOd, ixsSuOd, ixsRefOd, ucelDist, (stopDist?new GInt16(1):new GInt16(0)), (zapisHist?new GInt16(1):new GInt16(0)));
                    command.Execute();
                } 

                // Commits only a transaction this method opened; a caller that passed false
                // commits or rolls back itself.
                if (newTransaction) Database.Commit();
            }
            catch (GFatalSplException ex) {
                Database.Rollback();
                // The error text is the trimmed o_lok_err output of the command that ran. It
                // becomes the message of an inner exception so the procedure's own text stays with
                // the original exception.
                string errorTxt="";
                if(ServerContext.TestMinDbVersion("390XXX004X36")){
                    errorTxt =  (string)command3.o_lok_err.Trimmed;
                } else {
                    errorTxt =  (string)command.o_lok_err.Trimmed;
                }
                throw new GWflServerException(23402013,
                    GApplication23400.GResCode.i23400010_SPLErrorCode,
                    new Exception(errorTxt, ex), ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException ex) {
                // Non-fatal procedure errors become GNonFatalException carrying the user-facing
                // text, so callers can show it rather than treat it as a server failure.
                Database.Rollback();
                string errorTxt = "";
                if(ServerContext.TestMinDbVersion("390XXX004X36")){
                    errorTxt =  (string)command3.o_lok_err.Trimmed;
                } else {
                    errorTxt =  (string)command.o_lok_err.Trimmed;
                }
                throw new GNonFatalException(23402014, 
                    GApplication23400.GResCode.i23400000_SPLErrorCode,
                    new Exception(errorTxt, ex), ex.UserErrorText);
            }
            catch (Exception ex) {
                // Any other exception is wrapped with ixp so the failing document can be
                // identified.
                Database.Rollback();
                throw new GWflServerException(23402015,
                    GApplication23400.GResCode.i23400010_SPLErrorCode,
                    ex, ixp.BaseValueTrimmed);
            } finally {
                // Runs on success and failure alike, but only when this method set up the context.
                if (newTransaction) CondDbDisconnect();
            }

            // The value is read after the finally block has run, from the output field of the
            // command chosen by the version test.
            if(ServerContext.TestMinDbVersion("390XXX004X36")){
                return command3.o_dat_zmena;
            } else {
                return command.o_dat_zmena;
            }
        }
        /// <summary>
        /// Prevzeti pripravenych pridelenych 
        /// </summary>
		/// <remarks>GIN1703</remarks>
        public void PrevzetiPripravenychPridelenychSsl(GInt32 logPorCislo, GInt16 comMode, 
                GString ixsSuOd, GString ixsFunOd, GString ixsRefOd, 
                GString ixsSuDo, GString ixsFunDo, GString ixsRefDo,
                GInt16 cilStavDist, GInt16 prizKur, GInt16 typAut, bool newTransaction) {
            // Source fields default to new GString(12, true) and the target function is required,
            // as in PredaniSsl. This method has no ixp and takes logPorCislo and comMode from the
            // caller instead of the session.
            if (ixsSuOd == null) ixsSuOd = new GString(12, true);
            if (ixsFunOd == null) ixsFunOd = new GString(12, true);
            if (ixsRefOd == null) ixsRefOd = new GString(12, true);
            if (ixsSuDo == null) ixsSuDo = new GString(12, true);
            if (ixsFunDo == null || ixsFunDo.IsNullOrEmpty) throw new GArgumentNullException(29500634);//funkce nemuze byt prazdna i kvuli duvodu zapisu
            if (ixsRefDo == null) ixsRefDo = new GString(12, true);
            
            if (newTransaction) ReinitServerContext();

            // A single command carries all arguments. Its error text, like that of the other
            // commands, is read from o_lok_err after a procedure error.
            gspg_ssl_pri_pre05 command05 = new gspg_ssl_pri_pre05(Database);

			try {
                // The arguments go in the order given, source before target, followed by
                // cilStavDist, prizKur and typAut unchanged.
                command05.SetInParams(logPorCislo, comMode, ixsSuOd, ixsFunOd, ixsRefOd, ixsSuDo, ixsFunDo, ixsRefDo, cilStavDist, prizKur, typAut);
                command05.Execute();
                
                // Without newTransaction the caller must commit. The catch blocks still roll back,
                // which also discards the caller's earlier work in the same transaction.
                if (newTransaction) Database.Commit();
            } catch (GFatalSplException ex) {
                Database.Rollback();
                string errorTxt = (string)command05.o_lok_err.Trimmed;
                // Unlike PredaniSsl, the fatal case passes the procedure's TxtErr as the detail
                // instead of a document id.
                throw new GWflServerException(29500631,//"GDetWflspid:PrevzetiPripravenychPridelenychSsl() - Chyba pri prevzeti pripravenych pridelenych SSL",
                    GApplication29550.GResCode.i29550213_SPLErrorCode,
                    new Exception(errorTxt, ex),
                    ex.TxtErr);
            } catch (GNonFatalSplException ex) {
                Database.Rollback();
                string errorTxt = (string)command05.o_lok_err.Trimmed;
                throw new GNonFatalException(29500632,
                        GApplication29550.GResCode.i29550213_SPLErrorCode,
                        new Exception(errorTxt, ex), ex.UserErrorText);
            } catch (Exception ex) {
                Database.Rollback();
                throw new GWflServerException(29500633,// "GDetWflspid:PrevzetiPripravenychPridelenychSsl() - Chyba pri prevzeti pripravenych pridelenych SSL",
                            GApplication29550.GResCode.i29550213_SPLErrorCode, ex, ex.Message);
            } finally {
                if (newTransaction) CondDbDisconnect();
            }
        }
        /// <summary>
        /// Predani nerozdelenych SSL na jineho spravce
        /// </summary>
		/// <remarks>GIN1703</remarks>
        public void PredatZNerozdelenychNaJinySu(GInt32 logPorCislo, GInt16 comMode, 
                GString ixsSuDo, GString ixsFunDo, GString ixsRefDo, GString ucelDistTxt, bool newTransaction) {
            // Only a target is given here. The purpose text defaults to new GString(100, true) and
            // the target function is required.
            if (ucelDistTxt == null) ucelDistTxt = new GString(100, true);
            if (ixsSuDo == null) ixsSuDo = new GString(12, true);
            if (ixsFunDo == null || ixsFunDo.IsNullOrEmpty) throw new GArgumentNullException(21900469);
            if (ixsRefDo == null) ixsRefDo = new GString(12, true);
            
            if (newTransaction) ReinitServerContext();

            gspg_ssl_akt_pre04 command = new gspg_ssl_akt_pre04(Database);

			try {
                // logPorCislo and comMode come from the caller, as in
                // PrevzetiPripravenychPridelenychSsl, not from SessionInfo.
                command.SetInParams(logPorCislo, comMode, ixsSuDo, ixsFunDo, ixsRefDo, ucelDistTxt);
                command.Execute();
				
                if (newTransaction) Database.Commit();
            } catch (GFatalSplException ex) {
                // The fatal exception is turned into a server exception whatever error code and
                // SQL error the procedure reports; the transaction is rolled back before
                // rethrowing.
                Database.Rollback();
                throw new GWflServerException(21900470,// "GDetWflspid:PredatZNerozdelenychNaJinySu() - Chyba pri predavani nerozdelenych SSL",
                    GApplication29550.GResCode.i29550213_SPLErrorCode,
                    new Exception((string)command.o_lok_err.Trimmed, ex),
                    ex.TxtErr);
            } catch (GNonFatalSplException ex) {
                Database.Rollback();
                // The non-fatal error keeps the procedure's user text so it can be shown to the
                // user.
                throw new GNonFatalException(21900471,
                                GApplication29550.GResCode.i29550213_SPLErrorCode,
                                new Exception((string)command.o_lok_err.Trimmed, ex), ex.UserErrorText);
            } catch (Exception ex) {
                Database.Rollback();
                // Other failures pass the exception's own message as the detail text.
                throw new GWflServerException(21900472,// "GDetWflspid:PredatZNerozdelenychNaJinySu() - Chyba pri predavani nerozdelenych SSL",
                            GApplication29550.GResCode.i29550213_SPLErrorCode, ex, ex.Message);
            } finally {
                if (newTransaction) CondDbDisconnect();
            }
        }
        /// <summary>
        /// Nastaveni priznaku WFL pismeMohouveSFyzVerziVParee a pismeMohoUveSEleVParee v tabulce wfl.wfldoupid - podle systemInfo.currIpp
        /// </summary>
        /// <param name="ixp">systemInfo.currIpp</param>
        /// <param name="sfyz">Priznak, jestli tato verze pisemnosti muze byt prevedena do fyzicke podoby</param>
        /// <param name="sele">Priznak, jestli tato verze pisemnosti muze byt prevedena do elektronicke podoby</param>
		/// <remarks>GIN1703</remarks>
		public GDateTime NastavWflPriznakySFyzSEle(GString ixp, GInt16 sfyz, GInt16 sele, GDateTime datZmena) {
            // Owns its transaction.
            return NastavWflPriznakySFyzSEle(ixp, sfyz, sele, datZmena, true);
        }
		
        /// <summary>
        /// Sets the two flags for a document and returns the document's latest change date as read
        /// after the update. If the procedure fails, an exception is thrown and nothing is
        /// returned.
        /// </summary>
        public GDateTime NastavWflPriznakySFyzSEle(GString ixp, GInt16 sfyz, GInt16 sele, GDateTime datZmena, bool newTransaction)  {
            GDateTime newDatZmena = GDateTime.Null;
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23401989);
            if (newTransaction) ReinitServerContext();

            gspg_wfl_pid_sets01 command9 = new gspg_wfl_pid_sets01(Database);

            try {
                // datZmena is passed unchanged and may be null or Null; unlike PredaniSsl, nothing
                // is looked up in its place.
                command9.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, sfyz, sele, datZmena);
                command9.Execute();

                if (newTransaction) Database.Commit();

                // Read after the commit, so the returned date reflects the update. The read is
                // inside the try, so a failure here goes through the same catch blocks even though
                // the commit has already happened.
                newDatZmena = DatumPosledniZmenyPisemnosti(ixp, false);
            } catch (GFatalSplException ex) {
                Database.Rollback();
                // The fatal and other-exception paths use a GApplication23420 resource code, while
                // the non-fatal path uses the GApplication23400 one.
                throw new GWflServerException( 23401986,//"GDetWflspid:NastavWflPriznakySFyzSEle() - Chyba pri nastavenim Wfl priznaku",
                    GApplication23420.GResCode.i23421305_SPLErrorCode,
                    new Exception((string)command9.o_lok_err.Trimmed, ex),
                    ixp.BaseValueTrimmed);
            } catch (GNonFatalSplException ex) {
                Database.Rollback();
                throw new GNonFatalException(23401987, //"GDetWflspid:NastavWflPriznakySFyzSEle() - Chyba pri nastavenim Wfl priznaku",
                    GApplication23400.GResCode.i23400000_SPLErrorCode,
                    new Exception((string)command9.o_lok_err.Trimmed, ex),
                    ex.UserErrorText);
            } catch (Exception ex) {
                Database.Rollback();
                throw new GWflServerException(23401988,//"GDetWflspid:NastavWflPriznakySFyzSEle() - Chyba pri nastavenim Wfl priznaku",
                    GApplication23420.GResCode.i23421305_SPLErrorCode, 
                    ex, ixp.BaseValueTrimmed);
            } finally {
                if (newTransaction) CondDbDisconnect();
            }
            return newDatZmena;
        }

        /// <summary>
        /// Nacte text obsahující doplňkové informace zobrazované na řádku Forma, na dokumentu.
        /// </summary>
		/// <remarks>GIN1703</remarks>
		public GString FormaDokumentuDoplnkoveInfo(GString ixp) {
            // txt starts as an empty string, so a swallowed failure in the else branch returns
            // empty text.
            GString txt = new GString("", true);
            if(ServerContext.TestMinDbVersion(384, 3, 33)) {
                // Newer databases call the transactional overload directly and let its exceptions
                // reach the caller.
                txt = this.FormaDokumentuDoplnkoveInfo(ixp, true);
            } else {    //No such stp error
                try {
                // The same call as above, but any exception is swallowed and the empty text is
                // returned instead.
                txt = this.FormaDokumentuDoplnkoveInfo(ixp, true);
                } catch { }
            }
            return txt;
        }
        public GString FormaDokumentuDoplnkoveInfo(GString a_ixp, bool newTransaction) {
            // Empty unless the procedure succeeds; on any failure an exception is thrown, so this
            // default only matters if the output itself is empty.
            GString txt = new GString("", true); //Chyba při načítání, ale tisk může pokračovat

            if (newTransaction) ReinitServerContext();

            gspg_wfl_forinf1 command = new gspg_wfl_forinf1(Database);

            try {
                // Besides the document, the procedure receives the session's IxsZmp.
                command.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), a_ixp, SessionInfo.IxsZmp);
                command.Execute();

                if (newTransaction) Database.Commit();
				// The text is read after the commit; the line-separator normalization below runs
				// only after the finally block.
				txt = (GString)command.o_text_hlasky;
            } catch (GFatalSplException ex) {
                Database.Rollback();
                throw new GWflServerException(21900627,//GDetWflspid:FormaDokumentuDoplnkoveInfo - Nelze nacíst doplňkové info zobrazované na řádku Forma.
                    GApplication21900.GResCode.i21900109_SPLErrorCode, ex, a_ixp.BaseValueTrimmed);
            } catch (GNonFatalSplException ex) {
                Database.Rollback();
                throw new GNonFatalException(21900628,//GDetWflspid:FormaDokumentuDoplnkoveInfo - Nelze nacíst doplňkové info zobrazované na řádku Forma: {0}{1}.
                    GApplication23400.GResCode.i23400000_SPLErrorCode, ex, ex.UserErrorText);
            } catch (Exception ex) {
                Database.Rollback();
                throw new GWflServerException(21900629,//GDetWflspid:FormaDokumentuDoplnkoveInfo - Nelze nacíst doplňkové info zobrazované na řádku Forma.
                    GApplication21900.GResCode.i21900109_SPLErrorCode, ex, a_ixp.BaseValueTrimmed);
            } finally {
                if (newTransaction) CondDbDisconnect();
            }
            //oddělovač řádků může přijít v obou podobách (starý klient, nový server)
            if (txt != null)  {
                // The escaped form is replaced first. For example, the six characters A,
                // backslash, r, backslash, n, B become A, Environment.NewLine, B.
                txt = (GString)txt.ToString().Replace("\\r\\n", System.Environment.NewLine);
                // Real CR LF pairs are then replaced too. On a platform whose NewLine is LF this
                // turns them into LF, and on Windows it leaves them unchanged.
                txt = (GString)txt.ToString().Replace("\r\n", System.Environment.NewLine);
            }

            return txt;
        }
        /// <summary>
        /// Returns the attachment count reported by the procedure. When the version test fails, it
        /// returns new GInt32(0, true) without reinitialising the context or touching the database.
        /// </summary>
        public GInt32 PrepocitejAZapisPocetPriloh(GString a_ixp, bool newTransaction) {
			GInt32 ret = new GInt32(0, true);
			if(ServerContext.TestMinDbVersion(384,6,66, 386,1,54)) {
				if (newTransaction) ReinitServerContext();

				gspg_wfl_pocpril command = new gspg_wfl_pocpril(Database);
			
				try {
					// The database parameter gin_poc_priloa is read with default "0" and passed
					// alongside the session's IxsZmp and IxsLpc.
					command.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), a_ixp
						, (GString)Configuration.GetDatabaseParameter("gin_poc_priloa", "0")
						, SessionInfo.IxsZmp
						, SessionInfo.IxsLpc
					);
					command.Execute();
			
					if (newTransaction) Database.Commit();
					// Assigned only after a successful execute and commit; the exceptions below
					// replace any result.
					ret = command.o_poc_priloh;
				} catch (GFatalSplException ex) {
					Database.Rollback();
					throw new GWflServerException(21900683,//GDetWflspid:PrepocitejAZapisPocetPriloh - Nelze přepočítat a zapsat počet příloh ke spisovému uzlu se zadaným číslem jednací.
						GApplication21900.GResCode.i21900109_SPLErrorCode, ex, a_ixp.BaseValueTrimmed);
				} catch (GNonFatalSplException ex) {
					Database.Rollback();
					throw new GNonFatalException(21900682,//GDetWflspid:PrepocitejAZapisPocetPriloh - Nelze přepočítat a zapsat počet příloh ke spisovému uzlu se zadaným číslem jednací: {0}{1}.
						GApplication23400.GResCode.i23400000_SPLErrorCode, ex, ex.UserErrorText);
				} catch (Exception ex) {
					Database.Rollback();
					throw new GWflServerException(21900681,//GDetWflspid:PrepocitejAZapisPocetPriloh - Nelze přepočítat a zapsat počet příloh ke spisovému uzlu se zadaným číslem jednací.
						GApplication21900.GResCode.i21900109_SPLErrorCode, ex, a_ixp.BaseValueTrimmed);
				} finally {
					if (newTransaction) CondDbDisconnect();
				}
			}
			return ret;
		}

        /// <summary>
        /// Sends several documents to a list of recipients and opens its own connection by passing
        /// true to the list overload.
        /// </summary>
        public IGGroupResult HromadnePridejZadostOPodpis(
              System.Collections.Generic.List<GString> ixsFunKomus
            , GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp
            , GIxpDatZmena[] pisemnosti
		) {
            // Delegates with newConnection true.
            return HromadnePridejZadostOPodpis(ixsFunKomus, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, pisemnosti, true);
        }
        public IGGroupResult HromadnePridejZadostOPodpis(
              GString ixsFunKomu
            , GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp
            , GIxpDatZmena[] pisemnosti
		) {
            // Single-recipient form; it opens its own connection by passing true.
            return HromadnePridejZadostOPodpis(ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, pisemnosti, true);
        }
        /// <summary>
        /// Returns one result item per document, with an empty message for success and a reason
        /// otherwise. Each document is committed separately, so earlier successes stay stored when
        /// a later document fails.
        /// </summary>
        public IGGroupResult HromadnePridejZadostOPodpis(
              GString ixsFunKomu
            , GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp
            , GIxpDatZmena[] pisemnosti, bool newConnection
        ) {
            if (newConnection) ReinitServerContext();
            
            GGroupResult ret = new GGroupResult();
            try {
                // pisemnosti is enumerated directly, so a null array throws and is wrapped by the
                // outer catch.
                foreach (GIxpDatZmena data in pisemnosti){
                    try {
                        // Both lookups pass false so they run in the connection opened above
                        // rather than their own.
                        GInt16 ssp = GetSSchval(data.Ixp, false);
                        if(GetTypSpis(data.Ixp, false)== 0/*spis*/) {
                            // A document whose GetSSchval value is 1 is not sent when typPozad is
                            // 20 or 30. It is reported with resource text 21900059 instead.
                            if (ssp==1 && (typPozad==20 || typPozad==30)) {
                                ret.Add(new GGroupResultItem(data.Ixp, GResources.GetResourceText(21900059)));
                            } else {
                                // Passes false so the inner call neither commits nor disconnects,
                                // and then commits here. This makes each document its own unit of
                                // work.
                                PridejZadostOPodpis(data.Ixp, ServerContext.GetSessionInfo().IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, GInt16.Null, GDateTime.Null, false);
                                Database.Commit();
                                ret.Add(new GGroupResultItem(data.Ixp, ""));
                            }
                        } else {
                            // Documents whose GetTypSpis value is not 0 are skipped and reported
                            // with resource text 21900061.
                            ret.Add(new GGroupResultItem(data.Ixp, GResources.GetResourceText(21900061)));
                        }
                    } catch (GNonFatalException ex) {
                        // A non-fatal error undoes only the current document and records its short
                        // message; the loop continues.
                        Database.Rollback();
                        ret.Add(new GGroupResultItem(data.Ixp, ex.ShortMessage));
                    } catch(Exception ex) {
                        // Any other error undoes the current document and stops the whole batch.
                        // Documents already committed stay stored, and the outer catch wraps the
                        // error in GWflServerException.
                        Database.Rollback();
                        throw ex;
                    }
                }
            } catch (Exception ex) {
                throw new GWflServerException(21900401, //GDetWflspid:HromadneZadostOPodpis - Nepodarilo se odeslat dokumenty na podpis
                    (int)GApplication23100.ErrorCode.i23100220_PodporaHromadnehoVolaniMetodObjektu, ex);
            } finally {
                if (newConnection) CondDbDisconnect();
			}
            return ret;
        }
		/// <remarks>GIN1730</remarks>
        public IGGroupResult HromadnePridejZadostOPodpis(
              List<GString> ixsFunKomus
            , GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp
             , GIxpDatZmena[] pisemnosti, bool newConnection
        ) {
            // Same per-document flow as the single-recipient version, but each document is sent to
            // every recipient in ixsFunKomus, with one commit per recipient.
            if (newConnection) ReinitServerContext();
            
            GGroupResult ret = new GGroupResult();
            try {
                foreach (GIxpDatZmena data in pisemnosti){
                    // Counts the recipients that succeeded for this document; it is reset for each
                    // document.
                    int success = 0;
                    try {
                        GInt16 ssp = GetSSchval(data.Ixp, false);
                        if(GetTypSpis(data.Ixp, false) == 0/*spis*/) {
                            if (ssp == 1 && (typPozad == 20 || typPozad == 30)) {
                                ret.Add(new GGroupResultItem(data.Ixp, GResources.GetResourceText(21900059)));
                            } else {
							    int errors = 0;
							    string lastError = "";
							    // Each recipient is committed or rolled back on its own, so one
							    // recipient's non-fatal failure does not undo the others.
							    foreach(GString ixsFunKomu in ixsFunKomus) {
								    try {
									    PridejZadostOPodpis(data.Ixp, ServerContext.GetSessionInfo().IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, GInt16.Null, GDateTime.Null, false);
									    Database.Commit();
									    success++;
								    } catch (GNonFatalException ex) {
									    // Only non-fatal errors are counted here. Any other
									    // exception leaves this loop, is rolled back by the catch
									    // below, and ends the batch.
									    Database.Rollback();
									    errors++;
                                        lastError = ex.ShortMessage;
								    }
							    }
							    // Mixed outcomes use resource 21900126 with the counts. For three
							    // recipients where two succeed and one fails, it is formatted with
							    // 2, the ixp, 1 and the last error text. If all fail, only the
							    // last error is reported; if none fail or the list is empty, the
							    // message is empty.
							    if(success > 0 && errors > 0)
								    ret.Add(new GGroupResultItem(data.Ixp, GResources.GetResourceText(21900126, success, data.Ixp, errors, lastError)));
							    else if (errors > 0)
                                    ret.Add(new GGroupResultItem(data.Ixp, lastError));
							    else
                                    ret.Add(new GGroupResultItem(data.Ixp, ""));
                            }
                        } else {
                            ret.Add(new GGroupResultItem(data.Ixp, GResources.GetResourceText(21900061)));
                        }
                    } catch (GNonFatalException ex) {
                        Database.Rollback();
                        ret.Add(new GGroupResultItem(data.Ixp, ex.ShortMessage));
                    } catch(Exception ex) {
                        Database.Rollback();
                        // Rethrown to the outer catch, which wraps it with error code 21900736
                        // after the current document has been rolled back.
                        throw ex;
                    }
                }
            } catch (Exception ex) {
                throw new GWflServerException(21900736, //Nepodarilo se odeslat dokumenty na podpis
                    (int)GApplication23100.ErrorCode.i23100220_PodporaHromadnehoVolaniMetodObjektu, ex);
            } finally {
                if (newConnection) CondDbDisconnect();
			}
            return ret;
        }

        /// <summary>
        /// Uses the session's IxsFun as the first function argument and passes a null GDateTime and
        /// true, so the call owns its transaction.
        /// </summary>
        public GInt32  PridejZadostOPodpis(GString ixp
            , GString ixsFunKomu
            , GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp
            , GInt16 sPri = null) {
            return PridejZadostOPodpis(ixp, ServerContext.GetSessionInfo().IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, GDateTime.Null, true);
        }
        /// <summary>
        /// Delegates to the full overload with a null ixsDpo and true. The function passed in the
        /// ixsFunOd position is SessionInfo.IxsFun.
        /// </summary>
        public GInt32  PridejZadostOPodpis(GString ixp,
            GString ixsFunOd,
            GString ixsFunKomu,
            GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, GInt16 priorita, GString uzo 
            ) {
            return PridejZadostOPodpis(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, datVyrizPlan, priorita, uzo, GString.Null, true);
        }
        /// <summary>
        /// Delegates to the full overload with true, passing SessionInfo.IxsFun as the ixsFunOd
        /// value.
        /// </summary>
        public GInt32  PridejZadostOPodpis(GString ixp, 
            GString ixsFunOd,
            GString ixsFunKomu, 
            GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, GInt16 priorita, GString uzo, 
            GString ixsDpo) {
            return PridejZadostOPodpis(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, datVyrizPlan, priorita, uzo, ixsDpo, true);
        }
        /// <summary>
        /// Creates one signature request for a document and returns the serial number the procedure
        /// assigns to it. ixp is required, and a null or Null sPri becomes 0.
        /// </summary>
        public GInt32  PridejZadostOPodpis(GString ixp, 
            GString ixsFunOd,
            GString ixsFunKomu,
            GInt16 typPozad, GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp, GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, GInt16 priorita, GString uzo, 
            GString ixsDpo, bool newTransaction) {
            GInt32 serCislo = GInt32.Null;
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(21900634);
            if (newTransaction) ReinitServerContext();

            gspg_wfl_epk_add2c command152 = new gspg_wfl_epk_add2c(Database);
            if (sPri == null || sPri.IsNull) sPri = new GInt16(0);
            try {
                // datVyrizPlan, priorita and uzo are passed unchanged and may be Null.
                command152.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, datVyrizPlan, priorita, uzo);
                command152.Execute();

                // Only when ixsDpo has a value, the new request row is updated with it. The row is
                // found by ixp and the serial number the procedure has just produced.
                if (ixsDpo != null && !ixsDpo.IsNullOrEmpty) {
                    // Runs in the same transaction as the procedure, so the commit below stores
                    // both and a failure here rolls back both.
                    Database.SQL.Execute("UPDATE vas.wflszps SET ixs_dpo=? WHERE ixp = ? AND ser_cislo = ? ", new IGDbType[] { ixsDpo, ixp, command152.v_ser_cislo });
                }

                if (newTransaction) Database.Commit();

                // Read after the commit; if any step fails, an exception is thrown instead and
                // nothing is returned.
                serCislo = command152.v_ser_cislo;
            } catch (GFatalSplException ex) {
                Database.Rollback();
                // Both the fatal and other-exception paths pass 23421416 as the resource code and
                // ixp as the detail.
                throw new GWflServerException(21900633,//GDetWflspid:PridejZadostOPodpis - Chyba pri predani dokumentu - nelze vytvorit / zapsat zadost o podpis
                    23421416, new Exception((string)command152.o_lok_err.Trimmed, ex), 
                    ixp.BaseValueTrimmed);
            } catch (GNonFatalSplException ex) {
                Database.Rollback();
                throw new GNonFatalException(21900632,//GDetWflspid:PridejZadostOPodpis - Chyba pri predani dokumentu: {0}{1}.
                    GApplication23400.GResCode.i23400000_SPLErrorCode, new Exception((string)command152.o_lok_err.Trimmed, ex), ex.UserErrorText);
            } catch (Exception ex) {
                Database.Rollback();
                throw new GWflServerException(21900631,//GDetWflspid:PridejZadostOPodpis - Chyba pri predani dokumentu - nelze vytvorit / zapsat zadost o podpis
                    23421416, ex, 
                    ixp.BaseValueTrimmed);
            } finally {
                if (newTransaction) CondDbDisconnect();
            }

            return serCislo;
        }
    }
}
