using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Server;
using GGinsmis = Telvovio.Gin.Server.GGinsmis;
using GGinsbud = Telvovio.Gin.Server.GGinsbud;
using GGinssbu = Telvovio.Gin.Server.GGinssbu;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// This class provides the machine generated data service for the IGVypujcniListek interface.
	/// </summary>
	public class GVypujcniListekService : GAppLogicService<GVypujcniListekDto,GVypujcniListekFilter>, IGVypujcniListek, ELDENIAServerGenerator482
	{
		private GVypujckyListService m_VypujckyListsInst;
		
		/// <summary>
		/// Provides access to an instance of the GVypujckyList server. It is instantiated if needed.
		/// </summary>
		protected GVypujckyListService VypujckyListsInst
		{
			get
			{
				if (m_VypujckyListsInst == null)
					m_VypujckyListsInst = CreateServer<GVypujckyListService>();
				return m_VypujckyListsInst;
			}
		}
		
		private GServiceReadResponse<GVypujcniListekDto> Trans_Read(GServiceReadRequest<GVypujcniListekReadRequestDto> rq)
		{
			GServiceReadResponse<GVypujcniListekDto> response;
			GVypujcniListekDto oRecord = new GVypujcniListekDto();

			if(rq.Data != null && rq.Data.ixs_vyl != null)
			{
				GSelectBuilder<GVypujcniListekDto> oSelBuilder = new GSelectBuilder<GVypujcniListekDto>();

				oSelBuilder.Add("spisvyl.ixs_vyl");
				oSelBuilder.Add("spisvyl.znacka_vyl");
				oSelBuilder.Add("spisvyl.por_cislo");
				oSelBuilder.Add("spisvyl.rok");
				oSelBuilder.Add("spisvyl.ixs");
				oSelBuilder.Add("spisvyl.priz_obj");
				oSelBuilder.Add("spisvyl.ixs_spi_od");
				oSelBuilder.Add("spisvyl.ixs_fun_od");
				oSelBuilder.Add("spisvyl.ixs_fun_do");
				oSelBuilder.Add("spisvyl.ixs_esu");
				oSelBuilder.Add("spisvyl.por_zast");
				oSelBuilder.Add("spisvyl.lic_zast");
				oSelBuilder.Add("spisvyl.dat_vyp");
				oSelBuilder.Add("spisvyl.dat_vrac");
				oSelBuilder.Add("spisvyl.dat_vrac");
				oSelBuilder.Add("spisvyl.priz_vyp");
				oSelBuilder.Add("spisvyl.zmenu_prov");
				oSelBuilder.Add("spisvyl.dat_zmena");
				oSelBuilder.Add("spisvyl.nazev");
				oSelBuilder.Add("spisvyl.akt_znacka");
				oSelBuilder.Add("spisvyl.s_fyz");
				oSelBuilder.Add("spisvyl.s_ele");
				oSelBuilder.Add("spisvyl.sub_vyp_txt");
				oSelBuilder.Add("spisvyl.duvod");

				oSelBuilder.AddSubselect("spicvyp.priz_vyp_txt", "vas.spicvyp spicvyp", "spicvyp.priz_vyp = spisvyl.priz_vyp");

				oSelBuilder.AddSubselect("gdpr_ginsesu.typ_esu", "vas.ginsesu gdpr_ginsesu", "gdpr_ginsesu.ixs_esu = spisvyl.ixs_esu", "typ_esu");

				oSelBuilder.AddSubselect($"{SqlTrim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_su")}"
					, "vas.ginszmp ginszmp"
					, "ginszmp.ixs_zmp = spisvyl.ixs_zmp_od "
					, "vypujcil_txt");

				oSelBuilder.AddSubselect($"{SqlTrim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_su")}"
					, "vas.ginszmp ginszmp"
					, "ginszmp.ixs_zmp = spisvyl.ixs_zmp_do "
					, "prevzal_txt");

				oSelBuilder.AddSubselect($"{SqlTrim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_su")}"
					, "vas.ginszmp ginszmp"
					, "ginszmp.ixs_zmp = spisvyl.zmenu_prov "
					, "nazev_zmenu_prov");

				oSelBuilder.From("vas.spisvyl spisvyl");


				GWhereBuilder oWhereBuilder = new GWhereBuilder();

				oWhereBuilder.Add("spisvyl.ixs_vyl", OperatorEnum.Equals, rq.Data.ixs_vyl);
				oSelBuilder.Where(oWhereBuilder);

				response = oSelBuilder.ExecuteRequest<GVypujcniListekDto>(this, rq, true);
				if (response.Data == null)
				{
					throw new GNonFatalException(GResources.GetResourceText(23420078)); // Záznam knihy nebyl nalezen.
				}

				oRecord = response.Data;

				DoplnDlePrizObj(oRecord);

				if(oRecord.ixs_zup != null && !oRecord.ixs_zup.IsNullOrEmpty)
				{
					DoplnDataBaliku(oRecord);
				}
				if(oRecord.ixs_ulm != null && !oRecord.ixs_ulm.IsNullOrEmpty)
				{
					DoplnDataUloznehoMista(oRecord);
				}

				oRecord.fazeGinisu = (new GWflGlobal()).FazeGinisuTyp;
			}
			else
			{
				oRecord = new GVypujcniListekDto();
				response = new GServiceReadResponse<GVypujcniListekDto>(oRecord);
			}

			response.Data = oRecord;

			// zrusíme koncové mezery u všech z "varchar" odvozených položek
			oRecord.TrimValues();

			if (rq.Fragments != null && rq.Fragments.Contains("FRAGMENT_PERMISSIONS"))
			{
				oRecord.Permissions = CreatePermissions(oRecord);
			}

			return response;
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_ZmenitTerminVraceniVypujcky(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			if (rq == null || rq.Data == null)
				throw new GArgumentNullException(23900464, 32145001);//Aplikační chyba: Požadavek není vyplněn
			
			if (rq.Data.Selected == null)
				throw new GArgumentNullException(23900465, 32145001);
			
			if(rq.Data.dat_vraceni == null || rq.Data.dat_vraceni.IsNull)
				throw new GArgumentNullException(23900466, 32145001);

			var response = new GServiceGroupResponse<GVypujcniListekDto>();
			foreach(GVypujceniWorkDto item in rq.Data.Selected)
			{
				if (item != null && !item.ixs_vyl.IsNullOrWhiteSpace)
				{
					GVypujcniListekDto rec = new GVypujcniListekDto
						{ixs_vyl = item.ixs_vyl, IxsEntity = item.ixs_vyl};
					try
					{
						IGSpiCommon.KontrolaStavuVypujcky(item.priz_vyp);
						var service = new GVypujckyLists();
						service.ZmenaTerminu(rec.ixs_vyl, rq.Data.dat_vraceni, false);
						rec.dat_vrac = rq.Data.dat_vraceni;
						response.AddSuccess(rec);
					}
                    catch (GNonFatalException e)
					{
						response.AddError(rec, e);
					}
				}
			}
			return response;
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_VratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.vraceni);
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_ZtratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.ztraceni);
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_SchvalitZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.schvaleniZadosti);
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_ZamitnoutZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.zamitnutiZadosti);
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_StornovatZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.stornoZadosti);
		}

		private GServiceGroupResponse<GVypujcniListekDto> Trans_Commit_VypujcitSchvalene(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return AkceSVypujckou(rq, TypAkceSVypujckami.vypujceniNaZakladeZadosti);
		}

		private GServiceGroupResponse<GVypujcniListekDto> AkceSVypujckou(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, TypAkceSVypujckami typAkce)
		{
			if(rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(23900503, 32145001);//Aplikační chyba: Požadavek není vyplněn
			}

			GServiceGroupResponse<GVypujcniListekDto> response = new GServiceGroupResponse<GVypujcniListekDto>();

			GAkceVeSpisovne oAkceVeSpisovne = new GAkceVeSpisovne();

			foreach(GVypujceniWorkDto item in rq.Data.Selected)
			{
				if (item != null && !item.ixs_vyl.IsNullOrWhiteSpace)
				{
					var oVypujcniListek = new GVypujcniListekDto
					{
						IxsEntity = item.ixs_vyl
					};
					try
					{

						IGSpiCommon.KontrolaStavuVypujcky(item.priz_vyp);

						oAkceVeSpisovne.AkceSVypujckou(item.ixs_vyl, typAkce, rq.Data.Duvod);

						response.AddSuccess(oVypujcniListek);
					}
					catch (GNonFatalException e)
					{
						response.AddError(oVypujcniListek, e);
					}
				}
			}
			return response;
		}

		/// <summary>
		/// Načte logické id výpujčky pro zadané fyzické
		/// </summary>
		/// <param name="ixs">id fyzického svazku</param>
		/// <returns>logické id výpůjčky</returns>
		public GVypujckyDto Trans_Commit_GetVypujcniListek(GString ixs)
		{
			List<GFilter<FilSpisvyl>> lst = new List<GFilter<FilSpisvyl>>();
			lst.Add(FilSpisvyl.ixs, OperatorEnum.Equals, ixs);
			lst.Add(FilSpisvyl.priz_vyp, OperatorEnum.Different, new GInt16(0));

			var listKnih = CreateServer<GVypujckyListService>().List(new GServiceListRequest<FilSpisvyl>(lst.ToArray()), false).Data;

			if(listKnih.Count == 0)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920125)); // Zadaný svazek není evidován jako vypůjčený!
			}
			else if(listKnih.Count > 1)
			{
				throw new GNonFatalException(GResources.GetResourceText(23920127) + Environment.NewLine + GResources.GetResourceText(23920126)); // Chyba aplikace! Zadaný svazek je evidován jako vypůjčen vícekrát!
			}

			return listKnih[0];
		}
		
		/// <summary>
		/// Transaction handler method
		/// </summary>
		/// <param name="rq">The request data</param>
		/// <returns>The response data</returns>
		private GServiceReadResponse<GVypujcniListekDto> Trans_GetVypujcniListekBaliku(GServiceReadRequest<GGetVypujcniListekBalikuReadRequestDto> rq)
		{
			
			// validation 
			if (rq == null || rq.Data == null)
			{
				throw new GArgumentNullException(32145026, 32145001);//Aplikační chyba: Požadavek není vyplněn.
			}

			if (rq.Fragments == null)
			{
				rq.Fragments = new string[] {};
				rq.Fragments = new string[] { "VYPUJCNI_LISTEK" };
			}
			
			rq.Data.Validate();			

			// sada filtru pro seznam dohledavany prostrednictvim kterych se pro cislo baliku vypujckaList udela filtr, ze kterych se pak vypujck. listek nacte
			GServiceListRequest<FilSpisvyl> oListRequest = new GServiceListRequest<FilSpisvyl>(new List<GFilter<FilSpisvyl>>
			{
				new GFilter<FilSpisvyl>(FilSpisvyl.ixs, OperatorEnum.Equals, rq.Data.IxsZup)
				, new GFilter<FilSpisvyl>(FilSpisvyl.priz_vyp, OperatorEnum.Different, new GInt16(0))
			}.ToArray());
			
			// nacteni logickeho id vypujceni
			var listFil = VypujckyListsInst.List(oListRequest, false).Data;
			if(listFil.Count == 0 || listFil[0].ixs_vyl == null || listFil[0].ixs_vyl.IsNullOrWhiteSpace)
			{
				throw new GNonFatalException(32145027, 32145033);//Aplikační chyba: Nepodařilo se vyhledat výpůjčku v číselníku vypůjček.
			}
			else if(listFil.Count > 1)
			{
				throw new GNonFatalException(32145028, 32145034);//Aplikační chyba: Byla nalezena více než jedna výpůjčka v číselníku vypůjček.
			}
			
			// octe sluzbu vypujckoveho listku se zadanym idem jeho vypujceni. Vraci GVypujcniListekDto
			return Read(
				new GServiceReadRequest<GVypujcniListekReadRequestDto>
				{
					Data = new GVypujcniListekReadRequestDto {ixs_vyl = listFil[0].ixs_vyl},
					Fragments = rq.Fragments
				}
				,false);
		}
		/// <summary>
		/// Vytvoří objekt s prioritami pro jednotlivé operace nad zvoleným záznamem.
		/// </summary>
		/// <param name="l_oDto">Dto objekt se zvoleným záznamem</param>
		/// <returns>Objekt obsahující priority pro jednotlivé operace.</returns>
		private GVypujcniListekDtoPermissionsDto CreatePermissions(GVypujcniListekDto l_oDto)
		{
			return new GVypujcniListekDtoPermissionsDto
				{CanCreate = GPermission.Deny, CanEdit = GPermission.Permit};
		}

		private void DoplnDlePrizObj(GVypujcniListekDto l_oDto)
		{
			var oSpivzupSelect = new GSelectBuilder<GSpivzupDto>();
			switch (l_oDto.priz_obj.Value)
			{
				case 0: //spis
					oSpivzupSelect.Where(new GWhereBuilder(new GWhere("spivzup.ixp", OperatorEnum.Equals, l_oDto.ixs)));
					oSpivzupSelect.Add("spivzup.spis_pl");
					oSpivzupSelect.Add("spivzup.spis_znak");
					oSpivzupSelect.Add("spivzup.ixs_zup");
					oSpivzupSelect.From("spivzup");
					var o = oSpivzupSelect.Execute<GSpivzupDto>(this);
					if (o.Count == 1)
					{
						l_oDto.spis_pl = o[0].spis_pl;
						l_oDto.spis_znak = o[0].spis_znak;
						l_oDto.ixs_zup = o[0].ixs_zup;
					}

					break;

				case 1: //typ. dil
					l_oDto.ixp_spis = l_oDto.ixs;
					l_oDto.nazev_spis = l_oDto.nazev;
					oSpivzupSelect.Where(
						new GWhereBuilder(new GWhere("spivzup.ixp", OperatorEnum.Equals, l_oDto.ixp_spis)));
					oSpivzupSelect.Add("spivzup.akt_znacka");
					oSpivzupSelect.Add("spivzup.spis_pl");
					oSpivzupSelect.Add("spivzup.spis_znak");
					oSpivzupSelect.Add("spivzup.ixs_zup");
					oSpivzupSelect.From("spivzup");
					var o1 = oSpivzupSelect.Execute<GSpivzupDto>(this);
					if (o1.Count == 1)
					{
						l_oDto.znacka_spis = o1[0].akt_znacka;
						l_oDto.spis_pl = o1[0].spis_pl;
						l_oDto.spis_znak = o1[0].spis_znak;
						l_oDto.ixs_zup = o1[0].ixs_zup;
					}

					break;

				case 2: //dil
					oSpivzupSelect.Where(new GWhereBuilder(new GWhere("spivzup.ixp", OperatorEnum.Equals, l_oDto.ixs)));
					oSpivzupSelect.Add("spivzup.ixp_spis");
					oSpivzupSelect.Add("spivzup.akt_znacka");
					oSpivzupSelect.Add("spivzup.spis_pl");
					oSpivzupSelect.Add("spivzup.spis_znak");
					oSpivzupSelect.Add("spivzup.ixs_zup");
					oSpivzupSelect.From("spivzup");
					var o2 = oSpivzupSelect.Execute<GSpivzupDto>(this);
					if (o2.Count == 1)
					{
						l_oDto.ixp_spis = o2[0].ixp_spis;
						var oSpivzupSelect2 = new GSelectBuilder<GSpivzupDto>();
						oSpivzupSelect2.Where(new GWhereBuilder(new GWhere("spivzup.ixp", OperatorEnum.Equals, l_oDto.ixp_spis)));
						oSpivzupSelect2.Add("spivzup.nazev");
						oSpivzupSelect2.Add("spivzup.akt_znacka");
						oSpivzupSelect2.Add("spivzup.spis_pl");
						oSpivzupSelect2.Add("spivzup.spis_znak");
						oSpivzupSelect2.Add("spivzup.ixs_zup");
						oSpivzupSelect2.From("spivzup");
						var o3 = oSpivzupSelect2.Execute<GSpivzupDto>(this);
						if (o3.Count == 1)
						{
							l_oDto.nazev_spis = o3[0].nazev;
							l_oDto.znacka_spis = o3[0].akt_znacka;
							l_oDto.spis_pl = o3[0].spis_pl;
							l_oDto.spis_znak = o3[0].spis_znak;
							l_oDto.ixs_zup = o3[0].ixs_zup;
						}
					}

					break;

				default:
					l_oDto.ixs_zup = l_oDto.ixs;
					break;
			}
		}

		private void DoplnDataBaliku(GVypujcniListekDto l_oDto)
		{
			var oSpiszupSelect = new GSelectBuilder<GSpiszupDto>();
			var where = new GWhereBuilder();
			where.Add("a.ixs_zup", OperatorEnum.Equals, l_oDto.ixs_zup);
			where.Add("a.ixs_zup = b.ixs_zup");
			where.Add("b.ixs_spi = c.ixs_spi");

            oSpiszupSelect.Add("a.nazev");
            oSpiszupSelect.Add("b.por_cislo");
            oSpiszupSelect.Add("b.rok");
            oSpiszupSelect.Add("c.zkratka");
            oSpiszupSelect.Add("a.ixs_ulm");
            oSpiszupSelect.Add("a.spis_pl");
            oSpiszupSelect.Add("a.spis_znak");
            oSpiszupSelect.Add("a.umisteni");
            oSpiszupSelect.Add("a.police");
            oSpiszupSelect.Add("a.paprsek");
            oSpiszupSelect.Add("a.bm_pos");
            oSpiszupSelect.From("vas.spiszup a, vas.spivbal b, vas.spisspi c");
            oSpiszupSelect.Where(where);
            var oSpiszupList = oSpiszupSelect.Execute<GSpiszupDto>(this);
            if (oSpiszupList.Count == 1)
            {
                l_oDto.nazev_zup = oSpiszupList[0].nazev;
                l_oDto.ixs_ulm = oSpiszupList[0].ixs_ulm;
                l_oDto.spis_pl = oSpiszupList[0].spis_pl;
                l_oDto.spis_znak = oSpiszupList[0].spis_znak;
                l_oDto.umisteni = oSpiszupList[0].umisteni;
                l_oDto.police = oSpiszupList[0].police;
                l_oDto.paprsek = oSpiszupList[0].paprsek;
                l_oDto.bm_pos = oSpiszupList[0].bm_pos;
                l_oDto.znacka_zup = new GString($"{oSpiszupList[0].por_cislo.ToString().Trim()}/{oSpiszupList[0].rok.ToString().Trim()}{oSpiszupList[0].zkratka.ToString().Trim()}");
            }
        }

		private void DoplnDataUloznehoMista(GVypujcniListekDto l_oDto)
		{
			var oSpisulmSelect = new GSelectBuilder<GSpisulmDto>();
			var where = new GWhereBuilder();
			where.Add("spisulm.ixs_ulm", OperatorEnum.Equals, l_oDto.ixs_ulm);

			oSpisulmSelect.Add("spisulm.mistnost_kod");
			oSpisulmSelect.Add("spisulm.segment_kod");
			oSpisulmSelect.Add("spisulm.budova_kod");
			oSpisulmSelect.Add("spisulm.popis");
			oSpisulmSelect.Add("spisulm.kod_tyu");
			oSpisulmSelect.From("vas.spisulm spisulm");
			oSpisulmSelect.Where(where);
			var oSpisulmList = oSpisulmSelect.Execute<GSpisulmDto>(this);
			if(oSpisulmList.Count == 1)
			{
				l_oDto.budova_kod = oSpisulmList[0].budova_kod;
				l_oDto.segment_kod = oSpisulmList[0].segment_kod;
				l_oDto.mistnost_kod = oSpisulmList[0].mistnost_kod;
				l_oDto.kod_tyu = oSpisulmList[0].kod_tyu;

				l_oDto.popis_ulm = oSpisulmList[0].popis;

				if(!l_oDto.mistnost_kod.IsNullOrEmpty)
				{
					var oMis = new GGinsmis();
					l_oDto.mistnost_nazev = oMis.NazevMistnosti(l_oDto.mistnost_kod, l_oDto.budova_kod, l_oDto.segment_kod);
				}
				if(!l_oDto.budova_kod.IsNullOrEmpty)
				{
					var oBud = new GGinsbud();
					l_oDto.budova_nazev = oBud.NazevBudovy(l_oDto.budova_kod);
				}
				if(!l_oDto.segment_kod.IsNullOrEmpty)
				{
					var oSeg = new GGinssbu();
					l_oDto.segment_nazev = oSeg.NazevSegmentuBudovy(l_oDto.budova_kod, l_oDto.segment_kod);
				}

				if(!l_oDto.kod_tyu.IsNull)
				{
					var filter = new List<GFilter<FilterSpictyu>>();
					filter.Add(FilterSpictyu.kod_tyu, OperatorEnum.Equals, l_oDto.kod_tyu);
					var oSpictyu = new GSpictyu();
					var oData = oSpictyu.GetData(filter.ToArray());
					if(oData.Count == 1)
					{
						l_oDto.kod_tyu_txt = oData[0].kod_tyu_txt;
					}
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GVypujcniListekDto> IGVypujcniListek.Read(GServiceReadRequest<GVypujcniListekReadRequestDto> rq)
		{
			return Read(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GVypujcniListekDto> Read(GServiceReadRequest<GVypujcniListekReadRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.ZmenitTerminVraceniVypujcky(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return ZmenitTerminVraceniVypujcky(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> ZmenitTerminVraceniVypujcky(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_ZmenitTerminVraceniVypujcky(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.VratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return VratitVypujcku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> VratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_VratitVypujcku(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.ZtratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return ZtratitVypujcku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> ZtratitVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_ZtratitVypujcku(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.SchvalitZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return SchvalitZadostOVypujcku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> SchvalitZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_SchvalitZadostOVypujcku(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.ZamitnoutZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return ZamitnoutZadostOVypujcku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> ZamitnoutZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_ZamitnoutZadostOVypujcku(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.StornovatZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return StornovatZadostOVypujcku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> StornovatZadostOVypujcku(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_StornovatZadostOVypujcku(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GVypujcniListekDto> IGVypujcniListek.VypujcitSchvalene(GServiceGroupRequest<GVypujckaGroupRequestDto> rq)
		{
			return VypujcitSchvalene(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GVypujcniListekDto> VypujcitSchvalene(GServiceGroupRequest<GVypujckaGroupRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var response = Trans_Commit_VypujcitSchvalene(rq);
				if (newTransaction)
					Commit();
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GVypujckyDto GetVypujcniListek(GString ixs, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_GetVypujcniListek(ixs);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GVypujcniListekDto> IGVypujcniListek.GetVypujcniListekBaliku(GServiceReadRequest<GGetVypujcniListekBalikuReadRequestDto> rq)
		{
			return GetVypujcniListekBaliku(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GVypujcniListekDto> GetVypujcniListekBaliku(GServiceReadRequest<GGetVypujcniListekBalikuReadRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetVypujcniListekBaliku(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}
}
