/*
 * Builds and saves the detail form for a GGinvpod record, whose key is ixs_su and ixs_su_pre.
 * Make_detail_ginvpod_full gets the response from MakeDetailResponse, seeds a new record, then
 * sets which fields are mandatory, visible and read-only. Save_detail_ginvpod_full loads the
 * submitted values into a GGinvpod held in MainDto, refuses an insert whose key already exists and
 * writes the row. It then hands Make_detail_ginvpod_full and the saved key to
 * GetSaveDetailSuccessResponse to build the reply.
 */
using Telvovio.General;
using Telvovio.AdmIsl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
   public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
   {
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvpod_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinvpod _main_dto = new GGinvpod();

         GDetailResponse<TDtoResp, TDtoReq> ret_val = MakeDetailResponse(a_pozadavek, _main_dto, new List<string>() {"ixs_su_txt", "ixs_su_pre_txt" }, null);

         GAdmSpisovyUzelProPredavaniReadDto detail_data = ret_val.detail_full_data as GAdmSpisovyUzelProPredavaniReadDto;

         // Only a new record whose full data is a GAdmSpisovyUzelProPredavaniReadDto gets the
         // aktivita default; an existing record keeps its loaded value.
         if (detail_data != null && a_pozadavek.priz_new)
         {
            detail_data.aktivita = 100;
         }

         ret_val.SetFieldsMandatory(false, new[] { "dat_zmena,zmenu_prov,aktivita" });

         if (a_pozadavek.priz_new)
            ret_val.SetFieldsVisible(false, new[] { "dat_zmena,zmenu_prov" });

         ret_val.SetFieldsReadOnly(true, new[] { "dat_zmena,zmenu_prov" });

         // Once a record exists, both key parts are locked. On a new record they start editable,
         // and any part that already holds a value on the DTO is locked, so only empty key parts
         // can be filled in.
         if (!a_pozadavek.priz_new)
            ret_val.SetFieldsReadOnly(true, new[] { "ixs_su,ixs_su_pre" });
         else
         {
            ret_val.SetFieldsReadOnly(false, new[] { "ixs_su,ixs_su_pre" });
            if (_main_dto.ixs_su.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "ixs_su" });
            if (_main_dto.ixs_su_pre.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "ixs_su_pre" });
         }

         return ret_val;
      }

      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvpod_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinvpod _main_dto = new GGinvpod();
         MainDto = _main_dto;

         MainDto.SetValues(a_pozadavek.detail_data);

         GAdmSpisovyUzelProPredavaniSaveDto detail_save_data = a_pozadavek.detail_full_data as GAdmSpisovyUzelProPredavaniSaveDto;

         // If detail_full_data is not a GAdmSpisovyUzelProPredavaniSaveDto, both the existence
         // check and DbSave are skipped.
         if (detail_save_data != null)
         {
            // kontrola unikatna 
            if (detail_save_data.NewRecord.HasValue() && detail_save_data.NewRecord == true)
            {
               // jsme v REZIMU INSERT jiz zaznam existuje nelze zapsat

               if (_main_dto.DbTestExists())
               {
                  throw new GNonFatalException(33000533, 33000004);
               }
            }

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
         }


         return GetSaveDetailSuccessResponse(Make_detail_ginvpod_full, a_pozadavek, MainDto.GetPkValues());
      }

   }
}
