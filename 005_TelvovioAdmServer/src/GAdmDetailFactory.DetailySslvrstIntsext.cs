/*
 * Builds and saves the detail forms for several record kinds. Each Make_detail_*_full method
 * creates an empty entity and lets MakeDetailResponse fill the response from it. It then sets
 * defaults on the read DTO in new mode and adjusts the mandatory, visible and read-only flags,
 * sometimes adding extra field descriptions. The matching Save_detail_*_full copies detail_data
 * into a fresh entity, saves it with DbSave using detail_rezim and request_context, and hands the
 * matching Make method plus the saved primary key values to GetSaveDetailSuccessResponse. For
 * sslvrsu, sslvrst and sslvroj, a request flagged NewRecord = true whose key already exists raises
 * GNonFatalException before anything is written.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
//using Telvovio.Support.AdtScriptEngine.LogInterface; // namespace declared by no part
//using Telvovio.Adm.Server.Evidence; // namespace declared by no part
//using Telvovio.Adm.Server.EvalObjects; // namespace declared by no part
//using Telvovio.DbModel; // namespace declared by no part
//using Telvovio.Support.AdtScriptEngine.ServerAtomic; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Adm.Server.KeystoreEvidence; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    { 
        #region detail data
        /// <summary>
        /// Saves only when detail_full_data is both IGDtoForSave and
        /// GAdmDenikSslSpisovyUzelSaveDto. For any other full-data type, DbSave is skipped, but the
        /// success response is still built from the key values that SetValues put into the entity.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslvrsu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslvrsu l_sslvrsu = new GSslvrsu();
            // MainDto and l_sslvrsu refer to the same object. Values set through MainDto.SetValues
            // are therefore the ones DbTestExists and GetPkValues read later.
            MainDto = l_sslvrsu;
            MainDto.SetValues(a_pozadavek.detail_data);
            // uložit main data
            if (a_pozadavek.detail_full_data is IGDtoForSave && a_pozadavek.detail_full_data is GAdmDenikSslSpisovyUzelSaveDto )
            {
                // The duplicate check runs only when NewRecord has a value and that value is true.
                // An edit request, with NewRecord false or unset, goes straight to DbSave. The
                // non-fatal exception stops the method before DbSave, so nothing is written.
                if ((a_pozadavek.detail_full_data as IGDtoForSave).NewRecord.HasValue() && (a_pozadavek.detail_full_data as IGDtoForSave).NewRecord == true && l_sslvrsu.DbTestExists())
                    throw new GNonFatalException(33000273);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // The key values are read after DbSave, so any key the save assigns is included.
            // Make_detail_sslvrsu_full is passed as the builder of the returned detail.
            return GetSaveDetailSuccessResponse(Make_detail_sslvrsu_full, a_pozadavek, MainDto.GetPkValues());
        }


        /// <summary>
        /// Builds the sslvrst detail. The two names in the list are handed to MakeDetailResponse,
        /// and the entity is read again afterwards to decide which key fields stay editable.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslvrst_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_strediska_sp_uzlu = new GSslvrst();
            // l_strediska_sp_uzlu is passed into MakeDetailResponse and its ixs_tre, sslden and
            // subrada are checked below. Those checks therefore see whatever values this call
            // leaves in the entity.
            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, l_strediska_sp_uzlu, new List<string>() { GSslvrst.JmStrukturaTreDs, GSslvrst.JmSpisDen }, null);

            GAdmDenikSslStrediskoSpisovychUzluReadDto detailReadDto = result.detail_full_data as GAdmDenikSslStrediskoSpisovychUzluReadDto;
            if (detailReadDto != null)
            {
                // Nastavim defaultni hodnoty pouze v Novém režimu
                if (a_pozadavek.priz_new)
                {
                    // 0100 is an ordinary decimal literal in C#, so aktivita becomes 100. These
                    // defaults are written to the read DTO only, not to the entity.
                    detailReadDto.aktivita = 0100;
                    detailReadDto.subrada = 1;
                }
            }

            // aktivita je povinná, je dopočítávaná
            result.SetFieldsMandatory(false, new[] { GSslvrst.JmDatZmena, GSslvrst.JmZmenuProv, GSslvrst.JmAktivita });
            // v novém režimu se nezobrazují sloupce, které se nastavují automaticky
            if (a_pozadavek.priz_new)
            {
                // Hidden only in new mode. For an existing record the two fields stay visible and
                // are made read-only just below.
                result.SetFieldsVisible(false, new[] { GSslvrst.JmDatZmena, GSslvrst.JmZmenuProv });
            }

            // read only je dat_zmena, zmenu_prov
            result.SetFieldsReadOnly(true, new[] { GSslvrst.JmDatZmena, GSslvrst.JmZmenuProv });

            // u existující šablony nikdy datové pole řady aktivita není editovatelné
            if (!a_pozadavek.priz_new)
                result.SetFieldsReadOnly(true, new[] { GSslvrst.JmStrukturaTreDs, GSslvrst.JmSpisDen, GSslvrst.JmSubrada  });
            else
            {
                // In new mode all three key fields are first made editable, then each one the
                // entity already holds is locked again. For example, if ixs_tre has a value but
                // sslden and subrada do not, only JmStrukturaTreDs becomes read-only. The order
                // matters: locking before this unlock would be undone.
                result.SetFieldsReadOnly(false, new[] { GSslvrst.JmStrukturaTreDs, GSslvrst.JmSpisDen, GSslvrst.JmSubrada });
                // je-li naplněn primární klíč v datové šabloně, nelze měnit ve struktuře režimů
                if (l_strediska_sp_uzlu.ixs_tre.HasValue())
                    result.SetFieldsReadOnly(true, new[] { GSslvrst.JmStrukturaTreDs });
                if (l_strediska_sp_uzlu.sslden.HasValue())
                    result.SetFieldsReadOnly(true, new[] { GSslvrst.JmSpisDen });
                if (l_strediska_sp_uzlu.subrada.HasValue())
                    result.SetFieldsReadOnly(true, new[] { GSslvrst.JmSubrada });
            }

            // Returns the response with all flag changes applied, the same object
            // GetSaveDetailSuccessResponse receives through this method.
            return result;
        }

        /// <summary>
        /// Same flow as Save_detail_sslvrsu_full, but it requires
        /// GAdmDenikSslStrediskoSpisovychUzluSaveDto and raises its own error code on a duplicate.
        /// Unlike the other methods here, it is internal rather than private.
        /// </summary>
        internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslvrst_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslvrst l_strediska_sp_uzlu = new GSslvrst();
            MainDto = l_strediska_sp_uzlu;
            MainDto.SetValues(a_pozadavek.detail_data);
            // uložit main data
            if (a_pozadavek.detail_full_data is IGDtoForSave && a_pozadavek.detail_full_data is GAdmDenikSslStrediskoSpisovychUzluSaveDto)
            {
                // Duplicate insert is detected only when NewRecord is explicitly true and
                // DbTestExists finds the key. It throws before DbSave, so no row is written.
                if ((a_pozadavek.detail_full_data as IGDtoForSave).NewRecord.HasValue() && (a_pozadavek.detail_full_data as IGDtoForSave).NewRecord == true && l_strediska_sp_uzlu.DbTestExists())
                    throw new GNonFatalException(33000284);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // Key values read after DbSave feed Make_detail_sslvrst_full, so the caller receives
            // the detail as rebuilt from the saved record.
            return GetSaveDetailSuccessResponse(Make_detail_sslvrst_full, a_pozadavek, MainDto.GetPkValues());
        }
        /// <summary>
        /// Vrací detail typového subjektu = externího systému.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_intsext_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // GIntsext is the entity whose ico, certificates, linked instances, document-type
            // lists and user accounts populate this detail.
            var l_intsext = new GIntsext();

            // No field-name list is passed here, unlike the sslvrst and sslvroj details.
            var result = MakeDetailResponse(a_pozadavek, l_intsext, null, null);

            GExterniSystemReadDto externiSystemReadDto = result.detail_full_data as GExterniSystemReadDto;
            // In new mode only defaults are set. For an existing record, priz_ess 0 hides eight
            // ESS-related fields and priz_ess 3 hides only JmUrlWs1; any other value hides none.
            // aktivita 900 locks the activity field.
            if (externiSystemReadDto != null)
            {
                // Nastavim defaultni hodnoty pouze v Novém režimu
                if (a_pozadavek.priz_new)
                {
                    // ico defaults to SessionInfo.Ico, while the access check below compares the
                    // entity's ico with GpcIco. aktivita 0100 is the decimal value 100.
                    externiSystemReadDto.priz_ess = 0;
                    externiSystemReadDto.je_sed_list = 0;
                    externiSystemReadDto.ico = SessionInfo.Ico;
                    externiSystemReadDto.priz_no_is = 0;
                    externiSystemReadDto.priz_ruc_pre_do_ea = 1;
                    externiSystemReadDto.priz_create_ag = 0;
                    externiSystemReadDto.aktivita = 0100;
                }
                else
                {
                    // Způsob zabezpečení schránky
                    if (externiSystemReadDto.priz_ess == (GInt16)0)
                    {
                        // nastavení = 0
                        result.SetFieldsVisible(false, new[] { GIntsext.JmUrlWs1, GIntsext.JmTypEss, GIntsext.JmVerzeEss, GIntsext.JmMutaceEss, GIntsext.JmUriPri, GIntsext.JmTypAgExt, GIntsext.JmIdNss, GIntsext.JmIdNssThis });
                    }
                    else if (externiSystemReadDto.priz_ess == (GInt16)3)
                    {
                        // nastavení = 3 -> Rozhraní SOAP služby pro odeslání ESS tzv. klasická XML schránka - ISDS návrh
                        result.SetFieldsVisible(false, new[] { GIntsext.JmUrlWs1 });
                    }
                    // POl VE-157017
                    if (externiSystemReadDto.aktivita == 900)
                    {
                        // pokud má externí systém nastavenou aktivitu na Zrušen, nastavím ho na ReadOnly
                        result.SetFieldsReadOnly(true, new[] { GIntsext.JmAktivita });
                    }
                    // pokud se jedná o ExternuiSystem Interní organizač.jednotka(OOP)
                    if (externiSystemReadDto.ixs_ext == OOP.IxsIntOj)
                    {
                        // Nastavuji Pole jako izible false,  pole ReadOnly ponecham, protože toto nemá vliv na založení OOP
                        result.SetFieldsVisible(false, new[] { GIntsext.JmUrlWs1, GIntsext.JmTypEss, GIntsext.JmVerzeEss, GIntsext.JmMutaceEss, GIntsext.JmUriPri, GIntsext.JmTypAgExt, GIntsext.JmIdNss, GIntsext.JmIdNssThis, GIntsext.JmPrizEss, GIntsext.JmPrizRucPreDoEa, GIntsext.JmPrizNoIs, GIntsext.JmJeSedList });
                        // For the record whose ixs_ext equals OOP.IxsIntOj, writing is disabled
                        // with a resource text as the reason. This data_right is later passed as
                        // the third argument of Make_DataAccessRightByIco.
                        result.data_right.Write = false;
                        // WriteReason comes from the resource table through the ExternyIntOj
                        // entry.
                        result.data_right.WriteReason = GResources.GetResourceText((int)GResourcesTextsEnumUniverzal.ExternyIntOj);
                    }
                    // certifikáty
                    externiSystemReadDto.certificates = l_intsext.GetCertificates();
                    // Certificates and linked instances are loaded for every existing record,
                    // whatever priz_ess is.
                    externiSystemReadDto.navazaneInstance = l_intsext.GetNavazaneInstance();
                    // The three document-type lists are loaded only when priz_ess is nonzero. This
                    // mirrors Save_detail_intsext_full, which saves them under the same condition.
                    if (externiSystemReadDto.priz_ess != 0)
                    {
                        // Each list is loaded from the entity that MakeDetailResponse filled.
                        externiSystemReadDto.prenasetTypyDokumentu = l_intsext.GetPrenaseniTypuDokumentu();
                        externiSystemReadDto.avizaceTypyDokumentu = l_intsext.GetAvizaceTypuDokumentu();
                        externiSystemReadDto.predavatTypyDokumentu = l_intsext.GetPredavatTypyDokumentu();
                    }
                    // User accounts are loaded only when priz_no_is is 0. The save method, by
                    // contrast, calls SaveUserAccounts unconditionally.
                    if (externiSystemReadDto.priz_no_is == 0)
                    {
                        // With priz_no_is nonzero, externiUzivatele keeps whatever value
                        // MakeDetailResponse left in it.
                        externiSystemReadDto.externiUzivatele = l_intsext.GetUserAccounts();
                    }
                }
            }
            // Runs after the DTO-based changes and takes the current data_right as input. The
            // result replaces data_right and depends on the entity's ico compared with GpcIco.
            result.data_right = Make_DataAccessRightByIco(l_intsext.ico, GpcIco, result.data_right);

            // Adds the priz_create_ag field as a Boolean. It is editable only when creating a
            // record; new records get 0 in the defaults above.
            result.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Boolean,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumUniverzal.NovaAgenda),
                field_is_pk = false,
                field_mandatory = false,
                field_name = GIntsext.JmPrizCreateAg,
                field_readonly = !a_pozadavek.priz_new,
                field_visible = true
            });
            // Adds the zkratka field as a string of at most 3 characters, also editable only in
            // new mode.
            result.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumUniverzal.Zkratka),
                field_is_pk = false,
                field_max_data_size = 3,
                field_mandatory = false,
                field_name = GIntsext.JmZkratka,
                field_readonly = !a_pozadavek.priz_new,
                field_visible = true
            });

            // aktivita je povinná, je dopočítávaná
            result.SetFieldsMandatory(false, new[] { GIntsext.JmDatZmena, GIntsext.JmZmenuProv, GIntsext.JmAktivita, GIntsext.JmIco, GIntsext.JmIxsExt, GIntsext.JmUriPri });

            // v novém režimu se nezobrazují sloupce, které se nastavují automaticky
            if (a_pozadavek.priz_new)
            {
                // ixs_ext, dat_zmena and zmenu_prov are hidden in new mode. For existing records
                // they stay visible but read-only.
                result.SetFieldsVisible(false, new[] { GIntsext.JmIxsExt, GIntsext.JmDatZmena, GIntsext.JmZmenuProv });
            }

            // read only je dat_zmena, zmenu_prov,ico,ixs_ext,jmTypAgExt
            result.SetFieldsReadOnly(true, new[] { GIntsext.JmDatZmena, GIntsext.JmZmenuProv, GIntsext.JmIco, GIntsext.JmIxsExt, GIntsext.JmTypAgExt });
            // For existing records priz_ess and typ_ess are locked, so the ESS mode can only be
            // chosen while creating the record.
            if (!a_pozadavek.priz_new)
            {
                result.SetFieldsReadOnly(true, new[] { GIntsext.JmPrizEss, GIntsext.JmTypEss });
            }

            // The returned response combines field flags from MakeDetailResponse with the two
            // added descriptions and the overrides above.
            return result;
        }

        /// <summary>
        /// Ukládá/vkládá typový subjekt = externího systému.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_intsext_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // Uses a local entity only; MainDto is not set here, unlike the sslvrsu, sslvrst,
            // ginsorj and sslvroj save methods.
            var l_intsext = new GIntsext();

            // Copies the plain detail data into the entity before the full DTO is examined.
            l_intsext.SetValues(a_pozadavek.detail_data);
            // If detail_full_data is not a GExterniSystemSaveDto, nothing is saved and the success
            // response is built from the key values in detail_data.
            GExterniSystemSaveDto externiSystemSaveDto = a_pozadavek.detail_full_data as GExterniSystemSaveDto;
            if (externiSystemSaveDto != null)
            {
                // tohle by měl být read only element, ale pokud by plugin nevyplnil dá se nastavit defaultně
                externiSystemSaveDto.ico = this.SessionInfo.Ico;
                // uložení hlavních dat
                l_intsext.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                // certifikáty
                l_intsext.SaveCertificates(externiSystemSaveDto.certificates);
                // Save order is main row, then certificates, then user accounts, then the
                // document-type lists.
                l_intsext.SaveUserAccounts(externiSystemSaveDto.externiUzivatele);
                // převzetí
                if (l_intsext.priz_ess != 0)
                {
                    // The condition reads priz_ess from the entity filled from detail_data, not
                    // from the save DTO. The three lists are saved only when that value is
                    // nonzero.
                    l_intsext.SavePrenaseneTypyDokumentu(externiSystemSaveDto.prenasetTypyDokumentu);
                    l_intsext.SaveAvizace(externiSystemSaveDto.avizaceTypyDokumentu);
                    l_intsext.SavePredavat(externiSystemSaveDto.predavatTypyDokumentu);
                }
            }
            // Rebuilds the detail through Make_detail_intsext_full using the entity's key values.
            return GetSaveDetailSuccessResponse(Make_detail_intsext_full, a_pozadavek, l_intsext.GetPkValues());
        }

        /// <summary>
        /// Builds the organizational-unit detail. It loads external identification for existing
        /// records, and the entity's ico drives the access rights.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsorj_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // l_ginsorj supplies ixs_orj for GetExterniIdentifikace and ico for
            // Make_DataAccessRightByIco after MakeDetailResponse has filled it.
            var l_ginsorj = new GGinsorj();
            var result = MakeDetailResponse(a_pozadavek, l_ginsorj, null, null);

            GOrganizacniJednotkaDto organizacniJednotkaDto = result.detail_full_data as GOrganizacniJednotkaDto;
            if (organizacniJednotkaDto != null)
            {
                // Nastavim defaultni hodnoty pouze v Novém režimu
                if (a_pozadavek.priz_new)
                {
                    // New units default to ico GpcIco and aktivita 100. Validity runs from the
                    // server's current local date to the same date 100 years later.
                    organizacniJednotkaDto.ico = this.GpcIco;
                    organizacniJednotkaDto.aktivita = 0100; // Aktivní
                    organizacniJednotkaDto.dat_od = new GDate(DateTime.Now);
                    organizacniJednotkaDto.dat_do = new GDate(DateTime.Now.AddYears(100));
                }
                else
                {
                    // For an existing unit, externi_identifikace is loaded by the entity's
                    // ixs_orj.
                    organizacniJednotkaDto.externi_identifikace = l_ginsorj.GetExterniIdentifikace(l_ginsorj.ixs_orj);
                }
            }

            // The access right is computed from the entity's ico, which is empty or default for a
            // new record, against GpcIco.
            result.data_right = Make_DataAccessRightByIco(l_ginsorj.ico, GpcIco, result.data_right);

            // Definice zavislosti a povinnosti
            result.SetFieldsMandatory(false, new[] { GGinsorj.JmDatZmena, GGinsorj.JmZmenuProv, GGinsorj.JmAktivita, GGinsorj.JmDatOd, GGinsorj.JmDatDo, GGinsorj.JmIxsOrj });
            // Only nazev and ofic_nazev are made mandatory; dates, activity and ixs_orj are not,
            // since defaults or the database fill them.
            result.SetFieldsMandatory(true, new[] { GGinsorj.JmNazev, GGinsorj.JmOficNazev });

            // v novém režimu se nezobrazují sloupce, které se nastavují automaticky
            if (a_pozadavek.priz_new)
            {
                // Hidden only when creating; existing records show them read-only.
                result.SetFieldsVisible(false, new[] { GGinsorj.JmDatZmena, GGinsorj.JmZmenuProv });
            }

            // read only je dat_zmena,zmenu_prov
            result.SetFieldsReadOnly(true, new[] { GGinsorj.JmDatZmena, GGinsorj.JmZmenuProv, GGinsorj.JmIxsOrj, GGinsorj.JmIco });

            // ixs_orj is already read-only from the call above. An existing record keeps it
            // visible and read-only, while a new one hides it. The fields removed below are
            // dropped entirely, not merely hidden.
            if (!a_pozadavek.priz_new)
                result.SetFieldsReadOnly(true, new[] { GGinsorj.JmIxsOrj});
            else
                result.SetFieldsVisible(false, new[] { GGinsorj.JmIxsOrj });

            //Nevidim, zakazuji se v lib editovat
            result.TryRemoveFields(new[] { GGinsorj.JmIxsLpc, GGinsorj.JmDatMpd, GInincobj.JmZint, GInincobj.JmNumPod, GInincobj.JmCsNazev, GGinsorj.JmArw, GGinsorj.JmLic });

            //Nastaveni tooltipu
            result.SetFieldToolTip(GGinsorj.JmNazev, "Výstižné jméno organizační jednotky. Bude se zobrazovat v seznamech a výběrech aplikací.");


            // Returns the response with the tooltip on nazev and the removed fields applied.
            return result;
        }

        /// <summary>
        /// DbSave always runs here, with no check of the full-data type or of duplicates.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsorj_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The entity is also stored in MainDto, so MainDto.GetPkValues reads the same object
            // at the end.
            var l_organizacni_jednotka = new GGinsorj();
            MainDto = l_organizacni_jednotka;
            MainDto.SetValues(a_pozadavek.detail_data);
            // uložit main data
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // External identification is saved only when the full data is a
            // GOrganizacniJednotkaDto.
            GOrganizacniJednotkaDto l_orj = a_pozadavek.detail_full_data as GOrganizacniJednotkaDto;
            if (l_orj != null)
            {
                // Runs after DbSave and passes the entity's ixs_orj, so it uses the key the main
                // save left in the entity.
                l_organizacni_jednotka.SetExterniIdentifikace(
                    l_orj.externi_identifikace,
                    l_organizacni_jednotka.ixs_orj, false);
            }

            // Rebuilds the detail through Make_detail_ginsorj_full for the saved key.
            return GetSaveDetailSuccessResponse(Make_detail_ginsorj_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the detail linking an organizational unit to a journal. The two reference field
        /// names are passed to MakeDetailResponse, and the entity's ixs_orj and sslden decide the
        /// read-only state in new mode.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslvroj_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // The same entity is read after MakeDetailResponse for DbLoad_ginsorj and for the
            // ixs_orj and sslden checks.
            var l_denik_ssl_org_jed = new GSslvroj();

            // návazná tabulka
            GDetailResponse<TDtoResp, TDtoReq> l_result = MakeDetailResponse(a_pozadavek, l_denik_ssl_org_jed, new List<string>() { GSslvroj.JmRefOrj, GSslvroj.JmSpisDen }, null);

            // Everything below that touches the read DTO is skipped when the full data is of
            // another type; the field flags are still applied.
            GOrganizacniJednotkaDenikSslReadDto detailReadDto = l_result.detail_full_data as GOrganizacniJednotkaDenikSslReadDto;
            if (detailReadDto != null)
            {
                // An existing record gets the organizational-unit text from DbLoad_ginsorj, while
                // a new one gets only aktivita 100.
                if (!a_pozadavek.priz_new)
                {
                    // refe s OrJed
                    detailReadDto.ixs_orj_txt = l_denik_ssl_org_jed.DbLoad_ginsorj();
                }
                else
                {
                    detailReadDto.aktivita = 0100;
                }
            }

            // zavislosti a povinnosti
            // povinny datum od a do - je doplňován
            l_result.SetFieldsMandatory(false, new[] { GSslvroj.JmDatZmena, GSslvroj.JmZmenuProv, GSslvroj.JmAktivita, GSslvroj.JmDatOd, GSslvroj.JmDatDo });

            // read only je dat_zmena,zmenu_prov
            l_result.SetFieldsReadOnly(true, new[] { GSslvroj.JmDatZmena, GSslvroj.JmZmenuProv });

            // v novém režimu se nezobrazují sloupce, které se nastavují automaticky a zobrazí se buňky s hodnotou id_orj, pokud má tabulka OrJed naplněn ixs_orj
            if (a_pozadavek.priz_new)
            {
                // In new mode, each reference the entity already holds is locked. ixs_orj locks
                // JmRefOrj and sslden locks JmSpisDen, so a preset reference cannot be changed.
                l_result.SetFieldsVisible(false, new[] { GSslvroj.JmDatZmena, GSslvroj.JmZmenuProv });
                if (l_denik_ssl_org_jed.ixs_orj.HasValue())
                    l_result.SetFieldsReadOnly(true, new[] { GSslvroj.JmRefOrj});
                if (l_denik_ssl_org_jed.sslden.HasValue())
                    l_result.SetFieldsReadOnly(true, new[] { GSslvroj.JmSpisDen });

            }
            // Existing records keep JmRefOrj and JmSpisDen editable, since no read-only flag is
            // set for them outside new mode.
            return l_result;
        }

        /// <summary>
        /// Same pattern as the other journal saves, but any IGDtoForSave is accepted, without a
        /// check of the concrete DTO type.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslvroj_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_denik_ssl_org_jed = new GSslvroj();
            MainDto = l_denik_ssl_org_jed;
            MainDto.SetValues(a_pozadavek.detail_data);
            // uložit main data
            if (a_pozadavek.detail_full_data is IGDtoForSave)
            {
                // Throws before DbSave when a new record's key already exists, so a duplicate
                // never reaches the database.
                if ((a_pozadavek.detail_full_data as IGDtoForSave).NewRecord.HasValue() && (a_pozadavek.detail_full_data as IGDtoForSave).NewRecord == true && l_denik_ssl_org_jed.DbTestExists())
                    throw new GNonFatalException(33000142);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // Rebuilds the detail through Make_detail_sslvroj_full for the key values read after
            // the save.
            return GetSaveDetailSuccessResponse(Make_detail_sslvroj_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// ginsisu
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsisu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Filled by MakeDetailResponse; its ixs_nad, ixs_esu, ico and several helper checks
            // shape every field added below.
            var l_ginsisu = new GGinsisu();

            // No field-name list is passed for this detail.
            var l_result = MakeDetailResponse(a_pozadavek, l_ginsisu, null, null);

            // nastavení dopočítaného políčka priznak hlavní pobočky
            bool priznakHlavniPobocky = l_ginsisu.ixs_nad == l_ginsisu.ixs_esu || l_ginsisu.ixs_nad == GGincobjEnumShort.Ginsisu.IxsNeurceno;
            // The main-branch flag is true when ixs_nad equals the record's own ixs_esu or equals
            // IxsNeurceno. For example, ixs_esu 5 with ixs_nad 5 gives 1, while ixs_nad 7 gives 0
            // unless 7 is IxsNeurceno.
            int hodnotaPrizHlavni = 0;
            if (priznakHlavniPobocky)
            {
                // The computed value goes into the added priz_main field and, below, into the DTO.
                hodnotaPrizHlavni = 1;
            }
            // přidávám dopočítané pole
            l_result.AddField(GAdmInterniSubjektDto.JmPrizMain, hodnotaPrizHlavni, (int)GResourcesTextsEnumAdministrace.PriznakHlavniPobocky, true, false, false);
            // nastavím i při uložení typového subjektu
            GAdmInterniSubjektDto l_data = l_result.detail_full_data as GAdmInterniSubjektDto;
            // The computed flag is also copied into the DTO as GInt16, so the full data matches
            // the added field.
            if (l_data != null)
                l_data.priz_main = new GInt16(hodnotaPrizHlavni);

            // The separator field is visible and mandatory only when IsPovolOddelovacSpisovyPlan
            // is true, and read-only when IsExistVecnaSkupina is true.
            l_result.detail_fields.Add(new GDataFieldDescription
            {
                field_is_pk = false,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumAdministrace.Oddelovac),
                field_name = GGinsisu.JmOddelovac,
                field_visible = l_ginsisu.IsPovolOddelovacSpisovyPlan(),
                field_readonly = l_ginsisu.IsExistVecnaSkupina(),
                field_mandatory = l_ginsisu.IsPovolOddelovacSpisovyPlan()

            });
            // The numbering-mode field and the format field below share
            // IsPovolZpusobPrideleniCjFormatCj for visibility and mandatory state and are always
            // editable.
            l_result.detail_fields.Add(new GDataFieldDescription
            {
                field_is_pk = false,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.Cis,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumAdministrace.ZpusobPrideleniCj),
                field_name = GGinsisu.JmZpusPridCj,
                field_visible = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj(),
                field_readonly = false,
                field_mandatory = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj()

            });
            // Shown and required together with JmZpusPridCj.
            l_result.detail_fields.Add(new GDataFieldDescription
            {
                field_is_pk = false,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumAdministrace.FormatCj),
                field_name = GGinsisu.JmFormatCj,
                field_visible = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj(),
                field_readonly = false,
                field_mandatory = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj()

            });
            // FormatCj20 has its own check, IsPovolZpusobPrideleniCjFormatCj20, so it can appear
            // independently of the two fields above.
            l_result.detail_fields.Add(new GDataFieldDescription
            {
                field_is_pk = false,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumAdministrace.FormatCj20),
                field_name = GGinsisu.JmFormatCj20,
                field_visible = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj20(),
                field_readonly = false,
                field_mandatory = l_ginsisu.IsPovolZpusobPrideleniCjFormatCj20()

            });
            // The filing-plan field follows the separator's visibility but is always read-only and
            // never mandatory.
            l_result.detail_fields.Add(new GDataFieldDescription
            {
                field_is_pk = false,
                field_type = TypeCode.String,
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText((int)GResourcesTextsEnumAdministrace.SpisovyPlan),
                field_name = GGinsisu.JmIxsSpn,
                field_visible = l_ginsisu.IsPovolOddelovacSpisovyPlan(),
                field_readonly = true,
                field_mandatory = false
            });

            // Access rights come from comparing the entity's ico with GpcIco.
            l_result.data_right = Make_DataAccessRightByIco(l_ginsisu.ico, GpcIco, l_result.data_right);

            // Definice zavislosti a povinnosti

            l_result.SetFieldsMandatory(false, new[] { GGinsisu.JmDatZmena, GGinsisu.JmZmenuProv, GGinsisu.JmAktivita });
            // Obec and psc are made mandatory while the automatically filled columns are not.
            l_result.SetFieldsMandatory(true, new[] { GGinsisu.JmObec, GGinsisu.JmPsc });

            // v novém režimu se nezobrazují sloupce, které se nastavují automaticky
            if (a_pozadavek.priz_new)
            {
                // In new mode ixs_esu is hidden. For an existing record, priz_main and ixs_nad are
                // locked, so the main-branch state cannot be changed by editing.
                l_result.SetFieldsVisible(false, new[] { GGinsisu.JmIxsEsu, GGinsisu.JmDatZmena, GGinsisu.JmZmenuProv });
            }
            else
            {
                l_result.SetFieldsReadOnly(true, new[] { GAdmInterniSubjektDto.JmPrizMain, GGinsisu.JmIxsNad });
            }
            // Runs after the new/edit block and applies in both modes. A main branch hides
            // ixs_nad, and any other branch shows it again.
            if (priznakHlavniPobocky)
            {
                l_result.SetFieldsVisible(false, new[] { GGinsisu.JmIxsNad });
            }
            else
            {
                l_result.SetFieldsVisible(true, new[] { GGinsisu.JmIxsNad });
            }


            // ico and ixs_esu become read-only here for every mode.
            l_result.SetFieldsReadOnly(true, new[] { GGinsisu.JmIdDs, GGinsisu.JmDatZmena, GGinsisu.JmZmenuProv, GGinsisu.JmIco, GGinsisu.JmIxsEsu });

            // Must follow the previous call. Only in new mode, and only when IsCurrentIcoNulIco
            // returns true, is ico made editable again; placed earlier, it would be locked again.
            if (a_pozadavek.priz_new && this.IsCurrentIcoNulIco())
            {
                l_result.SetFieldsReadOnly(false, new[] { GGinsisu.JmIco });
            }

            // Returns the response with the computed priz_main field, the added descriptions and
            // all flag changes.
            return l_result;
        }
    #endregion
        #region save_detail
        #endregion save_detail

    }

}
