/*
 * Looks up an economic subject by its ICO through the IGKonektorARES service and flattens the
 * reply into one EkonomickySubjektDataSet row; it also builds register detail URLs for an ICO.
 * DetailEkoSubjektuNew checks and zero-pads the number, calls the connector, turns error statuses
 * into GNonFatalException, and normalises DIČ, address, VAT and date fields before adding the row.
 * Database parameters can override the built-in URL addresses.
 */
using System;
using System.Net.Http;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.ExtData {
	public class GAres : GAppLogic {
		/// <summary>
		/// Returns the text of the first element with that tag name, or an empty string when there
		/// is none.
		/// </summary>
		protected string GetInnerText(XmlDocument doc, string elName) {
			XmlNodeList elemList = doc.GetElementsByTagName(elName);
			if (elemList.Count > 0) {
				return elemList[0].InnerText;
			} else {
				return "";
			}
		}

		/// <summary>
		/// Written to the DicSkDph column when the register returns 'N/A'.
		/// </summary>
		public readonly string DicSkDphNotAvaliable = "NA";

		public EkonomickySubjektDataSet DetailEkoSubjektuNew( GString ico
															, int autoAuth
															, string ProxyServer
															, string ProxyUser
															, string ProxyPasswd
															, int typSluzby
															)
		 {
			string xmlResponse = "";
			string exceptionTextResponse = "";
			EkonomickySubjektDataSet ekonomickyDataSet = null;
			string xmlUrlAddress = "";

			// Input longer than 8 characters is rejected before the try block, so this exception
			// reaches the caller without being rewrapped.
			if (ico.ToString().Length > 8)
			{
				throw new GNonFatalException(23500036, 23520029, new object[] { ico });
			}

			try
			{
				string ICOagg = (string)ico;
				// Shorter numbers are parsed and left-padded with zeros to 8 digits, e.g. '12345'
				// becomes '00012345'; non-numeric input makes int.Parse throw, and the general
				// catch rewraps that.
				if (ico.ToString().Length < 8)
				{
					ICOagg = (string)new GString(string.Format("{0,8:00000000}", int.Parse((string)ico)));
					if (ICOagg != null && ICOagg != "")
					{
						ico = (GString)ICOagg;
					}
				}

				GEkonomickySubjektByICOResponse response = GServiceCatalog.Mediate<IGKonektorARES>(this).EkonomickySubjektByICO( new GEkonomickySubjektByICORequest() { ICO = ICOagg } );
				// A null response skips the row, and the method returns null.
				if (response != null)
				{
					// Any non-null Status counts as an error, and its Popis text goes into the
					// exception.
					if (response.Status != null)
					{
						string chyba = "";
						if (response.Status.Popis != null) chyba = response.Status.Popis.ToString();
						throw new GNonFatalException(23500037, 23520028, new object[] { ico, chyba });
					}
					if (response.DataV0_0 == null)
					{
						throw new GNonFatalException(23500038, 23520030, new object[] { ico });
					}

					DateTime datumVzniku = response.DataV0_0.DatumVzniku;
					DateTime datumZaniku = response.DataV0_0.DatumZaniku;
					string ico_ = response.DataV0_0.Ico;
					string dic_ = "";
					string obchodniJmeno = response.DataV0_0.ObchodniJmeno;
					string pravniForma_ = response.DataV0_0.PravniForma;

					string sidloKodObce = "";
					string sidloNazevObce = "";
					string sidloNazevUlice = "";
					string sidloPsc = "";
					string sidloOkres = "";
					string sidloMestskyObvod = "";
					string sidloCisloDomovni = "";
					string sidloCisloOrientacni = "";
					string sidloKodAdresnihoMista = "";

					// A purely numeric DIČ greater than zero gets the CZ prefix, e.g. '12345678'
					// becomes 'CZ12345678'; any other value, such as one that already contains
					// letters, is kept as returned.
					if (response.DataV0_0.Dic != null && response.DataV0_0.Dic != "")
					{

						long dicc = 0;
						long.TryParse(response.DataV0_0.Dic, out dicc);

						if (dicc > 0)
						{
							dic_ = "CZ" + response.DataV0_0.Dic;
						}
						else 
						{
							dic_ = response.DataV0_0.Dic;
						}
					
					}
					
					string jePlatceDph_ = "";
					if (response.DataV0_0.Sidlo != null)
					{
						sidloKodObce = response.DataV0_0.Sidlo.NazevObce;
						sidloNazevObce = response.DataV0_0.Sidlo.NazevCastiObce;
						sidloNazevUlice = response.DataV0_0.Sidlo.NazevUlice;
						sidloPsc = response.DataV0_0.Sidlo.Psc.ToString();
						sidloOkres = response.DataV0_0.Sidlo.NazevOkresu;
						sidloMestskyObvod = response.DataV0_0.Sidlo.NazevMestskehoObvodu;

						// A house number of 0 means absent and leaves the field empty; the
						// orientation number gets its letter appended, e.g. 12 and 'a' give '12a'.
						if (response.DataV0_0.Sidlo.CisloDomovni.ToString() != "0")
						{
							sidloCisloDomovni = response.DataV0_0.Sidlo.CisloDomovni.ToString();
						}
						if (response.DataV0_0.Sidlo.CisloOrientacni.ToString() != "0")
						{
							sidloCisloOrientacni = response.DataV0_0.Sidlo.CisloOrientacni.ToString() + response.DataV0_0.Sidlo.CisloOrientacniPismeno;
						}
						sidloKodAdresnihoMista = response.DataV0_0.Sidlo.KodAdresnihoMista.ToString();
					}
					if (response.DataV0_0.SeznamRegistraci != null)
					{
						// 'AKTIVNI' maps to the marker ending in A and any other status to the one
						// ending in N; a missing status leaves the field empty.
						if (response.DataV0_0.SeznamRegistraci.StavZdrojeDph != null)
						{
							if (response.DataV0_0.SeznamRegistraci.StavZdrojeDph == "AKTIVNI")
								jePlatceDph_ = "xxxxxA";
							else
								jePlatceDph_ = "xxxxxN";
						}
					}

					string dicSkDph_ = "";
					if (response.DataV0_0.DicSkDph != null)
					{
						if (response.DataV0_0.DicSkDph == "N/A")
							dicSkDph_ = DicSkDphNotAvaliable;
						else
							dicSkDph_ = response.DataV0_0.DicSkDph;
					}

					ekonomickyDataSet = new EkonomickySubjektDataSet();
					// Dates that are not after the fixed cutoff, including the default DateTime of
					// a missing value, are stored as null.
					ekonomickyDataSet.EkonomickySubjekt.AddEkonomickySubjektRow( ico_
																			   , obchodniJmeno
																			   , (GDate)(datumVzniku > new DateTime(1910, 1, 1) ? new GDateTime(datumVzniku) : GDateTime.Null)
																			   , (GDate)(datumZaniku > new DateTime(1910, 1, 1) ? new GDateTime(datumZaniku) : GDateTime.Null)
																			   , sidloKodObce
																			   , sidloNazevObce
																			   , sidloNazevUlice
																			   , sidloPsc
																			   , sidloMestskyObvod
																			   , sidloOkres
																			   , sidloCisloDomovni
																			   , sidloCisloOrientacni
																			   , sidloKodAdresnihoMista
																			   , dic_
																			   , pravniForma_
																			   , jePlatceDph_
																			   , dicSkDph_ 
																			   );
				}
				return ekonomickyDataSet;
			}
			catch (GNonFatalException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				// Every other failure, including connector and parsing errors, is rewrapped as
				// GNonFatalException; the else branch keeps the original as its inner exception.
				if (xmlResponse != "" || exceptionTextResponse != "")
				{
					throw new GNonFatalException(23500032, 23520027, new object[] { xmlResponse, exceptionTextResponse, xmlUrlAddress });
				}
				else
				{
					throw new GNonFatalException(23500033, 23520005, e, new object[] { xmlUrlAddress, autoAuth.ToString(), e.Message });
				}
			}
		}

		public GString UrlDetailuEsuVRegistru(GString ico)
		{
			// If the database parameter gin_ares1_url is not blank, it replaces the built-in
			// address, and its @(ico) token is replaced with the untrimmed ICO.
			GString result = new GString("http://wwwinfo.mfcr.cz/cgi-bin/ares/darv_res.cgi?ICO=" + ico.BaseValueTrimmed + "&odp=html&jazyk=cz&xml=true", true);
			string parm = Configuration.GetDatabaseParameter("gin_ares1_url", "").Trim();
			if (parm != "")
			{
				result = new GString(parm.Replace("@(ico)", (string)ico),true);
			}
			return result;
		}
		public GString UrlDetailuEsuVRegistruBasic(GString ico)
		{
			// Same override rule as above, but driven by gin_ares2_url.
			GString result = new GString("http://wwwinfo.mfcr.cz/cgi-bin/ares/darv_bas.cgi?ico=" + ico.BaseValueTrimmed + "&jazyk=cz", true);
			string parm = Configuration.GetDatabaseParameter("gin_ares2_url", "").Trim();
			if (parm != "")
			{
				result = new GString(parm.Replace("@(ico)", (string)ico), true);
			}
			return result;
		}
		public GString UrlDetailuEsuVRegistruAres(GString ico)
		{
			// This variant has no database override.
			GString result = new GString("https://wwwinfo.mfcr.cz/cgi-bin/ares/darv_std.cgi?ico=" + ico.BaseValueTrimmed + "&jazyk=cz", true);
			return result;
		}
	}
}
