// The detail and save pieces that the dispatchers (.16, .17) name and no piece holds: the plain form of their
// neighbours (the table controller's detail; its values saved in the request's mode, then the saved record read back).

using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
    {
        /// <summary>
        /// A fresh GEkodkto is placed in the factory's MainDto and filled from the request's
        /// detail_data. It is then saved in the request's detail_rezim, and the record is read back
        /// through Make_detail_ekodkto_full using the keys GetPkValues gives after the save. Every
        /// later Save_detail_ method here takes these four steps unless noted.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekodkto_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // A new object per call means no value from an earlier save on this factory carries
            // into this one. MainDto still holds this object after the method returns.
            MainDto = new GEkodkto();
            // The object is filled from detail_data before DbSave, an order every Save_ method
            // here keeps, so the save works on the request's values.
            MainDto.SetValues(a_pozadavek.detail_data);
            // detail_rezim is passed through as given, so the request alone decides the mode; only
            // the wflscer save below overrides it.
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Keys are read only after DbSave. The Make_ method passed in must read the same table
            // as the object saved, here GEkodkto.
            return GetSaveDetailSuccessResponse(Make_detail_ekodkto_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// GEkoskto is saved in the same four steps, with Make_detail_ekoskto_full as its
        /// read-back.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekoskto_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GEkoskto();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ekoskto_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GGinckat by passing a fresh, empty instance and the request to
        /// MakeDetailResponse. Unlike the Save_ methods, no Make_ method here sets MainDto.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginckat_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinckat());
        }

        /// <summary>
        /// Its read-back is the method just above, so the save and the returned detail use the same
        /// GGinckat table.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginckat_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinckat();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginckat_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GGinsdbp, which the save that follows also uses to read its record
        /// back.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsdbp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinsdbp());
        }

        /// <summary>
        /// Saves GGinsdbp in the request's mode and answers with the detail for the keys just
        /// saved.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsdbp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinsdbp();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginsdbp_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GGinsfsp; the detail returned comes from Make_detail_ginsfsp_full, using the saved
        /// keys.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsfsp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinsfsp();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginsfsp_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GGinshvl in the same steps and reads it back through Make_detail_ginshvl_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginshvl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinshvl();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginshvl_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GGinsoat from a new, empty instance, like the other Make_ methods.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsoat_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinsoat());
        }

        /// <summary>
        /// Builds the read for GGinssgn, which is also the read-back of the save below.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginssgn_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinssgn());
        }

        /// <summary>
        /// Saves GGinssgn and returns its detail through Make_detail_ginssgn_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginssgn_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinssgn();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginssgn_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// The sab and sou variants share the class GGinsvsk and differ only in the
        /// GGincobjEnumShort value given to its constructor. The Make and Save methods of one
        /// variant pass the same value, so a record saved as Ginsvsk_sab is read back as
        /// Ginsvsk_sab.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsvsk_sab_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinsvsk(GGincobjEnumShort.Ginsvsk_sab));
        }

        /// <summary>
        /// Constructs with Ginsvsk_sab, the same value its read-back uses, so the object saved and
        /// the detail returned are the same variant.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsvsk_sab_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinsvsk(GGincobjEnumShort.Ginsvsk_sab);
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginsvsk_sab_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the Ginsvsk_sou read. Its constructor argument must stay in step with
        /// Save_detail_ginsvsk_sou_full below.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsvsk_sou_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinsvsk(GGincobjEnumShort.Ginsvsk_sou));
        }

        /// <summary>
        /// Saves the Ginsvsk_sou variant. Passing any other enum value here would make the saved
        /// object and its read-back differ in variant.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsvsk_sou_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinsvsk(GGincobjEnumShort.Ginsvsk_sou);
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginsvsk_sou_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GGinszah, which also serves as the read-back for its save.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginszah_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinszah());
        }

        /// <summary>
        /// Saves GGinszah; the response repeats the detail through Make_detail_ginszah_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginszah_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinszah();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginszah_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GGinvovk and answers with Make_detail_ginvovk_full for the saved keys.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvovk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinvovk();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginvovk_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GRaksden from a new instance; this file holds no save of GRaksden.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_raksden_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GRaksden());
        }

        /// <summary>
        /// Saves GSmlsste and reads it back through Make_detail_smlsste_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_smlsste_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSmlsste();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_smlsste_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GSrvspla. GSrvsprr and GSrvstip below take the same steps, each with its own Make_
        /// read-back.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvspla_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSrvspla();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_srvspla_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GSrvsprr and reads it back through Make_detail_srvsprr_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvsprr_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSrvsprr();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_srvsprr_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Saves GSrvstip and reads it back through Make_detail_srvstip_full.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvstip_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSrvstip();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_srvstip_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GSzrsaro, which is also the read-back of its save.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_szrsaro_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GSzrsaro());
        }

        /// <summary>
        /// Saves GSzrsaro; MainDto is left holding the saved object.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_szrsaro_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSzrsaro();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_szrsaro_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GSzrvags, like the others, from an empty instance and the request.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_szrvags_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GSzrvags());
        }

        /// <summary>
        /// Saves GSzrvags in the request's mode and answers with its fresh detail.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_szrvags_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSzrvags();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_szrvags_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWfldtra, which the save below uses for its response.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wfldtra_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWfldtra());
        }

        /// <summary>
        /// Saves GWfldtra with all of detail_data, not the filtered set the wflscer save uses.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wfldtra_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWfldtra();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wfldtra_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWflsepo, paired with the save that follows.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsepo_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflsepo());
        }

        /// <summary>
        /// Saves GWflsepo and reads it back by the keys GetPkValues gives after the save.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsepo_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflsepo();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wflsepo_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWflsksl, which is the read-back of the next method.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsksl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflsksl());
        }

        /// <summary>
        /// Saves GWflsksl. An exception from SetValues or DbSave leaves no response built, because
        /// the read-back runs last.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsksl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflsksl();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wflsksl_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWflstys from an empty instance.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflstys_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflstys());
        }

        /// <summary>
        /// Saves GWflstys in the request's detail_rezim, with its own read as the read-back.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflstys_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflstys();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wflstys_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWflvcer. Compare GWflscer further down, whose save does not follow
        /// the plain steps.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvcer_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflvcer());
        }

        /// <summary>
        /// Saves GWflvcer with all of detail_data. Unlike Save_detail_wflscer_full, no key
        /// filtering or forced insert applies here.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvcer_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflvcer();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wflvcer_full, a_pozadavek, MainDto.GetPkValues());
        }

        // The generic forms of the base factory's private pieces (GAdmDataDetailFactory: the same table and rules).
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslsump_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Builds the read for GSslsump, paired with the save that follows.
            return MakeDetailResponse(a_pozadavek, new GSslsump());
        }

        /// <summary>
        /// Saves GSslsump in the plain four steps.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslsump_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSslsump();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_sslsump_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GSslsumi; this file holds no save of GSslsumi.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslsumi_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GSslsumi());
        }

        /// <summary>
        /// Builds the read for GWflsulz, which its save also uses.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsulz_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflsulz());
        }

        /// <summary>
        /// Saves GWflsulz and returns its detail.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsulz_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflsulz();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_wflsulz_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GWflscer; both branches of the save below end in it.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflscer_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GWflscer());
        }

        // As the base's: a certificate with content is inserted; an edit passes only ixs_cer, aktivita and ixs_ref.
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflscer_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflscer();
            // The test looks at the key only, so a request that carries content with a null value
            // still takes the insert branch.
            if (a_pozadavek.detail_data.ContainsKey("content"))
            {
                MainDto.SetValues(a_pozadavek.detail_data);
                // The mode is fixed to insert whatever detail_rezim says, so a request in edit
                // mode that sends content is still saved as an insert.
                MainDto.DbSave(GRezimObjEnum.insert, a_pozadavek.request_context);
            }
            else
            {
                // Builds a reduced dictionary so that only ixs_cer, aktivita and ixs_ref reach
                // SetValues. For example, detail_data holding ixs_cer, aktivita and nazev gives
                // ixs_cer and aktivita: nazev is dropped, and the absent ixs_ref is skipped
                // without error.
                GDbTypeDictionary newData = new GDbTypeDictionary();
                foreach (string column in new[] { "ixs_cer", "aktivita", "ixs_ref" })
                    if (a_pozadavek.detail_data.ContainsKey(column))
                        newData.Add(column, a_pozadavek.detail_data[column]);
                MainDto.SetValues(newData);
                // This branch keeps the request's detail_rezim, unlike the insert branch above.
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // Both branches meet here, so the keys come from whichever save ran, and
            // Make_detail_wflscer_full reads that record back.
            return GetSaveDetailSuccessResponse(Make_detail_wflscer_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the read for GGinscfd, which is the read-back of the save below.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginscfd_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            return MakeDetailResponse(a_pozadavek, new GGinscfd());
        }

        /// <summary>
        /// Saves GGinscfd in the same plain steps as the rest.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginscfd_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinscfd();
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            return GetSaveDetailSuccessResponse(Make_detail_ginscfd_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>The session's user (function place, reference, ICO) the request runs for, from the call's context.</summary>
        private IGSessionInfo UserInfo()
        {
            // Returns SessionInfo itself on each call, with no check, so a null session reaches
            // the caller unchanged.
            return SessionInfo;
        }
    }
}
