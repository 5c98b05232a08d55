using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.Gin.Interface.Filters;
//using Telvovio.Gin.Interface.InterchangeFormats;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
//using GSecurityServiceLib;
using DbType = System.Data.DbType;
//using GinisException = Telvovio.Gin.Interface.GinisException;

namespace Telvovio.Wfl.Server
{
	public partial class GWfllmai : GWflCommon, ELDENIAServerGenerator482, IGWfllmai
	{
		/// <summary>
		/// Returns the total size of the attachments of the message given by lic and porCislo: 0
		/// when none are found, -1 when the query fails. Both keys are required and are checked
		/// before any database work.
		/// </summary>
		public GInt32 GetVelikostMail(GString lic, GInt32 porCislo, bool newTransaction)
		{
			if (lic.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100224);
			}

			if (porCislo == null || porCislo.IsNull)
			{
				throw new GArgumentNullException(23100225);
			}

            if (newTransaction)
            {
                ReinitServerContext();
            }   

			GInt32 ret = new GInt32();
			GInt32 velikostUlozPrilo = new GInt32();
			GInt32 velikostIxuPrilo = new GInt32();
		
			try
			{
				string sql = "SELECT (select SUM(b.velikost) " +
									"from vas.wfllmab a, vas.wflsulo b "+
									"WHERE a.lic = ? " +
										"AND a.por_cislo = ? " +
										"AND a.ixs_ulo = b.ixs_ulo " +
										"AND a.ixs_ulo is not null), "+ //ziskani velikosti souboru v uloziste
									 "(select SUM(c.velikost) " +
											"from vas.wfllmab a, vas.wflsixb c "+
											"WHERE a.lic = ? " +
												"AND a.por_cislo = ? " +
												"AND a.ixb = c.ixb " +
												"AND a.ixs_ulo is null)  "+// ziskani velikosti ixu prilohy
								"FROM vas.ginscas WHERE 1 = 1";
			

				// Both sums go into one row, and the outer SELECT only supplies that row, so its
				// table and the always-true WHERE do not affect the values. Each attachment row is
				// counted once: the first subquery counts rows whose file is in storage (ixs_ulo
				// set), and the second counts rows without ixs_ulo by the size of their ixb.
				if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { lic, porCislo, lic, porCislo }, new IGDbType[] { velikostUlozPrilo, velikostIxuPrilo } ))
				{
					// If SelectImmediate returns false, the result is 0, the same as for a message
					// with no attachments.
					ret = 0;
				}
					
