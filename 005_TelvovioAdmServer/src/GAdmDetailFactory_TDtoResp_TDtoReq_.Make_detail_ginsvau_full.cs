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
		// === DETAIL GINSVAU_FULL ===
		private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsvau_full(GDetailRequest<TDtoReq> a_pozadavek)
		{
			var dto = new GGinsvau();
			//Vytvoří odpověď s volitelně dodanými úpravami
			var full_response = MakeDetailResponse(a_pozadavek, dto);
			//dodatečné úpravy v mém kódu v odpovědi a) plná data, které jsou odeslaná na server b) detailní stukturu dat
			//nastavíme položky které ručně nastavuje uživatel jako povinné
			if (full_response.detail_full_data is GAdmVaultDto)
			{
				var data = (GAdmVaultDto)(object)full_response.detail_full_data;
				//plnime obsah podle toho, jestli jde o novy radek nebo o opravu vybraneho radku
				if (a_pozadavek.priz_new)
				{
					// A new vault is placed after the current highest order. Order is then always
					// read-only.
					data.poradi = dto.GetNewMaxPoradi();
					data.typ_vau = 10;
					data.aktivita = 100;
					data.sab_acc_zpusob_ulozeni = 0; /*implicitně ukládáme do DB*/
					// Value 10 is the default for a new vault, and the field stays hidden there.
					// On edit it is reset to 0 so the save logic can tell whether the user chose
					// to update it.
					data.update_sab_acc = 10; /* Implicitní chování při update a insert = nedělat nic */
				}
				else
				{
					/* Vždy musím po načtení dat v editačním režimu napastavit "updated_sab_acc" na 0, protože jinak by se mi
					 * if-e vyhodnocoval špatně.
					 */
					data.update_sab_acc = 0;
					// Pokud je uloženo v souboru, v sab_acc se nám vrací jen nestromuje se resp. jen o jeden level. Proto
					// se podle typu uložení zobrazí náš nestromovaný seznam, anebo upravená hodnota z DB v ****
					if (data.sab_acc_zpusob_ulozeni == 20)
					{
						// With file storage (20) the stored value goes to sab_acc_map. Any other
						// storage shows only "****", or an empty string if nothing is stored.
						data.sab_acc_map = data.sab_acc;
					}
					else
					{
						data.sab_acc = (data.sab_acc.IsNullOrEmptyOrWhiteSpaceValue()) ? "" : "****";
					}
				}

				// A vault of type 0 cannot have its type changed.
				if (data.typ_vau == 0)
				{
					full_response.SetFieldsReadOnly(true, "typ_vau");
				}

				// Nastavím .update_sab_acc a field_readonly se nastavuje níže
				full_response.detail_fields.Add(new GDataFieldDescription()
				{
					field_base_type = GFieldBaseTypeEnum.Short,
					field_type = System.TypeCode.Int16,
					field_name = "update_sab_acc",
					field_caption = GResources.GetResourceText(33050022),
					field_visible = true,
					field_mandatory = false,
					field_readonly = false
				});
			}

			full_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
			full_response.SetFieldsVisible((!a_pozadavek.priz_new), "update_sab_acc");
			// The access value can be typed only for a new vault. On edit it stays read-only, and
			// changes go through update_sab_acc.
			full_response.SetFieldsReadOnly(!a_pozadavek.priz_new, "sab_acc");
			if (a_pozadavek.priz_new)
			{
				full_response.SetFieldsMandatory(false, "ixs_vau");
				full_response.SetFieldsVisible(false, "ixs_vau,dat_zmena,zmenu_prov");
			}

			full_response.SetFieldsReadOnly(true, "ixs_vau,dat_zmena,zmenu_prov,poradi");
			return full_response;
		}
		// === END - DETAIL GINSVAU_FULL ===
	}
}
