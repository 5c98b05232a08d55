using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Mail;
using Telvovio.Security.Service;
using Telvovio.Support.SignVerify;
using System.Collections.Generic;
using Telvovio.Wfl.Interface;
using System.IO;
using System.Reflection;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Telvovio.Wfl.Server
{
	public class GRakOvereni : GWflCommon, ELDENIAServerGenerator482, IGRakOvereni, IGAppLogic
	{
		#region Public Methods

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300079, 25350054, typeof(GException))]
		bool IGRakOvereni.OverPriznakPodpisuACasovehoRazitka(GString ixbVstup, GString ixsUlo, GString ixsCer, GString thumbPrint, GInt16 typSgnOcekavan, out GInt16 typSgnAktualni)
		{
			return OverPriznakPodpisuACasovehoRazitka(ixbVstup, ixsUlo, ixsCer, thumbPrint, typSgnOcekavan, out typSgnAktualni, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300079, 25350054, typeof(GException))]
		public bool OverPriznakPodpisuACasovehoRazitka(GString ixbVstup, GString ixsUlo, GString ixsCer, GString thumbPrint, GInt16 typSgnOcekavan, out GInt16 typSgnAktualni, bool newTransaction=false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return
					Trans_OverPriznakPodpisuACasovehoRazitka(ixbVstup, ixsUlo, ixsCer, thumbPrint, typSgnOcekavan, out typSgnAktualni);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(25300079, 25350054, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region Private Methods

		private GString m_oIxbVstup = new GString((ushort)12);

		public GRakOvereni()
		{
		}

		[GTransactionException(25300079, 25350054, typeof(GException))]
		private bool Trans_OverPriznakPodpisuACasovehoRazitka(GString ixbVstup, GString ixsUlo, GString ixsCer, GString thumbPrint, GInt16 typSgnOcekavan, out GInt16 typSgnAktualni)
		{
			//Zkontroluje, že jsou vyplněny všechny povinné paramery
			if (ixbVstup == null || ixbVstup.IsNullOrEmpty)
				throw new GArgumentNullException(25300080, MethodBase.GetCurrentMethod().GetParameters().ToArray()[0].Name);
			if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
				throw new GArgumentNullException(25300084, MethodBase.GetCurrentMethod().GetParameters().ToArray()[1].Name);
			if (thumbPrint == null || thumbPrint.IsNullOrEmpty)
				throw new GArgumentNullException(25300087, MethodBase.GetCurrentMethod().GetParameters().ToArray()[3].Name);
			if (typSgnOcekavan == null || typSgnOcekavan.IsNull)
				throw new GArgumentNullException(25300081, MethodBase.GetCurrentMethod().GetParameters().ToArray()[4].Name);

			Log.Debug("Kontrola příznaků elektronického dokumentu: {0} - START", ixbVstup.Value);
			Log.Debug("IxsUlo dokumentu: {0}", ixsUlo.Value);
			Log.Debug("ThumbPrint certifikátu: {0}", thumbPrint.Value);
			Log.Debug("Kontrola příznaků elektronického dokumentu - očekáváno: {0}", typSgnOcekavan.Value);

			GString thumbprintIca = GString.Null;
			GString thumbPrintTemp = ixsCer; // zde si uložím thumbPrint, pokud nebude zadáno ixsCer, tak se použije při druhém průchodu
			bool thumbprintBylICA = false; // pokud je dokument podepsán vzdáleným pečetěním ICA, nemusí souhlasit certifikát podepsaného dokumentu s certifikátem nastaveným v Adm - řízení správy certifikátů, proto v daném případě se používá odlišný thumbprint a to z parametru ICA otisk

			//pokud není zadán ixs_cer, pak se dohledá podle thumbprintu
			if (ixsCer.IsNullOrEmpty)
			{
				Log.Debug("ixsCer není zadán - vyhledá se podle thumbPrint: {0}", thumbPrint);
				if (thumbPrint.Value.Contains("{ICARS}"))
				{
					Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] thumbprint je ICA - certifikát podepsaného dokumentu se nemusí shodovat s vybraným certifikátem v nastavení: ");
					thumbprintBylICA = true;
				}

				// pro eid ds se ořízne thumbprint od znaku }
				int iPosledniSlozZlomZavorky = thumbPrint.Value.LastIndexOf("}");
				if (iPosledniSlozZlomZavorky >= 0)
				{
					thumbPrint = thumbPrint.Value.Substring(iPosledniSlozZlomZavorky + 1, thumbPrint.Value.Length - (iPosledniSlozZlomZavorky + 1));
				}

				ixsCer = new GWflscer().NajdiCertifikat((string)thumbPrint, false);
				if (ixsCer.IsNullOrEmpty)
					throw new GTypSgnException(25300085, 25350056, Assembly.GetExecutingAssembly());
				Log.Debug("Vyhledaný ixsCer podle thumbprint: {0}", ixsCer);
			}
			else
			{
				Log.Debug("ixsCer je zadán: {0}", ixsCer);
			}

			bool jeNalezenDokument = false;
			typSgnAktualni = new GInt16(0);
			jeNalezenDokument = NajdiDokument(ixbVstup, ixsUlo, ixsCer, typSgnOcekavan, out typSgnAktualni);

			if (jeNalezenDokument == false && thumbprintBylICA == true)
			{
				// jedná se patrně o skutečný otisk ICA podepisují otiskem jiným - pro tento případ v parametru je uveden skutečný otisk, který ICA používá a díky kterému se dán certifiká i dohledat a tak zjistit tso ICA
				Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] Nepodařilo se napoprvé dohledat dokument a otisk je ICA - proto se použije náhradní řešení - pomocí nastaveného skutečného otisku.");

				// podle parametru dohledám skutečný otisk ICA
				thumbprintIca = new GString(Configuration.GetDatabaseParameter("gin_rak_icatmb", "").ToUpper());
				if (!thumbprintIca.IsNullOrEmpty)
				{
					Log.Debug("V parametru gin_rak_icatmb je nastavený skutečný otisk, který je údajně použit v podepsaných PDF dokumentech vzdáleným pečetěním ICA: {0}", thumbprintIca);
					thumbPrintTemp = new GWflscer().NajdiCertifikat((string)thumbprintIca, false);
					if (!thumbPrintTemp.IsNullOrEmpty)
					{
						Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] Provedu vyhledání podle IxsCer nalezeného v databázi.");
						jeNalezenDokument = NajdiDokument(ixbVstup, ixsUlo, thumbPrintTemp, typSgnOcekavan, out typSgnAktualni);
						if (jeNalezenDokument)
						{
							Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] Dokument byl nalezen podle náhradního otisku ICA uvedeného v DB parametru.");
						}
						else
						{
							Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] Dokument nebyl nalezen ani podle náhradního otisku ICA uvedeného v DB parametru!!!!");
						}
					}
					else
					{
						Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] V databázi nebyl nalezen certifikát ICA CERT, jehož otisk je uveden v parametru.");
					}
				}
				else
				{
					Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] V parametru gin_rak_icatmb není nastavený skutečný otisk, který je aktuálně obsažen v podepsaných PDF dokumentech vzdáleným pečetěním ICA.");
				}
			}

			Log.Debug("[Trans_OverPriznakPodpisuACasovehoRazitka] Kontrola příznaků elektronického dokumentu - END.");

			return jeNalezenDokument;
		}

		private bool NajdiDokument(GString ixbVstup, GString ixsUlo, GString ixsCer, GInt16 typSgnOcekavan, out GInt16 typSgnAktualni)
		{
			bool jeNalezenDokument = false;
			typSgnAktualni = new GInt16(0);

			if (!Database.SQL.SelectImmediate("SELECT wflvixb.typ_sgn FROM vas.wflvixb wflvixb WHERE wflvixb.ixb_orig = ? AND wflvixb.ixb_elp = ? AND wflvixb.ixs_cer = ? AND wflvixb.ixs_ulo_orig = ?", new IGDbType[] { ixbVstup, ixbVstup, ixsCer, ixsUlo }, new IGDbType[] { typSgnAktualni }))
			{
				Log.Debug("[NajdiDokument] Nepodařilo se najít zadaný dokument.");
				typSgnAktualni = new GInt16(-1);
				return jeNalezenDokument;
			}

			Log.Debug("Dokument má příznak typ_sgn: {0}", typSgnAktualni.Value);

			if (typSgnAktualni.Value != typSgnOcekavan.Value)
			{
				Log.Debug("[NajdiDokument] DOKUMENT NEMÁ PŘEDEPSANÝ PŘÍZNAK VNITŘNÍHO PODPISU A ČASOVÉHO RAZÍTKA.");
				return jeNalezenDokument;
			}

			Log.Debug("[NajdiDokument] Dokument má předepsaný příznak typu podpisu a časového razítka.");
			jeNalezenDokument = true;
			return jeNalezenDokument;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300083, 25350055, typeof(GException))]
		void IGRakOvereni.TestPriznakuPodpisuACasovehoRazitka(GString ixb, GString ixsUlo, GString ixsCer, GString thumbPrint)
		{
			TestPriznakuPodpisuACasovehoRazitka(ixb, ixsUlo, ixsCer, thumbPrint, true);
		}


		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300083, 25350055, typeof(GException))]
		public void TestPriznakuPodpisuACasovehoRazitka(GString ixb, GString ixsUlo, GString ixsCer, GString thumbPrint, bool newTransaction=false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				Trans_TestPriznakuPodpisuACasovehoRazitka(ixb, ixsUlo, ixsCer, thumbPrint);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(25300083, 25350055, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[GTransactionException(25300083, 25350055, typeof(GException))]
		private void Trans_TestPriznakuPodpisuACasovehoRazitka(GString ixb, GString ixsUlo, GString ixsCer, GString thumbPrint)
		{
			GInt16 typSgnAktualni;
			if (!OverPriznakPodpisuACasovehoRazitka(ixb, ixsUlo, ixsCer, thumbPrint, new GInt16(4), out typSgnAktualni, false))
			{
				Log.Debug("[Trans_TestPriznakuPodpisuACasovehoRazitka] Výsledek operace pravděpodobně není správně podepsán nebo opatřen časovým razítkem a nelze dále pokračovat ve zpracování.");
				throw new GTypSgnException(25300082, 25350053, Assembly.GetExecutingAssembly());
			}
		}

		private IGWflOverInfo VerifySignaturesOfFile(GWflSignVerifyConfig config, out string chyba)
		{
			Log.Debug("[VerifySignaturesOfFile] Volání metody WflSecurity VerifySignaturesOfFile a obsloužení výjimek - START.");
			IGWflOverInfo result = null;
			chyba = "";

			try
			{
				result = new GWflSecurity().VerifySignaturesOfFile(config);

				// Ověření zda je datbáze připojena - pokud ne je potřeba se znova připojit
				if (!this.Database.Connected)
					ReinitServerContext();
			}

			catch (GException ex)
			{
				if (ex.Message.Contains("Chyba při otevírání PDF dokumentu"))
				{
					Log.Debug("[VerifySignaturesOfFile] Výjimka 1.");
					chyba = "Nepodařilo se zjistit/ověřit elektronické podpisy dokumentu (dokument je pravděpodobně poškozen).";
				}
				else if (ex.LongMessage.Contains("Při ověřování souboru došlo k chybě"))
				{
					Log.Debug("[VerifySignaturesOfFile] Výjimka 2.");
					chyba = "Nepodařilo se zjistit/ověřit elektronické podpisy dokumentu.";
				}
				else if (ex.LongMessage.Contains("Při ověřování"))
				{
					Log.Debug("[VerifySignaturesOfFile] Výjimka 3.");
					chyba = "Nepodařilo se zjistit/ověřit elektronické podpisy dokumentu.";
				}
				else
				{
					Log.Debug("[VerifySignaturesOfFile] Ostatní výjimky při ověřování.");
					throw ex;
				}
			}

			Log.Debug("[VerifySignaturesOfFile] Volání metody WflSecurity VerifySignaturesOfFile a obsloužení výjimek - END.");
			return result;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300066, 25350047, typeof(GException))]
		string IGRakOvereni.OverPodpisATsaPDF2(string pdfFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			return OverPodpisATsaPDF2(pdfFile, detailAutKonverze, out jePodpis, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482","524.30.0.0")]
		[GTransactionException(25300066, 25350047, typeof(GException))]
		public string OverPodpisATsaPDF2(string pdfFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis, bool newTransaction=false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var __result = Trans_Commit_OverPodpisATsaPDF2(pdfFile, detailAutKonverze, out jePodpis);
				if (newTransaction)
					Commit();
				return __result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();
				throw new GException(25300066, 25350047, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public string OverPodpisATsa(string fullPathFileName, GString ixbVstup, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			string l_sTextOvereniEML = "";
			string l_sTextOvereniATsaExtSob = "";

			bool l_bJePodpisInterni = false;
			bool l_bJePodpisinterniATsaExt = false;

			jePodpis = false;

			Log.Debug("[OverPodpisATsa] Ověření podpisů a časového razítka - start ");

			if (fullPathFileName.ToUpper().Substring(fullPathFileName.Trim().Length - 3, 3) == "PDF")
			{
				Log.Debug("[OverPodpisATsa] Volání ověření PDF ...");

				l_sTextOvereniEML = OverPodpisATsaPDF2(fullPathFileName, detailAutKonverze, out l_bJePodpisInterni, false);
			}
			else if (fullPathFileName.ToUpper().Substring(fullPathFileName.Trim().Length - 3, 3) == "EML")
			{
				Log.Debug("[OverPodpisATsa] Volání ověření EML ...");
				l_sTextOvereniEML = OverPodpisEml(fullPathFileName, detailAutKonverze, out l_bJePodpisInterni);
				if (l_bJePodpisInterni == false)
				{
					l_sTextOvereniEML = "Vstupující dokument nebyl podepsán nebo údaje o podpisu nejsou dostupné.";
				}
			}

			Log.Debug("[OverPodpisATsa] Volání ověření Externích podpisů a časových razítek ...");
			if (!ixbVstup.IsNullOrEmpty)
			{
				bool jeVstupysnpatrenCasRazitkem;
				l_sTextOvereniATsaExtSob = OverPodpisATsaExtSoub(fullPathFileName, ixbVstup, detailAutKonverze, l_bJePodpisInterni == false, out l_bJePodpisinterniATsaExt, out jeVstupysnpatrenCasRazitkem);
			}

			jePodpis = l_bJePodpisInterni || l_bJePodpisinterniATsaExt;

			string l_sTextOvereni = l_sTextOvereniEML + (l_sTextOvereniEML.Equals(String.Empty) ? l_sTextOvereniATsaExtSob : "\\n\\n" + l_sTextOvereniATsaExtSob);

			Log.Debug("[OverPodpisATsa] Ověření podpisů a časového razítka - konec ");

			return l_sTextOvereni;
		}

		public string OverPodpisATsaExtSoub(string fullPathFileName, GString ixbVstup, GDetailAutKonverze detailAutKonverze, bool nastavitDoDetailu, out bool jePodpis, out bool jeCasoveRazitko)
		{
			Boolean l_bAdded = false;
			string l_sOvereniExterni = "";

			jePodpis = false;
			jeCasoveRazitko = false;

			Log.Debug("[OverPodpisATsaExtSoub] Ověření externích podpisů a časových razítek - start.");

			GWflSecurity l_oWflSecurity = new GWflSecurity();
			X509RevocationFlag l_eRevocationFlag = l_oWflSecurity.GetRevocationFlag();
			X509RevocationMode l_iRevocationMode = l_oWflSecurity.GetRevocationMode();


			Log.Debug("[OverPodpisATsaExtSoub] Zjištění externích podpisů a razítek.");
			IGWflOverInfo l_oOverInfoPole;
			string chyba;
			GInt32 l_iVerzeVstupu = new GWflEle().GetVerzeDleIxsUlo(ixbVstup, detailAutKonverze.DetailAutKonverze.ixs_ulo, false);
			GWflSignVerifyConfig gWflSignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb);
			gWflSignVerifyConfig.Verze = l_iVerzeVstupu;
			l_oOverInfoPole = VerifySignaturesOfFile(gWflSignVerifyConfig, out chyba);

			if (l_oOverInfoPole != null && l_oOverInfoPole.Signatures != null && l_oOverInfoPole.Signatures.Count > 0)
			{
				Log.Debug("Počet podpisů: {0}", l_oOverInfoPole.Signatures.Count);

				for (int i = l_oOverInfoPole.Signatures.Count - 1; i >= 0; i--)
				{
					if (l_oOverInfoPole.Signatures[i].Typ_Sgn == new GInt16(1))
					{
						Log.Debug("[OverPodpisATsaExtSoub] Nalezen podpisový certifikát");
						Log.Debug("[OverPodpisATsaExtSoub] Volání HlavniTextOvereniExternihoPodpisu.");
						if (!l_sOvereniExterni.Equals(String.Empty))
							l_sOvereniExterni += "\\n\\n";
						l_sOvereniExterni += HlavniTextOvereniExternihoPodpisu(l_oOverInfoPole.Signatures[i], detailAutKonverze, nastavitDoDetailu, out jePodpis);
					}
					else if (l_oOverInfoPole.Signatures[i].Typ_Sgn == new GInt16(3))
					{
						Log.Debug("[OverPodpisATsaExtSoub] Nalezen certifikát pro časové razítko.");
						Log.Debug("[OverPodpisATsaExtSoub] Volání TextOvereniExternihoTsa.");
						if (!l_sOvereniExterni.Equals(String.Empty))
							l_sOvereniExterni += "\\n\\n";
						l_sOvereniExterni += TextOvereniExternihoTsa(l_oOverInfoPole.Signatures[i], ref detailAutKonverze, !l_bAdded, out jeCasoveRazitko);
					}
					else
					{
						Log.Debug("Nalezen nepodporovaný typ certifikátu:{0}", l_oOverInfoPole.Signatures[i].Typ_Sgn);
					}
				}

			}
			else if (chyba.Equals(string.Empty))
			{
				Log.Debug("[OverPodpisATsaExtSoub] Nebyly zjištěny podpisy.");
				if (l_oOverInfoPole == null)
				{
					Log.Debug("[OverPodpisATsaExtSoub] l_oOverInfoPole NULL.");
				}
				else if (l_oOverInfoPole.Signatures == null)
				{
					Log.Debug("[OverPodpisATsaExtSoub] l_oOverInfoPole.Signatures NULL.");
				}
				else if (l_oOverInfoPole.Signatures.Count == 0)
				{
					Log.Debug("[OverPodpisATsaExtSoub] l_oOverInfoPole.Signatures.Count=0.");
				}
			}
			else // došlo k chybě ostatní chyby se zde ošetřují
			{
				l_sOvereniExterni = chyba;
			}

			Log.Debug("TextOvereni: {0}", l_sOvereniExterni);

			Log.Debug("[OverPodpisATsaExtSoub] Ověření externích podpisů a časových razítek - END.");

			if (!detailAutKonverze.TextOvereniVstupu.Equals(String.Empty))
				detailAutKonverze.TextOvereniVstupu += "\\n\\n";

			detailAutKonverze.TextOvereniVstupu += l_sOvereniExterni;

			return l_sOvereniExterni;
		}

		protected string HlavniTextOvereniExternihoPodpisu(GWflOverInfoItem wflOverInfoItem, GDetailAutKonverze detailAutKonverze, bool nastavitDoDetailu, out bool jePodpis)
		{
			string textOvereniPodpisu = "";
			string textOvereniChybaPodpisu = " nebyl připojen soubor s elektronickým podpisem nebo údaje o podpisu nejsou dostupné.";
			DateTime casOvereni = GetServerDateTime();
			jePodpis = false;
			string textKVstupySouboru = "Ke vstupujícímu dokumentu";

			string textOvereniCertifikatu = "";
			string textOvereniRazitka = "";
			GRakOvereni.TypPodpisuDleeIDAS typPodpisuDleeIDAS = GRakOvereni.TypPodpisuDleeIDAS.Neuvedeno;
			string vydavatelPodpisovehoCertifikatu = "";
			string vydavatelCasovehoRIND = "";

			bool pouzitoDocasneOvereni = false;

			if (wflOverInfoItem.IsSigned == true)
			{
				Log.Debug("[HlavniTextOvereniExternihoPodpisu] Podpisy s certifikáty nalezeny - Složení textů ověřování - je podepsán.");
				if (nastavitDoDetailu)
					detailAutKonverze.DetailAutKonverze.s_el_sign = new GInt16(1);
				jePodpis = true;

				if (wflOverInfoItem.Certificate != null)
				{
					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Podpisy s certifikáty nalezeny - Složení textů ověřování - obsahuje certifikát.");
					typPodpisuDleeIDAS = GetTypPodpisuDleeIDAS(wflOverInfoItem);
					if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
					{
						if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.s_el_zn = new GInt16(1);
					}
					else
					{
						if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.s_el_sign = new GInt16(1);
					}


					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.SerialNumber?");
					string serialNumber = "";
					if (wflOverInfoItem.Certificate.SerialNumber != null)
					{
						serialNumber = (string)new GString(wflOverInfoItem.Certificate.SerialNumber);
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.cis_cert_zn = (GString)serialNumber;
						}
						else if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.cis_cert_sign = (GString)serialNumber;
					}


					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.Issuer?");
					if (wflOverInfoItem.Certificate.Issuer != null)
					{
						vydavatelPodpisovehoCertifikatu = wflOverInfoItem.Certificate.Issuer;
					}
					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.IssuerOrganisation?");
					if (wflOverInfoItem.Certificate.IssuerOrganization != null)
					{
						vydavatelPodpisovehoCertifikatu = vydavatelPodpisovehoCertifikatu + ", " + wflOverInfoItem.Certificate.IssuerOrganization;
					}

					if (nastavitDoDetailu)
						detailAutKonverze.DetailAutKonverze.vydavatel_cert = new GString(vydavatelPodpisovehoCertifikatu);

					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Volání TextOvereniCertifikatuPodpisu.");
					textOvereniCertifikatu = this.TextOvereniCertifikatuPodpisuATsa(wflOverInfoItem, typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

					string textJestliJeKvalifikovanyCertifikat = "nekvalifikovaným ";
					if (wflOverInfoItem.AuthorityTrustedByEuTsl.HasValue)
						if (wflOverInfoItem.AuthorityTrustedByEuTsl.GetValueOrDefault())
							textJestliJeKvalifikovanyCertifikat = "kvalifikovaným ";

					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.QualifiedCertificate?");
					if (wflOverInfoItem.Certificate.HasQualifiedCertificateFlag == true)
					{
						Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.QualifiedCertificate");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							textKVstupySouboru += " byl připojen soubor s elektronickou značkou založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické značky byla ověřena dne {0}. \\n\\n"
							+ "{1}. Údaje o elektronické značce: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet)
						{
							textKVstupySouboru += " byl připojen soubor s kvalifikovanou elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}. \\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
						{
							textKVstupySouboru += " byl připojen soubor s elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}. \\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis)
						{
							textKVstupySouboru += " byl připojen soubor s kvalifikovaným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost kvalifikovaného elektronického podpisu byla ověřena dne {0}. \\n\\n"
							+ "{1}. Údaje o kvalifikovaném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis)
						{
							textKVstupySouboru += " byl připojen soubor se zaručeným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost zaručeného elektronického podpisu byla ověřena dne {0}. \\n\\n"
							+ "{1}. Údaje o zaručeném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
						}
					}
					else
					{
						Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.NotQualifiedCertificate");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
							textKVstupySouboru += " byl připojen soubor s elektronickou značkou nezaloženou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické značky byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické značce: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
							textKVstupySouboru += " byl připojen soubor s elektronickou pečetí nezaloženou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické pečetě byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické pečeti: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						else
							textKVstupySouboru += " byl připojen soubor s nezaručeným elektronickým podpisem nezaloženým na kvalifikovaném certifikátu kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronickém podpisu: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
					}


					Log.Debug("[HlavniTextOvereniExternihoPodpisu] SignDate?");
					if (wflOverInfoItem.SignDate.HasValue)
					{
						if (nastavitDoDetailu)
							detailAutKonverze.CasElPodpisuVstupu = (GDateTime)wflOverInfoItem.SignDate;
					}

					// Vylepšení textů na titulnách ve výpisu de-konverze pro všechny typy podpisu
					string jmenoPrijmeniElPodpisuVstupu = "";
					if (nastavitDoDetailu)
					{
						jmenoPrijmeniElPodpisuVstupu = (string)new GString(wflOverInfoItem.Certificate.Subject + (wflOverInfoItem.Certificate.Organization != "" ? ", " + wflOverInfoItem.Certificate.Organization : ""));
						detailAutKonverze.JmenoPrijmeniElPodpisuVstupu = (GString)jmenoPrijmeniElPodpisuVstupu;
					}

					textKVstupySouboru = string.Format(textKVstupySouboru, casOvereni.ToString(), textOvereniCertifikatu, serialNumber, vydavatelPodpisovehoCertifikatu, jmenoPrijmeniElPodpisuVstupu);

					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Child?");
					if (wflOverInfoItem.Child != null
						&& wflOverInfoItem.Child.Count >= 1
						&& wflOverInfoItem.Child[0] != null)
					{
						Log.Debug("wflOverInfoItem.Child.Count: {0}", wflOverInfoItem.Child.Count);
						// Mám připojené razítko
						Log.Debug("[HlavniTextOvereniExternihoPodpisu] JeCasoveRazitkoInterni.");
						GDateTime l_dCasElRaz = new GDateTime();
						if (wflOverInfoItem.Child[0].TypOvereni == ElpCasRazitkoEnum.CasoveRazitko || wflOverInfoItem.Child[0].TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko)
						{
							Log.Debug("[HlavniTextOvereniExternihoPodpisu] Jedna se o razitko");
							l_dCasElRaz = (GDateTime)wflOverInfoItem.Child[0].SignDate;

							Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.SerialNumber?");
							string casRaziSerialNumber = "";
							if (wflOverInfoItem.Child[0].Certificate.SerialNumber != null)
							{
								casRaziSerialNumber = (string)new GString(wflOverInfoItem.Child[0].Certificate.SerialNumber); // může mít alfanum
								if (nastavitDoDetailu)
									detailAutKonverze.DetailAutKonverze.cislo_raz = (GString)casRaziSerialNumber;
							}

							Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.Issuer?");
							if (wflOverInfoItem.Child[0].Certificate.Issuer != null)
							{
								vydavatelCasovehoRIND = wflOverInfoItem.Child[0].Certificate.Issuer;
							}
							Log.Debug("[HlavniTextOvereniExternihoPodpisu] Certifikat.IssuerOrganisation?");
							if (wflOverInfoItem.Certificate.IssuerOrganization != null)
							{
								vydavatelCasovehoRIND = vydavatelCasovehoRIND + ", " + wflOverInfoItem.Child[0].Certificate.IssuerOrganization;
							}

							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.vydavatel_raz = new GString(vydavatelCasovehoRIND);

							Log.Debug("[HlavniTextOvereniExternihoPodpisu] Volání TextOvereniCertifikatuCasovehoRazitka.");
							textOvereniRazitka = this.TextOvereniCertifikatuCasovehoRazitka(wflOverInfoItem.Child[0], typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

							textOvereniRazitka = string.Format(textOvereniRazitka, casOvereni.ToString(), l_dCasElRaz.ToString("dd.MM.yyyy H:mm:ss"), casRaziSerialNumber, vydavatelCasovehoRIND);
						}
						else
						{
							Log.Debug("[HlavniTextOvereniExternihoPodpisu] TypOvereni externího podpisu není časové razítko ani samostatné časové razítko");
						}
					}
					else
					{
						Log.Debug("[HlavniTextOvereniExternihoPodpisu] Child == null nebo Child.Count < 1 nebo Child[0] == null");
					}
					textKVstupySouboru = string.Format(textKVstupySouboru, "");
				}
				else
				{
					Log.Debug("[HlavniTextOvereniExternihoPodpisu] Podpisy s certifikáty nalezeny - Složení textů ověřování - neobsahuje certifikát.");
					textOvereniPodpisu += "Nepodařilo se získat informace o certifikátu.\\n\\n";
					textKVstupySouboru += textOvereniChybaPodpisu;
				}

				Log.Debug("Podpisy s certifikáty nalezeny - Složení textů ověřování - status: {0}", wflOverInfoItem.Status);
				textOvereniPodpisu += wflOverInfoItem.Status;
			}
			else
			{
				Log.Debug("[HlavniTextOvereniExternihoPodpisu] Podpisy s certifikáty nalezeny - Složení textů ověřování - není podepsán.");
				textKVstupySouboru += textOvereniChybaPodpisu;
			}

			Log.Debug("[HlavniTextOvereniExternihoPodpisu] Podpisy s certifikáty nalezeny - Složení textů ověřování - END.");
			return textKVstupySouboru + textOvereniRazitka;
		}

		public string TextOvereniExternihoTsa(GWflOverInfoItem overInfoItem, ref GDetailAutKonverze detailAutKonverze, bool nastavitDoDetailu, out bool jeCasoveRazitko)
		{
			string result = "";
			string textOvereni = "";
			DateTime casOvereni = GetServerDateTime();
			string textVstupySnpatrenCasoveRazitko = " Vstupující dokument nebyl doplněn časovým razítkem nebo údaje o časovém razítku nejsou dostupné.";
			jeCasoveRazitko = false;

			Log.Debug("[TextOvereniExternihoTsa] TextOvereniExternihoTsa - START.");

			if (overInfoItem != null)
			{
				if (overInfoItem.IsSigned)
				{
					if (overInfoItem.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko
						|| overInfoItem.TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko)
					{
						Log.Debug("[TextOvereniExternihoTsa] Jedná se o razítko.");
						jeCasoveRazitko = true;

						if (overInfoItem.Certificate != null)
						{
							Log.Debug("[TextOvereniExternihoTsa] Je k dispozici certifikát časového razítka.");
							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.s_el_zn = new GInt16(1);

							Log.Debug("[TextOvereniExternihoTsa] SerialNumber.");
							if (overInfoItem.Certificate.SerialNumber != null)
							{
								if (nastavitDoDetailu)
									detailAutKonverze.DetailAutKonverze.cislo_raz = new GString(overInfoItem.Certificate.SerialNumber);
							}
							Log.Debug("[TextOvereniExternihoTsa] SigDate.");
							if (overInfoItem.SignDate.HasValue)
							{
								if (nastavitDoDetailu)
									detailAutKonverze.DetailAutKonverze.dat_kv_raz = new GDateTime(overInfoItem.SignDate);
							}

							string issuerCasovehoRaznika = "";
							Log.Debug("[TextOvereniExternihoTsa] Issuer.");
							if (overInfoItem.Certificate.Issuer != null)
							{
								issuerCasovehoRaznika = overInfoItem.Certificate.Issuer;
							}
							Log.Debug("[TextOvereniExternihoTsa] IssuerOrganisation.");
							if (overInfoItem.Certificate.IssuerOrganization != null)
							{
								issuerCasovehoRaznika = issuerCasovehoRaznika + ", " + overInfoItem.Certificate.IssuerOrganization;
							}

							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.vydavatel_raz = new GString(issuerCasovehoRaznika);

							Log.Debug("[TextOvereniExternihoTsa] Volání - TextOvereniCertifikatuExternihoCasovehoRazitka.");
							bool pouzitoDocasneOvereni;
							textOvereni = this.TextOvereniCertifikatuExternihoCasovehoRazitka(overInfoItem, out pouzitoDocasneOvereni);

							string textDataCasRazitka = casOvereni.ToString("dd.MM.yyyy H:mm:ss");
							string textCasFormat = new GDateTime(overInfoItem.SignDate).Value.ToString("dd.MM.yyyy H:mm:ss");
							textOvereni = string.Format(textOvereni, textDataCasRazitka, textCasFormat, overInfoItem.Certificate.SerialNumber, issuerCasovehoRaznika);
						}

						else
						{
							Log.Debug("[TextOvereniExternihoTsa] Není k dispozici certifikát časového razítka.");
							textOvereni += textVstupySnpatrenCasoveRazitko;
						}
					}
					else
					{
						Log.Debug("[TextOvereniExternihoTsa] TypOvereni není časové razítko ani samostatné časové razítko");
						textOvereni += textVstupySnpatrenCasoveRazitko;
					}

				}
				else
				{
					Log.Debug("[TextOvereniExternihoTsa] Neobsahuje časové razítko.");
					textOvereni += textVstupySnpatrenCasoveRazitko;
				}
			}
			else
			{
				Log.Debug("[TextOvereniExternihoTsa] overInfoItem - není nastaveno.");
				textOvereni += textVstupySnpatrenCasoveRazitko;
			}

			result = textOvereni;
			Log.Debug("l_sTextOvereni: {0}", result);

			Log.Debug("[TextOvereniExternihoTsa] TextOvereniExternihoTsa - END.");

			return result;
		}
		#endregion

		#region Temp

		[GTransactionException(25300066, 25350047, typeof(GException))]
		private string Trans_Commit_OverPodpisATsaPDF2(string pdfFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			string l_sTextOvereni = "";
			string l_sError = "";
			GDateTime casOvereni = GetServerDateTime();
			jePodpis = false;

			List<GWflOverInfoItem> l_oOverInfoArray = new List<GWflOverInfoItem>();

			GWflSecurity l_oWflSecurity = new GWflSecurity();
			X509RevocationFlag l_eRevocationFlag = l_oWflSecurity.GetRevocationFlag();
			X509RevocationMode l_iRevocationMode = l_oWflSecurity.GetRevocationMode();

			if (!detailAutKonverze.DetailAutKonverze.ixb.IsNullOrEmpty
			   && !detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
			{
				GInt32 l_iVerzeVstupu = new GInt32(0);
				l_iVerzeVstupu = new GWflEle().GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo, false);
				GWflSignVerifyConfig gWflSignVerifyConfig2 = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb);
				gWflSignVerifyConfig2.Verze = l_iVerzeVstupu;
				IGWflOverInfo l_oOverInfoPole = VerifySignaturesOfFile(gWflSignVerifyConfig2, out l_sError);


				if (l_oOverInfoPole != null && l_oOverInfoPole.Signatures != null && l_oOverInfoPole.Signatures.Count > 0)
				{
					l_oOverInfoArray = l_oOverInfoPole.Signatures;
				}
			}
			else
			{
				using (FileStream sourceFile = File.Open(pdfFile, FileMode.Open, FileAccess.Read))
				{
					IGWflOverInfo l_oOverInfoPole = VerifySignaturesOfFile(new GWflSignVerifyConfig(GIOSupport.StreamToBytes(sourceFile), Path.GetFileName(pdfFile)), out l_sError);
					if (l_oOverInfoPole != null && l_oOverInfoPole.Signatures != null && l_oOverInfoPole.Signatures.Count > 0)
					{
						l_oOverInfoArray = l_oOverInfoPole.Signatures;
					}

					sourceFile.Close();
				}
			}

			bool l_bEnvelopeExtensions = true;

			if ((l_oOverInfoArray != null) && (l_oOverInfoArray.Count > 0))
			{
				for (int ii = l_oOverInfoArray.Count - 1; ii >= 0; ii--)
				{
					l_bEnvelopeExtensions = (ii == 0);

					if (l_sTextOvereni != "")
						l_sTextOvereni += "\\n\\n";
					bool l_bPlatnyPodpis = false;
					l_sTextOvereni += HlavniTextOvereniPodpisuPdf(l_oOverInfoArray[ii], detailAutKonverze, l_bEnvelopeExtensions, out l_bPlatnyPodpis);

					if (l_bEnvelopeExtensions)
					{
						jePodpis = l_bPlatnyPodpis;
					}
				}
			}
			else
			{
				if (l_sError.Equals(String.Empty))
				{
					Log.Debug("[Trans_Commit_OverPodpisATsaPDF2] Nebyly zjištěny podpisy.");
					l_sTextOvereni = "Nepodařilo se získat informace o podpisu.";
				}
				else
				{
					l_sTextOvereni = l_sError;
				}
			}

			detailAutKonverze.TextOvereniVstupu = l_sTextOvereni;

			return l_sTextOvereni;
		}


		/// <summary>
		/// Získá text pro ověření podpisů PDF dokumentu
		/// </summary>
		/// <param name="wflOverInfoItem"></param>
		/// <param name="detailAutKonverze"></param>
		/// <param name="nastavitDoDetailu"></param>
		/// <param name="jePodpis"></param>
		/// <returns></returns>
		protected string HlavniTextOvereniPodpisuPdf(GWflOverInfoItem wflOverInfoItem, GDetailAutKonverze detailAutKonverze, bool nastavitDoDetailu, out bool jePodpis)
		{
			Log.Debug("[HlavniTextOvereniPodpisuPdf] HlavniTextOvereniPodpisuPdf - START.");
			string l_sVysledekOvereniPodpisu = "";
			jePodpis = false;
			DateTime casOvereni = GetServerDateTime();
			bool pouzitoDocasneOvereni = false;
			string textOvereniCertifikatu = "";
			string textOvereniRazitka = "";
			GRakOvereni.TypPodpisuDleeIDAS typPodpisuDleeIDAS = GRakOvereni.TypPodpisuDleeIDAS.Neuvedeno;
			string vydavatelPodpisovehoCertifikatu = "";
			string vydavatelCasovehoRIND = "";
			string textKVstupySouboru = "Vstupující dokument";
			if (detailAutKonverze.DetailAutKonverze.typ_ak == new GInt16(20))
			{
				textKVstupySouboru += " obsažený v datové zprávě";
			}

			if (nastavitDoDetailu)
				detailAutKonverze.DetailAutKonverze.s_el_sign = wflOverInfoItem.IsSigned ? new GInt16(1) : new GInt16(0);

			Log.Debug("[HlavniTextOvereniPodpisuPdf] IsSigned?");
			if (wflOverInfoItem.IsSigned == true && wflOverInfoItem.Typ_Sgn != new GInt16(0)
				 && wflOverInfoItem.Typ_Sgn != new GInt16(1)
				 && wflOverInfoItem.Typ_Sgn != new GInt16(3)
			   )
			{
				Log.Debug("[HlavniTextOvereniPodpisuPdf] IsSigned = true");
				jePodpis = true;

				Log.Debug("[HlavniTextOvereniPodpisuPdf] Certifikat=null?");
				if (wflOverInfoItem.Certificate != null)
				{
					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certifikat is not null");
					typPodpisuDleeIDAS = GetTypPodpisuDleeIDAS(wflOverInfoItem);

					if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
					{
						if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.s_el_zn = new GInt16(1);
					}
					else
					{
						if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.s_el_sign = new GInt16(1);
					}

					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.SerialNumber?");
					if (wflOverInfoItem.Certificate.SerialNumber != null)
					{
						Log.Debug("Certificate.SerialNumber={0}", wflOverInfoItem.Certificate.SerialNumber);
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.cis_cert_zn = new GString(wflOverInfoItem.Certificate.SerialNumber);
						}
						else if (nastavitDoDetailu)
							detailAutKonverze.DetailAutKonverze.cis_cert_sign = new GString(wflOverInfoItem.Certificate.SerialNumber);
					}
					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.Issuer?");
					if (wflOverInfoItem.Certificate.Issuer != null)
					{
						Log.Debug("Certificate.Issuer={0}", wflOverInfoItem.Certificate.Issuer);
						vydavatelPodpisovehoCertifikatu = wflOverInfoItem.Certificate.Issuer;
					}
					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.IssuerOrganization?");
					if (wflOverInfoItem.Certificate.IssuerOrganization != null)
					{
						Log.Debug("Certificate.IssuerOrganization={0}", wflOverInfoItem.Certificate.IssuerOrganization);
						vydavatelPodpisovehoCertifikatu = vydavatelPodpisovehoCertifikatu + ", " + wflOverInfoItem.Certificate.IssuerOrganization;
					}

					if (nastavitDoDetailu)
						detailAutKonverze.DetailAutKonverze.vydavatel_cert = new GString(vydavatelPodpisovehoCertifikatu);
					textOvereniCertifikatu = this.TextOvereniCertifikatuPodpisuATsa(wflOverInfoItem, typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

					string textJestliJeKvalifikovanyCertifikat = "nekvalifikovaným ";
					if (wflOverInfoItem.AuthorityTrustedByEuTsl.HasValue)
						if (wflOverInfoItem.AuthorityTrustedByEuTsl.GetValueOrDefault())
							textJestliJeKvalifikovanyCertifikat = "kvalifikovaným ";

					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.HasQualifiedCertificateFlag?");
					if (wflOverInfoItem.Certificate.HasQualifiedCertificateFlag == true)
					{
						Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.HasQualifiedCertificateFlag=true");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							textKVstupySouboru += " byl opatřen elektronickou značkou založenou na kvalifikovaném certifikátu vydaném akreditovaným " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické značky byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické značce: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující subjekt {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet)
						{
							textKVstupySouboru += " byl opatřen kvalifikovanou elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující subjekt {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
						{
							textKVstupySouboru += " byl opatřen elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující subjekt {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis)
						{
							textKVstupySouboru += " byl podepsán kvalifikovaným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost zaručeného elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o zaručeném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
						}
						else
						{
							textKVstupySouboru += " byl podepsán zaručeným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost zaručeného elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o zaručeném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
						}
					}
					else
					{
						Log.Debug("[HlavniTextOvereniPodpisuPdf] Certificate.HasQualifiedCertificateFlag=false");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
							textKVstupySouboru += " nebyl opatřen elektronickou značkou založenou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické značky byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické značce: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující subjekt {4}.";
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
							textKVstupySouboru += " nebyl opatřen elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické pečetě byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické pečetí: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující subjekt {4}.";
						else
							textKVstupySouboru += " nebyl podepsán kvalifikovaným nebo zaručeným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronickém podpisu: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu {4}.";
					}

					Log.Debug("[HlavniTextOvereniPodpisuPdf] SignDate=null?");
					if (wflOverInfoItem.SignDate.HasValue)
					{
						Log.Debug("[HlavniTextOvereniPodpisuPdf] SigDate!=null");
						if (nastavitDoDetailu)
							detailAutKonverze.CasElPodpisuVstupu = (GDateTime)wflOverInfoItem.SignDate;
					}

					// Vylepšení textů na titulnách ve výpisu de-konverze pro všechny typy podpisu
					string jmenoPrijmeniElPodpisuVstupu = (string)new GString(wflOverInfoItem.Certificate.Subject + (wflOverInfoItem.Certificate.Organization != "" ? ", " + wflOverInfoItem.Certificate.Organization : ""));
					if (nastavitDoDetailu)
					{
						detailAutKonverze.JmenoPrijmeniElPodpisuVstupu = (GString)jmenoPrijmeniElPodpisuVstupu;
					}
					Log.Debug("JmenoPrijmeniElPodpisuVstupu: {0}", jmenoPrijmeniElPodpisuVstupu);

					textKVstupySouboru = string.Format(textKVstupySouboru, casOvereni.ToString(), textOvereniCertifikatu, new GString(wflOverInfoItem.Certificate.SerialNumber), vydavatelPodpisovehoCertifikatu, jmenoPrijmeniElPodpisuVstupu);
					l_sVysledekOvereniPodpisu += textKVstupySouboru;

					Log.Debug("[HlavniTextOvereniPodpisuPdf] wflOverInfoItem.Child?");
					if (wflOverInfoItem.Child != null
						&& wflOverInfoItem.Child.Count >= 1
						&& wflOverInfoItem.Child[0] != null)
					{
						Log.Debug("wflOverInfoItem.Child.Count: {0}", wflOverInfoItem.Child.Count);
						GDateTime l_dCasElektronRaz = null;
						string casRaziSerialNumber = "";
						if ((wflOverInfoItem.Child[0].TypOvereni == ElpCasRazitkoEnum.CasoveRazitko || wflOverInfoItem.Child[0].TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko))
						{
							Log.Debug("[HlavniTextOvereniPodpisuPdf] Jedna se o razitko");
							l_dCasElektronRaz = (GDateTime)wflOverInfoItem.Child[0].SignDate;

							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.dat_kv_raz = l_dCasElektronRaz;

							Log.Debug("[HlavniTextOvereniPodpisuPdf] Razitko Certifikat SerialNumber?");
							if (wflOverInfoItem.Child[0].Certificate.SerialNumber != null)
							{
								Log.Debug("Razitko Certifikat SerialNumber: {0}", wflOverInfoItem.Child[0].Certificate.SerialNumber);
								casRaziSerialNumber = (string)new GString(wflOverInfoItem.Child[0].Certificate.SerialNumber);
								if (nastavitDoDetailu)
									detailAutKonverze.DetailAutKonverze.cislo_raz = (GString)casRaziSerialNumber;
							}

							Log.Debug("[HlavniTextOvereniPodpisuPdf] Razitko Certifikat Issuer?");
							if (wflOverInfoItem.Child[0].Certificate.Issuer != null)
							{
								Log.Debug("Razitko Certifikat Issuer: {0}", wflOverInfoItem.Child[0].Certificate.Issuer);
								vydavatelCasovehoRIND = wflOverInfoItem.Child[0].Certificate.Issuer;
							}
							Log.Debug("[HlavniTextOvereniPodpisuPdf] Razitko Certifikat IssuerOrganization?");
							if (wflOverInfoItem.Child[0].Certificate.IssuerOrganization != null)
							{
								Log.Debug("Razitko Certifikat IssuerOrganization: {0}", wflOverInfoItem.Child[0].Certificate.IssuerOrganization);
								vydavatelCasovehoRIND = vydavatelCasovehoRIND + ", " + wflOverInfoItem.Child[0].Certificate.IssuerOrganization;
							}

							if (nastavitDoDetailu)
								detailAutKonverze.DetailAutKonverze.vydavatel_raz = new GString(vydavatelCasovehoRIND);

							textOvereniRazitka += this.TextOvereniCertifikatuCasovehoRazitka(wflOverInfoItem.Child[0], typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

							textOvereniRazitka = string.Format(textOvereniRazitka, casOvereni.ToString(), l_dCasElektronRaz.ToString("dd.MM.yyyy H:mm:ss"), casRaziSerialNumber, vydavatelCasovehoRIND);
						}
						else
						{
							Log.Debug("[HlavniTextOvereniPodpisuPdf] TypOvereni není časové razítko ani samostatné časové razítko");
							textOvereniRazitka += " Nepodařilo se zjistit informace o časovém razítku.";
							textKVstupySouboru = string.Format(textKVstupySouboru, "");
						}
					}

					else
					{
						Log.Debug("[HlavniTextOvereniPodpisuPdf] Child == null nebo Child.Count < 1 nebo Child[0] == null");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
							textOvereniRazitka += " Elektronická značka nebyla označena platným časovým razítkem.";
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
							textOvereniRazitka += " Elektronická pečeť nebyla označena platným časovým razítkem.";
						else
							textOvereniRazitka += " Elektronický podpis nebyl označen platným časovým razítkem.";
						textKVstupySouboru = string.Format(textKVstupySouboru, "");
					}
					textKVstupySouboru = string.Format(textKVstupySouboru, "");
				}
				else
				{
					Log.Debug("[HlavniTextOvereniPodpisuPdf] Certifikat is null");
					l_sVysledekOvereniPodpisu += "Nepodařilo se získat informace o certifikátu.\\n\\n";
					textKVstupySouboru = "Nepodařilo se získat informace o certifikátu.";
				}

				Log.Debug("Status: {0}", wflOverInfoItem.Status);
				l_sVysledekOvereniPodpisu += wflOverInfoItem.Status;

			}
			else
			{
				Log.Debug("[HlavniTextOvereniPodpisuPdf] IsSigned = false");
				textKVstupySouboru += " nebyl podepsán.";
			}

			string l_sOverPodpisyCasRaz = textKVstupySouboru + textOvereniRazitka;
			Log.Debug("TextOvereniPodpisu: {0}", textKVstupySouboru);
			Log.Debug("TextOvereniRazitka: {0}", textOvereniRazitka);
			Log.Debug("[HlavniTextOvereniPodpisuPdf] HlavniTextOvereniPodpisuPdf - END.");

			return l_sOverPodpisyCasRaz;
		}

		[Obsolete("TEST-POUZITI")]
		public string OverPodpisEml(string emlFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			GDetailEmlDataSet gDet = new GDetailEmlDataSet();

			return DecodeEMLTemp(emlFile, ref gDet, detailAutKonverze, out jePodpis);
		}

		[Obsolete("TEST-POUZITI")]
		private string HlavickaEml(string emlFilePath)
		{
			try
			{
				GMimeToHtml _decoder = new GMimeToHtml();

				GMimeDecoder gMimeDecoder = new GMimeDecoder(GIOSupport.FileToBytes(emlFilePath));

				string vypis = "";
				vypis += "Od: " + gMimeDecoder.MailHeaders.From.Address + "\\n";
				vypis += "Komu: " + gMimeDecoder.MailHeaders.To.Get(0).Address + "\\n";
				vypis += "Kopie: " + gMimeDecoder.MailHeaders.CC.GetAddressWithSeparator(", ") + "\\n";
				vypis += "Datum: " + gMimeDecoder.MailHeaders.Date + "\\n";
				vypis += "Předmět: " + gMimeDecoder.MailHeaders.Subject + "\\n";

				return vypis;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GNonFatalException(25300038, 25350032, ex, new object[] { ex.Message });
			}
		}

		[Obsolete("TEST-POUZITI")]
		private string DecodeEMLTemp(string _pathToEml, ref GDetailEmlDataSet _detailEmlDataSet, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			string result = "";
			jePodpis = false;
			GMimeDecoder _decoder = new GMimeDecoder();

			try
			{
				Log.Debug("DecodeEMLTemp START 23800206 pathToEml: {0}", _pathToEml);
				SetDefaultOvereniMsg(ref _detailEmlDataSet);

				FileInfo eml = new FileInfo(_pathToEml);

				_decoder.MailSignature.ReturnAllCerts = true;


				_decoder.DecodeMimeFile(eml.FullName, false);

				//podepsany
				_detailEmlDataSet.EmlTable[0].emlJePodepsan = _decoder.MailSignature.IsSignedMail;

				GString ixsCer = new GString(string.Empty);
				GInt16 stavOvereniPodpisu = new GInt16(0);
				if (_decoder.MailSignature.IsSignedMail)
				{
					try
					{
						//podepsany a overen
						Log.Debug("Overeni podpisu E-mailu - verifikace GSignatureSupport.Verify = {0}",
							_decoder.MailSignature.VerifyStatus);
						_detailEmlDataSet.EmlTable[0].emlPodpisOveren = _decoder.MailSignature.VerifyStatus;
						ixsCer = new GString("0000AWC0000A"); //protože emaily nemají ixs_cer, je zde dumm ixs_cer

						if (_decoder.MailSignature.VerifyStatus)
						{
							Log.Debug("[DecodeEMLTemp] Overeni podpisu E-mailu - podpis je OK");

							stavOvereniPodpisu = new GInt16(0);

							if (_decoder.MailSignature.Certificates != null &&
								_decoder.MailSignature.Certificates.Length != 0)
							{
								DateTime casOvereniPodpisuEml = GetServerDateTime();
								detailAutKonverze.CasElPodpisuVstupu = (GDateTime)_decoder.MailSignature.SignatureDate;

								result = OverPodpisATsaEML(_pathToEml, _decoder.MailSignature.Certificates, casOvereniPodpisuEml, GVerifiedToTimeType.VerificationTime, _decoder.MailSignature.SignatureDate, detailAutKonverze, out jePodpis);
								_detailEmlDataSet.EmlTable[0].emlPodpisOveren = true;
							}
							else
							{
								stavOvereniPodpisu = new GInt16(80);

								_detailEmlDataSet.EmlTable[0].emlPodpisOveren = false;

								Log.Debug("[DecodeEMLTemp] Overeni podpisu E-mailu - NO CERTIFIKATES!");
								result = "E-mail byl podepsán, ale nepodařilo se získat informace o certifikátu.";
							}
						}
						else
						{
							stavOvereniPodpisu = new GInt16(190);
							_detailEmlDataSet.EmlTable[0].emlPodpisOveren = false;

							Log.Debug("[DecodeEMLTemp] Overeni podpisu E-mailu - NEVALIDNI!");
						}
						Log.Debug("Overeni podpisu E-mailu - stavVerifElPodpisu = {0}", stavOvereniPodpisu);
					}
					catch (Exception ex)
					{
						throw new GException(25300039, 25350033, ex);
					}
				}
				else
				{
					//Nepodepsaný
					stavOvereniPodpisu = new GInt16(180);

					result = "E-mail nebyl podepsán.";
				}
				_detailEmlDataSet.EmlTable[0].stavVerifElPodpisu = (_detailEmlDataSet.EmlTable[0].stavVerifElPodpisuAll = stavOvereniPodpisu);
				_detailEmlDataSet.EmlTable[0].prizVerifElPodpisu = (_detailEmlDataSet.EmlTable[0].prizVerifElPodpisuAll = IGWflCommon.GetPrizVerifByStavVerif(stavOvereniPodpisu));
				_detailEmlDataSet.EmlTable[0].ixsCer = ixsCer;

				Log.Debug("DecodeEMLTemp 23800213 l_oStavVerif: {0}", stavOvereniPodpisu);
				Log.Debug("[DecodeEMLTemp] DecodeEMLTemp END 23800208");
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(25300040, 25350034, ex);
			}
			finally
			{
				_decoder.Dispose();
			}
			return result;
		}

		[Obsolete("TEST-POUZITI")]
		private static void SetDefaultOvereniMsg(ref GDetailEmlDataSet detailEmlDataSet)
		{
			GDetailEmlDataSet.EmlTableRow row = detailEmlDataSet.EmlTable.NewEmlTableRow();
			detailEmlDataSet.EmlTable.AddEmlTableRow(row);

			detailEmlDataSet.EmlTable[0].prizVerifElPodpisu = detailEmlDataSet.EmlTable[0].prizVerifElPodpisuAll = detailEmlDataSet.EmlTable[0].prizVerifCasRazitka = detailEmlDataSet.EmlTable[0].prizVerifCasRazitkaAll = new GInt16(20);
			detailEmlDataSet.EmlTable[0].stavVerifElPodpisu = detailEmlDataSet.EmlTable[0].stavVerifElPodpisuAll = new GInt16(180);
			detailEmlDataSet.EmlTable[0].stavVerifCasRazitka = detailEmlDataSet.EmlTable[0].stavVerifCasRazitkaAll = new GInt16(320);
			detailEmlDataSet.EmlTable[0].ixsCer = detailEmlDataSet.EmlTable[0].ixsCerCasRaz = new GString(string.Empty);
		}

		private string OverPodpisATsaEML(string emlFile, GCertificate[] _certs, DateTime _overitKDatu, GVerifiedToTimeType verifyToTimeType, DateTime _casPodpisu, GDetailAutKonverze detailAutKonverze, out bool jePodpis)
		{
			string result = "";
			string l_sError = "";
			string l_sTextOvereni = "";
			jePodpis = false;

			GWflOverInfoItem l_oOverInfo = new GWflOverInfoItem();
			GWflOverInfoItem l_oAuthorityTrustedInfo = new GWflOverInfoItem();

			GWflSecurity l_oWflSecurity = new GWflSecurity();
			X509RevocationFlag l_eRevocationFlag = l_oWflSecurity.GetRevocationFlag();
			X509RevocationMode l_iRevocationMode = l_oWflSecurity.GetRevocationMode();

			DateTime casOvereni = GetServerDateTime();


			if (!detailAutKonverze.DetailAutKonverze.ixb.IsNullOrEmpty
			   && !detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
			{
				GInt32 l_iVerzeVstupu = new GInt32(0);
				l_iVerzeVstupu = new GWflEle().GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo, false);
				GWflSignVerifyConfig gWflSignVerifyConfig2 = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb);
				gWflSignVerifyConfig2.Verze = l_iVerzeVstupu;
				gWflSignVerifyConfig2.VerifyToTimeType = verifyToTimeType;
				var l_vPoleOvereni = VerifySignaturesOfFile(gWflSignVerifyConfig2, out l_sError);

				if (l_vPoleOvereni != null && l_vPoleOvereni.Signatures != null && l_vPoleOvereni.Signatures.Count > 0)
				{
					l_oOverInfo = l_vPoleOvereni.Signatures[0];
				}
			}
			else
			{
				try
				{
					var l_vPoleOvereni = VerifySignaturesOfFile(new GWflSignVerifyConfig(GIOSupport.FileToBytes(emlFile), Path.GetFileName(emlFile)), out l_sError);

					if (l_vPoleOvereni != null && l_vPoleOvereni.Signatures != null && l_vPoleOvereni.Signatures.Count > 0)
					{
						l_oOverInfo = l_vPoleOvereni.Signatures[0];
					}
				}
				catch (Exception e)
				{
					l_oOverInfo = new GWflOverInfoItem();
					l_oOverInfo.SetStartUpValues(ElpCasRazitkoEnum.Undefined, GDateTime.Null, Security.Service.SignatureType.Unknown);
					l_oOverInfo.VerifDateType = verifyToTimeType;
					l_oOverInfo.SetStatusError(e.Message, GDateTime.Null);
				}
			}


			String l_sTextOvereniMail = "E-mail";
			String l_sTextOvereniCasRaz = "";
			string textOvereniCertifikatu = "";
			string textOvereniRazitkaPoOvereni = "";

			string informaceOAutoritePodpisovehoCertifikatu = "";
			string informaceOAutoriteCasovehoRINDu = "";

			bool pouzitoDocasneOvereni = false;
			GRakOvereni.TypPodpisuDleeIDAS typPodpisuDleeIDAS = GRakOvereni.TypPodpisuDleeIDAS.Neuvedeno;

			if (l_oOverInfo != null)
			{
				if (l_oOverInfo.Certificate != null)
				{
					detailAutKonverze.DetailAutKonverze.s_el_sign = new GInt16(1);

					jePodpis = true;

					typPodpisuDleeIDAS = GetTypPodpisuDleeIDAS(l_oOverInfo);
					if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
						|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
					{
						detailAutKonverze.DetailAutKonverze.s_el_zn = new GInt16(1);
					}
					else
					{
						detailAutKonverze.DetailAutKonverze.s_el_sign = new GInt16(1);
					}

					if (l_oOverInfo.Certificate.SerialNumber != null)
					{
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							detailAutKonverze.DetailAutKonverze.cis_cert_zn = new GString(l_oOverInfo.Certificate.SerialNumber);
						}
						else
							detailAutKonverze.DetailAutKonverze.cis_cert_sign = new GString(l_oOverInfo.Certificate.SerialNumber);
					}

					if (l_oOverInfo.Certificate.Issuer != null)
					{
						informaceOAutoritePodpisovehoCertifikatu = l_oOverInfo.Certificate.Issuer;
					}

					if (l_oOverInfo.Certificate.IssuerOrganization != null)
					{
						informaceOAutoritePodpisovehoCertifikatu = informaceOAutoritePodpisovehoCertifikatu + ", " + l_oOverInfo.Certificate.IssuerOrganization;
					}
					detailAutKonverze.DetailAutKonverze.vydavatel_cert = new GString(informaceOAutoritePodpisovehoCertifikatu);

					textOvereniCertifikatu = this.TextOvereniCertifikatuPodpisuATsa(l_oOverInfo, typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

					string textJestliJeKvalifikovanyCertifikat = "nekvalifikovaným ";
					if (l_oOverInfo.AuthorityTrustedByEuTsl.HasValue)
						if (l_oOverInfo.AuthorityTrustedByEuTsl.GetValueOrDefault())
							textJestliJeKvalifikovanyCertifikat = "kvalifikovaným ";

					if (l_oOverInfo.Certificate.HasQualifiedCertificateFlag == true)
					{
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
						{
							l_sTextOvereniMail += " byl opatřen elektronickou značkou založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické značky byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické značce: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet)
						{
							l_sTextOvereniMail += " byl opatřen kvalifikovanou elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
						{
							l_sTextOvereniMail += " byl opatřen elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost elektronické pečetě byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o elektronické pečeti: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis)
						{
							l_sTextOvereniMail += " byl podepsán kvalifikovaným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost zaručeného elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o zaručeném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu (označující osobu) {4}.";
						}
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis)
						{
							l_sTextOvereniMail += " byl podepsán zaručeným elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost zaručeného elektronického podpisu byla ověřena dne {0}.\\n\\n"
							+ "{1}. Údaje o zaručeném elektronickém podpisu: číslo kvalifikovaného certifikátu {2}, kvalifikovaný certifikát byl vydán " + textJestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro podepisující osobu (označující osobu) {4}.";
						}
					}
					else
					{
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
							l_sTextOvereniMail += " nebyl opatřen elektronickou značkou založenou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické značky byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické značce: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
							l_sTextOvereniMail += " nebyl opatřen kvalifikovanou elektronickou pečetí založenou na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronické pečetě byla ověřena dne {0}."
							+ "\\n\\n{1}. Údaje o elektronické pečeti: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							+ "pro označující osobu {4}.";
						else
							l_sTextOvereniMail += " nebyl podepsán elektronickým podpisem založeným na kvalifikovaném certifikátu vydaném kvalifikovaným poskytovatelem služeb vytvářejících důvěru. Platnost elektronického podpisu byla ověřena dne {0}.\\n\\n"
							 + "{1}. Údaje o elektronickém podpisu: číslo certifikátu {2}, certifikát byl vydán nekvalifikovaným poskytovatelem služeb vytvářejících důvěru {3} "
							 + "pro podepisující osobu (označující osobu) {4}.";
					}

					detailAutKonverze.CasElPodpisuVstupu = (GDateTime)l_oOverInfo.SignDate;
					string jmenoPodpisu = (l_oOverInfo.Certificate.Subject + (l_oOverInfo.Certificate.Organization != "" ? ", " + l_oOverInfo.Certificate.Organization : ""));
					detailAutKonverze.JmenoPrijmeniElPodpisuVstupu = new GString(jmenoPodpisu);

					l_sTextOvereniMail = string.Format(l_sTextOvereniMail,
														casOvereni.ToString(),
														textOvereniCertifikatu,
													typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
														|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet
														|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka
														? detailAutKonverze.DetailAutKonverze.cis_cert_zn : detailAutKonverze.DetailAutKonverze.cis_cert_sign
													, informaceOAutoritePodpisovehoCertifikatu
													, detailAutKonverze.JmenoPrijmeniElPodpisuVstupu
					);

					if (l_oOverInfo.Child != null && l_oOverInfo.Child.Count >= 1 && l_oOverInfo.Child[0] != null)
					{
						Log.Debug("l_oOverInfo.Child.Count: {0}", l_oOverInfo.Child.Count);
						if (l_oOverInfo.Child[0].TypOvereni == ElpCasRazitkoEnum.CasoveRazitko || l_oOverInfo.Child[0].TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko)
						{
							Log.Debug("[OverPodpisATsaEML] Jedna se o razitko");
							detailAutKonverze.DetailAutKonverze.dat_kv_raz = (GDateTime)l_oOverInfo.Child[0].SignDate;

							if (l_oOverInfo.Child[0].Certificate.SerialNumber != null)
							{
								detailAutKonverze.DetailAutKonverze.cislo_raz = new GString(l_oOverInfo.Child[0].Certificate.SerialNumber);
							}

							if (l_oOverInfo.Child[0].Certificate.Subject != null)
							{
								informaceOAutoriteCasovehoRINDu = l_oOverInfo.Child[0].Certificate.Subject;
							}
							if (l_oOverInfo.Certificate.IssuerOrganization != null)
							{
								informaceOAutoriteCasovehoRINDu = informaceOAutoriteCasovehoRINDu + ", " + l_oOverInfo.Child[0].Certificate.IssuerOrganization;
							}
							detailAutKonverze.DetailAutKonverze.vydavatel_raz = new GString(informaceOAutoriteCasovehoRINDu);

							l_sTextOvereniCasRaz += this.TextOvereniCertifikatuCasovehoRazitka(l_oOverInfo.Child[0], typPodpisuDleeIDAS, out pouzitoDocasneOvereni);

							l_sTextOvereniCasRaz = string.Format(l_sTextOvereniCasRaz, casOvereni.ToString(), detailAutKonverze.DetailAutKonverze.dat_kv_raz.ToString("dd.MM.yyyy H:mm:ss"),
								detailAutKonverze.DetailAutKonverze.cislo_raz, informaceOAutoriteCasovehoRINDu);

							//Pokud nabyl příznaku dočasného OCSP ověření, tak se vždy provede ještě kompletní ověření certifikátu razítka
							if (pouzitoDocasneOvereni)
							{
								//V případě starého podpisu lze za aktuální čas brát konec platnosti časového razítka - POUZE V PŘÍPADĚ RAZÍTEK
								l_oWflSecurity.OverCertifikaty2(_certs, GDatabaseDateTime.UtcNow,
									_casPodpisu.Year > 1918 ? _casPodpisu : GDatabaseDateTime.UtcNow, l_eRevocationFlag, l_iRevocationMode,
									ref l_oOverInfo, true);

								if (l_oAuthorityTrustedInfo != null && l_oAuthorityTrustedInfo.IsSigned)
								{
									if (l_oAuthorityTrustedInfo.IsCompletelyValid.GetValueOrDefault()
										&& l_oAuthorityTrustedInfo.Certificate != null)
									{
										textOvereniRazitkaPoOvereni = this.TextOvereniCertifikatuCasovehoRazitka(l_oAuthorityTrustedInfo, typPodpisuDleeIDAS, out pouzitoDocasneOvereni);
										l_sTextOvereniMail = string.Format(l_sTextOvereniMail, textOvereniRazitkaPoOvereni);
									}
								}
							}
						}
						else
						{
							Log.Debug("[OverPodpisATsaEML] TypOvereni není časové razítko ani samostatné časové razítko");
						}
					}

					else
					{
						Log.Debug("[OverPodpisATsaEML] Child == null nebo Child.Count < 1 nebo Child[0] == null");
						if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
							l_sTextOvereniCasRaz += " Elektronická značka nebyla označena platným časovým razítkem.";
						else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
							|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
							l_sTextOvereniCasRaz += " Elektronická pečeť nebyla označena platným časovým razítkem.";
						else
							l_sTextOvereniCasRaz += " Elektronický podpis nebyl označen platným časovým razítkem.";
					}

					l_sTextOvereniMail = string.Format(l_sTextOvereniMail, "");
				}
				else
				{
					result += "Nepodařilo se získat informace o certifikátu.\\n\\n";
					l_sTextOvereniMail = "Nepodařilo se získat informace o certifikátu.";
				}

				result += l_oOverInfo.Status;
			}
			else
			{
				if (l_sError.Equals(string.Empty))
				{
					Log.Debug("[OverPodpisATsaEML] Nepodařilo se získat informace o podpisu.");
					result = "Nepodařilo se získat informace o podpisu.";
					l_sTextOvereniMail = "Nepodařilo se získat informace o podpisu.";
				}
				else
				{
					l_sTextOvereniMail = l_sError;
				}
			}

			l_sTextOvereni = l_sTextOvereniMail + l_sTextOvereniCasRaz;

			detailAutKonverze.TextOvereniVstupu = l_sTextOvereni;
			return l_sTextOvereni;
		}

		private bool JeElektronickaZnacka(GCertificateInfoDTO certificate)
		{
			bool jeElektronickaZnacka = false;
			if (certificate.CertificatePolices != null)
			{
				foreach (string polocyUrl in certificate.CertificatePolices)
				{
					if (polocyUrl.Contains("systemovy")
					   || polocyUrl.Contains("systemový")
					   || polocyUrl.Contains("OID 1.3.6.1.4.1.23624.10.1.33.1.0")
					   || polocyUrl.Contains("OID 2.23.134.1.4.1.8.310")
					   || polocyUrl.Contains("OID 1.2.203.27112489.1.10.2.2.6")
					   )
					{
						jeElektronickaZnacka = true;
						break;

					}

				}
			}
			return jeElektronickaZnacka;
		}

		private bool JeElektronickaPecet(GCertificateInfoDTO certificate)
		{
			return certificate.EtsiQctEseal;
		}

		/// <summary>
		/// Určuje typ podpisu dle eIDAS
		/// </summary>
		/// <param name="wflOverInfoItem"></param>
		/// <returns></returns>
		public TypPodpisuDleeIDAS GetTypPodpisuDleeIDAS(GWflOverInfoItem wflOverInfoItem)
		{
			TypPodpisuDleeIDAS result = TypPodpisuDleeIDAS.Neuvedeno;

			if (wflOverInfoItem.TypOvereni == ElpCasRazitkoEnum.Undefined)
			{
				bool jeElektronickaZnacka = JeElektronickaZnacka(wflOverInfoItem.Certificate);
				bool jeElektronickaPecet = JeElektronickaPecet(wflOverInfoItem.Certificate);
				if (wflOverInfoItem.Certificate.HasQualifiedCertificateFlag == true
					&& wflOverInfoItem.Certificate.HasQualifiedDeviceFlag == true)
				{
					if (jeElektronickaPecet)
					{
						result = TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet;
					}
					else
					{
						result = TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis;
					}

				}
				else if (wflOverInfoItem.Certificate.HasQualifiedCertificateFlag == true)
				{
					if (jeElektronickaPecet)
					{
						result = TypPodpisuDleeIDAS.ElektronickaPecet;
					}
					else if (jeElektronickaZnacka)
					{
						result = TypPodpisuDleeIDAS.ElektronickaZnacka;
					}
					else
					{
						result = TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis;
					}
				}
				else
				{
					result = TypPodpisuDleeIDAS.ElektronickyPodpis;
				}
			}
			else if (wflOverInfoItem.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko
						  || wflOverInfoItem.TypOvereni == ElpCasRazitkoEnum.SamostatneCasoveRazitko)
			{
				if (wflOverInfoItem.Certificate.HasQualifiedCertificateFlag == true)
				{
					result = TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko;
				}
				else
				{
					result = TypPodpisuDleeIDAS.ElektronickeCasoveRazitko;
				}
			}
			return result;
		}

		/// <summary>
		/// Vrací text typu podpisu dle eIDAS
		/// </summary>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <param name="pad">1-nominativ, 2-genitiv</param>
		/// <returns></returns>
		public string GetTextTypuPodpisuDleeIDAS(TypPodpisuDleeIDAS typPodpisuDleeIDAS, short pad)
		{
			string result = "";

			if (pad == 2)
			{
				switch (typPodpisuDleeIDAS)
				{
					case TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis:
						result = "kvalifikovaného elektronického podpisu";
						break;
					case TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis:
						result = "zaručeného elektronického podpisu";
						break;
					case TypPodpisuDleeIDAS.ElektronickyPodpis:
						result = "elektronického podpisu";
						break;
					case TypPodpisuDleeIDAS.ElektronickaZnacka:
						result = "elektronické značky";
						break;
					case TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet:
						result = "kvalifikované elektronické pečeti";
						break;
					case TypPodpisuDleeIDAS.ElektronickaPecet:
						result = "elektronické pečeti";
						break;
					case TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko:
						result = "kvalifikovaného časového razítka";
						break;
					case TypPodpisuDleeIDAS.ElektronickeCasoveRazitko:
						result = "časového razítka";
						break;
					default:
						result = "Neuvedeno";
						break;
				}
			}
			else
			{
				switch (typPodpisuDleeIDAS)
				{
					case TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis:
						result = "Kvalifikovaný elektronický podpis";
						break;
					case TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis:
						result = "Zaručený elektronický podpis";
						break;
					case TypPodpisuDleeIDAS.ElektronickyPodpis:
						result = "Elektronický podpis";
						break;
					case TypPodpisuDleeIDAS.ElektronickaZnacka:
						result = "Elektronická značka";
						break;
					case TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet:
						result = "Kvalifikovaná elektronická pečet";
						break;
					case TypPodpisuDleeIDAS.ElektronickaPecet:
						result = "Elektronická pečeť";
						break;
					case TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko:
						result = "Kvalifikované elektronické časové razítko";
						break;
					case TypPodpisuDleeIDAS.ElektronickeCasoveRazitko:
						result = "Elektronické časové razítko";
						break;
					default:
						result = "Neuvedeno";
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// Vrací text platnosti podpisu/razítka dle typu podpisu dle eIDAS
		/// </summary>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <returns></returns>
		public string GetTextPlatnyPodleTypuPodpisuDleeIDAS(TypPodpisuDleeIDAS typPodpisuDleeIDAS)
		{
			string result = "";

			switch (typPodpisuDleeIDAS)
			{
				case TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis:
				case TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis:
				case TypPodpisuDleeIDAS.ElektronickyPodpis:
					result = "byl shledán platným";
					break;
				case TypPodpisuDleeIDAS.ElektronickaZnacka:
				case TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet:
				case TypPodpisuDleeIDAS.ElektronickaPecet:
					result = "byla shledána platnou";
					break;
				case TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko:
				case TypPodpisuDleeIDAS.ElektronickeCasoveRazitko:
					result = "bylo shledáno platným";
					break;
				default:
					result = "Neuvedeno";
					break;
			}

			return result;
		}

		/// <summary>
		/// Vrací text neplatnosti podpisu/razítka dle typu podpisu dle eIDAS
		/// </summary>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <returns></returns>
		public string GetTextNePlatnyPodleTypuPodpisuDleeIDAS(TypPodpisuDleeIDAS typPodpisuDleeIDAS)
		{
			string result = "";

			switch (typPodpisuDleeIDAS)
			{
				case TypPodpisuDleeIDAS.KvalifikovanyElektronickyPodpis:
				case TypPodpisuDleeIDAS.ZarucenyElektronickyPodpis:
				case TypPodpisuDleeIDAS.ElektronickyPodpis:
					result = "je neplatný";
					break;
				case TypPodpisuDleeIDAS.ElektronickaZnacka:
				case TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet:
				case TypPodpisuDleeIDAS.ElektronickaPecet:
					result = "je neplatná";
					break;
				case TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko:
				case TypPodpisuDleeIDAS.ElektronickeCasoveRazitko:
					result = "je neplatné";
					break;
				default:
					result = "Neuvedeno";
					break;
			}

			return result;
		}

		/// <summary>
		/// Vrací text o aktuálnosti dokumentu a potvrzení o platnosti podpisu/razítka dle typu podpisu dle eIDAS
		/// </summary>
		/// <param name="overInfoItem"></param>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <returns></returns>
		public string GetStavDokumentuAPlatnostPodpisuATsa(GWflOverInfoItem overInfoItem, TypPodpisuDleeIDAS typPodpisuDleeIDAS)
		{
			string resultTypPodpisu = "";
			string result = "";
			string resultZmena = "";
			if (overInfoItem.StavOvereni == StavVerif.OK)
			{
				resultTypPodpisu = GetTextTypuPodpisuDleeIDAS(typPodpisuDleeIDAS, 1);
				result = resultTypPodpisu + " " + GetTextPlatnyPodleTypuPodpisuDleeIDAS(typPodpisuDleeIDAS);
			}
			else if (new int[] { 90, 100, 110, 120, 130, 140, 150, 160, 170, 190, 280, 330 }
						.Contains((int)new GInt16((int)overInfoItem.StavOvereni).Value))
			{
				resultTypPodpisu = GetTextTypuPodpisuDleeIDAS(typPodpisuDleeIDAS, 1);
				result = resultTypPodpisu + " " + GetTextNePlatnyPodleTypuPodpisuDleeIDAS(typPodpisuDleeIDAS);
			}
			else if (new int[] { 0, 20, 30, 40, 50, 60, 70, 80, 180, 320, 200, 210, 220, 230, 240, 250, 260, 270, 290, 310, 300, 340, 350, 360, 370, 380, 400 }
						.Contains((int)new GInt16((int)overInfoItem.StavOvereni).Value))
			{
				resultTypPodpisu = GetTextTypuPodpisuDleeIDAS(typPodpisuDleeIDAS, 2);
				result = "Platnost " + resultTypPodpisu.ToLower() + " je neznámá";
			}
			else
			{
				resultTypPodpisu = GetTextTypuPodpisuDleeIDAS(typPodpisuDleeIDAS, 2);
				result = "Platnost " + resultTypPodpisu.ToLower() + " je neznámá";
			}

			if (new int[] { 10, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170, 340, 350, 360, 370, 380, 280 }
					.Contains((int)new GInt16((int)overInfoItem.StavOvereni).Value))
			{
				//Dokument má příznak jako by byl platný
				resultZmena = ", dokument nebyl změněn";
			}
			else if (new int[] { 190, 330 }
					.Contains((int)new GInt16((int)overInfoItem.StavOvereni).Value))
			{
				resultZmena = ", dokument byl změněn nebo poškozen";
			}
			else if (new int[] { 180, 320, 200, 210, 220, 230, 240, 250, 260, 270, 290, 310, 300, 0, 20, 30, 40, 50, 60, 70 }
					.Contains((int)new GInt16((int)overInfoItem.StavOvereni).Value))
			{
				resultZmena = ", nepodařilo se určit zda byl dokument změněn";
			}
			else
			{
				resultZmena = ", nepodařilo se určit zda byl dokument změněn";
			}

			return result + resultZmena;
		}

		/// <summary>
		/// Vrací text o ověření certifikátu
		/// </summary>
		/// <param name="overInfoItem"></param>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <returns></returns>
		private string TextOvereniCertifikatuPodpisuATsa(GWflOverInfoItem overInfoItem, TypPodpisuDleeIDAS typPodpisuDleeIDAS, out bool expiraceVDobeOvereni)
		{
			string l_sTextBezSpatnehoOvereni = "";
			expiraceVDobeOvereni = false;
			Log.Debug("[TextOvereniCertifikatuPodpisuATsa] TextOvereniCertifikatuPodpisu - START.");
			Log.Debug("TextOvereniCertifikatuPodpisu - StavVerif:{0}", overInfoItem.StavOvereni);

			l_sTextBezSpatnehoOvereni = "";
			string textOvereniCertifikatu = "";

			textOvereniCertifikatu = GetStavDokumentuAPlatnostPodpisuATsa(overInfoItem, typPodpisuDleeIDAS);

			Log.Debug("[TextOvereniCertifikatuPodpisuATsa] StavOvereni?");
			if (overInfoItem.StavOvereni == StavVerif.OK)
			{
				Log.Debug("[TextOvereniCertifikatuPodpisuATsa] StavOvereni=OK");
				GDateTime l_dValidUntil = new GDateTime();
				string preQual = "";
				string postQual = "";

				Log.Debug("[TextOvereniCertifikatuPodpisuATsa] QualifiedCertificate?");
				if (overInfoItem.Certificate.HasQualifiedCertificateFlag)
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] QualifiedCertificate");
					preQual = " kvalifikovaného";
					postQual = " kvalifikovaných";
				}
				else
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] NotQualifiedCertificate");
				}

				string l_sDatCasVerifKRaz = "";
				Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertifikatValidationInfo.VerifType?");
				if (overInfoItem.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.CRL)
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertifikatValidationInfo.VerifType?CRL");
					l_dValidUntil = (GDateTime)overInfoItem.CertifikatValidationInfo.KnownCrlDate;
					l_sDatCasVerifKRaz = !l_dValidUntil.IsNull ? l_dValidUntil.Value.ToString() : "Neznámý údaj";

					Log.Debug("CertifikatValidationInfo.KnownCrlDate? {0}", l_dValidUntil.IsNull);

					l_sTextBezSpatnehoOvereni = textOvereniCertifikatu
										  + " a ověření platnosti" + preQual + " certifikátu bylo provedeno vůči seznamu zneplatněných" + postQual + " certifikátů k datu " + l_sDatCasVerifKRaz;
				}
				else if (overInfoItem.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.OCSP)
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertifikatValidationInfo.VerifType?OCSP");
					l_dValidUntil = (GDateTime)overInfoItem.CertifikatValidationInfo.VerifyToOcspDate;
					l_sDatCasVerifKRaz = !l_dValidUntil.IsNull ? l_dValidUntil.Value.ToString() : "Neznámý údaj";

					l_sTextBezSpatnehoOvereni = textOvereniCertifikatu
										  + " a ověření platnosti" + preQual + " certifikátu bylo provedeno vůči seznamu zneplatněných" + postQual + " certifikátů k datu " + l_sDatCasVerifKRaz;
				}
				else if (overInfoItem.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.NotSet)
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertifikatValidationInfo.VerifType?NotSet");
					l_sTextBezSpatnehoOvereni = textOvereniCertifikatu
										  + ", ověření platnosti" + preQual + " certifikátu nebylo provedeno - nepodařilo se získat revokační informace.";

				}
				else
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertifikatValidationInfo.VerifType - neobslouženo");
					l_sTextBezSpatnehoOvereni = textOvereniCertifikatu
										  + ", ověření platnosti" + preQual + " certifikátu nebylo provedeno - chyba při vyhodnocení ověření.";
				}
			}
			else
			{
				Log.Debug("[TextOvereniCertifikatuPodpisuATsa] VyprselaDobaPlatnostiCertifikatu?");
				if (overInfoItem.StavOvereni == StavVerif.VyprselaDobaPlatnostiCertifikatu)
				{
					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] VyprselaDobaPlatnostiCertifikatu");

					Log.Debug("[TextOvereniCertifikatuPodpisuATsa] CertQualified?");
					if (overInfoItem.Certificate.HasQualifiedCertificateFlag)
					{
						Log.Debug("[TextOvereniCertifikatuPodpisuATsa] QualifiedCertificate");

						l_sTextBezSpatnehoOvereni = textOvereniCertifikatu + " a kvalifikovaný certifikát byl v době ověření expirován{0}";
					}
					else
					{
						Log.Debug("[TextOvereniCertifikatuPodpisuATsa] NotQualifiedCertificate");
						l_sTextBezSpatnehoOvereni = textOvereniCertifikatu + " a certifikát byl v době ověření expirován{0}";
					}
					expiraceVDobeOvereni = true;
				}
				else
				{
					Log.Debug("Status - {0}", overInfoItem.Status);

					string l_sStavVerifikaceTxt = GetTextStavuVerifikace(new GInt16((int)overInfoItem.StavOvereni));

					Log.Debug("Stav verifikace - {0}", l_sStavVerifikaceTxt);

					l_sTextBezSpatnehoOvereni = textOvereniCertifikatu + " a certifikát byl ověřen s chybou: " + l_sStavVerifikaceTxt;
				}
			}

			Log.Debug("TextOvereniCertifikatuPodpisu:{0}", l_sTextBezSpatnehoOvereni);
			Log.Debug("[TextOvereniCertifikatuPodpisuATsa] TextOvereniCertifikatuPodpisu - END.");
			return l_sTextBezSpatnehoOvereni;

		}

		/// <summary>
		/// Vrací text o ověření certifikátu časového razítka
		/// </summary>
		/// <param name="overInfoItem"></param>
		/// <returns></returns>
		private string TextOvereniCertifikatuCasovehoRazitka(GWflOverInfoItem overInfoItem, out bool expiraceVDobeOvereni)
		{
			TypPodpisuDleeIDAS typPodpisuDleeIDAS = GetTypPodpisuDleeIDAS(overInfoItem);
			return TextOvereniCertifikatuCasovehoRazitka(overInfoItem, typPodpisuDleeIDAS, out expiraceVDobeOvereni);
		}

		/// <summary>
		/// Vrací text o ověření certifikátu časového razítka
		/// </summary>
		/// <param name="overInfoItem"></param>
		/// <param name="typPodpisuDleeIDAS"></param>
		/// <returns></returns>
		private string TextOvereniCertifikatuCasovehoRazitka(GWflOverInfoItem overInfoItem, TypPodpisuDleeIDAS typPodpisuDleeIDAS, out bool expiraceVDobeOvereni)
		{
			string l_sTextBezSpatnehoOvereni = "";
			expiraceVDobeOvereni = false;
			String result = "";

			Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] TextOvereniCertifikatuCasovehoRazitka - START.");
			Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] Volání TextOvereniCertifikatuPodpisu.");
			TypPodpisuDleeIDAS typPodpisuRezTsaPomoci = GetTypPodpisuDleeIDAS(overInfoItem);
			l_sTextBezSpatnehoOvereni = TextOvereniCertifikatuPodpisuATsa(overInfoItem, typPodpisuRezTsaPomoci, out expiraceVDobeOvereni);
			Log.Debug(l_sTextBezSpatnehoOvereni);

			string jestliJeKvalifikovanyCertifikat = "nekvalifikovaným ";
			if (overInfoItem.AuthorityTrustedByEuTsl.HasValue)
				if (overInfoItem.AuthorityTrustedByEuTsl.GetValueOrDefault())
					jestliJeKvalifikovanyCertifikat = "kvalifikovaným ";

			string informaceOSubjektuCasovehoRaznika = "";
			if (!overInfoItem.SubjectName.IsNullOrEmpty())
			{
				informaceOSubjektuCasovehoRaznika = " " + overInfoItem.SubjectName;
				if (!overInfoItem.Certificate.Organization.IsNullOrEmpty())
				{
					informaceOSubjektuCasovehoRaznika += " - " + overInfoItem.Certificate.Organization;
				}
			}

			String typPodpisSlogan = "Elektronický podpis byl označen";
			if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaZnacka)
			{
				typPodpisSlogan = "Elektronická značka byla označena";
			}
			else if (typPodpisuDleeIDAS == TypPodpisuDleeIDAS.KvalifikovanaElektronickaPecet
					|| typPodpisuDleeIDAS == TypPodpisuDleeIDAS.ElektronickaPecet)
			{
				typPodpisSlogan = "Elektronická pečeť byla označena";
			}
			else
			{
				typPodpisSlogan = "Elektronický podpis byl označen";
			}

			Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] HasQualifiedCertificateFlag?");
			if (overInfoItem.Certificate.HasQualifiedCertificateFlag == true)
			{
				Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] HasQualifiedCertificateFlag=true");
				result += "\\n\\n" + typPodpisSlogan + " kvalifikovaným časovým razítkem, založeným na kvalifikovaném certifikátu vydaném " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru. Platnost časového razítka byla ověřena dne {0}.\\n\\n"
						+ l_sTextBezSpatnehoOvereni + ". Údaje o časovém razítku: datum a čas {1}, číslo kvalifikovaného časového razítka {2}, kvalifikované časové razítko bylo vydáno " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3}.";
			}
			else
			{
				Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] HasQualifiedCertificateFlag=false");
				result += "\\n\\n" + typPodpisSlogan + " časovým razítkem, založeným na certifikátu vydaném " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru. Platnost časového razítka byla ověřena dne {0}.\\n\\n"
						+ l_sTextBezSpatnehoOvereni + ". Údaje o časovém razítku: datum a čas {1}, číslo časového razítka {2}, časové razítko bylo vydáno " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3}.";
			}

			Log.Debug("TextOvereniCertifikatuCasovehoRazitka: {0}", result);
			Log.Debug("[TextOvereniCertifikatuCasovehoRazitka] TextOvereniCertifikatuCasovehoRazitka - END.");
			return result;
		}

		/// <summary>
		/// Vrací text o ověření certifikátu externího časového razítka
		/// </summary>
		/// <param name="overInfoItem"></param>
		/// <returns></returns>
		private string TextOvereniCertifikatuExternihoCasovehoRazitka(GWflOverInfoItem overInfoItem, out bool expiraceVDobeOvereni)
		{
			string l_sTextBezSpatnehoOvereni = "";
			expiraceVDobeOvereni = false;
			String result = "";
			bool badSignaturePresent = false;

			Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] TextOvereniCertifikatuExternihoCasovehoRazitka - START.");

			GRakOvereni.TypPodpisuDleeIDAS typPodpisuDleeIDAS = GetTypPodpisuDleeIDAS(overInfoItem);

			if (typPodpisuDleeIDAS != TypPodpisuDleeIDAS.ElektronickeCasoveRazitko
				&& typPodpisuDleeIDAS != TypPodpisuDleeIDAS.KvalifikovaneElektronickeCasoveRazitko)
			{
				throw new GException(25300090, 25350058);
			}

			Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] Volání TextOvereniCertifikatuPodpisu.");
			l_sTextBezSpatnehoOvereni = TextOvereniCertifikatuPodpisuATsa(overInfoItem, typPodpisuDleeIDAS, out badSignaturePresent);
			bool badSignatureValidity = overInfoItem.SigValid;


			string jestliJeKvalifikovanyCertifikat = "nekvalifikovaným ";
			if (overInfoItem.AuthorityTrustedByEuTsl.HasValue)
				if (overInfoItem.AuthorityTrustedByEuTsl.GetValueOrDefault())
					jestliJeKvalifikovanyCertifikat = "kvalifikovaným ";

			Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] HasQualifiedCertificateFlag?");
			if (overInfoItem.Certificate.HasQualifiedCertificateFlag == true)
			{
				Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] HasQualifiedCertificateFlag=true");
				result += "Ke vstupujícímu dokumentu byl připojen soubor s kvalifikovaným časovým razítkem, založeným na kvalifikovaném certifikátu vydaném " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost časového razítka byla ověřena dne {0}.\\n\\n"
						+ l_sTextBezSpatnehoOvereni + ". Údaje o časovém razítku: datum a čas {1}, číslo kvalifikovaného časového razítka {2}, kvalifikované časové razítko bylo vydáno " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3}.";
			}
			else
			{
				Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] HasQualifiedCertificateFlag=false");
				result += "Ke vstupujícímu dokumentu byl připojen soubor s časovým razítkem, založeným na certifikátu vydaném " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru a platnost časového razítka byla ověřena dne {0}.\\n\\n"
						+ l_sTextBezSpatnehoOvereni + ". Údaje o časovém razítku: datum a čas {1}, číslo časového razítka {2}, časové razítko bylo vydáno " + jestliJeKvalifikovanyCertifikat + "poskytovatelem služeb vytvářejících důvěru {3}.";
			}

			Log.Debug("TextOvereniCertifikatuExternihoCasovehoRazitka: {0}", result);
			Log.Debug("[TextOvereniCertifikatuExternihoCasovehoRazitka] TextOvereniCertifikatuExternihoCasovehoRazitka - START.");
			return result;
		}

		private string GetTextStavuVerifikace(GInt16 stavVerif)
		{
			GWflMailInfo gmail = new GWflMailInfo();
			GString stavVerifElPodpisuTxt = gmail.CisStavPodpisuEMailuTxt(stavVerif, false);

			return (string)stavVerifElPodpisuTxt;
		}

		private string GetCertValidityCzechText(int validity)
		{
			switch (validity)
			{
				case 0: return "Certifikát byl správně ověřen a je platný."; //GCertValidityFlag.Valid
				case 1: return "Certifikát je podepsán sám sebou."; //GCertValidityFlag.InvalidFlag_Self
				case 2: return "Certifikát je neplatný."; //GCertValidityFlag.INVALID_Flag
				case 3: return "Certifikát nebyl ověřen z důvodu chyby úložiště certifikátů.";
				case 4: return "Certifikát nebyl ověřen, protože zatímco certifikát sám o sobě je platný jeden nebo více certifikátů certifikačních autorit mají problémy s ověřením."; //GCertValidityFlag.InvalidFlag_CAIssue
				default: return "Neznámý důvod neplatnosti certifikátu.";
			}
		}

		private string GetCertValidityReasonCzechText(int validityReason)
		{
			switch (validityReason)
			{
				case 1: return "Certifikát má neplatný formát nebo je poškozen."; //InvalidFlag_BadEncoding = 1
				case 2: return "Certifikát byl zrušen vydavatelem."; //InvalidFlag_Revoked = 2
				case 4: return "Certifikát není ještě platný."; //InvalidFlag_NotValidYet = 4
				case 8: return "Certifikát vypršel."; //InvalidFlag_Expired = 8
				case 16: return "Certifikát obsahuje neplatný digitální podpis, mohlo dojít k jeho poškození."; //InvalidFlag_BadSignature = 16
				case 32: return "Vydavatel certifikátu (certifikační autorita) nebyl nalezen."; //InvalidFlag_CANotFound = 32
				case 64: return "Vydavatel certifikátu (certifikační autorita) byl nalezen, ale není povoleno používání tohoto certifikátu k podpisu jiných certifikátů."; //InvalidFlag_CANotAllowedForIssuingCert = 64
				case 128: return "Seznam odvolaných certifikátů pro tento certifikát se nepodařilo získat a/nebo ověřit."; //InvalidFlag_FailedToObtainAndValidateCrl = 128
				case 256: return "OCSP odpověď na tento certifikát se nepodařilo získat a / nebo ověřit."; //InvalidFlag_FailedToObtainAndValidateOcspAnswer = 256
				case 512: return "Pokud certifikát neobsahuje daný název, vlastník certifikátu je špatně nastaven, nebo certifikát je zneužit, nebo pravost vlastníka certifikátu je falšována."; // InvalidFlag_InvalidName = 512
				case 1024: return "Certifikát není určen pro tento účel."; //  InvalidFlag_NotIntendedForThePurpose = 1024
				case 2048: return "Certifikát byl nalezen v seznamu blokovaných certifikátů."; //  InvalidFlag_ExplicitlyDistrusted = 2048
				default: return "Neznámý popis důvodu neplatnosti certifikátu.";
			}

		}

		#endregion

		#region Public enums, delegate

		public enum TypPodpisuDleeIDAS : int
		{
			Neuvedeno = 0,
			KvalifikovanyElektronickyPodpis = 1,
			ZarucenyElektronickyPodpis = 2,
			ElektronickyPodpis = 3,
			ElektronickaZnacka = 4,
			KvalifikovanaElektronickaPecet = 5,
			ElektronickaPecet = 6,
			KvalifikovaneElektronickeCasoveRazitko = 7,
			ElektronickeCasoveRazitko = 8,
		}

		#endregion
	}
}
