/*
 * Builds and saves the detail views for six record kinds, each backed by its own data object class
 * such as GEkovuvl, GSrvvipp or GSrvsobl. Each Make_detail_*_full method creates an empty data
 * object and lets the inherited MakeDetailResponse fill the response from it. It then sets
 * defaults on a new record's DTO and adjusts which fields are mandatory, visible and read-only.
 * Five of the kinds also have a Save_detail_*_full method: it loads the request's detail_data into
 * a fresh data object through the inherited MainDto field, rejects a new record whose key already
 * exists, saves, and builds its reply with the matching Make method.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DbModel; // namespace declared by no part
//using Telvovio.General.GoInteface; // namespace declared by no part
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
using System;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Továrna na detailnní vrstvu - metody vracející data za ISL
    /// </summary>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        private bool disposedValue;

        /// <summary>
        /// Builds the GEkovuvl detail. It adds an ico field description that is mandatory but
        /// read-only. Key fields are locked for existing records; for new ones they are locked only
        /// when the data object already holds a value.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekovuvl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovuvl mainDatovyObjekt = new GEkovuvl();
            // The data object is read again below, so the key values it holds after this call
            // decide which key fields stay editable on a new record.
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt, new System.Collections.Generic.List<string>(){"ixp_den", "rok", "bu_vl", "sk_vl"});

            // Defaults apply only when the request is new and detail_full_data is this read DTO
            // type; any other DTO type gets no defaults. ico is taken from GpcIco.
            if (res.detail_full_data is GAdeBankovniUcetEkoKnihyReadDto dtoReadVal && a_pozadavek.priz_new)
            {
                dtoReadVal.aktivita = 100;
                dtoReadVal.ico = GpcIco;
            }
            // Appended after MakeDetailResponse has built the field list. Being read-only, ico
            // cannot be typed in, so on a new record its value is the GpcIco default set above.
            res.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_type = System.TypeCode.String,
                field_name = "ico",
                field_caption = GResources.GetResourceText(33000042),//"IČO",
                field_mandatory = true,
                field_readonly = true
            });
            // The change-tracking fields and aktivita are never required from the user, so leaving
            // them blank passes the mandatory check.
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                // A new record has no change history yet, so these fields are hidden only then;
                // they are made read-only in both cases.
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (a_pozadavek.priz_new == false)
            {
                // Key fields of an existing record cannot change, so all four are locked.
                res.SetFieldsReadOnly(true, "ixp_den,rok,bu_vl,sk_vl");
            }
            else
            {
                // The order matters: first unlock all keys, then relock each one the data object
                // already holds. Swapping the steps would leave every key editable. Example: with
                // ixp_den and rok set, only bu_vl and sk_vl stay editable.
                res.SetFieldsReadOnly(false, "ixp_den,rok,bu_vl,sk_vl");

                if (mainDatovyObjekt.ixp_den.HasValue()) res.SetFieldsReadOnly(true, "ixp_den");
                if (mainDatovyObjekt.rok.HasValue()) res.SetFieldsReadOnly(true, "rok");
                if (mainDatovyObjekt.bu_vl.HasValue()) res.SetFieldsReadOnly(true, "bu_vl");
                if (mainDatovyObjekt.sk_vl.HasValue()) res.SetFieldsReadOnly(true, "sk_vl");
            }

            return res;
        }

        /// <summary>
        /// Saves a GEkovuvl from the request and replies through Make_detail_ekovuvl_full using the
        /// saved record's primary key values.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekovuvl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovuvl mainDatovyObjekt = new GEkovuvl();
            // MainDto and mainDatovyObjekt refer to the same instance, so the values set and saved
            // through MainDto are the ones GetPkValues reads below.
            MainDto = mainDatovyObjekt;
            MainDto.SetValues(a_pozadavek.detail_data);

            // The existence test and DbSave run only when detail_full_data implements
            // IGDtoForSave.
            if (a_pozadavek.detail_full_data is IGDtoForSave dtoread && dtoread != null)
            {
                // A NewRecord flag that is unset or false skips the duplicate test and goes
                // straight to DbSave.
                if (dtoread.NewRecord.HasValue() && dtoread.NewRecord == true)
                {
                    // For a new record whose key already exists in the database, the exception is
                    // thrown before DbSave, so nothing is written.
                    if(mainDatovyObjekt.DbTestExists()) 
                        throw new GNonFatalException(33000772, 33000004, Array.Empty<object>());
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // The Make method is passed as a delegate together with the key values, tying the
            // reply to this kind's detail builder.
            return GetSaveDetailSuccessResponse(Make_detail_ekovuvl_full, a_pozadavek, mainDatovyObjekt.GetPkValues());
        }
        /// <summary>
        /// Same scheme as the GEkovuvl detail for GSrvvipp. The name list holds the _txt names,
        /// while the locking below uses the plain key names ixs_pla, ixs_tip and ixs_fun.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvipp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvvipp mainDatovyObjekt = new GSrvvipp();
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt, new System.Collections.Generic.List<string>() { "ixs_pla_txt", "ixs_tip_txt", "ixs_fun_txt" });

            if (res.detail_full_data is GAdeInstitutPredpokladKnihaFunkcniMistoReadDto dtoReadVal && a_pozadavek.priz_new)
            {
                dtoReadVal.aktivita = 100;
            }
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (a_pozadavek.priz_new == false)
            {
                res.SetFieldsReadOnly(true, "ixs_pla,ixs_tip,ixs_fun");
            }
            else
            {
                // Unlock first, then relock each key the data object already holds, in the same
                // order as the GEkovuvl detail.
                res.SetFieldsReadOnly(false, "ixs_pla,ixs_tip,ixs_fun");

                if (mainDatovyObjekt.ixs_pla.HasValue()) res.SetFieldsReadOnly(true, "ixs_pla");
                if (mainDatovyObjekt.ixs_tip.HasValue()) res.SetFieldsReadOnly(true, "ixs_tip");
                if (mainDatovyObjekt.ixs_fun.HasValue()) res.SetFieldsReadOnly(true, "ixs_fun");
            }

            return res;
        }

        /// <summary>
        /// Saves a GSrvvipp the same way as the GEkovuvl save. Only the numbers passed to the
        /// exception for an existing key differ.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvipp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvvipp mainDatovyObjekt = new GSrvvipp();
            MainDto = mainDatovyObjekt;
            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_full_data is IGDtoForSave dtoread && dtoread != null)
            {
                if (dtoread.NewRecord.HasValue() && dtoread.NewRecord == true)
                {
                    if (mainDatovyObjekt.DbTestExists())
                        throw new GNonFatalException(33000549, 33000004, Array.Empty<object>());
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvvipp_full, a_pozadavek, mainDatovyObjekt.GetPkValues());
        }

        /// <summary>
        /// Builds the GEkoskto detail without a name list. A new record gets default rokmes_od and
        /// rokmes_do strings and aktivita.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekoskto_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkoskto mainDatovyObjekt = new GEkoskto();
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt);

            if (res.detail_full_data is GAdeKategorieSeskupeniReadDto dtoReadVal && a_pozadavek.priz_new)
            {
                dtoReadVal.aktivita = 100;
                dtoReadVal.rokmes_od = "000000";
                dtoReadVal.rokmes_do = "999999";
            }
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            // max_typ_ose can be set on a new record but is locked once the record exists.
            if (a_pozadavek.priz_new == false)
            {
                res.SetFieldsReadOnly(true, "max_typ_ose");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // On a new record ixs_kto is hidden and not required, so the user never enters it; on
            // an existing record it is shown but locked.
            if (a_pozadavek.priz_new == true)
            {
                res.SetFieldsMandatory(false, "ixs_kto");
                res.SetFieldsVisible(false, "ixs_kto");
            }
            else
            {
                res.SetFieldsReadOnly(true, "ixs_kto");
            }

            return res;
        }

        /// <summary>
        /// Builds the GEkoskom detail. A blank ico key is first filled from GpcIco so that
        /// MakeDetailResponse works with a usable ico.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekoskom_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GString ico = new GString();
            // ico is replaced only when the key is present and blank. A missing ico key is not
            // added, and a non-blank value is kept.
            if (a_pozadavek.detail_pk_fields.TryGetValue("ico", out ico)) { if (ico.IsNullOrEmptyOrWhiteSpaceValue()) a_pozadavek.detail_pk_fields["ico"] = new GString(GpcIco); };

            GEkoskom mainDatovyObjekt = new GEkoskom();
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt, new System.Collections.Generic.List<string>(){"ixs_fun", "ico"});

            if (res.detail_full_data is GAdeKompetentRealizatoraReadDto dtoReadVal && a_pozadavek.priz_new)
            {
                dtoReadVal.aktivita = 100;
                // New records start with both priz_kom and priz_zad at 0.
                dtoReadVal.priz_kom = 0;
                dtoReadVal.priz_zad = 0;

                // The validity range starts at the current date and time and ends 100 years later;
                // a record created in year Y gets dat_do in year Y+100.
                dtoReadVal.dat_od = new GDate(DateTime.Now);
                dtoReadVal.dat_do = new GDate(DateTime.Now.AddYears(100));

            }
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (a_pozadavek.priz_new == false)
            {
                res.SetFieldsReadOnly(true, "ixs_fun,ico,cis_real");
            }
            else
            {
                // cis_real is locked together with ixs_fun and ico, using the same
                // unlock-then-relock order.
                res.SetFieldsReadOnly(false, "ixs_fun,ico,cis_real");

                if (mainDatovyObjekt.ixs_fun.HasValue()) res.SetFieldsReadOnly(true, "ixs_fun");
                if (mainDatovyObjekt.ico.HasValue()) res.SetFieldsReadOnly(true, "ico");
                if (mainDatovyObjekt.cis_real.HasValue()) res.SetFieldsReadOnly(true, "cis_real");
            }

            return res;
        }
        
        /// <summary>
        /// Saves a GEkoskom the same way as the other savers, with its own numbers for the
        /// existing-key exception.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekoskom_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkoskom mainDatovyObjekt = new GEkoskom();
            MainDto = mainDatovyObjekt;
            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_full_data is IGDtoForSave dtoread && dtoread != null)
            {
                if (dtoread.NewRecord.HasValue() && dtoread.NewRecord == true)
                {
                    if (mainDatovyObjekt.DbTestExists())
                        throw new GNonFatalException(33000655, 33000180, Array.Empty<object>());
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ekoskom_full, a_pozadavek, mainDatovyObjekt.GetPkValues());
        }

        /// <summary>
        /// Builds the GEkovfte detail; a new record gets aktivita and a 100-year validity range
        /// starting now.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekovfte_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovfte mainDatovyObjekt = new GEkovfte();
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt, new System.Collections.Generic.List<string>() { "ico", "nsk_txt", "ixs_fun_txt" });

            if (res.detail_full_data is GAdeNakladoveStrediskoFunkcniMistoDto dtoReadVal && a_pozadavek.priz_new)
            {
                dtoReadVal.aktivita = 100;
                dtoReadVal.dat_od = new GDate(DateTime.Now);
                dtoReadVal.dat_do = new GDate(DateTime.Now.AddYears(100));
            }
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (a_pozadavek.priz_new == false)
            {
                res.SetFieldsReadOnly(true, "ico,nks,ixs_fun");
            }
            else
            {
                res.SetFieldsReadOnly(false, "ico,nks,ixs_fun");

                if (mainDatovyObjekt.ico.HasValue()) res.SetFieldsReadOnly(true, "ico");
                if (mainDatovyObjekt.nks.HasValue()) res.SetFieldsReadOnly(true, "nks");
                if (mainDatovyObjekt.ixs_fun.HasValue()) res.SetFieldsReadOnly(true, "ixs_fun");
            }

            return res;
        }

        /// <summary>
        /// Saves a GEkovfte like the other savers, but it matches detail_full_data against the
        /// concrete DTO type rather than IGDtoForSave.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekovfte_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovfte mainDatovyObjekt = new GEkovfte();
            MainDto = mainDatovyObjekt;
            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_full_data is GAdeNakladoveStrediskoFunkcniMistoDto dtoread && dtoread != null)
            {
                // Only a NewRecord equal to true triggers the existing-key test; any other value
                // goes straight to DbSave.
                if (dtoread.NewRecord == true)
                {
                    if (mainDatovyObjekt.DbTestExists())
                        throw new GNonFatalException(33000989, 33000004, Array.Empty<object>());
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ekovfte_full, a_pozadavek, mainDatovyObjekt.GetPkValues());
        }

        /// <summary>
        /// Builds the GSrvsobl detail. On a new record ico is always locked, and rok, id_tzd,
        /// id_vyb and id_eds are locked when already set.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvsobl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvsobl mainDatovyObjekt = new GSrvsobl();
            var res = MakeDetailResponse(a_pozadavek, mainDatovyObjekt, new System.Collections.Generic.List<string>(){"ico", "rok", "id_tzd_txt", "id_vyb_txt", "id_eds_txt"});

            if (res.detail_full_data is GAdeOblastLimituDto dtoReadVal && a_pozadavek.priz_new)
            {
                // The ?? operators keep any ico or rok the DTO already has. Only nulls fall back
                // to GpcIco and the current year, e.g. a null rok becomes the current year.
                dtoReadVal.ico = dtoReadVal.ico ?? GpcIco;
                dtoReadVal.rok = dtoReadVal.rok ?? new GInt16(DateTime.Now.Year);
                dtoReadVal.aktivita = 100;
            }
            res.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                res.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            res.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (a_pozadavek.priz_new == false)
            {
                res.SetFieldsReadOnly(true, "ico,rok,id_tzd,id_vyb,id_eds");
            }
            else
            {
                res.SetFieldsReadOnly(false, "ico,rok,id_tzd,id_vyb,id_eds");
                // ico is relocked right after the unlock, so on a new record it stays fixed at the
                // value set above.
                res.SetFieldsReadOnly(true, "ico");

                if (mainDatovyObjekt.rok.HasValue()) res.SetFieldsReadOnly(true, "rok");
                if (mainDatovyObjekt.id_tzd.HasValue()) res.SetFieldsReadOnly(true, "id_tzd");
                if (mainDatovyObjekt.id_vyb.HasValue()) res.SetFieldsReadOnly(true, "id_vyb");
                if (mainDatovyObjekt.id_eds.HasValue()) res.SetFieldsReadOnly(true, "id_eds");
            }

            return res;
        }

        /// <summary>
        /// Saves a GSrvsobl the same way as the other savers, with its own numbers for the
        /// existing-key exception.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvsobl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvsobl mainDatovyObjekt = new GSrvsobl();
            MainDto = mainDatovyObjekt;
            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_full_data is IGDtoForSave dtoread && dtoread != null)
            {
                if (dtoread.NewRecord.HasValue() && dtoread.NewRecord == true)
                {
                    if (mainDatovyObjekt.DbTestExists())
                        throw new GNonFatalException(33000914, 33000004, Array.Empty<object>());
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvsobl_full, a_pozadavek, mainDatovyObjekt.GetPkValues());
        }

        private const string EmptyPassword = "********";
    }
}
