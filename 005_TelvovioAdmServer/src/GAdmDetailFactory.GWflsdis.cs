/*
 * Builds and saves the detail form for a GWflsdis server-disk record keyed by server_name and
 * disk_name. Make_detail_wflsdis_full gets the response from MakeDetailResponse. For a new record
 * it fills defaults from the server configuration and the active database type. It attaches the
 * disk and alternative-disk parameter sets and adds field descriptions for values that are not
 * plain DTO columns, then sets the mandatory, visible and read-only flags.
 * Save_detail_wflsdis_full copies the submitted values into a GWflsdis held in MainDto, rejects an
 * insert whose key already exists, saves the row and then stores both parameter sets. It builds
 * its reply through GetSaveDetailSuccessResponse with Make_detail_wflsdis_full.
 */
using System;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Adm.Server
{
   public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
   {

      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsdis_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflsdis _main_dto = new GWflsdis();

         GDetailResponse<TDtoResp, TDtoReq> ret_val = MakeDetailResponse(a_pozadavek, _main_dto, new List<string>() { "server_name", "disk_name" }, null);

         GEleServerDiskReadDto detail_data = ret_val.detail_full_data as GEleServerDiskReadDto;

         if (detail_data != null)
         {
            if (a_pozadavek.priz_new)
            {
               // zakladne hodnoty
               detail_data.is_mirror = 0;
               detail_data.aktivita = 100;
               detail_data.priz_ro = 0;
               detail_data.typ_zip = 0;

               // The database and server names come from the running server's configuration,
               // trimmed and lower-cased before they are shown.
               detail_data.db_name = ServerContext.GetConfiguration().DatabaseName.Trim().Lower();
               detail_data.servername32 = ServerContext.GetConfiguration().DatabaseServerName.Trim().Lower();

               string typ_db = "";

               // Maps the active database type to a three-letter code. For any other type no case
               // matches, and typ_db keeps the empty string assigned above.
               switch (Database.Setup.ActiveDatabase)
               {
                  case (DatabaseType.MSSQL): typ_db = "MSS"; break;
                  case (DatabaseType.Informix): typ_db = "INF"; break;
                  case (DatabaseType.Oracle): typ_db = "ORA"; break;
               }

               detail_data.typ_db = typ_db;

               detail_data.path_free = 1000;
               detail_data.path_used = 0;
               detail_data.files_max = 1000;

               // mirror_typ_srv and typ_srv are loaded onto the main DTO first and then copied to
               // the detail data, so both objects hold the same value.
               _main_dto.mirror_typ_srv = _main_dto.LoadTypSrvMirror();
               detail_data.mirror_typ_srv = _main_dto.mirror_typ_srv;

               _main_dto.typ_srv = _main_dto.LoadTypSrv();
               detail_data.typ_srv = _main_dto.typ_srv;

               detail_data.parametry_uloziste = _main_dto.GetParametryDisku();
               detail_data.parametry_alt_uloziste = _main_dto.GetParametryAltDisku();
            }
            else
            {
               // Both branches load the disk and alternative-disk parameter sets, so new and
               // existing records alike return them with the detail.
               detail_data.parametry_uloziste = _main_dto.GetParametryDisku();
               detail_data.parametry_alt_uloziste = _main_dto.GetParametryAltDisku();
            }
         }

         // doplneni polozky vypocitane ktere nejsou v dto

         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_caption = GResources.GetResourceText(33000190), field_name = "path_free", field_is_pk = false, field_mandatory = false, field_readonly = true, field_visible = true });
         // Like path_free, path_used is visible, read-only and optional, so the form shows it but
         // the field cannot be edited.
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_caption = GResources.GetResourceText(33000191), field_name = "path_used", field_is_pk = false, field_mandatory = false, field_readonly = true, field_visible = true });

         // doplnit definici atributu 
         // pokud neni primo v dto nebo si chceme schovat 
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "is_mirror", field_caption = GResources.GetResourceText(33000211), field_mandatory = true, field_readonly = false });
         // Among the mirror fields only is_mirror, described just above, is mandatory; the
         // remaining mirror descriptions are optional and editable.
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "mirror_typ_zip", field_caption = GResources.GetResourceText(33000212), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_type = TypeCode.Int16, field_name = "mirror_aktivita", field_caption = GResources.GetResourceText(33000213), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "mirror_poznamka", field_caption = GResources.GetResourceText(33000214), field_mandatory = false, field_readonly = false });
         ret_val.detail_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_type = TypeCode.String, field_name = "mirror_disk_name_fyz", field_caption = GResources.GetResourceText(33000215), field_mandatory = false, field_readonly = false });

         ret_val.SetFieldsMandatory(false, new[] { "dat_zmena,zmenu_prov,aktivita" });
         ret_val.SetFieldsMandatory(true, new[] { "ixs_ulz" });


         // The check reads aktivita from _main_dto, not from detail_data. Unless that value equals
         // 300, db_name, servername32 and typ_db are shown read-only.
         if (_main_dto.aktivita != 300)
         {
            ret_val.SetFieldsReadOnly(true, new[] { "db_name,servername32,typ_db" });
         }

         if (a_pozadavek.priz_new)
            ret_val.SetFieldsVisible(false, new[] { "dat_zmena,zmenu_prov" });

         ret_val.SetFieldsReadOnly(true, new[] { "dat_zmena,zmenu_prov" });

         // An existing record has both key parts locked. A new record starts with them editable,
         // and a part already holding a value on the DTO is locked again.
         if (!a_pozadavek.priz_new)
            ret_val.SetFieldsReadOnly(true, new[] { "server_name,disk_name" });
         else
         {
            ret_val.SetFieldsReadOnly(false, new[] { "server_name,disk_name" });
            if (_main_dto.server_name.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "server_name" });
            if (_main_dto.disk_name.HasValue())
               ret_val.SetFieldsReadOnly(true, new[] { "disk_name" });
         }

         return ret_val;
      }


      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsdis_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflsdis _main_dto = new GWflsdis();
         MainDto = _main_dto;

         MainDto.SetValues(a_pozadavek.detail_data);

         GEleServerDiskSaveDto detail_save_data = a_pozadavek.detail_full_data as GEleServerDiskSaveDto;

         // When detail_full_data is not a GEleServerDiskSaveDto, nothing is written: neither the
         // row nor the parameter sets.
         if (detail_save_data != null)
         {

            // kontrola unikatna 
            if (detail_save_data.NewRecord.HasValue() && detail_save_data.NewRecord == true)
            {
               // jsme v REZIMU INSERT jiz zaznam existuje nelze zapsat

               if (_main_dto.DbTestExists())
               {
                  throw new GNonFatalException(33000697, 33000004);
               }
            }

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            // The disk and alternative-disk parameter sets are stored only after DbSave has
            // written the main record, and only inside this branch.
            _main_dto.SetParametryDisku(detail_save_data.parametry_uloziste);
            _main_dto.SetParametryAltDisku(detail_save_data.parametry_alt_uloziste);
         }

         return GetSaveDetailSuccessResponse(Make_detail_wflsdis_full, a_pozadavek, MainDto.GetPkValues());
      }
   }
}
