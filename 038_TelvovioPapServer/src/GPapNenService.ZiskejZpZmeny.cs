/*
 * Fetches public-procurement data from a remote connector reached through
 * GServiceCatalog.Mediate<IGPapKonektorNen>, checks each reply with VyresOdpovedImport or
 * VyresOdpovedExport, and stores the results in vas.* tables. Trans_Commit_ZiskejSeznamZp fetches
 * a list of procedures for a date range, and Trans_Commit_ZiskejZp and Trans_Commit_ZiskejZpPar
 * fetch a single procedure. Trans_DejZmenyVZ fetches changes in a time window and maps each
 * changed procedure's internal ID to a local id_zak_go through vas.mzashpo, refreshing the list at
 * most once when an ID is unknown. It then stages each change's actions in vas.mzavzcx through
 * ZapisUkonu. When Trans_Commit_ZiskejZpPar runs with volanoZUDem true, as Trans_Commit_DejZakazku
 * requests through ZiskejZpPar, DotahniUkony moves those staged rows into vas.mzavzcc under the
 * procedure's ixs_zak and deletes them. Most requests carry the user from VratUzivatele and the
 * tool identifier from VratElNastroj.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Support.Validation; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Pap.Interface;
//using Telvovio.Pap.Server.Properties; // namespace declared by no part
using NLog;
#region GeneratedCodeELDENIA
//	ELDENIAServerGenerator482
namespace Telvovio.Pap.Server
{
	public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen
	{
		#region IGPapNen Members

		#region Operace seznamZp
		/// <summary>
		/// Asks the connector for procedures in the inp.datum_od to inp.datum_do range. If the user
		/// lookup fails, it returns at once with an empty seznamZp and no navrat assigned, without
		/// calling the connector.
		/// </summary>
		public GSeznamZpOutDto Trans_Commit_ZiskejSeznamZp(GSeznamZpInp inp, bool insert)
		{
			// chyba stays empty unless the connector call throws, and the branch below chooses
			// between processing the reply and reporting a failure on that alone.
			GString chyba = new GString("");
			ZiskejSeznamZPResponse odpoved = new ZiskejSeznamZPResponse();
			GSeznamZpOutDto outData = new GSeznamZpOutDto();
			var uzivatel = "";
			var pUzivatel = VratUzivatele();
			if (pUzivatel.ok == true)
			{
				uzivatel = pUzivatel.dotaz;
			}
			else
			{
				pUzivatel.dotaz = "";
				return new GSeznamZpOutDto() { seznamZp = new List<GMzassezDto>() };

			}

			// Any exception from the connector is caught and only its message is kept, so this
			// method returns a failure DTO instead of throwing.
			try
			{
				// The period dates are rebuilt from Year, Month and Day only, so any time of day
				// in the input is dropped before it is sent.
				odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejSeznamZP(new ZiskejSeznamZPRequest
				{
					Pozadavek = new ZiskejSeznamZPRequestType
					{
						ZiskejSeznamZP = new ZiskejSeznamZPPozadavekStructure
						{
							PozadavekData = new PozadavekDataStructure6
							{
								ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj()),
								UzivatelIdentifikator = VratTextType<NazevType1>(uzivatel),
								ObdobiOd = VratDatumType(new DateTime(inp.datum_od.Year, inp.datum_od.Month, inp.datum_od.Day)),
								ObdobiDo = VratDatumType(new DateTime(inp.datum_do.Year, inp.datum_do.Month, inp.datum_do.Day))
							}
						}
					}
				});
			}
			catch (Exception exc)
			{
				chyba = new GString(exc.Message);
			}

			if (chyba.IsNullOrEmpty)
			{
				// VyresOdpovedImport turns the reply's processing indicator and error into a
				// GCommonReturnDto, and the list is processed only when its ok flag is set.
				var returnData = VyresOdpovedImport(odpoved.Odpoved.ZiskejSeznamZPOdpoved.OdpovedData.IndikatorZpracovani.Value, odpoved.Odpoved.ZiskejSeznamZPOdpoved.OdpovedData.Chyba);
				// Captured once, so every row handled in this call receives the same timestamp.
				var zadTime = new GDateTime(DateTime.Now);
				outData.navrat = returnData;
				if (outData.navrat.ok)
				{
					List<GString> nenKod = null;

					// When zpracovatData is 1, nenKod holds every distinct id_zak_ci already
					// present in vas.mzashpo. Otherwise it stays null when passed on.
					if (inp.zpracovatData == 1)
					{
						var p_obajSeznam = new DataTable();
						FillDataTable(p_obajSeznam, "Select DISTINCT id_zak_ci from vas.mzashpo where 1=1");

						nenKod = new List<GString>();
						for (int index = 0; index < p_obajSeznam.Rows.Count; index++)
						{
							nenKod.Add(GString.Parse(p_obajSeznam.Rows[index][0]));
						}
					}
					outData.seznamZp = ZpracujSeznamZp(inp.zobrazitData, odpoved.Odpoved.ZiskejSeznamZPOdpoved.OdpovedData.ZadavaciPostupySeznam, zadTime, inp.zpracovatData, insert, nenKod);
				}
			}
			else
			{
				// The exception message is appended to resource text 26650272 to form the failure
				// message.
				var pCommon = new GCommonReturnDto();
				pCommon.ok = false;
				pCommon.hlas = GResources.GetResourceText(26650272) + chyba;
				outData.navrat = pCommon;
			}

			return outData;
		}
		#endregion

		#region Operace zp
		/// <summary>
		/// Fetches one procedure for the current user by delegating to ZiskejZpPar with volanoZUDem
		/// false. If the user lookup fails, the output is filled by NaplnDataZp and the failed
		/// lookup result becomes navrat, so the caller sees why.
		/// </summary>
		public GZpOutDto Trans_Commit_ZiskejZp(GZpInp inp)
		{
			var uzivatel = "";
			var pUzivatel = VratUzivatele();
			if (pUzivatel.ok == true)
			{
				uzivatel = pUzivatel.dotaz;
			}
			else
			{
				pUzivatel.dotaz = "";
				GZpOutDto p_Out = new GZpOutDto();
				NaplnDataZp(p_Out);
				p_Out.navrat = pUzivatel;
				return p_Out;
			}

			var el_nastroj = VratElNastroj();
			var s_uzivatel = uzivatel;
			return ZiskejZpPar(inp, el_nastroj, false, s_uzivatel);

		}
		#endregion

		#region Operace seznamZp

		/// <summary>
		/// Runs AccountUpdateProcedure with both IDs, where null or empty IDs become "", plus
		/// session values. It returns "chyba" when o_err_code is non-zero and "ok" otherwise, and
		/// these are the strings tested after NaplnRza in Trans_Commit_ZiskejZpPar.
		/// </summary>
		private String Trans_Commit_NaplnRza(GString id_int, GString id_nen)
		{
			GString stav = new GString();


			var l_id_int = id_int == null || id_int.IsNullOrEmpty ? "" : id_int.ToString();
			var l_id_nen = id_nen == null || id_nen.IsNullOrEmpty ? "" : id_nen.ToString();


			var v_prg_update = new AccountUpdateProcedure(this.Database);

			v_prg_update.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), l_id_int, l_id_nen, new GString(""), new GInt16(1), SessionInfo.IxsLpc, new GIkc(), SessionInfo.IxsFun, SessionInfo.IxsSu, SessionInfo.TypAg, new GInt16(), SessionInfo.IxsZmp);
			v_prg_update.Execute();
			if (v_prg_update.o_err_code != 0)
			{
				stav = new GString("chyba");
			}
			else
			{
				stav = new GString("ok");
			}

			return stav;
		}


		#endregion


		#region Operace zp
		/// <summary>
		/// Fetches and processes one procedure. The request identifies it by id_int as a UUID when
		/// id_int is non-empty, and by id_nen as a system number otherwise, each trimmed first.
		/// </summary>
		public GZpOutDto Trans_Commit_ZiskejZpPar(GZpInp inp, GString ElektronickyNastrojIdentifikator, bool volanoZUDem, GString UzivatelIdentifikator)
		{


			var vstup = new PozadavekDataStructure8();
			vstup.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(ElektronickyNastrojIdentifikator);
			vstup.UzivatelIdentifikator = VratTextType<NazevType1>(UzivatelIdentifikator);
			if (inp.id_int != null && !inp.id_int.IsNullOrEmpty)
			{
				vstup.Item = VratKodType<UUIDType>(inp.id_int.Trim());
			}
			else
			{
				vstup.Item = VratTextType<SystemoveCisloType1>(inp.id_nen.Trim());
			}
			GString chyba = new GString("");
			var odpoved = new ZiskejZPResponse();
			var outData = new GZpOutDto();


			try
			{

				odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejZP(new ZiskejZPRequest
				{
					Pozadavek = new ZiskejZPRequestType
					{
						ZiskejZP = new ZiskejZPPozadavekStructure
						{
							PozadavekData = vstup
						}
					}
				});
			}
			catch (Exception exc)
			{
				chyba = new GString(exc.Message);
				// With aktualizace 0 the exception is rethrown unchanged. Only in other modes is
				// it turned into a failure DTO below.
				if (inp.aktualizace == 0)
				{
					throw;
				}
			}

			if (chyba.IsNullOrEmpty)
			{
				var returnData = VyresOdpovedImport(odpoved.Odpoved.ZiskejZPOdpoved.OdpovedData.IndikatorZpracovani.Value, odpoved.Odpoved.ZiskejZPOdpoved.OdpovedData.Chyba);
				var zadTime = new GDateTime(DateTime.Now);
				if (returnData.ok)
				{
					// The DTO built by ZpracujZp replaces the empty one created above.
					outData = ZpracujZp(inp, odpoved.Odpoved.ZiskejZPOdpoved.OdpovedData.Zakazka, zadTime);
					// Staged actions are moved first by DotahniUkony, then communication is
					// requested from the newest known time. That time is the latest dat_ode in
					// vas.mzaskoz, else the latest dat_uve in vas.mzaszak, else a fixed default
					// date.
					if (volanoZUDem)
					{
						DotahniUkony(inp.id_nen);

						var inpKomunikace = new GKomunikaceZpInp();
						inpKomunikace.zpracovatData = 1;
						inpKomunikace.id_nen = inp.id_nen;
						inpKomunikace.zobrazitData = 0;

						var selectChat = "Select max(dat_ode) from vas.mzaskoz where id_nen_tsez = ?";
						var tMax = new GDateTime();
						// SelectImmediate writes the selected value into tMax through the output
						// array, so the same instance is reused for the fallback query.
						SelectImmediate(selectChat, new IGDbType[] { inp.id_nen }, new IGDbType[] { tMax });

						if (tMax == null || tMax.IsNull)
						{
							selectChat = "Select max(dat_uve) from vas.mzaszak where id_nen_tsez = ?";
							SelectImmediate(selectChat, new IGDbType[] { inp.id_nen }, new IGDbType[] { tMax });
						}

						if (tMax == null || tMax.IsNull)
						{
							tMax = new DateTime(2020, 01, 01);
						}

						inpKomunikace.datum_vytvoreni_zpravy = tMax;

						ZiskejKomunikaciZP(inpKomunikace, false);

					}
					// A history entry is written only in update mode (aktualizace 1) and only when
					// the record's ixs_zak is known.
					if (inp.aktualizace == 1 && inp.ixs_zak != null && !inp.ixs_zak.IsNullOrEmpty)
					{

						PapCommonObj.CreateHist(inp.ixs_zak, GResources.GetResourceText(26650300), GString.Parse(""), 290, false);
					}

					// The account update runs only when data is being processed and
					// CfpRecord.s_cfp1 is 1. If it reports "chyba", only hlas is replaced with a
					// warning text and ok keeps its value.
					if (inp.zpracovatData == 1 && CfpRecord.s_cfp1 == 1)
					{
						var s_stav = NaplnRza(inp.id_int, inp.id_nen, false);
						if (s_stav == "chyba")
						{
							returnData.hlas = GResources.GetResourceText(26650297);
						}
					}
				}

				// hlavicka is set on both the success and the failure paths, so the caller can
				// match each result to its ixs_zak.
				returnData.hlavicka = inp.ixs_zak;
				outData.navrat = returnData;
			}
			else
			{
				var pCommon = new GCommonReturnDto();
				pCommon.ok = false;
				pCommon.hlas = GResources.GetResourceText(26650272) + chyba;
				pCommon.hlavicka = inp.ixs_zak;
				outData.navrat = pCommon;
			}

			return outData;
		}
		#endregion

		#region Operace dejZmenyVZ

		/// <summary>
		/// Requests changes for a fixed date window using the current tool and user. If the user
		/// lookup fails, it still calls DejZmenyVZ with an empty user identifier.
		/// </summary>
		public GString[] PokusDejZmeny()
		{
			var i_elektronicky_nastroj = VratTextType<NazevType1>(VratElNastroj());
			string i_uzivatel = "";
			var pUzivatel = VratUzivatele();
			if (pUzivatel.ok == true)
			{
				i_uzivatel = pUzivatel.dotaz;
			}
			var i_uzivatel1 = VratTextType<NazevType1>(i_uzivatel);

			return DejZmenyVZ(new GDateTime(new DateTime(2025, 01, 01)), new GDateTime(new DateTime(2025, 01, 22)), i_elektronicky_nastroj.Value, i_uzivatel1.Value, false);
		}

		/// <summary>
		/// Returns the local id_zak_go values of procedures changed in the window and stages their
		/// actions. It throws GException when the connector reports a failure, and connector
		/// exceptions are not caught here.
		/// </summary>
		public GString[] Trans_DejZmenyVZ(GDateTime datum_od, GDateTime datum_do, GString ElektronickyNastrojIdentifikator, GString UzivatelIdentifikator)
		{

			// The passed identities are stored on the service instance before any connector or
			// database call is made.
			Uzivatel = UzivatelIdentifikator;
			ElNastroj = ElektronickyNastrojIdentifikator;



			var odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).DejZmenyVZ(new DejZmenyVZRequest
			{
				Pozadavek = new DejZmenyVZRequestType
				{
					DejZmenyVZ = new DejZmenyVZPozadavekStructure
					{
						PozadavekData = new PozadavekDataStructure23
						{
							ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(ElektronickyNastrojIdentifikator),
							UzivatelIdentifikator = VratTextType<NazevType1>(UzivatelIdentifikator),
							ZacatekObdobiZajmu = VratDatumCasType(datum_od),
							KonecObdobiZajmu = VratDatumCasType(datum_do),
						}
					}
				}
			});

			var returnData = VyresOdpovedImport(odpoved.Odpoved.DejZmenyVZOdpoved.OdpovedData.IndikatorZpracovani.Value, odpoved.Odpoved.DejZmenyVZOdpoved.OdpovedData.Chyba);

			var seznamZakazek = new List<GString>();
			if (returnData.ok)
			{
				if (odpoved.Odpoved.DejZmenyVZOdpoved.OdpovedData.UkonySeznam != null)
				{
					// Maps each trimmed internal ID to its local id for this call, so each
					// distinct procedure is looked up once. IDs that stay unresolved are cached as
					// empty strings.
					var zakazkyVetici = new Dictionary<GString, GString>();
					// Limits the list refresh to once per call. A second unknown ID gets no
					// refresh of its own, but its first lookup already sees any rows the earlier
					// refresh wrote.
					bool stahnutyZaznamy = false;
					foreach (var pUkon in odpoved.Odpoved.DejZmenyVZOdpoved.OdpovedData.UkonySeznam)
					{
						GString ixs_zak = new GString("");


						logger.Debug("Zakazka 0");

						if (!zakazkyVetici.ContainsKey((GString)pUkon.ZadavaciPostupIntID.Value.Trim()))
						{
							logger.Debug("Zakazka 0.1");
							ixs_zak = SelectImmediateString("Select id_zak_go from vas.mzashpo where id_zak_ci = ?", GString.Parse(pUkon.ZadavaciPostupIntID.Value.Trim()));
							if (ixs_zak == null || ixs_zak.IsNullOrEmpty)
							{
								if (stahnutyZaznamy == false)
								{
									var inp = new GSeznamZpInp();
									inp.zobrazitData = 0;
									inp.zpracovatData = 1;
									// The refresh window runs from CfpRecord.dat_dav_od to
									// tomorrow, so procedures dated today are included.
									inp.datum_od = (GDate)CfpRecord.dat_dav_od;
									inp.datum_do = new GDate(DateTime.Now);
									inp.datum_do = inp.datum_do.AddDays(1);

									logger.Debug("Zakazka 0.2");
									//pokus o zúžení a aktualizaci dat
									ZiskejSeznamZp(inp, true, false);
									stahnutyZaznamy = true;
									ixs_zak = SelectImmediateString("Select id_zak_go from vas.mzashpo where id_zak_ci = ?", GString.Parse(pUkon.ZadavaciPostupIntID.Value.Trim()));
								}
							}
							if (ixs_zak == null || ixs_zak.IsNullOrEmpty)
							{
								logger.Debug("Zakazka 0.3 Pozor zakazka neni v seznamuZP - " + pUkon.ZadavaciPostupIntID.Value.Trim());
								ixs_zak = new GString("");
							}

							zakazkyVetici.Add((GString)pUkon.ZadavaciPostupIntID.Value.Trim(), ixs_zak);
						}

						// Actions are staged only for procedures that resolved to a non-empty
						// local id.
						if (!zakazkyVetici[((GString)pUkon.ZadavaciPostupIntID.Value.Trim())].IsNullOrEmpty)
						{
							logger.Debug("Zakazka 0.4");
							ZapisUkonu(pUkon, zakazkyVetici[((GString)pUkon.ZadavaciPostupIntID.Value.Trim())]);
						}

					}


					// The second pass keeps every resolved local id. When CfpRecord.priz_kon_ivz
					// is 1, it also requires at least one vas.rzaspri row whose vz_cislo_inen
					// equals that id.
					var nenalezeneZakazky = new List<GString>();
					foreach (var zaznamVetice in zakazkyVetici)
					{
						if (zaznamVetice.Value.IsNullOrEmpty || zaznamVetice.Value.IsNullOrEmpty)
						{
							nenalezeneZakazky.Add(zaznamVetice.Key);
						}
						else
						{
							if (CfpRecord.priz_kon_ivz == 1)
							{
								var pIVZaktivni = SelectImmediateInt16("select count(*) from vas.rzaspri where vz_cislo_inen = ?", GString.Parse(zaznamVetice.Value.Trim()));
								if (pIVZaktivni == null || pIVZaktivni.IsNull || pIVZaktivni == 0)
								{
									nenalezeneZakazky.Add(zaznamVetice.Key);
								}
								else
								{
									seznamZakazek.Add(zaznamVetice.Value);
								}
							}
							else
							{
								seznamZakazek.Add(zaznamVetice.Value);
							}
						}
					}
				}
			}
			else
			{
				throw new GException(26600018, 26650284, returnData.hlas);
			}
			// The joined string exists only for the debug log below and ends with a trailing ", ".
			var returnStr = "";
			foreach (var poleZakazky in seznamZakazek)
			{
				returnStr = returnStr + poleZakazky + ", ";
			}

			logger.Debug("Zakazka 1 " + returnStr);


			return seznamZakazek.ToArray();
		}





		/// <summary>
		/// Creates a new action-code row whose number is the current maximum cis_ceu plus one, and
		/// stores the connector's Nazev in both popis and k_xml.
		/// </summary>
		private GInt16 InsertMzacceu(UkonStructure l_zaznam)
		{
			logger.Debug("Ukon 0.2");

			var v_cis_ceu = GInt16.Parse(SelectImmediateInt16("select max(cis_ceu) from vas.mzacceu where 1=1") + 1);


			GInsertUpdateBuilder p_builder = new GInsertUpdateBuilder();
			p_builder.AddKey("cis_ceu", v_cis_ceu);
			p_builder.Add("cis_ceu_txt", new GString(l_zaznam.Kod.Value));
			p_builder.Add("popis", new GString(l_zaznam.Nazev.Value));
			p_builder.Add("k_xml", new GString(l_zaznam.Nazev.Value));
			p_builder.RunInsert(ServerContext.Database, "vas.mzacceu");

			return v_cis_ceu;
		}



		/// <summary>
		/// Stages one action in vas.mzavzcx under nen. Actions without a creation date or a code
		/// are skipped, and an unknown code is first registered through InsertMzacceu. It returns
		/// true only when a row is inserted.
		/// </summary>
		private bool ZapisUkonu(UkonStructure l_zaznam, GString nen)
		{
			var vracim = false;
			if (l_zaznam.DatumVytvoreniUkonu != null)
			{
				if (l_zaznam.Kod != null && l_zaznam.Kod.Value != null)
				{
					logger.Debug("Ukon 0.1");
					var v_cis_ceu = SelectImmediateInt16("select cis_ceu from vas.mzacceu where cis_ceu_txt = ?", GString.Parse(l_zaznam.Kod.Value.Trim()));

					if (v_cis_ceu == null || v_cis_ceu.IsNull)
					{
						v_cis_ceu = InsertMzacceu(l_zaznam);
					}

					logger.Debug("Ukon 0.3");
					// An existing row with the same nen, code and creation date counts as a
					// duplicate, so repeating the same change adds nothing.
					var v_lZaznamPoInserty = SelectImmediateInt32("select count(*) from vas.mzavzcx where id_nen_tsez = ? and cis_ceu = ? and dat_vytv_uko = ?", nen, v_cis_ceu, new GDateTime(l_zaznam.DatumVytvoreniUkonu.Value));
					if (v_lZaznamPoInserty == 0)
					{
						logger.Debug("Ukon 0.4");
						var v_por_cis_zcx = SelectImmediateInt32("Select max(por_cis_zcc) from vas.mzavzcx where id_nen_tsez = ?", nen);
						// The per-nen sequence starts from 0 when no rows exist, so the first
						// inserted row gets por_cis_zcc 1.
						if (v_por_cis_zcx == null || v_por_cis_zcx.IsNull)
						{
							v_por_cis_zcx = 0;
						}

						// A missing author or supplier ID is stored as an empty string.
						var v_uko_autor = l_zaznam.AutorLogu == null || l_zaznam.AutorLogu.Value == null ? new GString("") : new GString(l_zaznam.AutorLogu.Value);
						var v_id_dod_ci = l_zaznam.DodavatelIntID == null || l_zaznam.DodavatelIntID.Value == null ? new GString("") : new GString(l_zaznam.DodavatelIntID.Value);

						GInsertUpdateBuilder p_builder = new GInsertUpdateBuilder();
						p_builder.AddKey("id_nen_tsez", nen);
						// The counter is incremented inside the key expression. For example, a
						// current maximum of 4 gives the new row 5.
						p_builder.AddKey("por_cis_zcc", (v_por_cis_zcx = (GInt32)(v_por_cis_zcx + 1)));
						p_builder.Add("cis_ceu", v_cis_ceu);
						p_builder.Add("uko_autor", v_uko_autor);
						p_builder.Add("id_dod_ci", v_id_dod_ci);
						p_builder.Add("dat_vytv_uko", new GDateTime(l_zaznam.DatumVytvoreniUkonu.Value));
						p_builder.AddDZ(null);
						logger.Debug("Ukon 0.5");
						p_builder.RunInsert(ServerContext.Database, "vas.mzavzcx");

						vracim = true;


					}
				}
			}
			return vracim;
		}
		#endregion

		#region Spolecne


		/// <summary>
		/// Fetches and processes one procedure by its id_nen with volanoZUDem true, which also
		/// moves staged actions and pulls communication. It throws GException with the ID and
		/// message when the result is not ok, and returns true otherwise.
		/// </summary>
		public bool Trans_Commit_DejZakazku(GString nenIdentifikator, GString ElektronickyNastrojIdentifikator, GString UzivatelIdentifikator)
		{

			Uzivatel = UzivatelIdentifikator;
			ElNastroj = ElektronickyNastrojIdentifikator;

			GZpInp inp = new GZpInp();
			inp.zobrazitData = 0;
			inp.zpracovatData = 1;
			inp.stahnoutData = 1;
			inp.id_nen = nenIdentifikator;

			var result = ZiskejZpPar(inp, ElektronickyNastrojIdentifikator, true, UzivatelIdentifikator);
			if (result.navrat.ok == false)
			{
				throw new GException(26600019, 26650285, nenIdentifikator, result.navrat.hlas);
			}

			return true;

		}

		/// <summary>
		/// Runs only when staged rows exist for nen and vas.mzaszak yields an ixs_zak for it.
		/// Otherwise the staged rows are left in place for a later call.
		/// </summary>
		private void DotahniUkony(GString nen)
		{
			if (SelectImmediateInt32("select count(*) from vas.mzavzcx where id_nen_tsez = ? ", nen) != 0)
			{
				var ixs_zak = SelectImmediateString("select ixs_zak from vas.mzaszak where id_nen_tsez = ?", nen);
				if (ixs_zak != null && !ixs_zak.IsNullOrEmpty)
				{
					// Numbering continues from the highest por_cis_zcc already stored for this
					// ixs_zak, or from 0 when there is none.
					var l_citac = SelectImmediateInt32("Select max(por_cis_zcc) from vas.mzavzcc where ixs_zak = ?", ixs_zak);

					if (l_citac == null || l_citac.IsNull)
					{
						l_citac = 0;
					}

					var Ukony = FillDto<GMzavzccDto>("select * from vas.mzavzcx where id_nen_tsez = ?", nen);
					foreach (var zaznam in Ukony)
					{
						// The counter is threaded through each call and grows only on insert. For
						// example, with a maximum of 2 and three staged rows of which one already
						// exists, the new rows get 3 and 4.
						l_citac = SaveActionCounter(ixs_zak, l_citac, zaznam);
					}
					// Staged rows are deleted after the copy loop, including any skipped as
					// duplicates.
					Database.SQL.Execute("DELETE FROM vas.mzavzcx WHERE id_nen_tsez = ? ", nen);
				}
			}
		}

		/// <summary>
		/// Inserts the staged action into vas.mzavzcc unless a row with the same ixs_zak, code and
		/// creation date exists. It returns the incremented counter on insert and the unchanged
		/// counter otherwise.
		/// </summary>
		private GInt32 SaveActionCounter(GString ixs_zak, GInt32 l_citac, GMzavzccDto zaznam)
		{
			var v_lZaznamPoInserty = SelectImmediateInt32("select count(*) from vas.mzavzcc where ixs_zak = ? and cis_ceu = ? and dat_vytv_uko = ?", ixs_zak, zaznam.cis_ceu, zaznam.dat_vytv_uko);

			if (v_lZaznamPoInserty == 0)
			{
				GInsertUpdateBuilder p_builder = new GInsertUpdateBuilder();
				p_builder.AddKey("ixs_zak", ixs_zak);
				p_builder.AddKey("por_cis_zcc", (l_citac = (GInt32)(l_citac + 1)));
				p_builder.Add("cis_ceu", zaznam.cis_ceu);
				p_builder.Add("uko_autor", zaznam.uko_autor);
				p_builder.Add("id_dod_ci", zaznam.id_dod_ci);
				p_builder.Add("dat_vytv_uko", zaznam.dat_vytv_uko);
				p_builder.AddDZ();
				p_builder.RunInsert(ServerContext.Database, "vas.mzavzcc");
			}

			return l_citac;
		}
		#endregion


		/// <summary>
		/// Asks the connector about the import batch identified by interniID, sending the tool
		/// identifier but no user. data receives the batch's imported objects, or null when no
		/// batch is returned, and the result is judged by VyresOdpovedExport, which also receives
		/// the batch.
		/// </summary>
		private GCommonReturnDto ZiskejStav(string interniID, ref ImportovanyObjektStructure[] data)
		{

			//vstupní struktura
			var vstup = new PozadavekDataStructure4();
			vstup.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
			vstup.InterniID = VratKodType<UUIDType>(interniID);

			var odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejStav(new ZiskejStavRequest { Pozadavek = new ZiskejStavRequestType { ZiskejStav = new ZiskejStavPozadavekStructure { PozadavekData = vstup } } });
			data = odpoved.Odpoved.ZiskejStavOdpoved.OdpovedData.ImportniDavka == null ? null : odpoved.Odpoved.ZiskejStavOdpoved.OdpovedData.ImportniDavka.ImportovaneObjekty;
			var zpracovano = VyresOdpovedExport(odpoved.Odpoved.ZiskejStavOdpoved.OdpovedData.IndikatorZpracovani.Value, odpoved.Odpoved.ZiskejStavOdpoved.OdpovedData.Chyba, odpoved.Odpoved.ZiskejStavOdpoved.OdpovedData.ImportniDavka);

			return zpracovano;
		}

		/// <summary>
		/// Returns an empty structure when the user lookup fails, null when the connector reports a
		/// failure, and the reply's submission list otherwise. Unlike Trans_Commit_ZiskejZpPar, it
		/// does not trim the IDs.
		/// </summary>
		private PodaniSeznamStructure ZiskejSeznamPodani(GSeznamPodaniZpInp inp)
		{
			var uzivatel = "";
			var pUzivatel = VratUzivatele();
			if (pUzivatel.ok == true)
			{
				uzivatel = pUzivatel.dotaz;
			}
			else
			{
				pUzivatel.dotaz = "";
				return new PodaniSeznamStructure();

			}

			var vstup = new PozadavekDataStructure10();
			vstup.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
			vstup.UzivatelIdentifikator = VratTextType<NazevType1>(uzivatel);
			if (inp.id_int != null && !inp.id_int.IsNullOrEmpty)
			{
				vstup.Item = VratKodType<UUIDType>(inp.id_int);
			}
			else
			{
				vstup.Item = VratTextType<SystemoveCisloType1>(inp.id_nen);
			}

			// The submission type filter is sent as a code value taken directly from
			// inp.typ_podani.
			vstup.TypPodani = VratKodType<TypPodaniType1>(inp.typ_podani);

			var odpoved = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejSeznamPodani(new ZiskejSeznamPodaniRequest
			{
				Pozadavek = new ZiskejSeznamPodaniRequestType
				{
					ZiskejSeznamPodani = new ZiskejSeznamPodaniPozadavekStructure
					{
						PozadavekData = vstup
					}
				}
			});

			var returnData = VyresOdpovedImport(odpoved.Odpoved.ZiskejSeznamPodaniOdpoved.OdpovedData.IndikatorZpracovani.Value, odpoved.Odpoved.ZiskejSeznamPodaniOdpoved.OdpovedData.Chyba);
			if (returnData.ok == true)
			{
				return odpoved.Odpoved.ZiskejSeznamPodaniOdpoved.OdpovedData.PodaniSeznam;
			}
			else
			{
				return null;
			}
		}
		#endregion
	}


}

#endregion
