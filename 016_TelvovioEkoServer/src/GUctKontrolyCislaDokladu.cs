using System;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	public class GUctKontrolyCislaDokladu : GAppLogic, IGUctKontrolyCislaDokladu
	{

		#region Private constans

		private enum GETypSubrady
		{
			Rocni = 0,
			Mesicni = 30
		}


		#endregion

		#region Private variables
		GUctspidDto m_oHeader;

		private List<int> _questions = new List<int>() { 30100413 };
		private int _lastCode;

		#endregion

		#region Private properties

		private bool IsZadanaSubrada
		{
			get
			{
				// A leading '*' means the user entered a series (subrada) and not a document
				// number. This call assumes ac_ixe is already known to be non-empty.
				bool zadanaSubrada = ((string)m_oHeader.ac_ixe)[0] == '*';
				ServerContext.Log.Write("isZadanaSubrada : {0}", zadanaSubrada.ToString());
				return zadanaSubrada;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Metoda provodi kontrolu cisla dokladu
		/// </summary>
		/// <param name="header">Aktualni hlavicka pid</param>
		/// <param name="nastaveni">Nastaveni kontroly cisla dokladu</param>
		/// <param name="errorOverNumber">Jestli se ma v pripade chyb vyvolat nova otazka pri vycerpani poctu</param>
		/// <param name="newTransaction">Jestli se ma pouzit pro metodu nova transakce</param>
		public List<GTransferMessage> KontrolaCislaDokladu(GUctspidDto header, IGUctDokladNastaveniKontrolaCislaDokladu nastaveni, bool errorOverNumber = false, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// Licence, ico and year come from the session and override what the client sent,
				// so every lookup below runs in the current context.
				header.lic = this.SessionInfo.LicAdr;
				header.ico = this.EkoParams.Ico;
				header.rok = this.EkoParams.Rok;

				m_oHeader = header;

				// Documents with s_zau 10, 40 or 50 skip number checking completely.
				if (m_oHeader.s_zau == 40 || m_oHeader.s_zau == 10 || m_oHeader.s_zau == 50)
				{
					return null;
				}

				// -1) kontrola vyplneni cisla dokladu (!isNullOrWhiteSpace)
				// 0) kontrola, ze cislo dokladu je cislo
				// 1) kontrola, ze je povoleno primy zadani cisla dokladu
				// 2) kontrola existence subrady a jeji uzavrenosti
				// 3) kontrola pro mesicni knihu - 1) mesicni subrada neni na aktualni kniznite obdobi, 2) existuje subrada pro mesic, 3) jestli je pole ac v registru pro mesic free (cislo je volne), 4) doplneni formatu (udelat asi ve storedu)
				// 4) kontrola pro rocni knihu - existuje pro subradu rocni order, 3) jestli je pole ac v registru pro rok free (cislo je volne), 4) doplneni formatu (udelat asi ve storedu)

				KontrolaVyplneniCislaDokladu();
				KontrolaPlatnostiZnakuCislaDokladu();
				KontrolaPovoleniPrimehoZadaniCislaDokladu();
				// The answer to an earlier question sets _lastCode. An answer of 2 takes the next
				// free number (30100410); any other answer keeps the entered number (30100413).
				// When there is no answer, _lastCode keeps its value from an earlier call on this
				// instance.
				if (!nastaveni.OtazkaVysledkuKontrolyCislaDokladu.IsNull)
				{
					if (nastaveni.OtazkaVysledkuKontrolyCislaDokladu == 2)
					{
						_lastCode = 30100410;
					}
					else
					{
						_lastCode = 30100413;
					}
				}

				KontrolaPlatnostiVazbySubradyNaKnihu();

				if (IsZadanaSubrada)
					KontrolaSubrady();
				else
					KontrolaCisla();

				return null;
			}

			catch (GErrorException errEx)
			{
				// 30100413 je otazka na vyrazeni dalsiho cisla
				if (errEx.Code == 30100413)
				{
					// toto je otazka, kterou od WC 2.0 zatim neuzavirame transakci, overuje se cislo pri PURu a ceka se na odpoved uzivatele, zda ma zvolit dalsi cislo nebo nic
					if (nastaveni.OtazkaVysledkuKontrolyCislaDokladu.IsNull)
					{
						// Setting this here means that if the same settings come back, the method
						// rethrows and does not ask again.
						nastaveni.OtazkaVysledkuKontrolyCislaDokladu = 0;
						GTransferMessage oTransferMessage = new GTransferMessage
						{
							IdMessage = "KontrolaCislaDokladu_que",
							Message = GResources.GetResourceText(30250074, errEx.ShortMessage),
							TypeMessage = errorOverNumber ? GETypeTransferMessage.DecisionQuestionMessage : GETypeTransferMessage.QuestionMessage,
							Nastaveni = nastaveni
						};
						return new List<GTransferMessage>() { oTransferMessage };
					}
				}
				else
				{
					GTransferMessage oTransferMessage = new GTransferMessage
					{
						IdMessage = "KontrolaCislaDokladu_err",
						Message = errEx.ShortMessage,
						TypeMessage = GETypeTransferMessage.ErrorMessage,
						Nastaveni = nastaveni
					};
					return new List<GTransferMessage>() { oTransferMessage };
				}
				// This is reached only for 30100413 when the question was already asked.
				throw;
			}
			catch (GException)
			{
				// Any other exception rolls back the transaction. The GErrorException paths above
				// return messages or rethrow without rolling back.
				Rollback();
				throw;
			}
			catch (Exception ex)
			{
				Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				// Disconnects only when this call opened its own context.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public void KontrolaCislaDokladu(GUctspidDto header, int? lastCode = null, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// A null lastCode means no question has been answered yet, so 30100413 can still
				// be raised.
				_lastCode = lastCode ?? 0;

				header.lic = this.SessionInfo.LicAdr;
				header.ico = this.EkoParams.Ico;
				header.rok = this.EkoParams.Rok;

				m_oHeader = header;

				if (m_oHeader.s_zau == 40 || m_oHeader.s_zau == 10 || m_oHeader.s_zau == 50)
				{
					return;
				}

				// -1) kontrola vyplneni cisla dokladu (!isNullOrWhiteSpace)
				// 0) kontrola, ze cislo dokladu je cislo
				// 1) kontrola, ze je povoleno primy zadani cisla dokladu
				// 2) kontrola existence subrady a jeji uzavrenosti
				// 3) kontrola pro mesicni knihu - 1) mesicni subrada neni na aktualni kniznite obdobi, 2) existuje subrada pro mesic, 3) jestli je pole ac v registru pro mesic free (cislo je volne), 4) doplneni formatu (udelat asi ve storedu)
				// 4) kontrola pro rocni knihu - existuje pro subradu rocni order, 3) jestli je pole ac v registru pro rok free (cislo je volne), 4) doplneni formatu (udelat asi ve storedu)

				KontrolaVyplneniCislaDokladu();
				KontrolaPlatnostiZnakuCislaDokladu();
				KontrolaPovoleniPrimehoZadaniCislaDokladu();
				KontrolaPlatnostiVazbySubradyNaKnihu();

				if (IsZadanaSubrada)
					KontrolaSubrady();
				else
					KontrolaCisla();
			}
			catch (GErrorException errEx)
			{
				// A question code becomes a GQuestionException so the caller can ask the user. For
				// 30100413, AdditionalInfo carries the proposed free number.
				if (_questions.Contains(errEx.Code))
				{
					if (errEx.Code == 30100413)
					{
						var ex = new GQuestionException(errEx.Code, 30150002, errEx.ShortMessage);
						ex.AdditionalInfo = errEx.AdditionalInfo;
						throw ex;
					}
					else
						throw new GQuestionException(errEx.Code, 30150003, errEx.ShortMessage);
				}
				throw;
			}
			catch (GException)
			{
				Rollback();
				throw;
			}
			catch (Exception ex)
			{
				Rollback();
				throw GetUnexpectedException(ex);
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
		/// Metoda provadi kontrolu cisla dokladu
		/// </summary>
		/// <param name="header">DataRow s aktualni pid.</param>
		/// <param name="lastCode">Kod posledni zodpovezene otazky.</param>
		/// <param name="newTransaction">Jestli se ma pouzit pro metodu nova transakce.</param>
		public void KontrolaCislaDokladu(GUctspidDataSet.SeznamRow header, int? lastCode = null, bool newTransaction = true)
		{
			GUctspidDto uctspidHeader = new GUctspidDto
			{
				ico = header.ico,
				lic = header.lic,
				ucs = header.ucs,
				rok = header.rok,
				ixp = header.ixp,
				ixp_den = header.ixp_den,
				ac_ixe = header.ac_ixe,
				mesic = header.mesic,
				uus = header.uus,
				ac = header.ac,
				s_zau = header.s_zau
			};

			this.KontrolaCislaDokladu(uctspidHeader, lastCode, newTransaction);
		}

		/// <summary>
		/// Metoda provadi kontrolu cisla dokladu
		/// </summary>
		/// <param name="lastCode">Kod posledni zodpovezene otazky.</param>
		/// <param name="newTransaction">Jestli se ma pouzit pro metodu nova transakce.</param>
		public void KontrolaCislaDokladu(GString ico, GString lic, GString ucs, GInt16 rok, GString ixp, GString ixp_den, GString ac_ixe, GInt16 mesic, GString uus, GString ac, GInt16 s_zau, int? lastCode = null, bool newTransaction = true)
		{
			GUctspidDto uctspidHeader = new GUctspidDto()
			{
				ico = ico,
				lic = lic,
				ucs = ucs,
				rok = rok,
				ixp = ixp,
				ixp_den = ixp_den,
				ac_ixe = ac_ixe,
				mesic = mesic,
				uus = uus,
				ac = ac,
				s_zau = s_zau
			};

			this.KontrolaCislaDokladu(uctspidHeader, lastCode, newTransaction);
		}

		#endregion

		#region Private methods
		/// <summary>
		/// Kontrola, ze je vyplneno cislo dokladu. Z opsace pro mezeru se vyplni cislo, pokud bude vse vyplneneo, prejde se na dalsi kontroly.
		/// </summary>
		private void KontrolaVyplneniCislaDokladu()
		{
			if (m_oHeader.ac_ixe == null || m_oHeader.ac_ixe.IsNullOrWhiteSpace)
			{
				throw new GErrorException(30100400, 30150004); //Zadejte pole 'Èíslo ÚD'. 
			}
		}

		/// <summary>
		/// Kontrola, jestli zadane cislo dokladu obsahuje cislo
		/// </summary>
		private void KontrolaPlatnostiZnakuCislaDokladu()
		{
			string cisloBezHvezdicky = GetCisloBezHvezdicky();

			// Rejects any non-digit character, including a sign, before TryParse. TryParse then
			// catches only values that overflow Int32.
			foreach (char znak in cisloBezHvezdicky)
			{
				if (!Char.IsDigit(znak))
				{
					ServerContext.Log.Write("Neplatny znak v cisle dokladu : {0}", znak.ToString());
					throw new GErrorException(30100401, 30150005, znak.ToString()); //Položka 'Èíslo ÚD' má být èíslo, zadal jste: '{0}'.
				}
			}

			int cisloDokladuInt = 0;

			if (!Int32.TryParse(cisloBezHvezdicky, out cisloDokladuInt))
			{
				throw new GErrorException(30100402, 30150006); //Položka 'Èíslo ÚD' musí být celé èíslo.
			}
		}

		/// <summary>
		/// Kontrola, jestli je povoleno primy zadani cisla dokladu
		/// </summary>
		private void KontrolaPovoleniPrimehoZadaniCislaDokladu()
		{
			if (IsZadanaSubrada)
				return;

			// [Cislo dokladu]	uct_rez_ac  [SELECT ISNULL(param,'') FROM ssconf WHERE pol = 'uct_rez_ac'] - rezim zadavani cisla uctovych dokladu, prazdne - primy, 'primy', 'rezim' jinak.

			string rezimZadavaniCislaUcetnihoDokladu = Configuration.GetDatabaseParameter("uct_rez_ac", "").Trim().ToLowerInvariant();
			ServerContext.Log.Write("rezimZadavaniCislaUcetnihoDokladu - uct_rez_ac : {0}", rezimZadavaniCislaUcetnihoDokladu);

			// Only the value "neprimy" (after trim and lower case) blocks direct entry. An empty
			// or missing parameter allows it.
			if (rezimZadavaniCislaUcetnihoDokladu.Equals("neprimy"))
			{
				//je zapnuty nepriamy zapis, nelze ho provadet
				throw new GErrorException(30100403, 30150007); //Nelze provádìt nepøímý zápis '{0}'. 
			}
		}

		private string GetCisloBezHvezdicky()
		{
			// Drops the '*' marker so that only the series digits are checked and parsed.
			GString cisloBezHvezdicky = IsZadanaSubrada ? ((string)m_oHeader.ac_ixe).Substring(1).Trim() : ((string)m_oHeader.ac_ixe).Trim();
			ServerContext.Log.Write("cisloBezHvezdicky : {0}", cisloBezHvezdicky);
			return cisloBezHvezdicky;
		}

		/// <summary>
		/// Kontrola platnosti vazby subrady na denik
		/// </summary>
		private void KontrolaPlatnostiVazbySubradyNaKnihu()
		{
			// [Vazba subrady a denniku]   uct_rad_subrden, Pouze subrady pod aktualnim dennikem  [SELECT param FROM ssconf WHERE pol = 'uct_rad_subrden'] - priznak kontroly vazby mezi subradami a dennikem (vyber uctsdde a uctsden)
			bool isSubradaNavazanaNaDenik = Configuration.GetDatabaseParameter("uct_rad_subrden", false);
			ServerContext.Log.Write("OmezeniVyberuSubradyDleKnihy - uct_rad_subrden : {0}", isSubradaNavazanaNaDenik.ToString());
			// The series-to-journal check runs only when uct_rad_subrden is on.
			if (!isSubradaNavazanaNaDenik)
				return;

			// -- Je jmeno subrady take platne cislo?  -> pokud ano pak nelze zadane cislo vysvetlit i subradou, kterou je nemozne vybrat ==> subrady nejsou stejne => neni pouzitelny zapis s teckou
			GInt32 subradaAktualnichoDeniku = GetSubradaDeniku();

			if (!IsZadanaSubrada)
			{
				GInt32 subradaCislaDokladu = GetSubradaCislaDokladu();
				if (subradaCislaDokladu == null || subradaCislaDokladu.IsNull)
				{
					throw new GErrorException(30100651, 30150008); //Nepodaøilo se najít subradu pro èíslo dokladu - Chybné parametry èíselné øady
				}

				if (IsSubradaProUcsZakazana(subradaCislaDokladu))
				{
					throw new GErrorException(30100652, 30150009); //Subrada pro èíslo dokladu je pro účetní záznam zakázaná - Chybné parametry èíselné øady
				}

				// The series found for the entered number must be the one attached to the current
				// journal (subrada_duz).
				if (!IsShodneCisloSubrady(subradaCislaDokladu.ToString(), subradaAktualnichoDeniku)) // if subrada != zadane_cislo_dokldu.subrada => Pole 'Èíslo úètenkové øady' je již zadáno v jiné úèetní knize. 
				{
					throw new GErrorException(30100649, 30150010); //u ostatnich msgbox "Pole 'Èíslo úètenkové øady' je již zadáno v jiné úèetní knize. Pro zadání algoritmu výpisu zadejte do pole místo ÚÈ dokladu bodku (Klávesa <.>).
				}
			}
			else
			{
				if (subradaAktualnichoDeniku == null || subradaAktualnichoDeniku.IsNull)
				{
					throw new GErrorException(30100648, 30150011); //Nepodaøilo se najít subradu pro denik - Chybné parametry èíselné øady
				}

				if (!IsShodneCisloSubrady(GetCisloBezHvezdicky(), subradaAktualnichoDeniku))
				{
					throw new GErrorException(30100404, 30150012); //Pole 'Èíslo úètenkové øady' je již zadáno v jiné úèetní knize. Pro zadání algoritmu výpisu zadejte do pole místo ÚÈ dokladu bodku.
				}
			}
		}

		private bool IsShodneCisloSubrady(GString zadaneCisloDokladu, GInt32 subradaNavazanaNaKnihu)
		{
			// Compares text forms, so a value with leading zeros does not match the numeric
			// series.
			bool isSubrada = ((GString)subradaNavazanaNaKnihu.ToString() == zadaneCisloDokladu);
			ServerContext.Log.Write("isShodneCisloSubrady : {0}", isSubrada.ToString());

			return isSubrada;
		}

		private GInt32 GetSubradaDeniku()
		{
			GInt32 subradaAktualnichoDeniku = SelectImmediateInt32("SELECT subrada_duz FROM vas.uctsden WHERE ixp_den = ?", m_oHeader.ixp_den);
			ServerContext.Log.Write("Cislo subrada knihy: " + subradaAktualnichoDeniku);
			return subradaAktualnichoDeniku;
		}

		/// <summary>
		/// Kontrola cisla subrady
		/// Cislo subrady bude vzdy v cislecm formatu
		/// </summary>
		private void KontrolaSubrady()
		{
			// Safe to parse here because KontrolaPlatnostiZnakuCislaDokladu has already required
			// digits that fit in Int32.
			GInt32 cisloDokladuJakoCislo = GInt32.Parse(GetCisloBezHvezdicky());

			// 1. kontrola, zda je vubec subrada pro aktualni denik
			// 2. kontrola, zda je subrada pro poradane cislo dokladu zakazane
			if (!IsSubradaDeklarovanaVDeniku(cisloDokladuJakoCislo) || IsSubradaProUcsZakazana(cisloDokladuJakoCislo))
			{
				throw new GErrorException(30100395, 30150013); //Zadaný úètenkový øád není registrován v aktuální úètenkové knize pro požadovanou úèetní jednotku. 
			}

			// 3) v sestave uctvude (pro danou subradu /uctsdde.subrada/ a deniku) zjistit :
			//     a) typ knihy       = uctsdde.typ_den
			//     b) min.cislo       = uctsdde.ac_cislo_od
			//     c) max.cislo       = uctsdde.ac_cislo_od
			GETypSubrady typSubrady = GetTypSubrady();

			GInt32 maximumMozneHodnotySubrady = 0;
			GInt32 maximumVlozeneHodnotySubrady = 0;

			if (typSubrady == GETypSubrady.Mesicni)
				GetMaximumMesicniSubrady(cisloDokladuJakoCislo, out maximumMozneHodnotySubrady, out maximumVlozeneHodnotySubrady);
			else
				GetMaximumRocniSubrady(cisloDokladuJakoCislo, out maximumMozneHodnotySubrady, out maximumVlozeneHodnotySubrady);


			if (maximumMozneHodnotySubrady == null || maximumMozneHodnotySubrady.IsNull || maximumVlozeneHodnotySubrady == null || maximumVlozeneHodnotySubrady.IsNull)
			{
				throw new GErrorException(30100397, 30150014); //Úètenkový øád neobsahuje žádnou úètenku.
			}

			// This stops a series with no room left before the search loop starts. Example: with
			// do 500 and max 500 nothing is free.
			if (maximumVlozeneHodnotySubrady >= maximumMozneHodnotySubrady) // if max.vlozene cislo >= max.cislo (pole uctvude.ac_cislo_do)
			{
				throw new GErrorException(30100398, 30150015); //Ve zvoleném úètenkovém øádu již není volné èíslo úètenky pro vydání.
			}

			// Starts from the last issued number and moves up until it finds a number that is
			// absent from the register or belongs to this document (ixp).
			bool hledatVolne = true;

			GInt32 indexTestovanehoCisla = maximumVlozeneHodnotySubrady;

			while (hledatVolne)
			{
				indexTestovanehoCisla++;

				GString naformatovaneTestovaneCislo = GetFormatovaneneCisloDokladu(indexTestovanehoCisla);

				if (typSubrady == GETypSubrady.Mesicni)
					hledatVolne = IsCisloDokladuVRegistruMesicnichSubrad(naformatovaneTestovaneCislo, false);
				else
					hledatVolne = IsCisloDokladuVRegistruRocnichSubrad(naformatovaneTestovaneCislo, false);

				if (hledatVolne)
				{
					// Unlike KontrolaCisla, a full series here raises an error instead of
					// returning -1. Only the search is used; no number is written back to the
					// header.
					if ((indexTestovanehoCisla + 1) > maximumMozneHodnotySubrady)
					{
						throw new GErrorException(30100407, 30150016);//Ve zvoleném úètenkovém øádu již není volné èíslo úètenky pro vydání.
					}
				}
			}
		}

		/// <summary>
		/// Ziskani informaci, zda je zadana subrada deklarovana v deniku
		/// </summary>
		/// <param name="subrada">Hodnota subrady</param>
		private bool IsSubradaDeklarovanaVDeniku(GInt32 subrada)
		{
			GWhereBuilder where = new GWhereBuilder() //uj_rok, deni_uj_ico, library, den, subrada
				.Add("uctsdde.rok = uctvude.rok")
				.Add("uctsdde.ico = uctvude.ico")
				.Add("uctddde.rok = uctsdde.rok")
				.Add("uctddde.ico = uctsdde.ico")
				.Add("uctvude.rok = ?", m_oHeader.rok)
				.Add("uctvude.lic = ?", m_oHeader.lic.Trim())
				.Add("uctvude.ico = ?", m_oHeader.ico.Trim())
				.Add("uctvude.ucs = ?", m_oHeader.ucs.Trim())
				.Add("uctddde.subrada = ?", subrada)
				.Add("uctvude.aktivita = 100")
				.Add("uctsdde.aktivita = 100")
				.Add("uctddde.aktivita = 100");

			int countRows = SelectImmediateInt32("SELECT COUNT(*) FROM vas.uctsdde, vas.uctvude, vas.uctddde", where);
			ServerContext.Log.Write("Je subrada deklarovana v deniku: {0}", countRows);
			return countRows != 0;
		}

		/// <summary>
		/// Ziskani informace, zda je subrada platna pro UCS (zakazana)
		/// </summary>
		/// <param name="subrada">Hodnota subrady</param>
		/// <returns>true, pokud subrada pro UCS je zakazana (akceptuje stav "neni subrada" a "není to platný stav pro subradu") | false vsude jinde</returns>
		private bool IsSubradaProUcsZakazana(GInt32 subrada)
		{
			GWhereBuilder where = new GWhereBuilder() //uj_rok, deni_uj_ico, library, den, subrada
				.Add("uctvdur.rok = ?", m_oHeader.rok)
				.Add("uctvdur.lic = ?", m_oHeader.lic.Trim())
				.Add("uctvdur.ico = ?", m_oHeader.ico.Trim())
				.Add("uctvdur.ucs = ?", m_oHeader.ucs.Trim())
				.Add("uctvdur.subrada = ?", subrada)
				.Add("uctvdur.aktivita = 100");

			int countRows = SelectImmediateInt32("SELECT COUNT(*) FROM vas.uctvdur", where);
			ServerContext.Log.Write("Je subrada pro UCS zakazana: {0}", countRows);
			return countRows != 0;
		}

		/// <summary>
		/// Ziskani typu subrady (rocni / mesicni)
		/// </summary>
		private GETypSubrady GetTypSubrady()
		{
			GWhereBuilder where = new GWhereBuilder() //uj_rok, deni_uj_ico, library, den, subrada
				.Add("rok = ?", m_oHeader.rok)
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("aktivita = 100");

			// Reads typ_den per year and company only. Any value other than 30 is treated as
			// yearly.
			int typSubrady = SelectImmediateInt32("SELECT typ_den FROM vas.uctsdde", where);
			ServerContext.Log.Write("Typ subrady: {0}", (GETypSubrady)typSubrady);
			return (GETypSubrady)typSubrady;
		}

		private void GetMaximumMesicniSubrady(GInt32 subrada, out GInt32 nejvyssiPovoleneCisloSubrady, out GInt32 posledniVlozeneCislo)
		{
			nejvyssiPovoleneCisloSubrady = new GInt32();
			posledniVlozeneCislo = new GInt32();

			GWhereBuilder where = new GWhereBuilder() // denik,subrada,ucs,mesic,rok
				.Add("rok = ?", m_oHeader.rok)
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("subrada = ?", subrada)
				.Add("mesic = ?", m_oHeader.mesic);

			// Monthly series are read for the header month. ac_cislo_do is the ceiling and
			// ac_cislo_max is the last issued number.
			SelectImmediate("SELECT ac_cislo_do, ac_cislo_max FROM vas.uctrdcz ", where, nejvyssiPovoleneCisloSubrady, posledniVlozeneCislo);
			ServerContext.Log.Write("nejvyssiPovoleneCisloSubrady: {0}", nejvyssiPovoleneCisloSubrady);
			ServerContext.Log.Write("posledniVlozeneCislo: {0}", posledniVlozeneCislo);
		}

		private void GetMaximumRocniSubrady(GInt32 subrada, out GInt32 nejvyssiPovoleneCisloSubrady, out GInt32 posledniVlozeneCislo)
		{
			nejvyssiPovoleneCisloSubrady = new GInt32();
			posledniVlozeneCislo = new GInt32();

			GWhereBuilder where = new GWhereBuilder() // denik,subrada,ucs,mesic,rok
				.Add("rok = ?", m_oHeader.rok)
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("subrada = ?", subrada);

			// A yearly series takes the highest values across all its month rows.
			SelectImmediate("SELECT MAX(ac_cislo_do), MAX(ac_cislo_max) FROM vas.uctrdcz ", where, nejvyssiPovoleneCisloSubrady, posledniVlozeneCislo);
			ServerContext.Log.Write("nejvyssiPovoleneCisloSubrady: {0}", nejvyssiPovoleneCisloSubrady);
			ServerContext.Log.Write("posledniVlozeneCislo: {0}", posledniVlozeneCislo);
		}

		private bool IsCisloDokladuVRegistruMesicnichSubrad(GString testovaneCisloDokladu, bool vyhoditVyjimku)
		{
			GString uctovyDokladPID = GetPidDokladuRegistruMesicniSubrada(testovaneCisloDokladu);

			// A register row owned by the current document (same ixp) counts as free, so saving a
			// document again with its own number does not report a duplicate.
			if (uctovyDokladPID != null && !uctovyDokladPID.IsNullOrWhiteSpace && uctovyDokladPID != m_oHeader.ixp)
			{
				if (vyhoditVyjimku)
				{
					throw new GErrorException( //Zadané èíslo dokladu je v registru již obsaženo v jiném dokladu(PID).
						30100405, 30150017, uctovyDokladPID);
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		private GString GetPidDokladuRegistruMesicniSubrada(GString testovaneCisloDokladu)
		{
			GWhereBuilder where = new GWhereBuilder() // denik,subrada,ucs,mesic,rok
				.Add("rok = ?", m_oHeader.rok)
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("mesic = ?", m_oHeader.mesic)
				.Add("ac = ?", testovaneCisloDokladu.Trim());

			GString pidUctovaneho = SelectImmediateString("SELECT ixp FROM vas.uctspcz", where);

			if (pidUctovaneho == null)
				ServerContext.Log.Write("Nenalezen pid dokladu z registru (mesicni subrada)");
			else
				ServerContext.Log.Write("Nalezeny pid dokladu z registru (mesicni subrada): " + pidUctovaneho);

			return pidUctovaneho;
		}

		private bool IsCisloDokladuVRegistruRocnichSubrad(GString testovaneCisloDokladu, bool vyhoditVyjimku)
		{
			GString uctovyDokladPID = GetPidDokladuRegistruRocniSubrada(testovaneCisloDokladu);

			if (uctovyDokladPID != null && !uctovyDokladPID.IsNullOrWhiteSpace && uctovyDokladPID != m_oHeader.ixp)
			{
				if (vyhoditVyjimku)
				{
					throw new GErrorException( //Zadané èíslo dokladu je v registru již obsaženo v jiném dokladu(PID).
						30100406, 30150017, uctovyDokladPID);
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		private GString GetPidDokladuRegistruRocniSubrada(GString testovaneCisloDokladu)
		{
			GWhereBuilder where = new GWhereBuilder() // denik,subrada,ucs,mesic,rok
				.Add("rok = ?", m_oHeader.rok)
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("ac = ?", testovaneCisloDokladu.Trim());

			GString pidUctovaneho = SelectImmediateString("SELECT ixp FROM vas.uctspcz", where);

			if (pidUctovaneho == null)
				ServerContext.Log.Write("Nenalezen pid dokladu z registru (rocni subrada)");
			else
				ServerContext.Log.Write("Nalezeny pid dokladu z registru (rocni subrada): " + pidUctovaneho);

			return pidUctovaneho;
		}
		#endregion

		#region private methods - KontolaCisla

		internal void KontrolaCisla()
		{
			// 1) najit subradu pro cislo dokladu
			//    a) v sestave uctddde zjistit :
			//       i) c.subrady     = pole subrada, ktere splnuje podminky :(pro deklaraci subrady v deniku)
			//                            - ac_cislo_od < text_cislo_ixe
			//                            - ac_cislo_do >= text_cislo_ixe
			GInt32 subradaCislaDokladu = GetSubradaCislaDokladu();

			if (subradaCislaDokladu == null || subradaCislaDokladu.IsNull)
			{
				//Nepodaøilo se najít subradu podle èísla dokladu - Chybné parametry èíselné øady
				throw new GErrorException(30100408, 30150008);
			}

			if (IsSubradaProUcsZakazana(subradaCislaDokladu))
			{
				throw new GErrorException(30100650, 30150009); //Subrada pro èíslo dokladu je pro účetní záznam zakázaná - Chybné parametry èíselné øady
			}

			// 2) najit cislo podle registru cislovani a az v te chvili naformatovat
			//    a) v sestave uctddde zjistit :
			//       i) c.subrady     = pole subrada, ktere splnuje podminky :(pro deklaraci subrady v deniku)
			//                            - ac_cislo_od < text_cislo_ixe
			//                            - ac_cislo_do >= text_cislo_ixe

			GInt32 maximumMozneHodnotySubrady = 0; // ac_cislo_do
			GInt32 maximumVlozeneHodnotySubrady = 0; // ac_cislo_max
			GETypSubrady typSubrady = GetTypSubrady();

			// The entered number is padded and given its prefix and suffix before the register
			// lookup, because the register stores ac in formatted form. The lookup throws when
			// another document already holds the number.
			GString testovaneCisloDokladu = GetFormatovaneneCisloDokladu(GInt32.Parse(m_oHeader.ac_ixe));
			if (typSubrady == GETypSubrady.Mesicni)
				IsCisloDokladuVRegistruMesicnichSubrad(testovaneCisloDokladu, true);
			else
				IsCisloDokladuVRegistruRocnichSubrad(testovaneCisloDokladu, true);

			if (typSubrady == GETypSubrady.Mesicni)
				GetMaximumMesicniSubrady(subradaCislaDokladu, out maximumMozneHodnotySubrady, out maximumVlozeneHodnotySubrady);
			else
				GetMaximumRocniSubrady(subradaCislaDokladu, out maximumMozneHodnotySubrady, out maximumVlozeneHodnotySubrady);

			if (maximumMozneHodnotySubrady == null || maximumMozneHodnotySubrady.IsNull || maximumVlozeneHodnotySubrady == null || maximumVlozeneHodnotySubrady.IsNull)
			{
				//Úètenkový øád neobsahuje žádnou úètenku. number
				throw new GErrorException(30100409, 30250124, subradaCislaDokladu.ToString());
			}

			bool isVolne = true;

			// The search starts one past ac_cislo_max, the highest number already issued. Numbers
			// below it are never offered, even when free.
			GInt32 indexTestovanehoCisla = maximumVlozeneHodnotySubrady;

			/* <fork pro subrand>
			** jestli je order pro mesicni (uctsdde.typ_den != order) vyhledame, jestli je v order.regispc_csl_doklPID pole ac=cisloDokladu,
			**     pokud je, tak najdeme dalsi cislo dokladu ktere je podle criteriu free, doplnime mu formaty a returnneme, jsou_data = ano
			** jestli je order pro rocni (uctsdde.typ_den == order) vyhledame, jestli je v order.seznam_cislo_ws.order(rok, order).ac=cisloDokladu
			**     pokud je, tak najdeme dalsi cislo dokladu ktere je podle criteriu free, doplnime mu formaty a returnneme, jsou_data = ano
			** <fork pro subrand>
			*/

			while (isVolne)
			{
				indexTestovanehoCisla++;

				GString naformatovaneTestovaneCislo = GetFormatovaneneCisloDokladu(indexTestovanehoCisla);

				if (typSubrady == GETypSubrady.Mesicni)
					isVolne = IsCisloDokladuVRegistruMesicnichSubrad(naformatovaneTestovaneCislo, false);
				else
					isVolne = IsCisloDokladuVRegistruRocnichSubrad(naformatovaneTestovaneCislo, false);

				// A number that is taken keeps the search going. The search stops once the next
				// index would go past ac_cislo_do. Example: with ac_cislo_max 120 and ac_cislo_do
				// 125, it tests 121 to 125 and gives -1 if all of them are used.
				if (isVolne)
				{
					if ((indexTestovanehoCisla + 1) > maximumMozneHodnotySubrady)
					{
						// -1 marks that no free number was found. The _lastCode and comparison
						// checks below depend on this value.
						indexTestovanehoCisla = -1;
						break;
					}
				}
			}

			// Code 30100410 means the caller already chose to take the next free number. The free
			// number then replaces ac_ixe, unless the search ran past the series maximum and left
			// the index at -1.
			if (_lastCode == 30100410 && indexTestovanehoCisla > -1)
			{
				m_oHeader.ac_ixe = indexTestovanehoCisla.ToString();
				return;
			}

			// Proposes the next free number only when the entered number is above it.
			// SpustitKontrolu returns false and removes 30100413 from _questions once a listed
			// question code has been answered. In that case the question is not raised again and
			// the entered number is kept.
			if (indexTestovanehoCisla > -1 && GInt32.Parse(m_oHeader.ac_ixe) > indexTestovanehoCisla && SpustitKontrolu(30100413)) // pokud bylo zadano skutecne cislo, nez se najde volne a nejde o "vse za mne udelejte sam"
			{
				if (_lastCode == 0)
				{
					var ex = new GErrorException(30100413, 30250123, subradaCislaDokladu.ToString(), indexTestovanehoCisla.ToString());
					ex.AdditionalInfo = indexTestovanehoCisla.ToString();
					throw ex;
				}
			}
		}

		private GInt32 GetSubradaCislaDokladu()
		{
			GDataTable subradaCislaDokladu = new GDataTable();

			GWhereBuilder where = new GWhereBuilder() // denik,subrada,ucs,mesic,rok
				.Add("uctsdde.rok = uctvude.rok")
				.Add("uctsdde.ico = uctvude.ico")
				.Add("uctddde.rok = uctsdde.rok")
				.Add("uctddde.ico = uctsdde.ico")
				.Add("uctvude.rok = ?", EkoParams.Rok)
				.Add("uctvude.lic = ?", SessionInfo.LicAdr)
				.Add("uctvude.ico = ?", EkoParams.Ico)
				.Add("uctvude.ucs = ?", m_oHeader.ucs.Trim())
				.Add("uctddde.ac_cislo_od < ?", (GString)GetCisloBezHvezdicky().Trim())
				.Add("uctddde.ac_cislo_do >= ?", (GString)GetCisloBezHvezdicky().Trim())
				.Add("uctvude.aktivita = 100")
				.Add("uctsdde.aktivita = 100")
				.Add("uctddde.aktivita = 100");

			GInt32 subradaCislaDokladuHodnota = SelectImmediateInt32("SELECT uctddde.subrada FROM vas.uctsdde, vas.uctvude, vas.uctddde", where);
			if (subradaCislaDokladuHodnota == null)
			{
				ServerContext.Log.Write("Nebyla nalezena subrada pro cislo dokladu {0}", (string)m_oHeader.ac_ixe);
			}
			else
			{
				ServerContext.Log.Write("Cislo dokladu {0} patri do subrady {1}", (string)m_oHeader.ac_ixe, subradaCislaDokladuHodnota);
			}

			return subradaCislaDokladuHodnota;
		}

		private GString GetFormatovaneneCisloDokladu(GInt32 ciselnaHodnotaCislaDokladu)
		{
			GInt16 delkaCislaDokladu = GetDelkaCislaDokladu();

			// Example: with length 6, the value 42 becomes "000042" before the prefix and suffix
			// are added.
			string naformatovanaCislice = ciselnaHodnotaCislaDokladu.ToString().PadLeft(delkaCislaDokladu, '0');

			// Pøíprava zpracování prefixu a suffixu
			GString prefixCislaDokladu = GString.Null;
			GString suffixCislaDokladu = GString.Null;
			GString prefixCislaDokladuZUctarny = GString.Null;
			GString suffixCislaDokladuZUctarny = GString.Null;

			if (!m_oHeader.uus.IsNullOrWhiteSpace)
				GetPrefixSuffixCislaDokladuUctarna(out prefixCislaDokladuZUctarny, out suffixCislaDokladuZUctarny);

			// Settings from the accounting point win when present. The journal prefix and suffix
			// are loaded when either one is empty there, and they fill only the missing part.
			if (prefixCislaDokladuZUctarny.IsNullOrWhiteSpace || suffixCislaDokladuZUctarny.IsNullOrWhiteSpace)
				GetPrefixSuffixCislaDokladuDenik(out prefixCislaDokladu, out suffixCislaDokladu);

			if (!prefixCislaDokladuZUctarny.IsNullOrWhiteSpace) prefixCislaDokladu = prefixCislaDokladuZUctarny;
			if (!suffixCislaDokladuZUctarny.IsNullOrWhiteSpace) suffixCislaDokladu = suffixCislaDokladuZUctarny;

			// Pokud by to hodila prefix/suffix null, pak se nastavi na prazdny string
			if (prefixCislaDokladu.IsNullOrWhiteSpace) prefixCislaDokladu = "";
			if (suffixCislaDokladu.IsNullOrWhiteSpace) suffixCislaDokladu = "";

			GString formatovaneCisloDokladu = prefixCislaDokladu.Trim() + ((GString)naformatovanaCislice).Trim() + suffixCislaDokladu.Trim();
			ServerContext.Log.Write("Naformatovane cislo dokladu: " + formatovaneCisloDokladu);
			return formatovaneCisloDokladu;
		}

		private GInt16 GetDelkaCislaDokladu()
		{
			GWhereBuilder where = new GWhereBuilder()
				.Add("rok = ?", m_oHeader.rok)
				.Add("ico = ?", m_oHeader.ico);

			GInt16 delkaCislaDokladu = SelectImmediateInt16("SELECT len_ac FROM vas.uctsdde", where);

			ServerContext.Log.Write("Nalezena delka cisla dokladu: {0}", delkaCislaDokladu);

			// Defaults to 6 digits when unset and caps the length at 14.
			if (delkaCislaDokladu == null || delkaCislaDokladu.IsNull)
			{
				delkaCislaDokladu = 6;
			}

			if (delkaCislaDokladu > 14)
			{
				delkaCislaDokladu = 14;
			}

			ServerContext.Log.Write("Vysledna delka cisla dokladu: {0}", delkaCislaDokladu);
			return delkaCislaDokladu;
		}

		private void GetPrefixSuffixCislaDokladuUctarna(out GString prefix, out GString suffix)
		{
			prefix = new GString(3);
			suffix = new GString(3);

			GWhereBuilder where = new GWhereBuilder()
				.Add("rok = ?", m_oHeader.rok)
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("uus = ?", m_oHeader.uus.Trim())
				.Add("aktivita = 100");

			SelectImmediate("SELECT ac_ixe_prefix, ac_ixe_suffix FROM vas.uctvuus ", where, prefix, suffix);
			ServerContext.Log.Write("prefix: " + prefix);
			ServerContext.Log.Write("suffix: " + suffix);
		}

		private void GetPrefixSuffixCislaDokladuDenik(out GString prefix, out GString suffix)
		{
			prefix = new GString(3);
			suffix = new GString(3);

			GWhereBuilder where = new GWhereBuilder()
				.Add("rok = ?", m_oHeader.rok)
				.Add("lic = ?", m_oHeader.lic.Trim())
				.Add("ico = ?", m_oHeader.ico.Trim())
				.Add("ucs = ?", m_oHeader.ucs.Trim())
				.Add("aktivita = 100");

			SelectImmediate("SELECT ac_ixe_prefix, ac_ixe_suffix FROM vas.uctvude ", where, prefix, suffix);
			ServerContext.Log.Write("prefix: " + prefix);
			ServerContext.Log.Write("suffix: " + suffix);
		}

		/// <summary>
		/// Kontrola, zda jde mozno spustit kontrolu
		/// </summary>
		/// <param name="cisloKontroly">cislo kontroly, u ktere se zjistuje SpustitKontrolu</param>
		/// <returns>Indikace, zda je provedena kontrola (zda jeste nebylo zadano kontrolni cislo)</returns>
		private bool SpustitKontrolu(int cisloKontroly)
		{
			if (_questions.Contains(_lastCode))
			{
				//Pokud kod existuje odebereme kontrolu ze seznamu kontrol. 
				//Odtud plyne, ze kontroly se MUSI delat od konce. (a pokud bude hlaseni varovani a chyby odebirat kontrolu, tak se musi dbat 
				//i na to , zda odebirame chybu ve chvili kdy jsme nahodu v predchazejici kontrole dosknacili k odebirani a neodebrali spravnou 
				//kontrolu (hlidat casove pomalou kontrolu).
				_questions.Remove(cisloKontroly);
				return false;
			}
			return true;
		}

		#endregion
	}
}
