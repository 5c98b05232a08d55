/*
 * Builds and saves the detail form for a GWflsser server record, including a mirror server's
 * settings and two stored passwords. Make_detail_wflsser_full gets the response from
 * MakeDetailResponse, seeds a new record and masks the passwords on an existing one. It adds
 * descriptions for the password-update flags, the mirror fields and a heslo field, adjusts the
 * mandatory, visible and read-only flags, and drops pdb and srv_cert. Save_detail_wflsser_full
 * first decides from the update flags whether each password is replaced. It then loads the values
 * into a GWflsser held in MainDto, rejects an insert with an existing key and saves. Both methods
 * construct GWflsser with the factory instance.
 */
using System;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
   public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
   {

      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsser_full(GDetailRequest<TDtoReq> a_pozadavek)
      {

         GWflsser _main_dto = new GWflsser(this);


         GDetailResponse<TDtoResp, TDtoReq> ret_val = MakeDetailResponse(a_pozadavek, _main_dto, null, null);

         GEleServerReadDto detail_data = ret_val.detail_full_data as GEleServerReadDto;

         if (detail_data != null)
         {

            // A new record starts with both update flags at 10, the value Save_detail_wflsser_full
            // requires before it takes a submitted password. An existing record gets the flags at
            // 0, and both passwords are replaced by "*****" in the outgoing data.
            if (a_pozadavek.priz_new)
            {
               detail_data.typ_srv = 0;
               detail_data.typ_eps = 0;
               detail_data.aktivita = 100;
               // nevztahuje se na current ale na mirror servery - je potreba je udelat tady
               detail_data.update_password = 10;
               detail_data.mirror_update_password = 10;
            }
            else
            {
               detail_data.password = "*****";
               // hesla je potreba ponechat
               detail_data.update_password = 0;

               detail_data.mirror_password = "*****";
               detail_data.mirror_update_password = 0;
            }

            // doplnime polozky ktere nejsou pole dto ale vypocitane
            ret_val.AddField("update_password", detail_data.update_password, GResources.GetResourceText(33000187), true, false, false);
            ret_val.AddField("mirror_update_password", detail_data.mirror_update_password, GResources.GetResourceText(33000187), true, false, false);
         }

         // doplnit definici atributu 
         // pokud neni primo v dto nebo si chceme schovat 


         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "login", field_caption = GResources.GetResourceText(33000186), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "is_mirror", field_caption = GResources.GetResourceText(33000205), field_mandatory = true, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "mirror_server_name_fyz", field_caption = GResources.GetResourceText(33000206), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "mirror_poznamka", field_caption = GResources.GetResourceText(33000207), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "mirror_typ_srv", field_caption = GResources.GetResourceText(33000208), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "mirror_login", field_caption = GResources.GetResourceText(33000186), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "mirror_aktivita", field_caption = GResources.GetResourceText(33000209), field_mandatory = false, field_readonly = false });


         ret_val.SetFieldsMandatory(false, new[] { "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do", "ixs_ref" });
         ret_val.SetFieldsMandatory(true, new[] { "nazev,server_name_fyz,login" });

         if (a_pozadavek.priz_new)
            ret_val.SetFieldsVisible(false, new[] { "dat_zmena", "zmenu_prov" });

         ret_val.SetFieldsReadOnly(true, new[] { "dat_zmena", "zmenu_prov" });

         if (!a_pozadavek.priz_new)
            ret_val.SetFieldsReadOnly(true, new[] { "server_name", "typ_srv" });

         // On a new record the update flags are hidden, since they are already 10. On an existing
         // record heslo and mirror_heslo are read-only.
         if ( a_pozadavek.priz_new)
            ret_val.SetFieldsVisible(false, new[] { "update_password", "mirror_update_password" });
         else
            ret_val.SetFieldsReadOnly(true, new[] { "heslo", "mirror_heslo" });
         
         // doplneni polozky hesla
         ret_val.AddField("heslo", EmptyPassword, 21300263, true, false, true);

         // pdb and srv_cert are removed from the field list, so the form does not offer them.
         ret_val.TryRemoveFields(new[] { "pdb" });
         ret_val.TryRemoveFields(new[] { "srv_cert" });

         return ret_val;
      }

      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsser_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflsser _main_dto = new GWflsser(this);
         MainDto = _main_dto;


         // The save DTO is read before MainDto.SetValues, because any replacement password must be
         // written into detail_data first for it to reach the DTO.
         GEleServerSaveDto detail_save_data = a_pozadavek.detail_full_data as GEleServerSaveDto;

         if (detail_save_data != null)
         {

            // For example, a new record arrives with update_password 10, so the submitted password
            // is converted with GWin32.FromGinisCoverString and stored under "password". An edit
            // left at 0 converts nothing and detail_data keeps whatever it carries.
            if ( detail_save_data.update_password == 10)
               // promenna heslo se aktualizuje jen je-li priznak zapsani hesla update_password nastaven na 10 - jinak se heslo nemeni
               a_pozadavek.detail_data.Set("password", GWin32.FromGinisCoverString(detail_save_data.password.BaseValue));
            // nevztahuje se na current ale na mirror servery - je potreba je udelat tady
            if (detail_save_data.is_mirror == 1 && detail_save_data.mirror_update_password == 10)
               // promenna heslo se aktualizuje jen je-li priznak zapsani hesla mirror_update_password nastaven na 10 - jinak se heslo nemeni
               a_pozadavek.detail_data.Set("mirror_password", GWin32.FromGinisCoverString(detail_save_data.mirror_password.BaseValue));

            // The request values are copied onto the DTO only after both password decisions. When
            // the save DTO is missing, SetValues, the key check and DbSave are all skipped.
            MainDto.SetValues(a_pozadavek.detail_data);

            if (detail_save_data.NewRecord.HasValue() && detail_save_data.NewRecord == true)
            {
               if (_main_dto.DbTestExists())
               {
                  throw new GNonFatalException(33000741, 33000004);
               }
            }

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
         }

         // This method reads the key from _main_dto, which is the same object that MainDto refers
         // to.
         return GetSaveDetailSuccessResponse(Make_detail_wflsser_full, a_pozadavek, _main_dto.GetPkValues());
      }


   }
}
