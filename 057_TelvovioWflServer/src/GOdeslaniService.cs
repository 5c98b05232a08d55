/*
 * Checks a document's attachments before sending and decides whether an attachment must or should
 * be converted to PDF. ObecnaKontrolaPredOdeslanim marks the mail's attachments in the full
 * document list and uses the delivery method to choose which checks apply. It then asks
 * NeedConvert whether any attachment needs conversion and finally runs KontrolySGN. NeedConvert
 * calls the conversion rule once per attachment; the rule compares the file extension with
 * comma-separated extension lists read from database parameters. Public entry points take a
 * newTransaction flag: interface calls set it, so the server context is reinitialised and
 * disconnected afterwards, while nested calls pass false and share the caller's context.
 */
namespace Telvovio.Wfl.Server
{
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Ginis.DbModel;
	using Telvovio.Wfl.Interface;
	using System;
	using System.Data;
	using System.IO;
	using System.Linq;




	/// <summary>
	/// The class has no fields, so all state travels in the tables and settings passed in, plus the
	/// server context held by the base class.
	/// </summary>
	public class GOdeslaniService : GAppLogicService<GEmptyDto, GPrilohaFilter>, ELDENIAServerGenerator482, IGOdeslani
	{

		#region ObecnaKontrolaPredOdeslanim
		/// <summary>
		/// Po potvrzení dialogu s kontrolním seznamem.
		/// </summary>
		/// <param name="zpusob_dor">ZPUSO_DOR</param>
		/// <param name="ixp">IXP</param>
		/// <param name="seznamPrilohKOdeslani">DTA_TABULKA</param>
		/// <param name="seznamVsechDokumentuKterelZEodeslat">DTA_TABULKA_DOC_CR</param>
		/// <param name="mailSettings">DLD_NAST</param>
		/// <returns></returns>
		bool IGOdeslani.ObecnaKontrolaPredOdeslanim(GInt16 zpusob_dor, GString ixp, SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable seznamPrilohKOdeslani, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamVsechDokumentuKterelZEodeslat, GWflMailSettingsDto mailSettings)
		{
			// Interface callers always get newTransaction true, so the check runs in a freshly
			// reinitialised server context that is disconnected when the call ends.
			return ObecnaKontrolaPredOdeslanim(zpusob_dor, ixp, seznamPrilohKOdeslani, seznamVsechDokumentuKterelZEodeslat, mailSettings, true);
		}

