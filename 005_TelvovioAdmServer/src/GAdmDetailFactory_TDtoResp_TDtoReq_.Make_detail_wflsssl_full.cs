/*
 * Builds and saves the detail form for a GWflsssl record, with a vycet_uzel_funkce flag and lists
 * of allowed functions and spis nodes. Make_detail_wflsssl_full sets defaults for new records,
 * reads the flag and lists back for existing ones, and locks druh_zas and sablona_sluzeb once they
 * are known. Save_detail_wflsssl_full validates, writes the record and then the lists, and returns
 * the rebuilt detail.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
	{
		// === DETAIL WFLSSSL_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsssl_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GWflsssl();
			//Vytvoří odpověď s volitelně dodanými úpravami
			var full_response = MakeDetailResponse(a_pozadavek, dto);
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmSablonaPostovnichZasilekReadDto data)
			{
				//plnime obsah podle toho, jestli jde o novy radek nebo o opravu vybraneho radku
				if (a_pozadavek.priz_new)
				{
					data.vycet_uzel_funkce = 0;
					data.aktivita = new GInt16(100);
				}
				else
				{
					// The flag is 1 when JePovoleneProUzlyAFunkce returns true and 0 otherwise,
					// kept as GInt16 like the new-record default.
					data.vycet_uzel_funkce = new GInt16((dto.JePovoleneProUzlyAFunkce()) ? 1 : 0);
					data.povolene_funkce = dto.GetPovoleneFunkce();
					data.povolene_spis_uzly = dto.GetPovoleneSpisoveUzly();
				}

				// The flag field is added in both modes, so the client receives it whenever the
				// read DTO is present.
				full_response.AddField("vycet_uzel_funkce", data.vycet_uzel_funkce);
			}

			full_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
			}

			full_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
			if (!a_pozadavek.priz_new)
			{
				full_response.SetFieldsReadOnly(true, "druh_zas,sablona_sluzeb");
			}
			else
			{
				full_response.SetFieldsReadOnly(false, "druh_zas,sablona_sluzeb");
				// Example: a new record opened with druh_zas set and sablona_sluzeb empty locks
				// druh_zas and leaves sablona_sluzeb editable.
				if (dto.druh_zas.HasValue())
				{
					full_response.SetFieldsReadOnly(true, "druh_zas");
				}

				if (dto.sablona_sluzeb.HasValue())
				{
					full_response.SetFieldsReadOnly(true, "sablona_sluzeb");
				}
			}

			return full_response;
		}

		private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsssl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GWflsssl();
			MainDto = dto;
			MainDto.SetValues(a_pozadavek.detail_data);
			if (a_pozadavek.detail_full_data is IGDtoForSave)
			{
				if ((a_pozadavek.detail_full_data is GAdmSablonaPostovnichZasilekSaveDto saveDto))
				{
					if (saveDto.NewRecord.HasValue() && saveDto.NewRecord == GBoolean.True && dto.DbTestExists())
					{
						throw new GNonFatalException(33000097, 33000004);
					}

					// A new record must name sablona_sluzeb; an existing record may be saved
					// without it.
					if (saveDto.sablona_sluzeb.IsNull && saveDto.NewRecord == GBoolean.True)
					{
						throw new GNonFatalException(33000098, 33000114);
					}

					// The allowed lists are written only after DbSave succeeds, using the flag and
					// lists from the save DTO.
					dto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
					//uloží seznam podporovaných uzlů/funkcí
					dto.SetPovoleneSpisUzlyFunkce(saveDto.vycet_uzel_funkce, saveDto.povolene_funkce, saveDto.povolene_spis_uzly);
				}
			}

			// The detail is rebuilt from the saved primary key, so the client sees the stored flag
			// and lists.
			return GetSaveDetailSuccessResponse(Make_detail_wflsssl_full, a_pozadavek, MainDto.GetPkValues());
		}
		// === END - DETAIL WFLSSSL_FULL ===
	}
}
