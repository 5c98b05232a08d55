/*
 * Runs scheduled server jobs for the digital archive. They pull SIP packages into quarantine per
 * centre, check and migrate AIP packages, refresh the state of SIPs handed to an external store,
 * and generate transaction logs. They also re-timestamp AIPs and physically delete files flagged
 * for deletion. Each public entry point loads a list from the database and loops over it, mostly
 * logging per-item failures to m_Log and carrying on, while failures outside the loop are logged
 * and rethrown. Per-item database work runs in its own transaction: ReinitServerContext, then
 * Commit or Rollback, with CondDbDisconnect in finally. The shared m_SipDownloader carries the
 * current centre in IxsTre, which later download and quarantine calls read.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Pdu.Interface;
using ColSpisinb = Telvovio.Pdu.Interface.GSpisinbDataSet.Colspisinb;
using Telvovio.Spi.Interface;
using Telvovio.Spi.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.ToPDF.Support.Sip; // namespace declared by no part
using Telvovio.ToPDF.Support;
using Telvovio.Ele.Server;
using Telvovio.Report.Interface;

namespace Telvovio.Pdu.Server
{
	/// <summary>
	/// Inherits from GAppLogic the Configuration, Database, ServerContext and SessionInfo members
	/// and the ReinitServerContext, Commit, Rollback and CondDbDisconnect calls that every method
	/// here relies on for parameters and transactions.
	/// </summary>
	public class GZudCommon : GAppLogic
	{
		GPduServerLog m_Log = new GPduServerLog("");
		/// <summary>
		/// IxsTre on this instance is overwritten per centre in StahniSipDoKaranteny and per batch
		/// in StahniPomociDavek, and read when SIPs are inserted into quarantine, so it must be set
		/// before ZpracujSIP or ZpracujKdrSip runs.
		/// </summary>
		GPduSipDownloader m_SipDownloader = new GPduSipDownloader();
		
		/// <summary>
		/// Used by ZpracujSIP to insert downloaded SIP data into quarantine.
		/// </summary>
		GSpisinb m_Spisinb = new GSpisinb();

		/// <summary>
		/// Passed as the first argument of both re-timestamping queries, GetSipProPrerazitkovani
		/// and GetSipProPrerazitkovaniHromadne; nothing here changes it.
		/// </summary>
		int m_DaysToExpirationTsAip = 60;
		
		#region staženi SIP
		
		/// <summary>
		/// Dle tabulky GDU_ZUD_PARAM sahne podle instituci pro svoje strediska SIPy pro zpracovani do karanteny 
		/// </summary>
		public void StahniSipDoKaranteny()
		{	
			try
			{
				// Institution type, default 0 when the parameter is missing; value 3 is the only
				// one that lets connection type 1 proceed to PSP processing.
				int l_TypInst = Configuration.GetDatabaseParameter(PduParams.gdu_typ_inst, 0);

				m_Log.WriteLn("l_TypInst: " + l_TypInst.ToString());

				//nyni se zpracuje cast, ktera stahne SIP pro jendotlive stredisko ZUD 
				//najdeme strediska, ktere maji nastavenou SIPku 
				GGinstre l_Ginstre = new GGinstre();
				// Selects centres whose typ_tre equals 100; PrerazitkovaniAip builds the same
				// filter.
				GFilter<FilGinstre> l_Filter = new GFilter<FilGinstre>(FilGinstre.typ_tre,OperatorEnum.Equals,new GInt16(100));
				SeznamStredisekDataSet l_Strediska = l_Ginstre.SeznamStredisek(l_Filter);
				
				foreach(SeznamStredisekDataSet.SeznamStredisekRow l_Stredisko in l_Strediska.SeznamStredisek)
				{
					// Set before the parameters are read so that any download started for this
					// centre uses its ixs_tre.
					m_SipDownloader.IxsTre = l_Stredisko.ixs_tre;
					
					int l_ufStah,l_typ_napojeni;

					//zjisteni zpusobu nacitani SIP
					if(l_Stredisko.ixs_tre.IsNullOrEmpty)	//pokud je ixs_tre empty tak se jedna o globalni parametr
					{
						// A centre with an empty ixs_tre takes both settings from global database
						// parameters, each defaulting to 0.
						l_ufStah = Configuration.GetDatabaseParameter(PduParams.gdu_zps_stah, 0);
						l_typ_napojeni = Configuration.GetDatabaseParameter(PduParams.spi_napoj_gdu, 0);
					}
					else //jinak se jedna o offline parametr adresare
					{
						GWflParams l_WflParams = new GWflParams();
						GString l_GuuServer = GString.Null;
						// Other centres read the same two settings as per-centre strings, which
						// must then be parsed.
						GString l_ufStahStr = l_WflParams.GetParametrStrediska(PduParams.gdu_zps_stah,l_Stredisko.ixs_tre,out l_GuuServer);
						GString l_typ_napojeniStr = l_WflParams.GetParametrStrediska(PduParams.spi_napoj_gdu,l_Stredisko.ixs_tre,out l_GuuServer);
						// int.TryParse leaves 0 in the out variable when the text is empty or not
						// a number.
						int.TryParse(l_ufStahStr.BaseValueTrimmed,out l_ufStah);
						int.TryParse(l_typ_napojeniStr.BaseValueTrimmed,out l_typ_napojeni);
					}

					m_Log.WriteLn("l_ZpsStah: " + l_ufStah.ToString());
					m_Log.WriteLn("typ napojeni: " + l_typ_napojeni.ToString());

					//pokud davky se nebude stahovat konci
					if (l_typ_napojeni == 0)
					{
						m_Log.WriteLn("Konec");
						// Only this centre is skipped; centres after it in the list are still
						// processed. A centre parameter that fails to parse also yields 0 and is
						// skipped here.
						continue;
					}
				
					//pokud se jedna o NDK SIP nebo IS SPIS SIP, staci stahnout davky
					if(l_typ_napojeni == 2 || l_typ_napojeni == 3)
					{
						// Connection types 2 and 3 hand over to StahniPomociDavek, which takes no
						// centre argument and sets IxsTre from each batch it processes.
						StahniPomociDavek();
					}
					else if(l_typ_napojeni == 1)
					{
						// Connection type 1 works only for institution type 3 with download mode
						// 1; every other combination throws GNotImplementedException, which the
						// outer catch logs and rethrows, so centres after it are not processed.
						if(l_TypInst == 3)
						{
							if(l_ufStah==1)
								ZpracujPSP();
							else
							{
								m_Log.WriteLn("Not implemented");
								throw new GNotImplementedException(2950130);
							}
						}
						else //u KDS 
						{
							m_Log.WriteLn("Not implemented");
							throw new GNotImplementedException(2950129);
						}
					}
				}
			}
			catch(Exception p_ex)
			{
				// Rethrown after logging, so any failure outside the per-centre skip ends the
				// whole run.
				m_Log.WriteLn("Necekana chyba v metode StahniSipDoKaranteny: " + p_ex.Message);
				throw;
			}
		}

		/// <summary>
		/// stahne SIP pomoci davek, ty se pak budou teprve 
		/// </summary>
		private void StahniPomociDavek()
		{
			// Works in two passes. First every pending batch is wrapped, its SIP list loaded and
			// status 50 committed for it and its SIPs. Then each batch's SIPs are processed one by
			// one.
			GSpisdav l_Spisdav = new GSpisdav();

			List<GSpiDavka> l_Davky = new List<GSpiDavka>();

			m_Log.WriteLn("Nactu davky pro zpracovani");
			
			foreach (GSpisdavDS.SpiDavkaRow l_DavkaInfo in l_Spisdav.DavkyProZpracovani(true))
			{
				
				GSpiDavka l_Davka = new GSpiDavka(l_DavkaInfo);
				// An exception here leaves this method before any SIP is processed, while batches
				// marked earlier keep status 50 because each was committed separately.
				l_Davka.NastavStatusZpracovavaSe();
				
				l_Davky.Add(l_Davka);
			}

			m_Log.WriteLn("Nactu davky pro zpracovani - HOTOVO");

			foreach (GSpiDavka l_Davka in l_Davky)
			{
				// The batch result starts at 10 and becomes 20 as soon as one SIP fails. For
				// example, with three SIPs where the second fails, the batch ends with 20, and the
				// third is still processed.
				GInt16 l_NastavPreVysl = (GInt16)10;

				m_Log.WriteLn(string.Format("Zacatek zpracovani davky: {0} {1}",l_Davka.DavkaInfo.ixs_ext.BaseValueTrimmed,l_Davka.DavkaInfo.por_cislo_d.ToString()));
				
				// Each batch carries its own centre, so IxsTre follows the batch rather than the
				// centre loop in the caller.
				m_SipDownloader.IxsTre = l_Davka.DavkaInfo.ixs_tre;

				foreach (GSpiddavDS.GSpiddavRow l_Sip in l_Davka.SipBalicky)
				{
					m_Log.WriteLn(string.Format("Zacatek zpracovani SIP: {0}",l_Sip.nazev));
					
					//Pokada dojde k chybe zpracovani SIP a nekde postupne staty jednotlivych SIP se davce nastavi status 20
					if (! ZpracujSIP(l_Sip))
						l_NastavPreVysl = (GInt16) 20;
				}

				// Written once per batch after all its SIPs, with the final 10 or 20.
				l_Spisdav.ZmenStatusDavky(l_Davka.DavkaInfo.ixs_ext, l_Davka.DavkaInfo.por_cislo_d, l_NastavPreVysl, true);
			}
		}
		/// <summary>
		/// Zpracuje zadanou davku SIP 
		/// </summary>
		/// <param name="davkaToDo"></param>
		private void ZpracujDavku(GSpiDavka davkaToDo)
		{
		}

		/// <summary>
		/// zpracuje SIP, nasetuje status a vysledek 
		/// </summary>
		/// <param name="sipToDo"></param>
		/// <returns></returns>
		private bool ZpracujSIP(GSpiddavDS.GSpiddavRow sipToDo)
		{
			// Processes one SIP in its own transaction and returns true only when the status stays
			// 10. A non-empty SIP id from the downloader gives 20 and skips the insert. An empty
			// or failed quarantine insert gives 30. Both statuses are saved and committed, but the
			// method returns false. An exception instead rolls back, logs and returns false.
			bool l_Continue = true;
			bool l_Okres = true;
			GString l_Vysledek = GString.Null;
			GInt16 l_NastavPreVysl = (GInt16) 10;
			
			try
			{
				if (l_Continue)
				{
					// Opens the transaction that Commit or Rollback below ends and
					// CondDbDisconnect closes.
					ReinitServerContext();
				}
				
				string l_SIPID = string.Empty;
				string l_Nazev = string.Empty;
				byte[] l_SipData = null;
				String l_ExtNazev = String.Empty;
				string l_Src = sipToDo.nazev;
				m_Log.WriteLn("Nacitam SIP: " + l_Src);
				// Read again for every SIP, so a change to the parameter takes effect between
				// SIPs.
				int l_typ_instituce = Configuration.GetDatabaseParameter(PduParams.gdu_typ_inst, 0);

				TypSipBalicku l_SipType = TypSipBalicku.IsUcase1;

				if(l_typ_instituce == 3)
				{
					// Institution type 3 is handled entirely by ZpracujKdrSip, which opens its own
					// context; the finally block here still runs after this return.
					return ZpracujKdrSip(sipToDo);
				}
				else
				{
					// Returns the package bytes and, through out parameters, a SIP id and a name.
					l_SipData = m_SipDownloader.GetSipFile(l_Src,out l_SIPID,out l_Nazev);
					if (!string.IsNullOrEmpty(l_SIPID))
					{
						l_NastavPreVysl = (GInt16) 20;
					}
				}

				// Only logs the size; null or empty data does not by itself change the status.
				if (l_SipData == null || l_SipData.Length == 0)
				{
					m_Log.WriteLn("Nacitam SIP hotovo: Chyba NULL nebo nulova velikost.");
				}
				else
				{
					m_Log.WriteLn("Nacitam SIP hotovo, velikost: " + l_SipData.Length);
				}
				
				if (l_NastavPreVysl == (GInt16) 10)
				{
					// The stream exists only for the duration of the insert and is disposed right
					// after it.
					using(MemoryStream l_MemSipData = GIOSupport.BytesToStream(l_SipData))
					{
						try
						{
							// Any exception from the insert is turned into a null result, so it is
							// recorded as status 30 and committed instead of rolling the
							// transaction back.
							l_Vysledek = m_Spisinb.VlozitSipDoKaranteny(l_SipType,l_MemSipData,
								new GInt16(0),new GString(""), false, false, 
								out l_ExtNazev,
								m_SipDownloader.IxsTre, false);
						}
						catch
						{
							l_Vysledek = GString.Null;
						}
					}
					// Both a null and an empty result count as a failed insert.
					if (l_Vysledek.IsNullOrEmpty)
					{
						l_NastavPreVysl = (GInt16) 30;
					}
				}

				if (l_NastavPreVysl != (GInt16) 10)
				{
					l_Okres = false;
				}

				//uloz vysledek
				new GSpiddav().UlozVysledekZpracovaniSip(sipToDo.ixs_ext,sipToDo.por_cislo_d,sipToDo.por_cislo,l_NastavPreVysl,l_Vysledek);
				// Commits after the result row for this SIP has been saved.
				if (l_Continue)
				{
					Commit();
				}
			}
			catch (Exception p_ex)
			{
				// Reached when anything before Commit throws; nothing is committed for this SIP
				// and the batch will get status 20.
				l_Okres = false;

				if (l_Continue)
				{
					Rollback();
				}
				m_Log.WriteLn("Chyba zpracovani SIP: " + p_ex.Message);
			}
			finally
			{
				// Runs on every path, including the early return for institution type 3.
				if (l_Continue)
					CondDbDisconnect();
			}
			return l_Okres;
		}


		private void ZpracujPSP()
		{
			// Processes every PSP package the downloader lists. Failures of single packages are
			// collected and thrown together only after all packages and the AIP check have run.
			GString l_Vysledek = GString.Null;
			GInt16 l_resultNastavPreVysl = (GInt16) 10;
			try
			{
				m_Log.WriteLn(String.Format("ZpracujPSP"));
				string l_ErrCode = String.Empty;
				string l_ErrText = String.Empty;
				String l_SIPID = String.Empty;
				// A null list means the listing failed; its error code and text become the
				// exception message.
				List<string> balicky = m_SipDownloader.GetPspFiles(out l_ErrCode,out l_ErrText);

				if (balicky == null)
				{
					throw new Exception(l_ErrCode+" "+l_ErrText);
				}

				GNdkSip l_NdkSip= new GNdkSip();
				string l_NdkSipVysl;
				string l_Chyby = String.Empty;
				foreach (string filename in balicky)
				{
					m_Log.WriteLn(string.Format("Zpracovavam balicek {0}",filename));
					l_NdkSipVysl = String.Empty;
					// A false result carries the reason in the out text, which is logged and
					// appended to the collected errors.
					bool processedSuccessfully = m_SipDownloader.ZpracujPsp(filename,out l_NdkSipVysl);
					if (!processedSuccessfully)
					{
						m_Log.WriteLn(string.Format("Chyba při zpracování PSP: {0} {1}",filename,l_NdkSipVysl));
						// Each failed package adds a new line with its file name, so two failures
						// produce two lines in the final message.
						l_Chyby +=  "\r\nBalíček: "+filename+" "+l_NdkSipVysl;
					}
					else
					{
						m_Log.WriteLn(String.Format("Zpracovano OK"));
					}
				}

				//pro vsechny neuplne Aip balicky dej datum vyrazeni na aktualni datum
				m_SipDownloader.KontrolaPspAip();

				// Thrown after KontrolaPspAip, so one bad package stops neither the others nor the
				// AIP check; the catch below logs it and rethrows to StahniSipDoKaranteny.
				if (l_Chyby.Length > 0)
				{
					throw new GException("Chyba při zpracování PSP: "+l_Chyby);
				}
			}
			catch (Exception pex)
			{
				m_Log.WriteLn("Chyba při zpracování PSP: "+pex.Message);
				throw;
			}
		}
		
		#endregion

		private bool ZpracujKdrSip(GSpiddavDS.GSpiddavRow sipToDo)
		{
			// Variant of ZpracujSIP for institution type 3. The SIP is read from a file path
			// supplied by the downloader and inserted through GNdkSip, using the file name without
			// extension as the name. The insert result is saved as it is without changing the
			// status. Any exception rolls back and returns false.
			bool l_Continue = true;
			bool l_Okres = true;
			GString l_Vysledek = GString.Null;
			GInt16 l_NastavPreVysl = (GInt16) 10;
			
			try
			{
				if (l_Continue)
				{
					ReinitServerContext();
				}
				
				string l_Nazev = String.Empty;

				string l_Src = sipToDo.nazev;
				string soubor;

				String l_ExtNazev = String.Empty;
				m_Log.WriteLn("Nacitam SIP: " + l_Src);

				// FileInfo.Length throws FileNotFoundException for a missing file, which lands in
				// the catch below, so a missing file rolls back and returns false.
				FileInfo l_SipFile = new FileInfo(m_SipDownloader.GetFileSystemFilePath(l_Src));
				if (l_SipFile == null)
				{
					l_NastavPreVysl = (GInt16) 20;
				}
				else if (l_SipFile.Length == 0)
				{
					m_Log.WriteLn("Nacitam SIP hotovo: nulova velikost.");
				}
				else
				{
					m_Log.WriteLn("Nacitam SIP hotovo, velikost: " + l_SipFile.Length);
				}
				
				if (l_NastavPreVysl == (GInt16) 10)
				{
					GNdkSip l_NdkSip = new GNdkSip();

					// Takes the full path of the file rather than its bytes, together with the
					// current centre from IxsTre.
					l_Vysledek = l_NdkSip.VlozitNdkSipDoKaranteny(
						l_SipFile.FullName,
						new GInt16(0),
						Path.GetFileNameWithoutExtension(l_SipFile.Name),
						true,
						out soubor,
						m_SipDownloader.IxsTre, 
						true);
				}

				if (l_NastavPreVysl != (GInt16) 10)
				{
					l_Okres = false;
				}

				//uloz vysledek
				new GSpiddav().UlozVysledekZpracovaniSip(sipToDo.ixs_ext,sipToDo.por_cislo_d,sipToDo.por_cislo,l_NastavPreVysl,l_Vysledek);
				if (l_Continue)
				{
					Commit();
				}
			}
			catch (Exception p_ex)
			{
				l_Okres = false;

				if (l_Continue)
				{
					Rollback();
				}
				m_Log.WriteLn("Chyba zpracovani SIP: " + p_ex.Message);
			}
			finally
			{
				if (l_Continue)
					CondDbDisconnect();
			}
			return l_Okres;
		}

		/// <summary>
		/// Contains SIP downloading reception data
		/// </summary>
		private class GSpiDavka : GAppLogic
		{
			/// <summary>
			/// The batch row as passed in; DavkaInfo exposes it so callers can read its keys and
			/// centre.
			/// </summary>
			private GSpisdavDS.SpiDavkaRow m_DavkaInfo;
			/// <summary>
			/// Filled once by NactiSIP in the constructor; later status changes do not reload it.
			/// </summary>
			private GSpiddavDS.GSpiddavDataTable m_SipBalicky;
			GPduServerLog m_Log = new GPduServerLog("");

			/// <summary>
			/// Own GSpisdav and GSpiddav instances used for the status and SIP list calls of this
			/// batch.
			/// </summary>
			Telvovio.Spi.Server.GSpisdav m_Spisdav = new Telvovio.Spi.Server.GSpisdav();
			Telvovio.Spi.Server.GSpiddav m_Spiddav = new Telvovio.Spi.Server.GSpiddav();
			
			
			/// <summary>
			/// Queries the database while being constructed, so creating the object already loads
			/// the batch's SIP list.
			/// </summary>
			public GSpiDavka(GSpisdavDS.SpiDavkaRow davka)
			{
				m_DavkaInfo = davka;

				NactiSIP();
			}

			public GSpisdavDS.SpiDavkaRow DavkaInfo
			{
				get
				{
					return this.m_DavkaInfo;
				}
			}

			public GSpiddavDS.GSpiddavDataTable SipBalicky
			{
				get
				{
					return this.m_SipBalicky;
				}
			}
			
			public void NastavStatusZpracovavaSe()
			{
				// Sets status 50 on the batch and on each of its SIPs in one transaction. On
				// failure everything is rolled back and the exception is rethrown, so the batch
				// and its SIPs are never left partly marked.
				bool l_Continue = true;

				try
				{
					if (l_Continue)
					{
						ReinitServerContext();
					}
					
					m_Log.WriteLn("Nastavim status zpracovavane davky na 50");
					m_Spisdav.ZmenStatusDavky(m_DavkaInfo.ixs_ext, m_DavkaInfo.por_cislo_d, (GInt16)50, false);
					m_Log.WriteLn("Nastavim status zpracovavane davky na 50 - HOTOVO");

					m_Log.WriteLn("Nastavim status zpracovavaneho SIP na 50");

					foreach (GSpiddavDS.GSpiddavRow l_Sip in m_SipBalicky)
					{
						m_Spiddav.ZmenStatusSip(l_Sip.ixs_ext,l_Sip.por_cislo_d,l_Sip.por_cislo,(GInt16)50);
					}
					
					m_Log.WriteLn("Nastavim status zpracovavaneho SIP na 50 - HOTOVO");
							
					if (l_Continue)
					{
						Commit();
					}
				}
				catch (Exception)
				{
					if (l_Continue)
					{
						Rollback();
					}
					throw;
				}
				finally
				{
					if (l_Continue)
						CondDbDisconnect();
				}

			}
			

			private void NactiSIP()
			{
				
				m_Log.WriteLn("Nactu SIP balicky davky");

				// SIPs are selected by the batch keys ixs_ext and por_cislo_d.
				m_SipBalicky = m_Spiddav.SeznamSIPBalickuDavky(m_DavkaInfo.ixs_ext, m_DavkaInfo.por_cislo_d);

				m_Log.WriteLn("Nactu SIP balicky HOTOVO, pocet: " + m_SipBalicky.Count);
			}
		}

		public void KontrolaAip()
		{
			// For each AIP returned by GetAipProKontrolu, it looks up the quarantine row with the
			// same ixb_aip, maps that row's ixs_isu to a centre and runs GWflSecurity.KontrolaAip.
			// Problems with one AIP are logged and the loop moves on.
			try
			{
				
				GSpiszup l_Spizup = new GSpiszup();
				GSpiskab l_Spiskab = new GSpiskab();
				GWflEle l_Wfl = new GWflEle();

				// pozadavky na zjisteni stavu v kartotece
				Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupDataTable l_Sipy = l_Spizup.GetAipProKontrolu(true);
				
				GEleAdmEngine l_Admin = new GEleAdmEngine();

				GWflSecurity l_Security = new GWflSecurity();
				
				foreach (Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow l_SipZup in l_Sipy)
				{
					//taky nasobne vyuziti nejakeho filtru bude mit za nasledek problem s kontrolou databaze 
					try
					{
						// podivame se zda je to SIP++ na SIP++
						GSpisinbDataSet.spisinbDataTable l_Sip =  new GSpisinb().SeznamKarantenyBezSU(true,true,new GFilter<ColSpisinb>(ColSpisinb.ixb_aip,OperatorEnum.Equals,l_SipZup.ixb_aip));
						
						// Exactly one quarantine row is required; zero or two matching rows raise
						// GException for this AIP only.
						if (l_Sip.Count != 1)
						{
							//nalezeno vice/mene nez 1 AIP podle IXSISU
							throw new GException(2950146,29550113,l_SipZup.ixb_aip);
						}
						
						// The centre passed to the check is derived from the ISU of the single
						// matched row.
						l_Security.KontrolaAip(l_SipZup.ixb_aip, l_SipZup.ixs_zup, new GGinstre().GetIxsTreDleISU(l_Sip.Rows[0].ixs_isu,true));
					}
					catch (Exception p_ex)
					{
						m_Log.WriteLn(string.Format("Chyba pri zpracovani balicku AIP {0}: {1}",l_SipZup.ixb_aip,p_ex.Message));
					}
				}
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Necekana chyba v metode Kontrola Aip: " + p_ex.Message);
				throw;
			}
		}

		public void MigraceAip()
		{
			// Migrates the stored files of each AIP returned by GetAipProMigraci; failures are
			// logged per AIP and the loop continues.
			try
			{

				GSpiszup l_Spizup = new GSpiszup();
				GSpiskab l_Spiskab = new GSpiskab();
				GWflEle l_Wfl = new GWflEle();

				// pozadavky na zjisteni stavu v kartotece
				Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupDataTable l_Sipy = l_Spizup.GetAipProMigraci(true);
				
				foreach (Telvovio.Spi.Interface.GSpiszupDataSet.SpiszupRow l_SipZup in l_Sipy)
				{
					//taky nasobne vyuziti nejakeho filtru bude mit za nasledek problem s kontrolou databaze 
					try
					{
						// Institution type 3 uses the GNdkSip migration, every other value uses
						// GSpisinb.
						int l_typ_zprav = Configuration.GetDatabaseParameter(PduParams.gdu_typ_inst, 0);
					
						if (l_typ_zprav == 3)
						{
							new GNdkSip().MigraceFormatuSouboruBalicku(l_SipZup.ixb_aip);
						}
						else
						{
							new GSpisinb().MigraceSouboruBalicku(l_SipZup.ixb_aip);
						}
					}
					catch (Exception p_ex)
					{
						m_Log.WriteLn(string.Format("Chyba pri migraci balicku AIP {0}: {1}",l_SipZup.ixb_aip,p_ex.Message));
					}
				}
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Necekana chyba v metode Kontrola Aip: " + p_ex.Message);
				throw;
			}
		}

		public void ZjisteniStavuSipPredanychKDS()
		{
			// Refreshes the state of each SIP from GetSipProZjisteniStavu(false) through
			// GDigitalniSpisovna, logging per-SIP errors. It then runs one bulk archiving update
			// whose failure is logged, rethrown and logged again by the outer catch.
			try
			{
				GSpivzup l_Spivzup = new GSpivzup();
				GSpivzupDataSet.SeznamDataTable l_Seznam = l_Spivzup.GetSipProZjisteniStavu(false);

				GDigitalniSpisovna l_Digitalka = new GDigitalniSpisovna();

				foreach (GSpivzupDataSet.SeznamRow l_Sip in l_Seznam)
				{
					try
					{
						// Needs the ixp, ixb_sip and id_ext_spi of the row.
						l_Digitalka.AktualizujStavSIPVDigitSpi(l_Sip.ixp,l_Sip.ixb_sip,l_Sip.id_ext_spi);
					}
					catch (Exception ex)
					{
						m_Log.WriteLn(String.Format("Chyba při zpracování ixp: {0}, ixbSip:{1}, chyba {2} ", l_Sip.ixp.BaseValueTrimmed, l_Sip.ixb_sip.BaseValueTrimmed, ex.Message));
					}
				}

				try
				{
					// Runs once after the loop, even when some SIP updates failed.
					l_Digitalka.UpdateStavArchivace_DESA();
				}
				catch (Exception ex)
				{
					m_Log.WriteLn(String.Format("Chyba při aktualizaci stavu DESA: {0}", ex.Message));
					throw;
				}
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Necekana chyba v metode ZjisteniStavuSipPredanychKDS: " + p_ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Metoda zpracovavajici balicky pro generovani transakcniho logu v historickem AIPu 
		/// </summary>
		public void GenerovaniProtokoluHistAip()
		{
			// Generates a transaction log for each package listed by
			// SeznamBalikuProGenerovaniTransLogu, logging failures per package.
			try
			{
				
				GDigitalniSpisovna l_Digitalka = new GDigitalniSpisovna();
				GPrehledObecnyDataSet.SeznamDataTable l_Seznam;
				
				GDigitSpiLists slm = new GDigitSpiLists();
				// An empty filter array passes no filter conditions to the list query.
				GFilter<ColPrehledBaliku>[] filtry = new GFilter<ColPrehledBaliku>[]{};

				l_Seznam = slm.SeznamBalikuProGenerovaniTransLogu(filtry,false);
						
				foreach (GPrehledObecnyDataSet.SeznamRow l_Row in l_Seznam)
				{
					try
					{
						GString l_oIxbAip = new GString(12);
						// ExistujeIxbAipVSpiszup runs first and its boolean is passed on. An empty
						// ixs_zup makes it throw, which is caught and logged for that row only.
						l_Digitalka.UlozTransakcniLog(l_Row.ixs_zup, ExistujeIxbAipVSpiszup(l_Row.ixs_zup, out l_oIxbAip));

					}
					catch (Exception ex)
					{
						m_Log.WriteLn("Chyba při vytváření TransLogu balíku ixs_zup " + l_Row.ixs_zup + ": " + ex.Message);
					}
				}
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Necekana chyba v metode GenerovaniProtokoluHistAip: " + p_ex.Message);
				throw;
			}
		}

		/// <summary>
		/// zjistí jestli existuje IXB_AIP v tabulce spiszup
		/// </summary>
		/// <param name="ixsZup">IXS_ZUP</param>
		/// <param name="l_oIxbAip">ixb_aip prazdne kdyz neexistuje</param>
		/// <returns></returns>
		private bool ExistujeIxbAipVSpiszup(GString ixsZup, out GString l_oIxbAip)
		{
			// A null or empty ixs_zup is rejected before any query runs.
			if ((ixsZup == null) || ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500530, "ixsZup");
			}

			try
			{

				// The out parameter is assigned before the query so the select has a target to
				// fill.
				l_oIxbAip = new GString(12);

				// Reads ixb_aip for the given ixs_zup, excluding two fixed ixb_aip values. The
				// result is true only when the select reports a row and the read ixb_aip is not
				// empty.
				GBoolean l_exists = Database.SQL.SelectImmediate(@"SELECT ixb_aip FROM vas.spiszup spiszup WHERE ixs_zup = ? AND ixb_aip <> ? AND ixb_aip <> ?",
					new IGDbType[] 
					{ 
						ixsZup,new GString("0000AWX00007"),new GString("0000AWX00012")
					},
					new IGDbType[] 
					{ 
						l_oIxbAip
					});

				return (bool)l_exists && !(bool)l_oIxbAip.IsNullOrEmpty;
			}

			catch (GException l_e)
			{
				// GException is rewrapped with its ShortMessage and any other exception with its
				// Message; both carry the ixs_zup in the new error.
				throw new GException(2950162, 29550123, l_e, new object[] { ixsZup.BaseValueTrimmed, l_e.ShortMessage });
			}
			catch (Exception l_e)
			{
				throw new GException(2950163, 29550123, l_e, new object[] { ixsZup.BaseValueTrimmed, l_e.Message });
			}
		}

		public void PrerazitkovaniAip()
		{
			// The gdu_prerazit parameter picks the mode for every centre with typ_tre 100. Value 1
			// re-timestamps each package separately. Value 2 builds one signed PDF protocol per
			// centre and stores it with the packages. Any other value, including the default 0,
			// does nothing.
			try
			{

				int l_prerazit = Configuration.GetDatabaseParameter(PduParams.gdu_prerazit, 0);
				
				GGinstre l_Ginstre = new GGinstre();
					
				GFilter<FilGinstre> l_Filter = new GFilter<FilGinstre>(FilGinstre.typ_tre,OperatorEnum.Equals,new GInt16(100));
					
				SeznamStredisekDataSet l_Strediska = l_Ginstre.SeznamStredisek(l_Filter);
					
				foreach(SeznamStredisekDataSet.SeznamStredisekRow l_Stredisko in l_Strediska.SeznamStredisek)
				{
					if (l_prerazit == 1)
					{
						// PrerazitkovatSingle catches and logs its own errors, so one centre
						// cannot stop the loop.
						PrerazitkovatSingle(l_Stredisko.ixs_tre);
					}
					else if (l_prerazit == 2)
					{
						try
						{
							List<GString> l_listIxsZup = null;
							GString l_ixsSpi = (GString)String.Empty;
							GWflOverInfoItem overInfo = null;

							// The out values are needed by UlozeniBalikuCasRaz along with the
							// protocol path.
							String l_pdfProtokolPath = CreatePdfProtokol(l_Stredisko.ixs_tre, out l_listIxsZup, out l_ixsSpi, out overInfo);

							// An empty path means either no packages for this centre or a failed
							// protocol; both skip the centre.
							if (l_pdfProtokolPath == String.Empty)
								continue;

							UlozeniBalikuCasRaz(l_pdfProtokolPath, l_listIxsZup, l_ixsSpi, overInfo, l_Stredisko.ixs_tre, true);
						}
						catch (GException gEx) 
						{
							// Errors are written both to m_Log and to the SpiRaz.log file, and the
							// loop goes on to the next centre.
							string strErr  = String.Format(
								"Hromadné přerazítkování pro středisko {0} se nepodařilo. " + Environment.NewLine +
								"Chyba: {1}", l_Stredisko.ixs_tre, gEx.LongMessage);

							m_Log.WriteLn(strErr);
							LogError(strErr);
						}
						catch (Exception ex)
						{
							string strErr  = String.Format(
								"Hromadné přerazítkování pro středisko {0} se nepodařilo. " + Environment.NewLine +
								"Chyba: {1}", l_Stredisko.ixs_tre, ex.Message);

							m_Log.WriteLn(strErr);
							LogError(strErr);
						}
					}
				}
				
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Necekana chyba v metode PrerazitkovaniAip: " + p_ex.Message);
				throw;
			}
		}

		private void UlozeniBalikuCasRaz(String protokolFilePath, List<GString> ixsZupList, String ixsSpi, GWflOverInfoItem overInfo, GString ixsTre, bool newTransaction = false)
		{
			// Stores the protocol and the listed ixs_zup values through UlozBalikCasRazitko. The
			// certificate data comes from overInfo, which needs at least two ExpandedStructure
			// entries: the first supplies an ixs_cer, the second another ixs_cer and the ValidTo
			// date. Any error, including a missing entry, is wrapped in a GException.
			try
			{
				// With newTransaction the method owns the transaction; otherwise it runs inside
				// the caller's context and does not commit.
				if (newTransaction)
					ReinitServerContext();

				GDigitalniSpisovna l_Digitalka = new GDigitalniSpisovna();
				l_Digitalka.UlozBalikCasRazitko(
					protokolFilePath,
					ixsZupList.ToArray(),
					ixsSpi,
					overInfo.ExpandedStructure[0].IxsCer, /*KA cert ixs_cer*/ 
					overInfo.ExpandedStructure[1].IxsCer, /*ZA cert ixs_cer*/ 
					overInfo.SignDate /*KA DateTime*/, 
					overInfo.ExpandedStructure[1].Certificate.ValidTo, /*ZA DateTime*/ 
					ixsTre
				);

				if (newTransaction)
					Commit();
			}
			catch (Exception p_ex)
			{
				// Rolls back only while a connection is open, whichever side opened it.
				if (Database.Connected)
					Rollback();

				throw new GException(2930017, 29350017, p_ex);
			}
			finally
			{
				// Disconnects only when this method opened the context.
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		private void PrerazitkovatSingle(GString ixsTre)
		{
				// Re-timestamps each package returned for the centre through PrerazitkovatBalicek.
				// Failures of single packages go to m_Log and SpiRaz.log with the ixb_aip and
				// time. A failing query is logged once for the centre. Nothing is rethrown.
				GString l_sXmlData = (GString)String.Empty;
				try
				{
					// Also returns XML data through an out parameter.
					GSpiszupDataSet.PrerazitkovaniDataTable l_Sipy = new GSpiszup().GetSipProPrerazitkovani(
						m_DaysToExpirationTsAip,
						ixsTre, 
						out l_sXmlData);

					// No packages for this centre means nothing to do.
					if (l_Sipy.Count == 0)
						return;

					GSpisinb l_Spisinb = new GSpisinb();
				foreach (GSpiszupDataSet.PrerazitkovaniRow l_Sip in l_Sipy)
				{
					try
					{
						l_Spisinb.PrerazitkovatBalicek(l_Sip.ixb_aip, ixsTre);

					}
					catch (Exception ex)
					{
						string logStr = string.Format("IXB_AIP: {0}\r\n", l_Sip.ixb_aip);
						logStr += string.Format("Datum: {0}\r\n", DateTime.Now.ToString("yyyy:MM:dd HH:mm:ss"));
						logStr += string.Format("Chyba: {0}", ex.Message);

						m_Log.WriteLn(string.Format("Balíček IXB_AIP: {0} se nepodařilo podepsat. Chyba: {1}", l_Sip.ixb_aip, ex.Message));
						LogError(logStr);
					}
				}
			}
			catch (Exception ex)
			{
				string strError = String.Format(
							"Chyba při pokusu o přerazítkování balíků střediska ixstre:{0}" + Environment.NewLine +
							"{1}", ixsTre, ex.Message);

				m_Log.WriteLn(strError);

				LogError(strError);
			}
		}

		private void LogError(string str)
		{
			// Appends the message and a blank line to SpiRaz.log in a GDU folder under the user's
			// ApplicationData, creating the folder when missing. FileMode.Append creates the file
			// if it does not exist. Any write error is only logged to m_Log.
			try
			{
				String logDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\GDU";
				if (!Directory.Exists(logDir))
				{
					Directory.CreateDirectory(logDir);
				}
				using (FileStream fs = new FileStream(logDir + "\\SpiRaz.log", FileMode.Append))
				{
					using (StreamWriter w = new StreamWriter(fs, System.Text.Encoding.Default))
					{
						w.WriteLine(str);
						w.WriteLine();
					}
				}
			} 
			catch (Exception ex)
			{
				m_Log.WriteLn(string.Format("Chyba při zápisu do log souboru: {0}", ex.Message));
			}
		}

		private string CreatePdfProtokol(GString ixsTre, out List<GString> listIxsZup, out GString ixsSpi, out GWflOverInfoItem overInfo)
		{
			// The out parameters are set first so callers get defined values on the early return
			// for an empty list.
			listIxsZup = null;
			ixsSpi = (GString)String.Empty;
			overInfo = null;

			// The query also returns the ixs_spi for the centre through its out parameter.
			GSpiszupDataSet.PrerazitkovaniDataTable l_Sipy = new GSpiszup().GetSipProPrerazitkovaniHromadne(m_DaysToExpirationTsAip, ixsTre, out ixsSpi);
			
			// The empty string is the signal PrerazitkovaniAip uses to skip the centre.
			if (l_Sipy.Count == 0)
				return String.Empty;

			GSpisinb l_Spisinb = new GSpisinb();

			// The two temporary files are deleted in finally; destFile is not, because its path is
			// returned to the caller.
			var tempFileToken = GTempFiles.CreateTempFile();
			var pdfFileToken = GTempFiles.CreateTempFile();
			var destFile = GTempFiles.GetTempDirectory() + Guid.NewGuid().ToString() + ".pdf";

			listIxsZup = new List<GString>();

			try
			{
				using (FileStream fs = new FileStream(tempFileToken, FileMode.Create))
				{
					using (StreamWriter w = new StreamWriter(fs, System.Text.Encoding.Default))
					{
						string nazev = String.Empty;
						string soubor = String.Empty;
						foreach (GSpiszupDataSet.PrerazitkovaniRow l_Sip in l_Sipy)
						{
							nazev = string.Empty;
							nazev = l_Sip.nazev.BaseValueTrimmed;
							// Long names are cut to 60 characters. For example, a 70-character
							// name keeps its first 57 characters followed by three dots.
							if (nazev.Length > 60)
								nazev = nazev.Substring(0, 57) + "...";

							soubor = l_Sip.soubor.BaseValueTrimmed;
							if (soubor.Length > 60)
								soubor = soubor.Substring(0, 57) + "...";

							// The list keeps the same order as the entries written to the
							// protocol.
							listIxsZup.Add(l_Sip.ixs_zup.BaseValueTrimmed);

							w.WriteLine(String.Format("IXS_ZUP: {0} - {1}",  l_Sip.ixs_zup.BaseValueTrimmed, nazev));
							w.WriteLine(String.Format("IXB_AIP: {0} - {1}",  l_Sip.ixb_aip.BaseValueTrimmed, soubor));
							w.WriteLine(String.Format("HASH256: {0}", l_Sip.hash2.BaseValueTrimmed));
							w.WriteLine(String.Format("ALGH256: {0}", l_Sip.alg_h2.BaseValueTrimmed));

							w.WriteLine();
						}
					}
				}

				// Converts the text file into a PDF written to the second temporary file.
				GUnsafeRepWrapper.RunTextBridge(tempFileToken, null, "PDF", pdfFileToken);
				
				// A missing or empty ssl_aip_podcert parameter raises an exception, which the
				// catch below turns into an empty return.
				string certThumbprint = Configuration.GetDatabaseParameter("ssl_aip_podcert", "");
				GString ixsCer = GString.Null;
				if (certThumbprint.Length == 0)
					throw new GException("Certifikát pro podepsání není nastaven.");

				// Maps the configured thumbprint to the ixs_cer of a certificate stored in the
				// database; no match also ends in an empty return.
				ixsCer = new GWflscer().NajdiOtisk(certThumbprint);
				if (ixsCer == null || ixsCer.IsNullOrEmpty)
					throw new GException("Certifikát pro podepsání nebyl nalezen v DB.");

				using (Stream inputStream = GIOSupport.FileToStream(pdfFileToken))
				{
					// The PDF is signed as PAdES Basic with a timestamp, using the found
					// certificate and the hash algorithm chosen by GWflSecurity.
					var signService = new Telvovio.Support.Sign.GSignCreateConfig();
					signService.FileToSign.Set(inputStream, Path.GetExtension(destFile));
					signService.AddTimestamp = true;
					signService.SignatureType = Telvovio.Security.Service.SignatureType.PAdES_Basic;
					signService.CertificateThumbprint = ixsCer;
					signService.FileToSign.FileName = Path.GetFileName(destFile);
					signService.SgnHash = (GHashAlgEnum)new GWflSecurity().GetHashAlgForSignature();
					Telvovio.Support.Sign.GFileSigner fileSigner = new Telvovio.Support.Sign.GFileSigner(null, null);
					fileSigner.SignFile(ref signService);

					GWflSignVerifyConfig gWflSignVerifyConfig = new GWflSignVerifyConfig(signService.SignedFile.GetFileData(), Path.GetFileName(destFile));

					// The signed bytes are verified again, and the first reported signature
					// becomes overInfo, which UlozeniBalikuCasRaz reads for certificate and date
					// data.
					IGWflOverInfo overInfoItems = new GWflSecurity().VerifySignaturesOfFile(ref gWflSignVerifyConfig);
					
					overInfo = overInfoItems.Signatures[0];

					// Written only after signing and verification succeed.
					GIOSupport.BytesToFile(signService.SignedFile.GetFileData(), destFile, true);
				}

				return destFile;
			}
			catch (Exception ex)
			{
				// On any failure the empty return makes the caller skip this centre; out
				// parameters set before the failure keep their values.
				m_Log.WriteLn(String.Format("Protokol přerazítkování se nepodařilo vygenerovat. Chyba: {0}",ex.Message));
				return String.Empty;
			}
			finally
			{
				// Runs on every path, so the temporary text and PDF files never outlive this call.
				File.Delete(tempFileToken);
				File.Delete(pdfFileToken);
			}
		}

		#region Servisni event
		public void ServisEvent()
		{
			// Parses the "total#deleted#errors#" text from SmazSouboryOznaceneKeSmazani and throws
			// when the counts differ or error text is present. For example, "3#3##" splits into
			// "3", "3", "" and "", which passes, while "5#4#text#" throws the count error. Any
			// exception is logged and rethrown.
			try
			{
				m_Log.WriteLn("Start - mazaní souborů označených ke smazání. - ServisEvent");
				//Zavolani metody na kompletni smazani soucasti eSembla
				string podanaZprava = string.Empty;
				podanaZprava = SmazSouboryOznaceneKeSmazani();
				// A null or empty reply skips all checks and counts as success.
				if (podanaZprava != null && podanaZprava != "")
				{
					string[] zprava = podanaZprava.Split('#');

					if (zprava.Length > 0)
					{
						if (zprava.Length >= 3)
						{
							// A non-numeric count makes Convert.ToInt32 throw, which is logged and
							// rethrown like the other errors.
							int l_oCelkemSouboruKeSmazani = Convert.ToInt32(zprava[0]);
							int l_oSmazanoSouboru = Convert.ToInt32(zprava[1]);
							string l_sVysledek = zprava[2];

							if (l_oCelkemSouboruKeSmazani != l_oSmazanoSouboru)
							{
								throw new GPduServerException(23100007, 23100006, new string[] { zprava[0].Trim(), zprava[1].Trim(), l_sVysledek });
							}

							if (l_sVysledek != null && l_sVysledek.Trim() != "")
							{
								throw new GPduServerException(23100008, 23100007, new string[] { l_sVysledek.Trim() });
							}
						}
						else
						{
							// Fewer than three parts means the reply does not have the expected
							// format.
							throw new GPduServerException(23100009, 23100005, new string[] { podanaZprava.Trim() });
						}
					}
				}
				m_Log.WriteLn("Stop - mazaní souborů označených ke smazání. - ServisEvent");
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Chyba - v metode ServisEvent: " + p_ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Smaze soucasti eSembla, ktere jsou oznaceny ke smazani
		/// </summary>
		public string SmazSouboryOznaceneKeSmazani()
		{

			// Collects per-file error messages, each ending with a line break; an empty value
			// means no file failed.
			string l_Succeed = "";
			int l_iOpakovaniSmazani,l_iZpracovanoSouboru;
			try
			{
				//Nacteni seznamu souboru
				DataTable l_SeznamSouboruKeSmazani = new DataTable();
				string ixsUlo = "";
				// Fixed placement and role values passed to every PhysicallyDeleteDoc call.
				GInt16 placement = new GInt16(30);
				GInt16 roleIndex = new GInt16(370);
				// Called with true, so the list query opens and closes its own database context.
				l_SeznamSouboruKeSmazani = SeznamSouboruKeSmazani(true);

				l_iOpakovaniSmazani = l_SeznamSouboruKeSmazani.Rows.Count;
				l_iZpracovanoSouboru = 0;

				//predani seznamu do smazavaci metody
				if (l_SeznamSouboruKeSmazani.Rows.Count > 0)
				{
					m_Log.WriteLn(string.Format("Počet souborů ke smazání - {0}", l_SeznamSouboruKeSmazani.Rows.Count.ToString()));
					GEle l_Ele = new GEle();
					foreach (System.Data.DataRow l_Soubor in l_SeznamSouboruKeSmazani.Rows)
					{
						try
						{
							// Rows with an empty ixs_ulo are skipped without counting or error
							// text. For example, four rows with one empty and the others deleted
							// give "4#3##", which ServisEvent reports as a count mismatch.
							ixsUlo = l_Soubor["ixs_ulo"].ToString();

							if (ixsUlo != null && ixsUlo != "")
							{
								m_Log.WriteLn(string.Format("START PhysicallyDeleteDoc - mažu soubor - {0}", ixsUlo));
								// Uses this object's ServerContext, Database and
								// SessionInfo.IxsZmp for the deletion.
								l_Ele.PhysicallyDeleteDoc(ServerContext, Database, ixsUlo, placement, roleIndex, SessionInfo.IxsZmp, true);
								m_Log.WriteLn(string.Format("STOP PhysicallyDeleteDoc - mažu soubor - {0}", ixsUlo));
								l_iZpracovanoSouboru++;
							}
						}
						catch (Exception ex)
						{
							m_Log.WriteLn(string.Format("CHYBA : nepodařilo se smazat soubor [{0}] : {1}", ixsUlo, ex.Message));
							// A failed file adds its resource message and a line break; the loop
							// continues with the next row.
							l_Succeed = l_Succeed + GResources.GetResourceText(23100004, new object[] { ixsUlo, ex.Message }) + "\r\n";
						}
					}
				}
			}
			catch (Exception p_ex)
			{
				m_Log.WriteLn("Chyba v metodě - SmazSouboryOznaceneKeSmazani: " + p_ex.Message);
				throw;
			}
			// Returns total rows, deleted count and error text separated by '#' with a trailing
			// '#', the format ServisEvent splits.
			return l_iOpakovaniSmazani.ToString() + "#" + l_iZpracovanoSouboru.ToString() + "#" + l_Succeed + "#";

		}

		/// <summary>
		/// Vyhleda seznam souboru, ktere jsou oznaceny ke smazani
		/// </summary>
		/// <param name="newTransaction">Bool</param>
		/// <returns>DataTable</returns>
		public DataTable SeznamSouboruKeSmazani(bool newTransaction)
		{
			// Fills a new table with the ixs_ulo of every wflsulo row whose typ_duv_del is 25.
			DataTable tableToFill = new DataTable("SeznamSouboruKeSmazani");

			string cmd1 = "SELECT ixs_ulo FROM vas.wflsulo WHERE typ_duv_del=25";

			try
			{
				// With newTransaction the method opens its own context and always disconnects in
				// finally; otherwise it uses the caller's connection.
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Database.SQL.FillDataTable(tableToFill, cmd1);

			}
			catch (Exception ex)
			{
				m_Log.WriteLn("Chyba - načítání SeznamSouboruKeSmazani: " + ex.Message);
				// Load failures are logged and wrapped in a GException that keeps the original as
				// inner exception.
				throw new GException(23100006, 23100003, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return tableToFill;
		}

		#endregion
	}
}