		/// <summary>
		/// Overload for in-process callers. With the default false it reuses the caller's context
		/// and leaves the connection open. The marks it writes into
		/// seznamVsechDokumentuKterelZEodeslat stay visible to the caller afterwards.
		/// </summary>
		public bool ObecnaKontrolaPredOdeslanim(GInt16 zpusob_dor, GString ixp, SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable seznamPrilohKOdeslani, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamVsechDokumentuKterelZEodeslat, GWflMailSettingsDto mailSettings, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_ObecnaKontrolaPredOdeslanim(zpusob_dor, ixp, seznamPrilohKOdeslani, seznamVsechDokumentuKterelZEodeslat, mailSettings);
			}
			catch (GException)
			{
				// GException and its subclasses, such as GNonFatalException, pass through
				// unchanged so the specific error reaches the caller; any other exception is
				// wrapped by GetUnexpectedException.
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					// Disconnects only when this call did the reinit, so a nested call never
					// closes a connection its caller still uses.
					this.CondDbDisconnect();
				}
			}
		}

		#endregion ObecnaKontrolaPredOdeslanim

		#region DoporucenaNeboNutnaKonverzeDoPdf
		/// <summary>
		/// Zjistí, zda je konverze přílohy do PDF doporučená nebo nutná.
		/// </summary>
		/// <param name="request">Požadavek s údaji o příloze</param>
		GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> IGOdeslani.DoporucenaNeboNutnaKonverzeDoPdf(GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> request)
		{
			// Same pattern as the general check: the interface path works in its own reinitialised
			// context.
			return this.DoporucenaNeboNutnaKonverzeDoPdf(request, true);
		}

		public GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> DoporucenaNeboNutnaKonverzeDoPdf(GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				// NeedConvert calls this with newTransaction false for each attachment, so every
				// evaluation stays inside the current context.
				return this.Trans_DoporucenaNeboNutnaKonverzeDoPdf(request);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		#endregion DoporucenaNeboNutnaKonverzeDoPdf

		#region KontrolySGN
		/// <summary>
		/// Provede kontroly pro všechny odesílané elektronické obrazy.
		/// </summary>
		/// <param name="mailSettings"></param>
		/// <param name="seznamPrilohPisemnosti">Seznam příloh k elektronickým dokumentům</param>
		/// <param name="ixp">IXP</param>
		public void KontrolySGN(GWflMailSettingsDto mailSettings, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamPrilohPisemnosti, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				// Trans_ObecnaKontrolaPredOdeslanim calls KontrolySGN with newTransaction false,
				// so these checks share the general check's context.
				this.Trans_KontrolySGN(mailSettings, seznamPrilohPisemnosti, ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		#endregion KontrolySGN



		#region Trans_procedura

		/// <summary>Obecna kontrola před odesláním</summary>
		/// <remarks>#PREKLAD# LSO844 - KONTROLA_PRED_OTEVREN</remarks>
		public bool Trans_ObecnaKontrolaPredOdeslanim(GInt16 zpusob_dor, GString ixp, SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable seznamPrilohKOdeslani, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamVsechDokumentuKterelZEodeslat, GWflMailSettingsDto mailSettings)
		{
			// kontrola_sgn enables the NeedConvert check and kontrola_sgn_cr enables KontrolySGN.
			// Both stay false for delivery methods not listed in the switch, and those methods
			// then return true with no further checks.
			bool kontrola_sgn = false;
			bool kontrola_sgn_cr = false;


			//Nastavení označení nadminimální přílohy
			foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow prilohaMailu in seznamPrilohKOdeslani.Rows)
			{
				// Each mail attachment needs a row with the same ixb in the full list, and that
				// row is marked with vyber_ixb = 1. This marking must come before the switch,
				// because the case 100 count and KontrolySGN read it. Marks are set here but never
				// cleared.
				OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow item = seznamVsechDokumentuKterelZEodeslat.Rows.FirstOrDefault(p => ((OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow)p).ixb == prilohaMailu.ixb);
				if (item != null)
				{
					item.vyber_ixb = new GInt16(1);
				}
				else
				{
					// One attachment without a matching row aborts the whole check before any
					// other test runs.
					throw new GNonFatalException(31958115, 31956088, new object[] { });
				}
			}

			// The switch uses the raw zpusob_dor value, whereas the conversion rule first maps it
			// through GetKtgZpusobDor.
			switch ((int)zpusob_dor.Value)
			{
				case 500:
					kontrola_sgn = true;
					kontrola_sgn_cr = true;

					// When Postoupeni is set and true, the conversion check still runs but
					// KontrolySGN is skipped.
					if (mailSettings.Postoupeni != null && !mailSettings.Postoupeni.IsNull && (bool)mailSettings.Postoupeni)
						kontrola_sgn_cr = false;
					break;
				case 100:
					kontrola_sgn = true;
					kontrola_sgn_cr = true;

					// A filled IdUtvaru must parse as a non-negative int. For example, "12"
					// passes, while "-3" or "abc" raise the error that carries max as its
					// argument.
					if (mailSettings.IdUtvaru != null && !mailSettings.IdUtvaru.IsNullOrEmpty)
					{
						int max = int.MaxValue;
						int t;
						if(!int.TryParse((string)mailSettings.IdUtvaru, out t) || t < 0 || t > max)
						{
						throw new GNonFatalException(31958117, 31956089, GThisAssembly.Assembly, new object[] { max });
						}
					}

					// At least one row must be marked with vyber_ixb = 1; the count includes the
					// marks just set by the loop above.
					if (seznamVsechDokumentuKterelZEodeslat.Where(p => p != null && p.vyber_ixb == new GInt16(1)).Count() <= 0)
					{
						throw new GNonFatalException(31958118, 31956090, GThisAssembly.Assembly, new object[] { });
					}
					break;
				case 50:
				case 200:
					kontrola_sgn = true;
					kontrola_sgn_cr = true;

					break;


			}

			// Conversion is checked first, so an attachment that needs conversion fails before
			// KontrolySGN runs. Any rule result of 1 or more (1, 2 or 3) throws.
			if (kontrola_sgn && this.NeedConvert(mailSettings, seznamPrilohKOdeslani, zpusob_dor) >= 1)
			{
				throw new GNonFatalException(26520439, 31956091, new object[] { });
			}

			if (kontrola_sgn_cr)
			{
				this.KontrolySGN(mailSettings, seznamVsechDokumentuKterelZEodeslat, ixp);
			}
			return true;
		}

		/// <summary>
		/// Zjistí, zda je nutno konvertovat některou z příloh do PDF/A
		/// </summary>
		/// <remarks>#PREKLAD# FN.PAS GIN_CONV_IXB_TO_PDF</remarks>
		public GInt16 NeedConvert(
									GWflMailSettingsDto mailSettings,
							 SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable seznamPrilohPisemnosti,
							 GInt16 zpusobDor, bool newTransaction = false)
		{
			// Returns 0 for an empty list. Otherwise it returns the first result of 1 or more, or
			// the last attachment's result if none reaches 1.
			GInt16 retVal;
			int isPripoj;
			GInt16 convertIxbToPdf = 0;
			var wflEle = this.CreateServer<GWflEle>();

			foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow filePripoj in seznamPrilohPisemnosti.Rows)
			{
				retVal = wflEle.GetTypElpDleIxb(
											filePripoj.ixb, newTransaction
											);

				// A missing type becomes 20, which later counts as a non-zero type.
				if (retVal == null || retVal.IsNull)
					retVal = 20;//typ unknown - pro ruzne odeslani v ruznych sluzbach se chova ruzne

				//kontrola verze - pokud nesedi, vratim typ unknown
				if (retVal == 0 &&
					wflEle.GetVerzeDleIxsUlo(filePripoj.ixb, filePripoj.ixs_ulo, newTransaction) !=
					wflEle.GetPosledniVerzeEDokumentu(filePripoj.ixb, false, newTransaction))
				{
					// Type 0 keeps its value only when the version stored for ixs_ulo equals the
					// latest version of the document; otherwise it is treated like type 20.
					retVal = 20;//typ unknown - pro ruzne odeslani v ruznych sluzbach se chova ruzne
				}

				// isPripoj is 0 for type 0 and 1 for anything else, so NeedConvert never sends
				// type 2 to the rule.
				if (retVal == 0)
					isPripoj = 0;
				else
					isPripoj = 1;


				var dataRequest = new DoporucenaNeboNutnaKonverzeDoPdfDto()
								  {
									  soubor_pri = filePripoj.nazev,
									  typ_souboru = isPripoj,
									  zpusob_dor = (int)zpusobDor,
								  };

				// The loop stops at the first attachment whose result is 1 or more.
				convertIxbToPdf = this.DoporucenaNeboNutnaKonverzeDoPdf(dataRequest, false).Data.retValue;

				if (convertIxbToPdf >= 1)
					break;
			}

			return convertIxbToPdf;
		}

		/// <summary>
		/// Zjistí, zda je konverze přílohy do PDF doporučená nebo nutná.
		/// </summary>
		/// <remarks>#PREKLAD# FN.PAS GIN_KONV_PDFA_DOPORUCENE_NEBO_NUTNE</remarks>
		public GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> Trans_DoporucenaNeboNutnaKonverzeDoPdf(GServiceActionRequest<DoporucenaNeboNutnaKonverzeDoPdfDto> request)
		{
			// data is the same object as request.Data, so setting retValue on it fills the
			// returned request in place.
			var data = request.Data;
			// Null or empty inputs fall back to "" and 0. An empty name ends in retValue 2 in
			// every listed group, and a null type selects the type-0 parameters.
			string cmbSoubor = (string)(request.Data.soubor_pri != null &&
								   !request.Data.soubor_pri.IsNullOrEmpty
				? request.Data.soubor_pri
				: new GString(""));

			int pZpusobDor = (int)(request.Data.zpusob_dor != null &&
							   !request.Data.zpusob_dor.IsNull
				? request.Data.zpusob_dor
				: new GInt32(0));
			int pTypSouboru = (int)(request.Data.typ_souboru != null &&
								   !request.Data.typ_souboru.IsNull
				? request.Data.typ_souboru
				: new GInt32(0));

			//kontrola, zda nezadali příponu s .
			if (cmbSoubor.IndexOf(".") >= 0)
			{
				// A value containing a dot is reduced to its extension without the dot, e.g.
				// "Report.Doc" becomes "Doc". A value with no dot, such as "pdf", is used as the
				// extension itself.
				cmbSoubor = (Path.GetExtension(cmbSoubor));
				cmbSoubor = cmbSoubor.Replace(".", "");
			}

			string str_osetren_typ, str_ke_kontrole, str_typ_doc_sou, pSeparator;


			//retVal: 0=OK
			//        1=OK a dokum. se prevede do PDF
			//        2=konvertuje se do PDF
			GInt16 result = 0;


			GInt16 zpusob_dor = this.CreateServer<GWfldprj>().GetKtgZpusobDor(new GInt16(pZpusobDor), false);
			IGConfiguration config = this.ServerContext.GetConfiguration();

			switch ((int)zpusob_dor)
			{
				//110 - odesílání tiskových sestav z klienta
				//130 - odesílání konvertovaných dokumentů externím klientem
				//200 - odeslání z worfkow serveru
				//210 - odeslání z worfkow serveru pro jedn. dor.obsahu
				case 100:
				case 110:
				case 130:
				case 200:
				case 210:
					// This comma-terminated list from gin_odes_pdftyp names extensions that pass
					// but add 1 to the result.
					string str_odesem = config.GetDatabaseParameter("gin_odes_pdftyp", "").ToLower().Replace(" ", "") + ",";
					// Type 0, type 2 and any other type each read their own pair of primary and
					// secondary lists.
					switch (pTypSouboru)
					{
						case 0:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_isds_povpri", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_isds_povpr2", "").Trim();
							break;
						case 2:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_isds_ppkonv", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_isds_ppkon2", "").Trim();
							break;
						default:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_isds_pripri", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_isds_pripr2", "").Trim();
							break;
					}
					// Merging the lists: an empty primary list is replaced by the secondary one.
					// Otherwise the secondary list is appended after a comma, which is left out if
					// the primary already ends with one. Example: "pdf,doc" and "odt" give
					// "pdf,doc,odt".
					if (string.IsNullOrEmpty(str_typ_doc_sou))
					{
						str_typ_doc_sou = str_osetren_typ;
					}
					else if (!string.IsNullOrEmpty(str_osetren_typ))
					{
						pSeparator = ",";
						str_typ_doc_sou = str_typ_doc_sou.TrimEnd();
						if (str_typ_doc_sou.Substring(str_typ_doc_sou.Length - 1, 1) ==
							pSeparator)
						{
							pSeparator = "";
						}
						str_typ_doc_sou = str_typ_doc_sou + pSeparator + str_osetren_typ;
					}
					// Spaces are removed, the list is lowercased and a trailing comma is added, so
					// every entry, including the last, can be found as extension plus ",".
					// Example: "pdf,doc,odt,".
					str_typ_doc_sou = str_typ_doc_sou.ToLower().Replace(" ", "");
					if (str_typ_doc_sou.Length > 0)
					{
						str_typ_doc_sou = str_typ_doc_sou + ",";
					}
					str_ke_kontrole = cmbSoubor.Trim().ToLower();
					if (string.IsNullOrEmpty(str_ke_kontrole))
					{
						// This break leaves the outer switch, so an empty extension gives 2
						// without consulting the pdftyp list.
						data.retValue = 2;
						break;
					}
					// Type 2 never receives the extra 1.
					if (pTypSouboru != 2 && str_odesem.IndexOf(str_ke_kontrole + ",") >= 0)
					{
						result = 1;
					}
					// Trace with allowed list "pdf,doc," and pdftyp "doc,": "doc" gives 0 + 1 = 1,
					// and "xls" gives 2 + 0 = 2. An empty allowed list accepts every extension.
					if (string.IsNullOrEmpty(str_typ_doc_sou) || str_typ_doc_sou.Length == 0)
					{
						data.retValue = 0 + result;
					}
					else if (str_typ_doc_sou.IndexOf(str_ke_kontrole + ",") >= 0)
					{
						data.retValue = 0 + result;
					}
					else
					{
						data.retValue = 2 + result;
					}
					break;
				//055 - odesílání klient gin - elektronická podat. na podepsané dokumenty
				//050 - odesílání tiskových sestav
				case 50:
				case 55:
					// Same merging and matching as the group above but without the pdftyp
					// addition, so results here are only 0 or 2.
					switch (pTypSouboru)
					{
						case 0:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_odesem_pri", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_odesem_pri2", "").Trim();
							break;
						case 2:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_odesem_ppk", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_odesem_ppk2", "").Trim();
							break;
						default:
							str_typ_doc_sou = config.GetDatabaseParameter("gin_odesem_ppri", "").Trim();
							str_osetren_typ = config.GetDatabaseParameter("gin_odesem_ppr2", "").Trim();
							break;
					}
					if (string.IsNullOrEmpty(str_typ_doc_sou))
					{
						str_typ_doc_sou = str_osetren_typ;
					}
					else if (!string.IsNullOrEmpty(str_osetren_typ))
					{
						pSeparator = ",";
						str_typ_doc_sou = str_typ_doc_sou.TrimEnd();
						if (str_typ_doc_sou.Substring(str_typ_doc_sou.Length - 1, 1) ==
							pSeparator)
						{
							pSeparator = "";
						}
						str_typ_doc_sou = str_typ_doc_sou + pSeparator + str_osetren_typ;
					}
					str_typ_doc_sou = str_typ_doc_sou.ToLower().Replace(" ", "");
					if (str_typ_doc_sou.Length > 0)
					{
						str_typ_doc_sou = str_typ_doc_sou + ",";
					}
					str_ke_kontrole = cmbSoubor.Trim().ToLower();
					if (string.IsNullOrEmpty(str_ke_kontrole))
					{
						data.retValue = 2;
						break;
					}
					if (string.IsNullOrEmpty(str_typ_doc_sou) || str_typ_doc_sou.Length == 0)
					{
						data.retValue = 0;
					}
					else if (str_typ_doc_sou.IndexOf(str_ke_kontrole + ",") >= 0)
					{
						data.retValue = 0;
					}
					else
					{
						data.retValue = 2;
					}
					break;


				//310 - odeslání zpracovaného dokumentu v html
				//350 - odeslání z nabídky Hromadné odeslání
				case 305:
				case 310:
				case 350:
					// Uses a single list with no secondary list and no addition. The result is 0
					// if the extension is listed or no list is configured, and 2 otherwise.
					str_typ_doc_sou = config.GetDatabaseParameter("gin_odeshp_pri", "").Trim();
					str_typ_doc_sou = str_typ_doc_sou.ToLower().Replace(" ", "");
					if (str_typ_doc_sou.Length > 0)
					{
						str_typ_doc_sou = str_typ_doc_sou + ",";
					}
					str_ke_kontrole = cmbSoubor.Trim().ToLower();
					if (string.IsNullOrEmpty(str_ke_kontrole))
					{
						data.retValue = 2;
						break;
					}
					if (string.IsNullOrEmpty(str_typ_doc_sou) || str_typ_doc_sou.Length == 0)
					{
						data.retValue = 0;
					}
					else if (str_typ_doc_sou.IndexOf(str_ke_kontrole + ",") >= 0)
					{
						data.retValue = 0;
					}
					else
					{
						data.retValue = 2;
					}
					break;


				//500 - odeslání zpracovaného dokumentu do DS
				//510 - odeslání zpracovaného dokumentu do DS z workflow serveru - přepošlení odpovědi
				//520 - opakované odeslání do DS
				case 500:
				case 510:
				case 520:
					// Same rule as the previous group, using gin_odeses_pri.
					str_typ_doc_sou = config.GetDatabaseParameter("gin_odeses_pri", "").Trim();
					str_typ_doc_sou = str_typ_doc_sou.ToLower().Replace(" ", "");
					if (str_typ_doc_sou.Length > 0)
					{
						str_typ_doc_sou = str_typ_doc_sou + ",";
					}
					str_ke_kontrole = cmbSoubor.Trim().ToLower();
					if (string.IsNullOrEmpty(str_ke_kontrole))
					{
						data.retValue = 2;
						break;
					}
					if (string.IsNullOrEmpty(str_typ_doc_sou) || str_typ_doc_sou.Length == 0)
					{
						data.retValue = 0;
					}
					else if (str_typ_doc_sou.IndexOf(str_ke_kontrole + ",") >= 0)
					{
						data.retValue = 0;
					}
					else
					{
						data.retValue = 2;
					}
					break;


				//600 - odeslání zpracované přílohy do DS
				default:
					// Every other mapped value, including 600, gives 0.
					data.retValue = 0;
					break;
			}//CASE

			return request;
		}

		/// <summary>
		/// Provede kontroly pro všechny odesílané elektronické obrazy. 
		/// </summary>
		/// <remarks>#PREKLAD# LSO844 - KZP_SGN</remarks>
		public void Trans_KontrolySGN(GWflMailSettingsDto mailSettings, OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiDataTable seznamPrilohPisemnosti, GString ixp)
		{
			IGConfiguration config = this.ServerContext.GetConfiguration();

			// gin_odes_sgn_cr selects the check level and defaults to 0. The flags below are
			// computed only when the level is nonzero.
			GInt32 l_pov_sgn = config.GetDatabaseParameter("gin_odes_sgn_cr", 0);
			bool l_je_podpis = false;
			bool l_je_cr = false;

			if (l_pov_sgn != 0)
			{
				// With AttachElObraz, only the first row that is marked and has por_cislo 0 is
				// inspected; otherwise the first marked row is used. If no row qualifies, both
				// flags stay false and levels 1 to 5 throw.
				if ((bool)mailSettings.AttachElObraz)
				{
					foreach (OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow pisemnost in seznamPrilohPisemnosti)
					{
						if (pisemnost.por_cislo == 0 && pisemnost.vyber_ixb == new GInt16(1))
						{
							// l_je_podpis is set if je_podpis and vyber_podpis are both 1, or if
							// je_in_sgn is at least 1. l_je_cr follows the same rule with
							// je_cas_r, vyber_cas_r and je_in_cr.
							if ((pisemnost.je_podpis == new GInt16(1) && pisemnost.vyber_podpis == new GInt16(1)) || pisemnost.je_in_sgn >= 1)
							{
								l_je_podpis = true;
							}

							if (((pisemnost.je_cas_r == new GInt16(1) && pisemnost.vyber_cas_r == new GInt16(1)) || pisemnost.je_in_cr >= 1))
							{
								l_je_cr = true;
							}

							break;
						}
					}
				}
				else
				{
					foreach (OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow pisemnost in seznamPrilohPisemnosti)
					{
						if (pisemnost.vyber_ixb == new GInt16(1))
						{
							if ((pisemnost.je_podpis == new GInt16(1) && pisemnost.vyber_podpis == new GInt16(1)) || pisemnost.je_in_sgn >= 1)
							{
								l_je_podpis = true;
							}

							if ((pisemnost.je_cas_r == new GInt16(1) && pisemnost.vyber_cas_r == new GInt16(1)) || pisemnost.je_in_cr >= 1)
							{
								l_je_cr = true;
							}

							break; //NOTE - kontroluju jen prvni zaskrtly
						}
					}
				}
			}

			// This call uses lambdas, so the null-safe text is built only when debug logging is
			// enabled.
			this.Log.Debug(() => "Wfl.WebClient.GOdeslaniDsDlg.OnOkClick. (l_pov_sgn={0})",
						   () => (l_pov_sgn != null && !l_pov_sgn.IsNull) ? l_pov_sgn.ToString() : "null");
			this.Log.Debug("Wfl.WebClient.GOdeslaniDsDlg.OnOkClick. (l_je_podpis={0})", l_je_podpis);
			this.Log.Debug("Wfl.WebClient.GOdeslaniDsDlg.OnOkClick. (l_je_cr={0})", l_je_cr);

			// Levels: 0 checks nothing; 1 and 3 require l_je_podpis; 2 and 4 require both flags; 5
			// also requires GetAkreditSgn hits. Any other value passes without checks.
			switch ((int)l_pov_sgn)
			{
				case 0://lst: nema se nic kontrolovat
					break;
				case 1://lst: pokud chceme kontrolovat podpis a chybi  tak vyhodit chybovy dialog

				case 3:
					if (!l_je_podpis)
					{
						throw new GNonFatalException(31958110, 31956085, GThisAssembly.Assembly, new object[] { });
					}

					break;
				case 2:

				case 4:
					if (!l_je_podpis || !l_je_cr)
					{
						throw new GNonFatalException(31958109, 31956084, GThisAssembly.Assembly, new object[] { });
					}

					break;
				case 5://lst: ocekavame uplne vsechny podpisy, pokud na prvnich nejsou, tak je hlasime

					if (!l_je_podpis || !l_je_cr)
					{
						throw new GNonFatalException(31958108, 31956083, GThisAssembly.Assembly, new object[] { });
					}

					//lst: projdeme si hierarchii a podivame se jestli na predchozich je tomu tak
					if (l_je_podpis | l_je_cr)
					{
						// l_je_pod_v and l_je_raz_v are set only when GetAkreditSgn returns more
						// than 0. It is called with 1 for the podpis side and 0 for the cas_r
						// side.
						bool l_je_pod_v = false;
						bool l_je_raz_v = false;
						GWflElObraz wflElObraz = this.CreateServer<GWflElObraz>();

						if ((bool)mailSettings.AttachElObraz)
						{
							// With AttachElObraz, the documents linked to ixp are read instead of
							// the passed table, and every linked row is examined, not only the
							// first.
							SeznamNavazanychEDokumentuDataSet seznamNavazanychEDokumentu = wflElObraz.SeznamNavazanychEDokumentu(ixp);
							if (seznamNavazanychEDokumentu.SeznamNavazanychEDokumentu.Rows.Count > 0)
							{
								foreach (SeznamNavazanychEDokumentuDataSet.SeznamNavazanychEDokumentuRow prilohaMailu in seznamNavazanychEDokumentu.SeznamNavazanychEDokumentu.Rows)
								{

									// typ_sgn 2 and 4 consult the Vnitrni settings, 1 and 3 the
									// Vnejsi settings, and 5 only AttachElObrazVnitrniRazitko.
									// Other typ_sgn values contribute nothing.
									switch ((int)prilohaMailu.typ_sgn)
									{
										case 2:
											{
												if ((bool)mailSettings.AttachElObrazVnitrniPodpis && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 1) > 0) { l_je_pod_v = true; }
												if ((bool)mailSettings.AttachElObrazVnitrniRazitko && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 0) > 0) { l_je_raz_v = true; }
												break;
											}


										case 1:
											{
												if ((bool)mailSettings.AttachElObrazVnejsiPodpis && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 1) > 0) { l_je_pod_v = true; }
												if ((bool)mailSettings.AttachElObrazVnejsiRazitko && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 0) > 0) { l_je_raz_v = true; }
												break;
											}


										case 4:
											{
												if ((bool)mailSettings.AttachElObrazVnitrniPodpis && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 1) > 0) { l_je_pod_v = true; }
												if ((bool)mailSettings.AttachElObrazVnitrniRazitko && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 0) > 0) { l_je_raz_v = true; }
												break;
											}


										case 5:
											{
												if ((bool)mailSettings.AttachElObrazVnitrniRazitko && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 0) > 0) { l_je_raz_v = true; }
												break;
											}


										case 3:
											{
												if ((bool)mailSettings.AttachElObrazVnejsiPodpis && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 1) > 0) { l_je_pod_v = true; }
												if ((bool)mailSettings.AttachElObrazVnejsiRazitko && wflElObraz.GetAkreditSgn(prilohaMailu.ixb_orig, prilohaMailu.ixs_ulo, 0) > 0) { l_je_raz_v = true; }
												break;
											}

									}
								}
							}
						}
						else
						{
							// Without AttachElObraz, the first marked row is used again. The
							// embedded case is checked under ixs_ulo, a chosen podpis under
							// ixs_ulo_podpis, and a chosen cas_r under ixs_ulo_cas_r.
							foreach (OdeslaniSeznamPrilohPisemnostiDataSet.OdeslaniSeznamPrilohPisemnostiRow prilohaMailu in seznamPrilohPisemnosti)
							{
								if (prilohaMailu.vyber_ixb == new GInt16(1))
								{
									if ((prilohaMailu.je_podpis == new GInt16(1) && prilohaMailu.vyber_podpis == new GInt16(1)) || prilohaMailu.je_in_sgn >= 1)
									{
										l_je_podpis = true;

										if (prilohaMailu.je_in_sgn >= 1 && wflElObraz.GetAkreditSgn(prilohaMailu.ixb, prilohaMailu.ixs_ulo, 1) > 0)
											l_je_pod_v = true;

										if (prilohaMailu.vyber_podpis == new GInt16(1) && wflElObraz.GetAkreditSgn(prilohaMailu.ixb, prilohaMailu.ixs_ulo_podpis, 1) > 0)
											l_je_pod_v = true;
									}

									if ((prilohaMailu.je_cas_r == new GInt16(1) && prilohaMailu.vyber_cas_r == new GInt16(1)) || prilohaMailu.je_in_cr >= 1)
									{
										l_je_cr = true;

										if (prilohaMailu.je_in_cr >= 1 && wflElObraz.GetAkreditSgn(prilohaMailu.ixb, prilohaMailu.ixs_ulo, 0) > 0)
											l_je_raz_v = true;

										if (prilohaMailu.vyber_cas_r == new GInt16(1) && wflElObraz.GetAkreditSgn(prilohaMailu.ixb, prilohaMailu.ixs_ulo_cas_r, 0) > 0)
											l_je_raz_v = true;
									}

									//kontroluju jen prvni zaskrtly
									break;
								}
							}
						}

						// Both l_je_pod_v and l_je_raz_v must be true; one alone still throws.
						if (!(l_je_pod_v && l_je_raz_v))
						{
							throw new GNonFatalException(31958106, 31956082, GThisAssembly.Assembly, new object[] { });
						}
					}

					break;
			}


		}

		#endregion Trans_procedura
		#region SignEmail

		/// <summary>
		/// Static, so it does not use the server context. Returns the bytes of the stream
		/// GFileService.GetFile gives for the identifier and disposes the stream; returns an empty
		/// array when the identifier is null, empty or whitespace.
		/// </summary>
		public static byte[] SignEmail(GString externalSignatureGuid)
		{
			byte[] result = new byte[0];
			if (externalSignatureGuid != null && !externalSignatureGuid.IsNullOrWhiteSpace)
			{
				using (Stream fileStream = GFileService.GetFile((string)externalSignatureGuid))
				{
					result = fileStream.StreamToBytes();
				}
			}

			return result;
		}
		#endregion SignEmail
	}


}
