/*
 * Builds and saves the detail form for a GWflvsfu record with a three-part key of ixs_fun, ixs_sro
 * and dat_od. Make_detail_wflvsfu_full gets the response from MakeDetailResponse and seeds a new
 * record with aktivita and a validity window. It then sets the mandatory, visible and read-only
 * flags. Save_detail_wflvsfu_full copies the values into a GWflvsfu held in MainDto, rejects an
 * insert whose key exists, saves, and replies through GetSaveDetailSuccessResponse.
 */
using Telvovio.General;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;


namespace Telvovio.Adm.Server
{
   public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
   {

      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvsfu_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflvsfu _main_dto = new GWflvsfu();

         GDetailResponse<TDtoResp, TDtoReq> ret_val = MakeDetailResponse(a_pozadavek, _main_dto, new List<string>() { "ixs_fun_txt", "ixs_sro_txt", "dat_od" }, null);

         // inicializace noveho zaznamu

         GFunkceSchvalovaciRoleEpkDto detail_data = ret_val.detail_full_data as GFunkceSchvalovaciRoleEpkDto;

         if (detail_data != null && a_pozadavek.priz_new)
         {

            detail_data.aktivita = 100;
            // A new record is valid from now until the same moment a hundred years later. Both
            // values are built as GDateTime and cast to GDate.
            detail_data.dat_od = (GDate)new GDateTime(System.DateTime.Now);
            detail_data.dat_do = (GDate)new GDateTime(System.DateTime.Now.AddYears(100));
         }

         ret_val.SetFieldsMandatory(false, new[] { "dat_zmena,zmenu_prov,aktivita" });

         if (a_pozadavek.priz_new)
            ret_val.SetFieldsVisible(false, new[] { "dat_zmena,zmenu_prov" });

         ret_val.SetFieldsReadOnly(true, new[] { "dat_zmena,zmenu_prov" });

         // PK  :
         if (!a_pozadavek.priz_new)
            ret_val.SetFieldsReadOnly(true, new[] { "ixs_fun,ixs_sro,dat_od" });
         else
         {
            // dat_od is part of the key, so on a new record a start date already present on the
            // DTO is locked, along with any filled ixs_fun or ixs_sro.
            ret_val.SetFieldsReadOnly(false, new[] { "ixs_fun,ixs_sro,dat_od" });

            if (_main_dto.ixs_fun.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "ixs_fun" });
            if (_main_dto.ixs_sro.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "ixs_sro" });
            if (_main_dto.dat_od.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "dat_od" });
         }

         return ret_val;
      }

      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvsfu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflvsfu _main_dto = new GWflvsfu();
         MainDto = _main_dto;

         MainDto.SetValues(a_pozadavek.detail_data);

         IGDtoForSave detail_save_data = a_pozadavek.detail_full_data as IGDtoForSave;

         // The save DTO is used only when it implements IGDtoForSave and is also a
         // GFunkceSchvalovaciRoleEpkDto. Otherwise neither the key check nor DbSave runs.
         if (detail_save_data != null && a_pozadavek.detail_full_data is GFunkceSchvalovaciRoleEpkDto)
         {
            // kontrola unikatna 
            if (detail_save_data.NewRecord.HasValue() && detail_save_data.NewRecord == true)
            {
               // jsme v REZIMU INSERT jiz zaznam existuje nelze zapsat

               if (_main_dto.DbTestExists())
               {
                  throw new GNonFatalException(33000507, 33000004);
               }
            }

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
         }

         return GetSaveDetailSuccessResponse(Make_detail_wflvsfu_full, a_pozadavek, MainDto.GetPkValues());
      }
   }
}
