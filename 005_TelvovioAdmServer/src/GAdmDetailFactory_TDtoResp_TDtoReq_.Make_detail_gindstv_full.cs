/*
 * Builds and saves the detail form for a GGindstv record that joins an ixs_stv and an ixs_vla
 * reference. Make_detail_gindstv_full loads it through MakeDetailResponse, fills display names,
 * withdraws rights for blocked structures and sets field flags. Save_detail_gindstv_full repeats
 * the block check, writes MainDto and answers by rebuilding the detail from the saved key.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
namespace Telvovio.Adm.Server
{
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
	{
		// === DETAIL GINDSTV_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gindstv_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GGindstv();
			//Vytvoří odpověď s volitelně dodanými úpravami
			var full_response = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "ixs_stv", "ixs_vla" });
			// Rights are assigned before the DTO block so it can withdraw create and write below.
			full_response.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginsstv.Value);
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmStrukturaVlastnostiObsahReadDto data)
			{
				//plnime obsah podle toho, jestli jde o novy radek nebo o opravu vybraneho radku
				if (a_pozadavek.priz_new)
				{
					data.aktivita = 100;
				}

				if (!data.ixs_vla.IsNullOrEmpty)
				{
					data.ixs_vla_txt = dto.GetGinsvla().nazev;
				}

				// The ixs_stv record is fetched even when data.ixs_stv is empty, because the
				// rights check below reads it.
				var sab = dto.GetGinsstv();
				if (!data.ixs_stv.IsNullOrEmpty)
				{
					data.ixs_stv_txt = sab.nazev;
				}

				// Example: an ixs_stv of 000012, or priz_vir 1, blocks create and write; 100000
				// with priz_vir 0 keeps the rights from Make_DataAccessRight.
				// Save_detail_gindstv_full applies the same test.
				if (((sab.ixs_stv).ToString()).StartsWith("0000") || sab.priz_vir == 1)
				{
					full_response.data_right.Create = false;
					full_response.data_right.CreateReason = GResources.GetResourceText(33000068);
					full_response.data_right.Write = false;
					full_response.data_right.WriteReason = GResources.GetResourceText(33000034);
				}
			}

			full_response.SetFieldsMandatory(false, "ixs_stv,dat_zmena,zmenu_prov,aktivita");
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			full_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
			{
				full_response.SetFieldsReadOnly(true, "ixs_stv,ixs_vla");
			}
			else
			{
				full_response.SetFieldsReadOnly(false, "ixs_stv,ixs_vla");
				// In a new record, an ixs_vla that dto already holds stays locked.
				if (dto.ixs_vla.HasValue())
				{
					full_response.SetFieldsReadOnly(true, "ixs_vla");
				}
			}

			// This check runs in both modes, so a known ixs_stv overrides the unlock above for new
			// records.
			if (dto.ixs_stv.HasValue())
			{
				full_response.SetFieldsReadOnly(true, "ixs_stv");
			}

			return full_response;
		}

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gindstv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GGindstv();
			MainDto = dto;
			MainDto.SetValues(a_pozadavek.detail_data);
			// Without a matching save DTO nothing is written, but the success response is still
			// returned.
			if (a_pozadavek.detail_full_data is IGDtoForSave full_data)
			{
				if ((a_pozadavek.detail_full_data is GAdmStrukturaVlastnostiObsahSaveDto))
				{
					if (full_data.NewRecord.HasValue() && full_data.NewRecord == GBoolean.True && dto.DbTestExists())
					{
						throw new GNonFatalException(33000191, 33000004);
					}

					var strom = dto.GetGinsstv();
					// The read-side block is repeated here, so withdrawn rights cannot be bypassed
					// by posting directly.
					if (strom.priz_vir == 1 || ((strom.ixs_stv).ToString()).StartsWith("0000"))
					{
						throw new GNonFatalException(33000190, 33000112);
					}

					MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
				}
			}

			return GetSaveDetailSuccessResponse(Make_detail_gindstv_full, a_pozadavek, MainDto.GetPkValues());
		}
		// === END - DETAIL GINDSTV_FULL ===
	}
}
