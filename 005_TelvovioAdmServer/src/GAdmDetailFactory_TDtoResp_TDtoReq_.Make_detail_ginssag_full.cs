/*
 * Builds and saves the detail form for a GGinssag record. Make_detail_ginssag_full sets defaults
 * for new records or takes prefix, file name and strediska from dto helpers for existing ones,
 * then sets captions and field flags. Save_detail_ginssag_full writes the record, then its
 * strediska list, and answers by rebuilding the detail from the saved key.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
namespace Telvovio.Adm.Server
{
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
	{
		// === DETAIL GINSSAG_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginssag_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GGinssag();
			//Vytvoří odpověď s volitelně dodanými úpravami
			var full_response = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "cesta", "soubor" });
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmSablonaKonvenceTelvovioReadDto data)
			{
				//plnime obsah podle toho, jestli jde o novy radek nebo o opravu vybraneho radku
				if (a_pozadavek.priz_new)
				{
					// These defaults apply only to new records: visible, active at 100, and
					// priz_spis off.
					data.viditelnost = 1;
					data.aktivita = 100;
					data.priz_spis = 0;
				}
				else
				{
					data.prefix = dto.GetPrefix();
					data.soubor = dto.GetSouborNazev();
					data.strediska = dto.GetStrediska();
				}
			}

			full_response.SetFieldCaption("soubor", GResources.GetResourceText(33000046));
			full_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			full_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
			{
				full_response.SetFieldsReadOnly(true, "soubor,cesta");
			}
			else
			{
				// Example: a new record opened with soubor already set but no cesta gets soubor
				// locked and cesta editable.
				full_response.SetFieldsReadOnly(false, "soubor,cesta");
				if (dto.soubor.HasValue())
				{
					full_response.SetFieldsReadOnly(true, "soubor");
				}

				if (dto.cesta.HasValue())
				{
					full_response.SetFieldsReadOnly(true, "cesta");
				}
			}

			// When TestNewVersion fails, priz_spis is dropped from the form, so its default above
			// is not shown.
			if (!dto.TestNewVersion())
			{
				full_response.TryRemoveFields("priz_spis");
			}

			return full_response;
		}

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginssag_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GGinssag();
			MainDto = dto;
			dto.SetValues(a_pozadavek.detail_data);
			// SaveDataToObject runs before DbTestExists and DbSave, so both work on the values
			// loaded from detail_data.
			dto.SaveDataToObject();
			if (a_pozadavek.detail_full_data is IGDtoForSave)
			{
				if ((a_pozadavek.detail_full_data is GAdmSablonaKonvenceTelvovioSaveDto saveDto))
				{
					if (saveDto.NewRecord.HasValue() && saveDto.NewRecord == GBoolean.True && dto.DbTestExists())
					{
						throw new GNonFatalException(33000130, 33000004);
					}

					// The main record is saved before strediska, so a duplicate rejected above
					// leaves the strediska list untouched.
					dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
					//uloží seznam středisek
					dto.SaveStrediska(saveDto.strediska);
				}
			}

			return GetSaveDetailSuccessResponse(Make_detail_ginssag_full, a_pozadavek, MainDto.GetPkValues());
		}
		// === END - DETAIL GINSSAG_FULL ===
	}
}