				else
				{
					// SUM over no rows is NULL, so each side may come back NULL on its own. For
					// example, 300 from storage and NULL from ixb gives 300, and two NULLs give 0.
					// A NULL side is never added to the other.
					if (!velikostUlozPrilo.IsNull && !velikostIxuPrilo.IsNull)
					{
						ret = velikostUlozPrilo + velikostIxuPrilo;
					}
					else
					{
						if (!velikostUlozPrilo.IsNull && velikostIxuPrilo.IsNull)
						{
							ret = velikostUlozPrilo;
						}
						else
						{
							if (velikostUlozPrilo.IsNull && !velikostIxuPrilo.IsNull)
							{
								ret = velikostIxuPrilo;
							}
							else
							{
								ret = 0;
							}
						}
					}
				}

			}

		    catch (Exception ex)
			{
				Log.Debug("Wfl.Server.GWflmai:GetVelikostMail - CHYBA - {0}", ex.Message);
				ret = -1;
			}
			finally
			{
				// The connection is closed only when this call opened its own context. Callers
				// that pass false keep their connection for later steps.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return ret;
		}

		/// <summary>
		/// Nová DZ
		/// </summary>
		/// <param name="licMail"></param>
		/// <param name="porCisloMail"></param>
		/// <param name="ixp"></param>
		/// <param name="lic"></param>
		/// <param name="porCislo"></param>
		/// <param name="adrFrom"></param>
		/// <param name="adrTo"></param>
		/// <param name="adrCopy"></param>
		/// <param name="adrHCopy"></param>
		/// <param name="subject"></param>
		/// <param name="body"></param>
		/// <param name="typMailu"></param>
		/// <param name="vysledek"></param>
		/// <param name="ixb"></param>
		/// <param name="ip"></param>
		/// <param name="signCrypt"></param>
		/// <param name="ixsCer"></param>
		/// <param name="priSezPriloh"></param>
		/// <param name="priHistorie"></param>
		/// <param name="priUzivPozn"></param>
		/// <param name="priElObraz"></param>
		/// <param name="priElPriloh"></param>
		/// <param name="sabOdes"></param>
		/// <param name="prizMailDz"></param>
		/// <param name="idDz"></param>
		/// <param name="ixbDzOrig"></param>
		/// <param name="ixbDzIsds"></param>
		/// <param name="idVnitrAdr"></param>
		/// <param name="prizVyzvedDz"></param>
		/// <param name="idDzDoruc"></param>
		/// <param name="ixbElDoruc"></param>
		/// <param name="utvar"></param>
		/// <param name="zakonDz"></param>
		/// <param name="paragrafDz"></param>
		/// <param name="odstavecDz"></param>
		/// <param name="zakonRok"></param>
		/// <param name="zakonCislo"></param>
		/// <param name="paragraf"></param>
		/// <param name="odstavec"></param>
		/// <param name="pismeno"></param>
		/// <param name="idDsOdes"></param>
		/// <param name="prizZakFikce"></param>
		/// <param name="prizDovlRukou"></param>
		/// <param name="kRukam"></param>
		/// <param name="naseCj"></param>
		/// <param name="naseSpZn"></param>
		/// <param name="vaseCj"></param>
		/// <param name="vaseSpZn"></param>
		/// <param name="priz_zasilky"></param>
		/// <param name="delete"></param>
		/// <param name="prilohy"></param>
		public void NoveOdeslaniMailuNeboDZ(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
										GString adrFrom, GString adrTo, GString adrCopy, GString adrHCopy, GString subject, GString body,
										GInt16 typMailu, GInt16 vysledek, GString ixb, GString ip, MailSignCryptEnum signCrypt, GString ixsCer,
										GInt16 priSezPriloh, GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh,
										GString sabOdes, GInt16 prizMailDz, GString idDz, GString ixbDzOrig, GString ixbDzIsds, GString idVnitrAdr, GInt16 prizVyzvedDz,
										GString idDzDoruc, GString ixbElDoruc, GString utvar, GString zakonDz, GString paragrafDz, GString odstavecDz,
										GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec, GString pismeno, GString idDsOdes,
										GInt16 prizZakFikce, GInt16 prizDovlRukou, GString kRukam, GString naseCj, GString naseSpZn, GString vaseCj, GString vaseSpZn,
										GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy)
		{
			// Convenience overload that always runs in its own transaction, which is committed or
			// rolled back and disconnected before it returns.
			NoveOdeslaniMailuNeboDZ(ref licMail, ref porCisloMail, ixp, lic, porCislo, adrFrom, adrTo, adrCopy, adrHCopy, subject, body, typMailu,
										vysledek, ixb, ip, signCrypt, ixsCer, priSezPriloh, priHistorie, priUzivPozn, priElObraz, priElPriloh,
										sabOdes, prizMailDz, idDz, ixbDzOrig, ixbDzIsds, idVnitrAdr, prizVyzvedDz, idDzDoruc, ixbElDoruc, utvar, zakonDz,
										paragrafDz, odstavecDz, zakonRok, zakonCislo, paragraf, odstavec, pismeno, idDsOdes, prizZakFikce, prizDovlRukou,
                                        kRukam, naseCj, naseSpZn, vaseCj, vaseSpZn, priz_zasilky, delete, true, prilohy);
		}

		/// <summary>
		/// Nová DZ
		/// </summary>
		/// <param name="licMail"></param>
		/// <param name="porCisloMail"></param>
		/// <param name="ixp"></param>
		/// <param name="lic"></param>
		/// <param name="porCislo"></param>
		/// <param name="adrFrom"></param>
		/// <param name="adrTo"></param>
		/// <param name="adrCopy"></param>
		/// <param name="adrHCopy"></param>
		/// <param name="subject"></param>
		/// <param name="body"></param>
		/// <param name="typMailu"></param>
		/// <param name="vysledek"></param>
		/// <param name="ixb"></param>
		/// <param name="ip"></param>
		/// <param name="signCrypt"></param>
		/// <param name="ixsCer"></param>
		/// <param name="priSezPriloh"></param>
		/// <param name="priHistorie"></param>
		/// <param name="priUzivPozn"></param>
		/// <param name="priElObraz"></param>
		/// <param name="priElPriloh"></param>
		/// <param name="sabOdes"></param>
		/// <param name="prizMailDz"></param>
		/// <param name="idDz"></param>
		/// <param name="ixbDzOrig"></param>
		/// <param name="ixbDzIsds"></param>
		/// <param name="idVnitrAdr"></param>
		/// <param name="prizVyzvedDz"></param>
		/// <param name="idDzDoruc"></param>
		/// <param name="ixbElDoruc"></param>
		/// <param name="utvar"></param>
		/// <param name="zakonDz"></param>
		/// <param name="paragrafDz"></param>
		/// <param name="odstavecDz"></param>
		/// <param name="zakonRok"></param>
		/// <param name="zakonCislo"></param>
		/// <param name="paragraf"></param>
		/// <param name="odstavec"></param>
		/// <param name="pismeno"></param>
		/// <param name="idDsOdes"></param>
		/// <param name="prizZakFikce"></param>
		/// <param name="prizDovlRukou"></param>
		/// <param name="kRukam"></param>
		/// <param name="naseCj"></param>
		/// <param name="naseSpZn"></param>
		/// <param name="vaseCj"></param>
		/// <param name="vaseSpZn"></param>
		/// <param name="priz_zasilky"></param>
		/// <param name="delete"></param>
		/// <param name="prilohy"></param>
		public void NoveOdeslaniMailuNeboDZ(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
										GString adrFrom, GString adrTo, GString adrCopy, GString adrHCopy, GString subject, GString body,
										GInt16 typMailu, GInt16 vysledek, GString ixb, GString ip, MailSignCryptEnum signCrypt, GString ixsCer,
										GInt16 priSezPriloh, GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh,
										GString sabOdes, GInt16 prizMailDz, GString idDz, GString ixbDzOrig, GString ixbDzIsds, GString idVnitrAdr, GInt16 prizVyzvedDz,
										GString idDzDoruc, GString ixbElDoruc, GString utvar, GString zakonDz, GString paragrafDz, GString odstavecDz,
										GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec, GString pismeno, GString idDsOdes,
										GInt16 prizZakFikce, GInt16 prizDovlRukou, GString kRukam, GString naseCj, GString naseSpZn, GString vaseCj, GString vaseSpZn,
										GInt16 priz_zasilky, GInt16 delete, bool newTransaction, params GPrilohaMailu[] prilohy)
		{
            // Stages each attachment as a row in vas.wfltmab under the session's log_por_cislo,
            // then calls SPG_SAVE_MAIL_06 to save the message and pick up those staged rows. With
            // newTransaction false, the caller owns the commit and the disconnect. licMail and
            // porCisloMail are passed in and overwritten with the values the procedure returns.
            Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-START");

            if (newTransaction) {
                ReinitServerContext();
            }   

			// SignCrypt sets both flags and Sign sets only the signing flag. Any other value
			// leaves both at 0.
			GInt16 signVar = new GInt16(0);
			GInt16 cryptVar = new GInt16(0);
			if ((signCrypt == MailSignCryptEnum.Signed) || (signCrypt == MailSignCryptEnum.SignedAndCrypted))
			{
				signVar = 1;
			}
			if (signCrypt == MailSignCryptEnum.SignedAndCrypted)
			{
				cryptVar = 1;
			}
			GString ixsUlo= new GString(12);
			GInt32 priCislo = new GInt32();
			// pri_cislo numbers the attachments 1, 2, 3 in the order of the prilohy array. The
			// listing later sorts by this number, so the array order is the order the attachments
			// keep.
			priCislo = GInt32.Parse(1);

            // With newTransaction false, the caller's context may have been disconnected already,
            // so it is set up again here before any insert.
            if (!Database.Connected) {
                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-Not Connected-ReinitServerContext");
				ReinitServerContext();
            }

			try
			{
                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-pridani priloh wfltmab");

				foreach (var priloha in prilohy)
				{
					// A null or empty storage id is written as a database NULL. GetVelikostMail
					// relies on this, because rows without ixs_ulo are sized through ixb instead.
					if ((priloha.IxsUlo == null) || priloha.IxsUlo.IsNullOrEmpty)
					{
						ixsUlo = GString.Null;
					}
					else
					{
						ixsUlo = priloha.IxsUlo;
					}
					string ssql = "INSERT INTO vas.wfltmab " +
													" (log_por_cislo,ixb,nazev,s_sign,s_crypt,"+
                                                    "ixs_ulo,pri_cislo) " +
										" VALUES(?,?,?,?,?," +
                                                "?,?) ";
                
					Database.SQL.Execute(ssql, new IGDbType[] { SessionInfo.LogPorCislo, priloha.Ixb, priloha.Nazev,
															new GInt16(0),new GInt16(0),
															ixsUlo,priCislo});
					priCislo = priCislo + 1;
				}
                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-pridani priloh wfltmab STOP");

			}
			catch (Exception ex)
			{
                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-pridani priloh-Exception");
				// Rollback runs here while the connection is open, so the rows inserted so far
				// are discarded.
				if (Database.Connected)
				{
					Database.Rollback();
				}
				if (newTransaction)
				{
					CondDbDisconnect();
				}
				throw new GWflServerException(23100107, 23100086, ex);
			}
			
			try
			{
				// Tags are stripped from the body before it is cut to 254 characters, so the limit
				// applies to the plain text.
				GString bodytext = new GString(GSanitizer.RemoveAllTags(body)); 
                // This null-to-GString.Null replacement only runs for prizMailDz 3. For any other
                // value a null argument reaches the Left calls below unchanged.
                if (prizMailDz.Value == 3) { // kvůli korektnímu fungování funkce po odstranění případných Null Charu v řetězcích 
					if (adrFrom == null) adrFrom = GString.Null;
					if (adrTo == null) adrTo = GString.Null;
					if (adrCopy == null) adrCopy = GString.Null;
					if (adrHCopy == null) adrHCopy = GString.Null;
					if (idDsOdes == null) idDsOdes = GString.Null;
					if (subject == null) subject = GString.Null;
					if (bodytext == null) bodytext = GString.Null;
					if (ixb == null) ixb = GString.Null;
					if (ip == null) ip = GString.Null;
					if (ixsCer == null) ixsCer = GString.Null;
					if (sabOdes == null) sabOdes = GString.Null;
					if (idDz == null) idDz = GString.Null;
					if (ixbDzOrig == null) ixbDzOrig = GString.Null;
					if (ixbDzIsds == null) ixbDzIsds = GString.Null;
					if (idVnitrAdr == null) idVnitrAdr = GString.Null;
					if (idDzDoruc == null) idDzDoruc = GString.Null;
					if (ixbElDoruc == null) ixbElDoruc = GString.Null;
					if (utvar == null) utvar = GString.Null;
					if (paragraf == null) paragraf = GString.Null;
					if (odstavec == null) odstavec = GString.Null;
					if (pismeno == null) pismeno = GString.Null;
					if (kRukam == null) kRukam = GString.Null;
					if (naseCj == null) naseCj = GString.Null;
					if (naseSpZn == null) naseSpZn = GString.Null;
					if (vaseCj == null) vaseCj = GString.Null;
					if (vaseSpZn == null) vaseSpZn = GString.Null;
				}

                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-volani SPG_SAVE_MAIL_06");

                var sp = new gspg_save_mail_06(Database);
				// The Left limits must match the procedure's parameter sizes: 254 for addresses,
				// subject and body; 100 for the ids, department and recipient name; 50 for
				// reference numbers; 5 for paragraph parts. Longer input is cut silently, not
				// rejected.
				sp.SetInParams(SessionInfo.LogPorCislo, ComMode(false), licMail,  porCisloMail,  ixp, lic, porCislo,
									new GString(adrFrom.Left(254)), new GString(adrTo.Left(254)), 
									new GString(adrCopy.Left(254)), new GString(adrHCopy.Left(254)),
									new GString(subject.Left(254)), new GString(bodytext.Left(254)),
									typMailu, vysledek, ixb, ip, signVar, cryptVar, ixsCer,
									priSezPriloh, priHistorie, priUzivPozn, priElObraz, priElPriloh,
									sabOdes, prizMailDz, idDz, ixbDzOrig, ixbDzIsds, 
									new GString(idVnitrAdr.Left(100)),
									prizVyzvedDz, idDzDoruc, ixbElDoruc, new GString(utvar.Left(100)), 
									zakonRok, zakonCislo, new GString(paragraf.Left(5)), new GString(odstavec.Left(5)),
									new GString(pismeno.Left(5)), new GString(idDsOdes.Left(100)), prizZakFikce,
									prizDovlRukou, new GString(kRukam.Left(100)), new GString(naseCj.Left(50)), new GString(naseSpZn.Left(50)), new GString(vaseCj.Left(50)), new GString(vaseSpZn.Left(50)),
									new GInt16(1), priz_zasilky, delete);

				sp.Execute();

				// Read back the message key the procedure assigned, or the one it kept, so the
				// caller gets it through the ref parameters.
				licMail = sp.v_lic_mail;
				porCisloMail = sp.v_por_cislo_mail;

                // Commit happens only inside this method's own transaction. Otherwise the staged
                // rows and the saved message stay uncommitted for the caller.
                if (newTransaction) 
                {
					Database.Commit();
				}
                Log.Debug("[NoveOdeslaniMailuNeboDZ] NoveOdeslaniMailuNeboDZ-volani SPG_SAVE_MAIL_06-STOP");

                return;

			}
			catch (GFatalSplException ex)
			{
                Log.Debug("NoveOdeslaniMailuNeboDZ-GFatalSplException - {0}", ex.LongMessage);
				// Every failure of the save rolls back the whole transaction, staged attachments
				// included, even when the caller opened it with newTransaction false.
				Database.Rollback();
				throw new GWflServerException(26230015, 23421220, ex);
			}
			catch (GNonFatalSplException ex)
			{
                Log.Debug("NoveOdeslaniMailuNeboDZ-GNonFatalSplException - {0}", ex.LongMessage);	
				Database.Rollback();
				// nejde jen prevzit vyjimku a nechat ji probublat, protze klient ji nevi odchytit jako Gordicni a hodi mu vyjimku GGeneralException
				// tohle se stane u validacnich vyjimek, ktere se hazi u API Epektor
				// puvodni vyjimka GNonFatalSplException se neztrati, jen se v ni zanori atribut InnerException
				throw new GNonFatalException(26230016, 23410000, ex, ex.UserErrorText);
			}
			catch (Exception ex)
			{
                Log.Debug("NoveOdeslaniMailuNeboDZ-Exception - {0}", ex.Message);	
				Database.Rollback();
				// Anything that is not an Spl exception is wrapped under the same second code as
				// the fatal case, with its own first code.
				throw new GWflServerException(26230017,23421220,ex);
			}

            finally
            {
                // Runs after the commit or the rethrow, so a context this method opened is never
                // left connected.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
		}
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="licMail"></param>
        /// <param name="porCisloMail"></param>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="porCislo"></param>
        /// <param name="vysledek"></param>
        /// <param name="ip"></param>
        /// <param name="priElObraz"></param>
        /// <param name="priElPriloh"></param>
        /// <param name="prizMailDZ"></param>
        /// <param name="idDz"></param>
        /// <param name="idZakHP"></param>
        /// <param name="IxsHPZ"></param>
        /// <param name="TypTisku"></param>
        /// <param name="TypKonverze"></param>
        /// <param name="TypArchivace"></param>
        /// <param name="TypVyhDor"></param>
        /// <param name="priz_zasilky"></param>
        /// <param name="delete"></param>
        /// <param name="prilohy"></param>
		public void NoveOdeslaniHP(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
										GInt16 vysledek, GString ip, GInt16 priElObraz, GInt16 priElPriloh, GInt16 prizMailDZ, GString idDz,
										GString idZakHP, GString IxsHPZ, GInt16 TypTisku, GInt16 TypKonverze, GInt16 TypArchivace, GInt16 TypVyhDor,
									  GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy)
		{
			// Convenience overload of the hybrid-post save that always uses its own transaction.
			NoveOdeslaniHP(ref licMail, ref porCisloMail, ixp, lic, porCislo, 
										vysledek, ip, priElObraz, priElPriloh, prizMailDZ, idDz, idZakHP, IxsHPZ,
										TypTisku, TypKonverze, TypArchivace, TypVyhDor,
										priz_zasilky,delete,true, prilohy);
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="licMail"></param>
        /// <param name="porCisloMail"></param>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="porCislo"></param>
        /// <param name="vysledek"></param>
        /// <param name="ip"></param>
        /// <param name="priElObraz"></param>
        /// <param name="priElPriloh"></param>
        /// <param name="prizMailDZ"></param>
        /// <param name="idDz"></param>
        /// <param name="idZakHP"></param>
        /// <param name="IxsHPZ"></param>
        /// <param name="TypTisku"></param>
        /// <param name="TypKonverze"></param>
        /// <param name="TypArchivace"></param>
        /// <param name="TypVyhDor"></param>
        /// <param name="priz_zasilky"></param>
        /// <param name="delete"></param>
        /// <param name="newTransaction"></param>
        /// <param name="prilohy"></param>
		public void NoveOdeslaniHP(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
										GInt16 vysledek, GString ip, GInt16 priElObraz, GInt16 priElPriloh, GInt16 prizMailDZ, GString idDz,
										GString idZakHP, GString IxsHPZ, GInt16 TypTisku, GInt16 TypKonverze, GInt16 TypArchivace, GInt16 TypVyhDor,
									  GInt16 priz_zasilky, GInt16 delete, bool newTransaction, params GPrilohaMailu[] prilohy ) 
		{
            // Hybrid-post counterpart of the mail save. Attachments are staged in vas.wfltmab and
            // then gspg_save_hp_01 saves the shipment. The attachment inserts sit inside the try,
            // so a failed insert reaches the rollback and the disconnect below.
            if (newTransaction) {
                ReinitServerContext();
            }   

			GString ixsUlo= new GString(12);
			GInt32 priCislo = new GInt32();
			priCislo = GInt32.Parse(1);
			try
			{
			foreach (var priloha in prilohy)
			{
				if ((priloha.IxsUlo == null) || priloha.IxsUlo.IsNullOrEmpty)
				{
					ixsUlo = GString.Null;
				}
				else
				{
					ixsUlo = priloha.IxsUlo;
				}
				
                // The columns typ_konverze and typ_tisku are written only when TestMinDbVersion
                // passes for the given version pairs. On older schemas the per-attachment types
                // are dropped.
                if (ServerContext.TestMinDbVersion(390, 4, 27, 390, 5, 8))
                {
                    GInt16 typKonverzeVar;
                    GInt16 typTiskVar;
                    // pokud se nepreda typ u prilohy pouzije ten z argumentu volani (WW neposila u priloh tuto informaci)
                    if ((priloha.typ_konverze == null) || priloha.typ_konverze.IsNullOrEmptyValue())
                    {
                        if ((TypKonverze == null) || TypKonverze.IsNullOrEmptyValue())
                        {
                            // Fallback order: the attachment's own value, then the method
                            // argument, then 0. For example, an attachment with no type and
                            // TypKonverze 2 is stored with 2.
                            typKonverzeVar = 0;
                        }
                        else
                        {
                            typKonverzeVar = TypKonverze;
                        }
                    }
                    else
                    {
                        typKonverzeVar = (GInt16)priloha.typ_konverze;
                    }

                    // pokud se nepreda typ u prilohy pouzije ten z argumentu volani (WW neposila u priloh tuto informaci)
                    if ((priloha.typ_tisku == null) || priloha.typ_tisku.IsNullOrEmptyValue())
                    {
                        if ((TypTisku == null) || TypTisku.IsNullOrEmptyValue())
                        {
                            typTiskVar = 0;
                        }
                        else
                        {
                            typTiskVar = TypTisku;
                        }
                    }
                    else
                    {
                        typTiskVar = (GInt16)priloha.typ_tisku;
                    }
                    
                    string ssql = "INSERT INTO vas.wfltmab " +
													" (log_por_cislo,ixb,nazev,s_sign,s_crypt, "+
                                                    "ixs_ulo,pri_cislo,typ_konverze,typ_tisku) " +
										" VALUES(?,?,?,?,?,"+
                                                "?,?,?,?) ";
                    Database.SQL.Execute(ssql, new IGDbType[] { SessionInfo.LogPorCislo, priloha.Ixb, priloha.Nazev,
                                                                new GInt16(0),new GInt16(0),
                                                                ixsUlo,priCislo,
                                                                typKonverzeVar,typTiskVar});
                    
                }
                else
                {
                    string ssql = "INSERT INTO vas.wfltmab " +
													" (log_por_cislo,ixb,nazev,s_sign,s_crypt, "+
                                                    "ixs_ulo,pri_cislo) " +
                                            " VALUES(?,?,?,?,?,"+
                                                    "?,?) ";
                
                    Database.SQL.Execute(ssql, new IGDbType[] { SessionInfo.LogPorCislo, priloha.Ixb, priloha.Nazev,
                                                            new GInt16(0),new GInt16(0),
                                                            ixsUlo,priCislo});
                }
				priCislo = priCislo + 1;
			}
				var sp = new gspg_save_hp_01(Database);
				// The procedure still receives the call-level TypTisku and TypKonverze, not the
				// values resolved for each attachment.
				sp.SetInParams(SessionInfo.LogPorCislo, ComMode(false), licMail,  porCisloMail,  ixp, lic, porCislo,
									vysledek, ip, priElObraz, priElPriloh, prizMailDZ, idDz,
									idZakHP, IxsHPZ, TypTisku, TypKonverze, TypArchivace, TypVyhDor,
									priz_zasilky, delete
									);

				sp.Execute();

				licMail = sp.v_lic_mail;
				porCisloMail = sp.v_por_cislo_mail;

				if (newTransaction) 
                {
					Database.Commit();
				}
                return;

			}
			catch (GFatalSplException ex)
			{
				// Each catch rolls back, so both the staged attachments and the shipment are
				// discarded. Error codes differ by branch so the log shows which case failed.
				Database.Rollback();
				throw new GWflServerException(23100055, 23100030, ex);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
                // nejde jen prevzit vyjimku a nechat ji probublat, protze klient ji nevi odchytit jako Gordicni a hodi mu vyjimku GGeneralException
                // tohle se stane u validacnich vyjimek, ktere se hazi u API Epektor
                // puvodni vyjimka GNonFatalSplException se neztrati, jen se v ni zanori atribut InnerException
                throw new GNonFatalException(23100056, 23410000, ex, ex.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23100057, 23100030, ex);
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
        /// 
        /// </summary>
        /// <param name="licMail"></param>
        /// <param name="porCisloMail"></param>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="porCislo"></param>
        /// <param name="vysledek"></param>
        /// <param name="ip"></param>
        /// <param name="priElObraz"></param>
        /// <param name="priElPriloh"></param>
        /// <param name="prizMailDZ"></param>
        /// <param name="idDz"></param>
        /// <param name="idZakHP"></param>
        /// <param name="IxsHPZ"></param>
        /// <param name="TypTisku"></param>
        /// <param name="TypKonverze"></param>
        /// <param name="TypArchivace"></param>
        /// <param name="TypVyhDor"></param>
        /// <param name="priz_zasilky"></param>
        /// <param name="delete"></param>
        /// <param name="newTransaction"></param>
        /// <param name="prilohy"></param>
		public void NoveOdeslaniHKP(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
										GInt16 vysledek, GString ip, GInt16 priElObraz, GInt16 priElPriloh, GInt16 prizMailDZ, GString idDz,
										GString idZakHP, GString IxsHPZ, GInt16 TypTisku, GInt16 TypKonverze, GInt16 TypArchivace, GInt16 TypVyhDor,
									  GInt16 priz_zasilky, GInt16 delete, bool newTransaction, params GPrilohaMailu[] prilohy ) 
		{
            // Same flow as NoveOdeslaniHP, but there is no fallback for attachment types.
            // typ_konverze and typ_tisku are inserted exactly as each attachment carries them,
            // including null or empty. The same version check decides whether those columns are
            // written.
            if (newTransaction) {
                ReinitServerContext();
            }   

			GString ixsUlo= new GString(12);
			GInt32 priCislo = new GInt32();
			priCislo = GInt32.Parse(1);
			try
			{
			foreach (var priloha in prilohy)
			{
				if ((priloha.IxsUlo == null) || priloha.IxsUlo.IsNullOrEmpty)
				{
					ixsUlo = GString.Null;
				}
				else
				{
					ixsUlo = priloha.IxsUlo;
				}
				
                if (ServerContext.TestMinDbVersion(390, 4, 27, 390, 5, 8))
                {
                    string ssql = "INSERT INTO vas.wfltmab " +
													" (log_por_cislo,ixb,nazev,s_sign,s_crypt, "+
                                                    "ixs_ulo,pri_cislo,typ_konverze,typ_tisku) " +
										" VALUES(?,?,?,?,?,"+
                                                "?,?,?,?) ";
                    Database.SQL.Execute(ssql, new IGDbType[] { SessionInfo.LogPorCislo, priloha.Ixb, priloha.Nazev,
                                                                new GInt16(0),new GInt16(0),
                                                                ixsUlo,priCislo,
                                                                priloha.typ_konverze,priloha.typ_tisku});
                    
                }
                else
                {
                    string ssql = "INSERT INTO vas.wfltmab " +
													" (log_por_cislo,ixb,nazev,s_sign,s_crypt, "+
                                                    "ixs_ulo,pri_cislo) " +
                                            " VALUES(?,?,?,?,?,"+
                                                    "?,?) ";
                
                    Database.SQL.Execute(ssql, new IGDbType[] { SessionInfo.LogPorCislo, priloha.Ixb, priloha.Nazev,
                                                            new GInt16(0),new GInt16(0),
                                                            ixsUlo,priCislo});
                }
				priCislo = priCislo + 1;
			}
				// It uses the same save procedure as NoveOdeslaniHP, only with its own error
				// codes.
				var sp = new gspg_save_hp_01(Database);
				sp.SetInParams(SessionInfo.LogPorCislo, ComMode(false), licMail,  porCisloMail,  ixp, lic, porCislo,
									vysledek, ip, priElObraz, priElPriloh, prizMailDZ, idDz,
									idZakHP, IxsHPZ, TypTisku, TypKonverze, TypArchivace, TypVyhDor,
									priz_zasilky, delete
									);
				sp.Execute();

				licMail = sp.v_lic_mail;
				porCisloMail = sp.v_por_cislo_mail;

				if (newTransaction) 
                {
					Database.Commit();
				}
                return;

			}
			catch (GFatalSplException ex)
			{
				Database.Rollback();
				throw new GWflServerException(23100328, 23100143, ex);
			}
			catch (GNonFatalSplException ex)
			{
				Database.Rollback();
                // nejde jen prevzit vyjimku a nechat ji probublat, protze klient ji nevi odchytit jako Gordicni a hodi mu vyjimku GGeneralException
                // tohle se stane u validacnich vyjimek, ktere se hazi u API Epektor
                // puvodni vyjimka GNonFatalSplException se neztrati, jen se v ni zanori atribut InnerException
                throw new GNonFatalException(23100329, 23410000, ex, ex.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23100330, 23100143, ex);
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
        /// Seznam příloh v eMailu
        /// </summary>
        public SeznamPrilohEMailuDataSet SeznamPrilohEMailu(GString licMail, GInt32 porCisloMail, params GFilter<FilPrilohyEMailu>[] filters)
        {    
            // Lists the attachments in a new transaction of its own.
            return SeznamPrilohEMailu(licMail, porCisloMail, true, filters);
        }

        /// <summary>
        /// Seznam příloh v eMailu
        /// </summary>
        public SeznamPrilohEMailuDataSet SeznamPrilohEMailu(GString licMail, GInt32 porCisloMail, bool newTransaction, params GFilter<FilPrilohyEMailu>[] filters)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }

                SeznamPrilohEMailuDataSet dataSet = new SeznamPrilohEMailuDataSet();

                // The message key conditions are added to the filter builder after the caller's
                // filters, so any filter result is always limited to this one message.
                string sql = "SELECT    wfllmab.lic,   wfllmab.por_cislo,   wfllmab.pri_cislo,   wfllmab.ixb,   wfllmab.nazev,   wfllmab.s_sign,   wfllmab.s_crypt";

                sql += " , wfllmab.ixs_ulo ";

                 // On schemas below the version checked here, the two type columns are returned as
                 // the constant 1, so the dataset keeps the same columns on every version.
                 if (ServerContext.TestMinDbVersion(390, 4, 27, 390, 5, 8))
                 {
                    sql += " , wfllmab.typ_konverze ";
                    sql += " , wfllmab.typ_tisku ";
                 }
                else
                {
                    sql += " ,1 as typ_konverze ";
                    sql += " ,1 as typ_tisku ";
                }

                // The statement ends at WHERE and relies on the builder to add the conditions. It
                // always has at least the two key equalities.
                sql += " FROM vas.wfllmab wfllmab  WHERE ";
                
                GWhereBuilder wb = VytvorWhere(filters);
                wb.Add("wfllmab.lic", OperatorEnum.Equals, licMail);
                wb.Add("wfllmab.por_cislo", OperatorEnum.Equals, porCisloMail);

                // Rows come back ordered by pri_cislo, which matches the order the attachments had
                // when they were saved.
                FillDataTable(dataSet.SeznamPrilohEMailu, sql, wb, "ORDER BY wfllmab.pri_cislo");

                return dataSet;
            }
            catch (Exception ex)
            {
                // Every failure, including a failed ReinitServerContext, is wrapped in one server
                // exception. The finally block still disconnects when newTransaction is true.
                throw new GWflServerException(23401710, 23421222, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }	
	}
}
