using System;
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
		// === DETAIL GINSSTV_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsstv_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsstv dto = new GGinsstv();
			//Vytvoří odpověď s volitelně dodanými úpravami
			GDetailResponse<TDtoResp, TDtoReq> full_response = MakeDetailResponse(a_pozadavek, dto);
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmStrukturaVlastnostiReadDto)
			{
				GAdmStrukturaVlastnostiReadDto data = (GAdmStrukturaVlastnostiReadDto)(object)full_response.detail_full_data;
				if (!a_pozadavek.priz_new)
				{
					data.priz_pov = dto.GindproPrizPov();
					// Virtual structures and structures whose index starts with "0000" are base
					// structures. They open without write rights, and the save rejects them.
					if (data.priz_vir == 1 || ((dto.ixs_stv).ToString()).StartsWith("0000"))
					{
						full_response.data_right.Write = false;
						full_response.data_right.WriteReason = GResources.GetResourceText(33000034);
					}
				}
				else
				{
					data.priz_pov = 0;
					//Pro nový dokument se standardní hodnota dat aktivity nastaví na aktivní
					data.aktivita = 100;
				}

				// "priz_pov" is added as an extra field with its own caption, so the value set
				// above reaches the client.
				full_response.AddField("priz_pov", data.priz_pov, 33000069);
			}

			//Nastavení typu a omezení sloupečků
			full_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,ixs_stv");
			//v novem zaznamu pouze nezobrazime dat_zmena a zmenu_prov
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			// The structure index is read-only in both modes. On a new record the user must fill
			// in "kod" instead.
			full_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_stv");
			if (!a_pozadavek.priz_new)
			{
				full_response.SetFieldsReadOnly(true, "kod");
				full_response.SetFieldsReadOnly(true, "ixs_stv");
			}
			else
			{
				full_response.SetFieldsMandatory(true, "kod");
				full_response.SetFieldsReadOnly(true, "ixs_stv");
			}

			return full_response;
		}

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsstv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			GGinsstv dto = new GGinsstv();
			MainDto = dto;
			MainDto.SetValues(a_pozadavek.detail_data);
			if (a_pozadavek.detail_full_data is IGDtoForSave)
			{
				if ((a_pozadavek.detail_full_data is GAdmStrukturaVlastnostiSaveDto saveDto))
				{
					// This uses the flags the client sent, so a base structure cannot be saved
					// even if the form's rights were bypassed.
					if (saveDto.priz_vir == 1 || ((saveDto.ixs_stv).ToString()).StartsWith("0000"))
					{
						throw new GNonFatalException(33000188, 33000112);
					}

					MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
				}
			}

			return GetSaveDetailSuccessResponse(Make_detail_ginsstv_full, a_pozadavek, MainDto.GetPkValues());
		}
		// === END - DETAIL GINSSTV_FULL ===
	}
}
