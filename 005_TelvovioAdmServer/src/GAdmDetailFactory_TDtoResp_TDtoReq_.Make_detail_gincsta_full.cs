using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.AdmIsl.Interface;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
	{
		// === DETAIL GINCSTA_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gincsta_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGincsta dto = new GGincsta();
			//Vytvoří odpověď s volitelně dodanými úpravami
			GDetailResponse<TDtoResp, TDtoReq> full_response = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "stat_txt" });
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmStatReadDto)
			{
				GAdmStatReadDto data = (GAdmStatReadDto)(object)full_response.detail_full_data;
				if (a_pozadavek.priz_new)
				{
					//plnime obsah podle toho, jestli jde o novy radek nebo o opravu vybraneho radku
					data.priz_eu = 0;
					data.priz_iban = 0;
					data.svetadil = 0;
					data.aktivita = 100;
				}
			}

			full_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			full_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
			{
				// The country code is the key, so it is read-only when editing and editable only
				// when creating.
				full_response.SetFieldsReadOnly(true, "stat");
			}
			else
			{
				full_response.SetFieldsReadOnly(false, "stat");
			}

			return full_response;
		}

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gincsta_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGincsta dto = new GGincsta();
			MainDto = dto;
			MainDto.SetValues(a_pozadavek.detail_data);
			if (a_pozadavek.detail_full_data is GAdmStatSaveDto)
			{
				GAdmStatSaveDto save_dto = (GAdmStatSaveDto)(object)a_pozadavek.detail_full_data;
				// Unlike the other saves, this one does not check NewRecord.HasValue before
				// comparing it with True.
				if (save_dto.NewRecord == GBoolean.True && dto.DbTestExists())
				{
					throw new GNonFatalException(33000014, 33000004);
				}

				MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
			}

			return GetSaveDetailSuccessResponse(Make_detail_gincsta_full, a_pozadavek, MainDto.GetPkValues());
		}
		// === END - DETAIL GINCSTA_FULL ===
	}
}
