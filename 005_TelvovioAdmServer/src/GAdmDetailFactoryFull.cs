/*
 * Builds and saves administrative detail forms for several record kinds: ginsvsk, wflszpv,
 * ginscfd, ginvfms, ginsfsp and ginsepa. Each Make_detail method creates a model object and calls
 * MakeDetailResponse to load the record and its field descriptions. For a new record it then fills
 * defaults into the typed DTO, and it adjusts write rights and the visible, mandatory and
 * read-only flags of fields. Each Save_detail method assigns a fresh model to MainDto, copies
 * detail_data into it and writes it. It then returns GetSaveDetailSuccessResponse with the
 * matching Make_detail method, so the answer is rebuilt from the saved primary key. Flag calls run
 * in sequence, and a later call for the same field overrides an earlier one.
 */
using System.Collections.Generic;
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.AutorizationService; // namespace declared by no part
//using Telvovio.General.ApplicationInterface.CommonService; // namespace declared by no part
//using Telvovio.General.Enums; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;

#pragma warning disable 1591
namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Factory třída povolující přístup k datům dané vrstvy na úrovni detailu
   /// </summary>
   /// <typeparam name="TDtoResp">Třída GDto dedikovaná pro činnosti vyžadující maximální množství informací sdílená se strnou klienta.</typeparam>
   /// <typeparam name="TDtoReq">Třída naplněná daty pocházejícími ze strany klienta </typeparam>
   /// <retval>Byť v parametrech je uvedeno class, je vhodné aby to byly Dto. </retval>
   public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new()
                                                                           where TDtoReq : class, IGDto, new()
   {

      #region Detail for ginsvsk

      /// <summary>
      /// Seeds defaults for a new record, or loads the external identification for an existing one.
      /// It then derives two switches: priz_enable_vzor_cj, which controls whether ixs_vsk_nad is
      /// shown, and enable_koncova, which locks is_koncova and the fields of terminal items.
      /// </summary>
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsvsk_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinsvsk ginsvsk = new GGinsvsk(GGincobjEnumShort.Ginsvsk, true); //autoCreate = true
         // The checks below read ginsvsk's own values (aktivita, is_koncova, ma_podrizene), not
         // retDto, so the defaults written into retDto for a new record do not influence them.
         GDetailResponse<TDtoResp, TDtoReq> res = MakeDetailResponse(a_pozadavek, ginsvsk);
         // Stays true unless an existing record has a blank ixs_vsk_nad.
         bool priz_enable_vzor_cj = true;
         //MakeDetailResponse() vrací i probírané DTO (GGinsvsk), potřebuji ho přetypovat na požadované a upřesnit hlavně required element
         GAdmVecnaSkupinaDto retDto = res.detail_full_data as GAdmVecnaSkupinaDto;
         // If detail_full_data is another DTO type, no defaults are set and priz_enable_vzor_cj
         // stays true.
         if (retDto != null)
         {
            if (a_pozadavek.priz_new)
            {
               // New record defaults: active (aktivita 100), valid from now to a far future end
               // date, and not terminal (is_koncova 0). The way of assigning numbers and the
               // separator come from the model.
               retDto.ixs_vsk = GString.Null;
               retDto.aktivita = 100;
               retDto.ico = GpcIco;
               retDto.dat_od = new GDate(DateTime.Now);
               retDto.dat_do = new GDate(new DateTime(2199, 12, 31));
               retDto.spis_znak = "";
               retDto.urceni_spis_z = 0;
               retDto.zpus_prid_cj = ginsvsk.GetDefaultZpusob();
               retDto.format_cj = GString.Null;
               retDto.priz_trvskar = 0;
               retDto.is_koncova = 0;
               retDto.oddelovac = ginsvsk.GetOddelovac();
               retDto.priz_vazba_fun = 0;
               retDto.priz_kon_form = 1;
               retDto.priz_poz_skar = 0;
            }
            else
            {
               // Existing record: the external identification is looked up by the key loaded into
               // the model.
               retDto.externi_identifikace = ginsvsk.GetExterniIdentifikace(ginsvsk.ixs_vsk);
            }

            if (a_pozadavek.priz_new)
            {
               priz_enable_vzor_cj = true;
            }
            else
            {
               // An existing record with an empty or whitespace parent key hides the ixs_vsk_nad
               // field.
               if ((retDto.ixs_vsk_nad as GString).IsNullOrEmptyOrWhiteSpaceValue())
               {
                  priz_enable_vzor_cj = false;
               }
            }
         }
         // readonly řádky jsou defaultně readonly=false ... stahuji to dle aktivity
         if (!a_pozadavek.priz_new)
         {
            // Any existing record whose aktivita is not 100 is denied write access, and a resource
            // text is given as the reason.
            if (ginsvsk.aktivita != 100)
            {
               res.data_right.Write = false;
               res.data_right.WriteReason = GResources.GetResourceText(33000360);
            }
         }
         // False for a new record. For an existing one it is true when the record is active or has
         // subordinates; for example, aktivita 50 with ma_podrizene true gives true, and aktivita
         // 50 without subordinates gives false.
         var enable_koncova = !a_pozadavek.priz_new ? (ginsvsk.aktivita == 100 || (bool)ginsvsk.ma_podrizene) : false;

         // Appends is_koncova as a boolean shown over an Int16 value. Because enable_koncova is
         // already false for a new record, field_readonly ends up equal to enable_koncova.
         res.detail_fields.Add(new GDataFieldDescription() {field_base_type = GFieldBaseTypeEnum.Boolean,
                                                               field_caption = GResources.GetResourceText(33000359),
                                                               field_mandatory = false,
                                                               field_name = "is_koncova",
                                                               field_readonly = a_pozadavek.priz_new ? false : enable_koncova,
                                                               field_type = TypeCode.Int16,
                                                               field_visible = true,
                                                               field_is_pk = false});
                                                               
         // provest úpravu atributů položek
         res.SetFieldsVisible(priz_enable_vzor_cj, "ixs_vsk_nad");
         // Fields of terminal items are shown and required only when the loaded model has
         // is_koncova equal to 1.
         res.SetFieldsVisible(ginsvsk.is_koncova == 1, "format_cj,ixs_skr,priz_trvskar,zpus_prid_cj,priz_kon_form");
         res.SetFieldsMandatory(ginsvsk.is_koncova == 1, "ixs_skr,priz_trvskar,zpus_prid_cj,priz_kon_form");
         res.SetFieldsVisible(ginsvsk.IsPovolPrizVazbaFun(), "priz_vazba_fun");
         // This overrides the visibility of priz_kon_form set two lines above: the field is shown
         // only when the item is terminal and the model also allows it.
         res.SetFieldsVisible(ginsvsk.is_koncova == 1 && ginsvsk.IsPovolPrizKonForm(), "priz_kon_form");

         // readonly řádky provedu až posledni (podle získaných atributů ) - final readonly; 
         res.SetFieldsReadOnly(true, "ico,ixs_vsk_nad,urceni_spis_z,spis_znak,dat_od,dat_do,aktivita,ixs_spn_od,ixs_spn_do");
         // Runs after the visibility calls, so for an existing active record or one with
         // subordinates, these fields stay visible but locked.
         if (!a_pozadavek.priz_new)
         {
            res.SetFieldsReadOnly(enable_koncova, "ixs_skr,zpus_prid_cj,format_cj");
         }

         // Audit fields are never mandatory and always read-only, and they are hidden on a new
         // record because nothing has changed yet.
         res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
         }
         // spis_znak_short can be edited only while the record is being created.
         res.SetFieldsReadOnly(!a_pozadavek.priz_new, "spis_znak_short");
         res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
         // The key ixs_vsk is shown and required only for an existing record.
         res.SetFieldsVisible(!a_pozadavek.priz_new, "ixs_vsk");
         res.SetFieldsMandatory(!a_pozadavek.priz_new, "ixs_vsk");

         return res;
      }

      /// <summary>
      /// DbSave writes in the mode given by detail_rezim. The success response reruns
      /// Make_detail_ginsvsk_full on the key just saved.
      /// </summary>
      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsvsk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinsvsk ginsvsk = new GGinsvsk(GGincobjEnumShort.Ginsvsk, true); //autoCreate = true
         MainDto = ginsvsk;
         MainDto.SetValues(a_pozadavek.detail_data);
         MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
         return GetSaveDetailSuccessResponse(Make_detail_ginsvsk_full, a_pozadavek, MainDto.GetPkValues());
      }
      #endregion

      #region Detail for wflszpv
      /// <summary>
      /// New records get zero defaults and an empty typy_agend array, while existing ones load
      /// their agenda types from the model. Two fixed keys are made non-writable.
      /// </summary>
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflszpv_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflszpv wflszpv = new GWflszpv();
         GDetailResponse<TDtoResp, TDtoReq> res = MakeDetailResponse(a_pozadavek, wflszpv);
         GAdmZpusobZverejneniDto retDto = res.detail_full_data as GAdmZpusobZverejneniDto;
         if (retDto != null)
         {
            if (a_pozadavek.priz_new)
            {
               retDto.aktivita = 100;
               retDto.zpusob_dor = 0;
               retDto.ktg_zve = 0;
               retDto.max_pocet_soub = 0;
               // An empty array rather than null, so the client always receives a list.
               retDto.typy_agend = new GWflvzzaDto[] {};
            } else
            {
               retDto.typy_agend = wflszpv.GetTypyAgendy();
            }
         }

         // exist_ze_zakona is read-only and shown only for an existing record.
         res.detail_fields.Add(new GDataFieldDescription()
         {
            field_base_type = GFieldBaseTypeEnum.Boolean,
            field_caption = GResources.GetResourceText(33050006),
            field_mandatory = false,
            field_name = "exist_ze_zakona",
            field_readonly = true,
            field_type = TypeCode.Int16,
            field_visible = !a_pozadavek.priz_new,
            field_is_pk = false
         });

         // Records with either of these two fixed keys are denied write access with a resource
         // text as the reason.
         if ((wflszpv.ixs_zpv == "0000AWE0005J") ||
             (wflszpv.ixs_zpv == "0000AWE0004O"))
         {
            res.data_right.Write = false;
            res.data_right.WriteReason = GResources.GetResourceText(33000306);
         }

         res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
         }
         res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

         // On a new record the key is hidden and optional; on an existing one it is locked.
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "ixs_zpv");
            res.SetFieldsMandatory(false, "ixs_zpv");
         }
         else
         {
            res.SetFieldsReadOnly(true, "ixs_zpv");
            if (wflszpv.ixs_zpv.HasValue())
            {
               res.SetFieldsReadOnly(true, "ixs_zpv");
            }
         }
         return res;
      }

      /// <summary>
      /// The record is written only when detail_full_data is both IGDtoForSave and
      /// GAdmZpusobZverejneniDto. Otherwise nothing is saved, but a success response is still
      /// returned.
      /// </summary>
      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflszpv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GWflszpv wflszpv = new GWflszpv();
         MainDto = wflszpv;
         MainDto.SetValues(a_pozadavek.detail_data);

         var inDto = a_pozadavek.detail_full_data as IGDtoForSave;
         if (inDto != null)
         {
            var dto = a_pozadavek.detail_full_data as GAdmZpusobZverejneniDto;
            if (dto != null)
            {
               // When the client marks the record as new and a row with the same key already
               // exists, a non-fatal error is raised before anything is written. DbTestExists
               // works on the values just copied in by SetValues.
               if (inDto.NewRecord.HasValue() && inDto.NewRecord == GBoolean.True && wflszpv.DbTestExists())
               {
                  throw new GNonFatalException(21300888, 33000004); //kod, text
               }
               // The main row is saved first. Agenda types, operations and the exist_ze_zakona
               // check follow it and act on the saved record.
               MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
               wflszpv.SetTypyAgendy(dto.typy_agend);
               wflszpv.SetOperace();
               wflszpv.TestExistZeZakona();
            }
         }

         return GetSaveDetailSuccessResponse(Make_detail_wflszpv_full, a_pozadavek, MainDto.GetPkValues());
      }
      #endregion


      #region Detail for ginscfd - Úschova - Šifrovací certifikát

      /// <summary>
      /// The lock message detail is refused when the database parameter gin_rad_lock_db is 0 or
      /// missing, since 0 is the default.
      /// </summary>
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginscfd_vzkaz_zamek(GDetailRequest<TDtoReq> a_pozadavek)
      {
         if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_rad_lock_db", 0) == 0)
         {
            throw new GNonFatalException(33000872, 33000267);
         }

         // Adds the key field jeden with value 0, so every request addresses the same row.
         a_pozadavek.detail_pk_fields.Add("jeden", (short?)0);

         GGinscfd ginscfd = new GGinscfd();
         return MakeDetailResponse(a_pozadavek, ginscfd);
      }

      /// <summary>
      /// Saves through SaveVzkazZamek with the message and database state instead of DbSave. If
      /// detail_full_data is another DTO type, nothing is written. The rebuilt response checks
      /// gin_rad_lock_db again.
      /// </summary>
      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginscfd_vzkaz_zamek(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinscfd ginscfd = new GGinscfd();
         MainDto = ginscfd;
         MainDto.SetValues(a_pozadavek.detail_data);

         var inDto = a_pozadavek.detail_full_data as GNastaveniZamkuDatabazeDto;
         if (inDto != null)
         {
            ginscfd.SaveVzkazZamek(inDto.vzkaz, inDto.stav_db);
         }

         return GetSaveDetailSuccessResponse(Make_detail_ginscfd_vzkaz_zamek, a_pozadavek, MainDto.GetPkValues());
      }
      #endregion


      #region Detail for ginvfms
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvfms_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinvfms ginvfms = new GGinvfms();
         // Passes two extra field names, pronom_id_puv_txt and pronom_id_konc_txt, to
         // MakeDetailResponse.
         var res = MakeDetailResponse(a_pozadavek, ginvfms, new List<string>() { "pronom_id_puv_txt", "pronom_id_konc_txt" });
         var retDto = res.detail_full_data as GAdmDefiniceMigraciPronomDto;
         if (retDto != null)
         {
            if (a_pozadavek.priz_new)
            {
               retDto.aktivita = 100;
               // The end date of a new definition is set one hundred years after the current time.
               retDto.dat_do = new GDateTime(DateTime.Now.AddYears(100));
               retDto.priz_vidim = 0;
               retDto.priz_vidim_alt = 0;
               retDto.priorita = 0;
            }
         }

         res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
         }
         res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
         // The first migration service URL is always required.
         res.SetFieldsMandatory(true, "url_migr_sluzby_1");

         // Both PRONOM identifiers are locked on an existing record. On a new one, each stays
         // editable unless the loaded model already holds a value for it.
         if (!a_pozadavek.priz_new)
         {
            res.SetFieldsReadOnly(true, "pronom_id_puv,pronom_id_konc");
         }
         else
         {
            res.SetFieldsReadOnly(false, "pronom_id_puv,pronom_id_konc");
            if (ginvfms.pronom_id_puv.HasValue())
            {
               res.SetFieldsReadOnly(true, "pronom_id_puv");
            }
            if (ginvfms.pronom_id_konc.HasValue())
            {
               res.SetFieldsReadOnly(true, "pronom_id_konc");
            }
         }

         return res;
      }

      /// <summary>
      /// Follows the wflszpv save pattern: a duplicate new key raises a non-fatal error, and
      /// nothing is written when the DTO type does not match.
      /// </summary>
      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvfms_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinvfms ginvfms = new GGinvfms();
         MainDto = ginvfms;
         MainDto.SetValues(a_pozadavek.detail_data);

         var inDto = a_pozadavek.detail_full_data as IGDtoForSave;
         if (inDto != null)
         {
            var dto = a_pozadavek.detail_full_data as GAdmDefiniceMigraciPronomDto;
            if (dto != null)
            {
               if (inDto.NewRecord.HasValue() && inDto.NewRecord == GBoolean.True && ginvfms.DbTestExists())
               {
                  throw new GNonFatalException(33000820, 33000004); //kod, text
               }
               MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
         }

         return GetSaveDetailSuccessResponse(Make_detail_ginvfms_full, a_pozadavek, MainDto.GetPkValues());
      }
      #endregion

      #region Detail for ginsfsp - Podporovaný formát elektronického dokumentu
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsfsp_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GGinsfsp ginsfsp = new GGinsfsp();
         var res = MakeDetailResponse(a_pozadavek, ginsfsp);

         // When the loaded data is the read-only PRONOM DTO, creating a new format is refused with
         // a non-fatal error.
         if (res.detail_full_data is GAdmFormatPronomIdReadDto) //nelze nový formát
         {
            if (a_pozadavek.priz_new)
            {
               throw new GNonFatalException(33000786, 21300304);
            }
         }


         res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
         }
         // Descriptive format fields such as puid, nazev, verze, mimetype and koncovky are always
         // read-only.
         res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,puid,nazev,verze,mimetype,koncovky");

         if (!a_pozadavek.priz_new)
         {
            res.SetFieldsReadOnly(true, "pronom_id");
         }
         else
         {
            res.SetFieldsReadOnly(false, "pronom_id");
            // On a new record pronom_id is locked once the model already holds a value.
            if (ginsfsp.pronom_id.HasValue())
            {
               res.SetFieldsReadOnly(true, "pronom_id");
            }
         }

         return res;
      }
      #endregion

      #region Detail for ginsepa - Mailbox - MotorZpracováníEPA

      /// <summary>
      /// A new record needs a non-blank mailbox taken from the request key fields. An existing
      /// record builds the model with GString.Null and relies on MakeDetailResponse to load it.
      /// </summary>
      private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsepa_full(GDetailRequest<TDtoReq> a_pozadavek)
      {
         GString mailbox = GString.Null;
         if (a_pozadavek.priz_new)
         {
            a_pozadavek.detail_pk_fields.TryGetValue("mailbox", out mailbox);
            if (mailbox.IsNullOrEmptyOrWhiteSpaceValue())
            {
               throw new GNonFatalException(33000575, 33000148);
            }
         }

         GGinsepa ginsepa = new GGinsepa(mailbox);
         var res = MakeDetailResponse(a_pozadavek, ginsepa);
         var retDto = res.detail_full_data as GAdmMotorZpracovaniEPAReadDto;
         if (retDto != null)
         {
            if (a_pozadavek.priz_new)
            {
               retDto.aktivita = 100;
               retDto.mailbox = mailbox;
               retDto.poradi = 1;
            }
         }

         // provedu přiřazení data accessu
         res.data_right = Make_DataAccessRight((Int16)ginsepa.GetNadrazenyObjekt());

         res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
         res.SetFieldsMandatory(true, "mailbox");

         //skryti nepovolenych itemu
         if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 0 && ginsepa.IsPovolIxsFsk() == false)
         {
            res.SetFieldsVisible(false, "ixs_fsk");
         }

         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
         }
         res.SetFieldsReadOnly(true, "mailbox,dat_zmena,zmenu_prov");

         // The key ixs_epa is hidden and optional on a new record, and locked on an existing one.
         if (a_pozadavek.priz_new)
         {
            res.SetFieldsVisible(false, "ixs_epa");
            res.SetFieldsMandatory(false, "ixs_epa");
         }
         else
         {
            res.SetFieldsReadOnly(true, "ixs_epa");
         }

         return res;
      }

      /// <summary>
      /// The mailbox is read from detail_full_data and must not be blank. It is checked before the
      /// model is built, so a blank value writes nothing.
      /// </summary>
      private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsepa_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
      {
         var mailbox = a_pozadavek.detail_full_data.GetValue("mailbox");
         if (mailbox.IsNullOrEmptyOrWhiteSpaceValue())
         {
            throw new GNonFatalException(33000974, 33000316);
         }

         GGinsepa ginsepa = new GGinsepa((GString)mailbox);
         MainDto = ginsepa;
         MainDto.SetValues(a_pozadavek.detail_data);
         MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

         return GetSaveDetailSuccessResponse(Make_detail_ginsepa_full, a_pozadavek, MainDto.GetPkValues());
      }
      #endregion

   }
} //namespace
