using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Each explicit IGBalik member forwards to the matching public overload with newTransaction
    /// true, so a call through the interface opens and closes its own server context. Calls made
    /// inside this class, such as CreateServer&lt;GBalikService&gt;().Read(readRq), use the default
    /// false and run inside the current context. This pairing is what lets an action re-read the
    /// record before its transaction is committed.
    /// </summary>
    public class GBalikService : GAppLogicService<GBalikDto, GBalikFilter>, IGBalik, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Each ...Inst property creates its server object through CreateServer on first access and
        /// keeps it in the backing field below it. Every later access on the same service instance
        /// returns that same object, so state the object holds is shared by all methods of this
        /// instance.
        /// </summary>
        protected GSpiServerBase SpiServerBaseInst => m_GSpiServerBase ?? (m_GSpiServerBase = CreateServer<GSpiServerBase>());
        private GSpiServerBase m_GSpiServerBase;

        protected GDetailBaliku DetailBalikuInst => m_DetailBalikuInst ?? (m_DetailBalikuInst = CreateServer<GDetailBaliku>());
        private GDetailBaliku m_DetailBalikuInst;

        protected GWflGlobal WflGlobalInst => m_WflGlobal ?? (m_WflGlobal = CreateServer<GWflGlobal>());
        private GWflGlobal m_WflGlobal;
        
        protected GSpiGlobal SpiGlobalInst => m_SpiGlobal ?? (m_SpiGlobal = CreateServer<GSpiGlobal>());
        private GSpiGlobal m_SpiGlobal;

        protected GVypujckyListService VypujckyListsInst => m_VypujckyListsInst ?? (m_VypujckyListsInst = CreateServer<GVypujckyListService>());
        private GVypujckyListService m_VypujckyListsInst;

        protected GAkceSDokSpis AkceSDokSpisInst => m_GAkceSDokSpis ?? (m_GAkceSDokSpis = CreateServer<GAkceSDokSpis>());
        private GAkceSDokSpis m_GAkceSDokSpis;

        protected GWflCommon WflCommonInst => m_GWflCommonInst ?? (m_GWflCommonInst = CreateServer<GWflCommon>());
        private GWflCommon m_GWflCommonInst;

        /// <summary>
        /// The key is looked up once through GSpisovnaService.GetAktualneZvolenaSpisovna(null). A
        /// missing response, missing Data or missing ixs_spi all give GString.Null. LzeEditovat,
        /// both permission builders, Trans_Commit_Create in spisovna mode and the Zabaleno branch
        /// of Trans_Commit_StornoPrideleniSpisovne all compare against or pass this value.
        /// </summary>
        protected GString AktualneZvolenaSpisovna => m_AktualneZvolenaSpisovna ?? (m_AktualneZvolenaSpisovna = CreateServer<GSpisovnaService>().GetAktualneZvolenaSpisovna(null)?.Data?.ixs_spi ?? GString.Null);
        private GString m_AktualneZvolenaSpisovna;

        /// <summary>
        /// Fragments decide how much of the DTO is filled. FRAGMENT_BALIK or
        /// FRAGMENT_BALIK_PERMISSIONS load every field plus the derived texts.
        /// FRAGMENT_BALIK_ULOZNE_MISTO adds the storage place and FRAGMENT_BALIK_PISEMNOSTI adds
        /// the contents list. FRAGMENT_BALIK_PERMISSIONS also adds permissions for the balík and
        /// for each listed item. With no fragments an existing record comes back holding only
        /// IxsZup.
        /// </summary>
        private GServiceReadResponse<GBalikDto> Trans_Read(GServiceReadRequest<GBalikReadRequestDto> rq)
        {
            // Throws GArgumentNullException with this service's error id when either the request
            // or its Data is null.
            if (rq == null || rq.Data == null)
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145004);

            // Replacing a null Fragments with an empty array lets every later Contains check run
            // without a null test. An empty array then simply selects no optional sections.
            if (rq.Fragments == null)
                rq.Fragments = new string[] { };

            GBalikDto result;
            // Only an existing record is validated and loaded. TypZobrazeniEntity.New skips to
            // CreateNew, so the content and storage-place fragments have nothing to act on in that
            // case.
            if (rq.Data.TypZobrazeniEntity != TypZobrazeniEntity.New)
            {
                rq.Data.Validate();
                // The loaded GSpiszupDto is the single source for everything below. The full DTO
                // copies it, and the storage-place and contents sections take ixs_ulm and ixs_zup
                // from it directly.
                GSpiszupDto balik = DetailBalikuInst.Detail(rq.Data.IxsZup).ToDto<GSpiszupDto>();

                // This key-only DTO is what the caller gets when no full fragment is requested.
                // The later sections then attach to this bare object, so a request for just
                // FRAGMENT_BALIK_PISEMNOSTI returns IxsZup plus Pisemnosti.
                result = new GBalikDto() { IxsZup = balik.ixs_zup };

                // The permissions fragment also forces the full copy because
                // CreateActionPermissions and CreateFieldPermissions read StavSul, PrizVyp,
                // IxsSpiAkt, SFyz, SEle and the other fields set here.
                if (rq.Fragments.Contains("FRAGMENT_BALIK")
                    || rq.Fragments.Contains("FRAGMENT_BALIK_PERMISSIONS")) {
                    result = new GBalikDto(balik);
                    // GetState gives GString.Null unless StavSul, PrizVyp and PrizSkn are all
                    // present. Otherwise it joins the non-blank state texts with ", ".
                    result.Stav = GetState(result.StavSul, result.PrizVyp, result.PrizSkn);

                    // The five descriptive texts come from the stored state, form and type.
                    // GetTypPrideleniBalikuText, GetStavVeSpisovneText and GetPriznakVypujceniText
                    // throw GArgumentNullException when StavSul or PrizVyp is null, so a full read
                    // needs both values. Unmatched type or state values give a null entry, which
                    // the joins below handle.
                    List<GString> typy = new List<GString>
                    {
                        GetTypPrideleniBalikuText(result.StavSul),
                        IGWflCommon.GetTextFormaBaliku(IGWflCommon.GetTypFormyBaliku(result.SFyz, result.SEle)),
                        GetTypBalikyText(IGSpiCommon.GetTypBaliky(result.KodTyz, (short)result.StavSul, false)),
                        GetStavVeSpisovneText(result.StavSul),
                        GetPriznakVypujceniText(result.PrizVyp)
                    };

                    StringBuilder sbt = new StringBuilder();
                    // This string is only for the debug log. Entries are joined with ";", a null
                    // reference prints as "null" and a GString holding no value prints as
                    // "GString.Null". For example, the list ["A", null, GString.Null] gives
                    // "A;null;GString.Null".
                    foreach (string t in from t in typy select (t != null) ? !t.IsNull ? $"{t.Value}" : "GString.Null" : "null")
                    {
                        if (sbt.Length > 0)
                        {
                            sbt.Append(";");
                        }
                        sbt.Append(t);
                    }
                    string textTyp = sbt.ToString();
                    // textTyp is not used anywhere past these log calls; the display text is built
                    // separately below.
                    Log.Debug("OdesliEmail - Read - Rozšířený popis: {0}, StavSul: {1}, SFyz: {2}, SEle: {3}, KodTyz: {4}, PrizVyp: {5}.", textTyp, result.StavSul, result.SFyz, result.SEle, result.KodTyz, result.PrizVyp);
                    Log.Debug("Wfl.WebClient.GOdeslaniHandler.OdesliEmail:Read - Rozšířený popis: {0}, StavSul: {1}, SFyz: {2}, SEle: {3}, KodTyz: {4}, PrizVyp: {5}.", textTyp, result.StavSul, result.SFyz, result.SEle, result.KodTyz, result.PrizVyp);

                    StringBuilder sb = new StringBuilder();
                    // The user-facing text keeps only non-null, non-blank entries and joins them
                    // with ", ". For example, ["A", null, "", "B", null] gives "A, B". If nothing
                    // survives, RozsirenyPopisBaliku keeps whatever value the GBalikDto
                    // constructor gave it.
                    foreach (GString t in typy.Where(t => t != null && !t.IsNullOrWhiteSpace))
                    {
                        if (sb.Length > 0)
                        {
                            sb.Append(", ");
                        }
                        sb.Append(t);
                    }
                    if (sb.Length > 0)
                    {
                        result.RozsirenyPopisBaliku = sb.ToString();
                    }

                    // existujeBalik stays 0 unless the record is Prideleno_do_spisovny and has a
                    // non-blank IxsSpiDo. In that case DetailBalikuInst.ExistujeCisloBaliku checks
                    // the target spisovna.
                    GInt16 existujeBalik = new GInt16(0);
                    if (result.IxsSpiDo != null && !result.IxsSpiDo.IsNullOrWhiteSpace && result.StavSul == GSpicsulEnum.Prideleno_do_spisovny)
                    {
                        existujeBalik = DetailBalikuInst.ExistujeCisloBaliku(result.IxsZup, result.IxsSpiDo);
                    }
                    // Picks the spisovna used to read ZnackaZup. A confirmed existujeBalik of 1
                    // selects IxsSpiDo, otherwise a non-blank IxsSpiAkt is used. For example,
                    // StavSul Prideleno_do_spisovny, IxsSpiDo "X" and ExistujeCisloBaliku
                    // returning 1 reads the mark from "X" even if IxsSpiAkt is blank.
                    GString ixsSpi = null;
                    if (existujeBalik == 1)
                    {
                        ixsSpi = result.IxsSpiDo;
                    }
                    else if (result.IxsSpiAkt != null && !result.IxsSpiAkt.IsNullOrWhiteSpace)
                    {
                        ixsSpi = result.IxsSpiAkt;
                    }
                    if (ixsSpi != null && !ixsSpi.IsNullOrWhiteSpace)
                    {
                        // The mark is read only when WflGlobalInst.JeVeSpisovne says the record is
                        // in its current spisovna, or the target check above succeeded. Otherwise
                        // ZnackaZup keeps its copied value.
                        if (WflGlobalInst.JeVeSpisovne(result.StavSul, result.IxsSpiAkt) || existujeBalik == 1)
                        {
                            result.ZnackaZup = DetailBalikuInst.NactiZnackuZup(result.IxsZup, ixsSpi);
                        }
                    }
                }

                // The storage place is read only when the record has a non-blank ixs_ulm.
                // GUlozneMistoService.Read is called with its own request, and only its Data is
                // kept.
                if (rq.Fragments.Contains("FRAGMENT_BALIK_ULOZNE_MISTO") && balik.ixs_ulm != null && !balik.ixs_ulm.IsNullOrWhiteSpace)
                {
                    result.UlozneMisto = CreateServer<GUlozneMistoService>().Read(new GUlozneMistoReadRequestDto() { ixs_ulm = balik.ixs_ulm }).Data;
                }

                if (rq.Fragments.Contains("FRAGMENT_BALIK_PISEMNOSTI"))
                {
                    // GetGBalikFilterRequest builds the filter request for this ixs_zup.
                    // ObsahBaliku is then called with the expanded flag from RozbalenePisemnosti,
                    // where a null counts as false, and with IconIncluded true so the icon columns
                    // are filled.
                    GServiceListRequest<GBalikFilter> olrq = IGSpiCommon.GetGBalikFilterRequest(balik.ixs_zup);
                    GServiceListResponse<GObsahBalikuDto> responseList = ObsahBaliku(olrq, rq.Data.RozbalenePisemnosti != null && (bool)rq.Data.RozbalenePisemnosti, true);
                    List<GBalikPisemnostDto> pisemnosti = new List<GBalikPisemnostDto>();
                    int i = 0;
                    foreach (GObsahBalikuDto obsah in responseList.Data)
                    {
                        // priz_spis and typ_spis are taken first from the left-joined wflspid
                        // columns and fall back to the spivzup columns when the wflspid value is
                        // null or does not parse. typ_ag, s_fyz and s_ele come only from wflspid
                        // and otherwise keep their defaults. Enum.TryParse also accepts any
                        // numeric string, including values the enum does not name.
                        GIconCalculatorDto iconCalc = new GIconCalculatorDto();
                        if (obsah.wflspid_priz_spis != null && Enum.TryParse<WflcpriEnum>(obsah.wflspid_priz_spis.ToString(), out WflcpriEnum wflcpriEnum))
                        {
                            iconCalc.priz_spis = wflcpriEnum;
                        }
                        else if (obsah.priz_spis != null && !obsah.priz_spis.IsNull)
                        {
                            iconCalc.priz_spis = (WflcpriEnum)obsah.priz_spis.Value;
                        }
                        if (obsah.wflspid_typ_spis != null && Enum.TryParse<WflctysEnum>(obsah.wflspid_typ_spis.ToString(), out WflctysEnum wflctysEnaum))
                        {
                            iconCalc.typ_spis = wflctysEnaum;
                        }
                        else if (obsah.typ_spis != null && !obsah.typ_spis.IsNull)
                        {
                            iconCalc.typ_spis = (WflctysEnum)obsah.typ_spis.Value;
                        }
                        if (obsah.wflspid_typ_ag != null && short.TryParse(obsah.wflspid_typ_ag.ToString(), out short shrt))
                        {
                            iconCalc.typ_ag = shrt;
                        }
                        if (obsah.wflspid_s_fyz != null && Enum.TryParse<WflcfyzEnum>(obsah.wflspid_s_fyz.ToString(), out WflcfyzEnum wflcfyzEnum))
                        {
                            iconCalc.s_fyz = wflcfyzEnum;
                        }
                        if (obsah.wflspid_s_ele != null && Enum.TryParse<WflceleEnum>(obsah.wflspid_s_ele.ToString(), out WflceleEnum wflceleEnum))
                        {
                            iconCalc.s_ele = wflceleEnum;
                        }
                        // AddIkonaTypEntity works on iconCalc, and its typ_entity_ico is copied
                        // into the new GBalikPisemnostDto below. That is why all five inputs have
                        // to be set before this call.
                        WflCommonInst.AddIkonaTypEntity(iconCalc);

                        GBalikPisemnostDto pisemnost = new GBalikPisemnostDto(obsah)
                        {
                            typ_entity_ico = iconCalc.typ_entity_ico
                        };
                        // These two texts overwrite the constructor's values only when the row
                        // actually carries them, so a null never replaces a value the constructor
                        // set.
                        if (obsah.stav_sul_txt != null)
                        {
                            pisemnost.stav_sul_txt = obsah.stav_sul_txt;
                        }
                        if (obsah.priz_vyp_txt != null)
                        {
                            pisemnost.priz_vyp_txt = obsah.priz_vyp_txt;
                        }
                        pisemnosti.Add(pisemnost);
                        i++;
                    }
                    // The array keeps the order of responseList.Data, which ObsahBaliku has
                    // already sorted.
                    result.Pisemnosti = pisemnosti.ToArray();
                }
            }
            else
            {
                // CreateNew supplies defaults from the session and database parameters, plus a
                // freshly generated IxsZup.
                result = CreateNew();
            }

            // Trimming runs once after every section is filled, so texts built above are trimmed
            // too. The ?. lets a null result pass through.
            result?.TrimValues();

            // Permissions
            if (rq.Fragments.Contains("FRAGMENT_BALIK_PERMISSIONS"))
            {
                // Permissions are built last for two reasons. CreateActionPermissions needs
                // Pisemnosti to decide whether the list is empty. Each item's permissions in turn
                // read result.Permissions.Actions, which must be assigned first. In New mode this
                // branch works on the DTO from CreateNew.
                bool isRezimSpisovna = IsRezimSpisovna(rq.Data, result);
                result.Permissions = CreatePermissions(result, isRezimSpisovna, rq.Data.TypZobrazeniEntity, rq.Data.RozbalenePisemnosti);
                if (result.Pisemnosti != null && result.Pisemnosti.Length > 0)
                {
                    foreach (GBalikPisemnostDto pilemnost in result.Pisemnosti)
                    {
                        pilemnost.Permissions = CreateBalikPisemnostPermission(pilemnost, result, rq.Data.TypZobrazeniEntity);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Without Filters the response is returned with Data never assigned. With filters,
        /// GWflSearch.HledaniBaliku searches using the current spisovna from a new GSpiServerBase,
        /// and each non-null row is converted to GSpiszupDto and wrapped in a GBalikDto. Unlike
        /// Trans_Read, no texts or permissions are added.
        /// </summary>
        public GServiceListResponse<GBalikDto> Trans_List(GServiceListRequest<ColHledaniBaliku> rq)
        {
            GServiceListResponse<GBalikDto> result = new GServiceListResponse<GBalikDto>();

            if (rq.Filters != null)
            {
                List<GBalikDto> balikList = new List<GBalikDto>();
                GWflServerBase wflServerBase = new GSpiServerBase();
                GString aktualniSpisovna = wflServerBase.AktualniSpisovna;
                GWflSearch wflSearch = new GWflSearch();

                foreach (GSeznamBalikuDataSet.SeznamRow row in wflSearch.HledaniBaliku(true, true, TypOblastHledani.Vsude, aktualniSpisovna, rq.Filters.ToArray()))
                {
                    if (row != null)
                    {
                        balikList.Add(new GBalikDto(row.ToDto<GSpiszupDto>()));
                    }
                }

                result.Data = balikList.ToArray();
            }
            return result;
        }

        /// <summary>
        /// Validates the request and the balík with the format and create groups, normalises the
        /// data, fills defaults and sends every field to DetailBalikuInst.ZalozeniNovehoBaliku. The
        /// new record is re-read only when a ReadRequest is present. It runs inside ProvedZapis, so
        /// with newTransaction true any exception rolls back the insert.
        /// </summary>
        public GServiceSaveResponse<GCreateBalikResponseDto> Trans_Commit_Create(GServiceSaveRequest<GCreateBalikRequestDto> rq)
        {
            if (rq?.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145006);
            }

            rq.Data.Validate();
            rq.Data.Balik.Validate("VALIDATION_GROUP_BALIK_CORECT_FORMAT", "VALIDATION_GROUP_BALIK_CREATE");
            AdjustBalikDataBeforeSave(rq.Data.Balik);

            // Null counts are stored as 0 so the insert always receives numeric values for PocetJ,
            // PocetPis and PocetListu.
            if (rq.Data.Balik.PocetJ.IsNull)
            {
                rq.Data.Balik.PocetJ = 0;
            }
            if (rq.Data.Balik.PocetPis.IsNull)
            {
                rq.Data.Balik.PocetPis = 0;
            }
            if (rq.Data.Balik.PocetListu.IsNull)
            {
                rq.Data.Balik.PocetListu = 0;
            }
            // The creation date defaults to the server time. A request date replaces it whenever
            // it holds a value later than GDate.MinValue. For example, a client date of a day in
            // the previous year is kept, while a null date or one at GDate.MinValue falls back to
            // GetServerDateTime().
            GDateTime datVzniku = GetServerDateTime();
            if (!rq.Data.Balik.DatVzniku.IsNull && (rq.Data.Balik.DatVzniku.Value > GDate.MinValue) && rq.Data.Balik.DatVzniku != datVzniku)
            {
                datVzniku = rq.Data.Balik.DatVzniku;
            }
            // When a storage place is chosen, its police and paprsek are reloaded from
            // GUlozneMistoService, so the stored values replace what the client sent. Those two
            // fields and ixs_ulm become GString.Null when no storage place is given.
            if (rq.Data.Balik.UlozneMisto?.ixs_ulm != null && !rq.Data.Balik.UlozneMisto.ixs_ulm.IsNullOrWhiteSpace)
            {
                GUlozneMistoDto ulozneMisto = CreateServer<GUlozneMistoService>().Read(new GUlozneMistoReadRequestDto() { ixs_ulm = rq.Data.Balik.UlozneMisto.ixs_ulm }).Data;
                rq.Data.Balik.UlozneMisto.paprsek = ulozneMisto.paprsek;
                rq.Data.Balik.UlozneMisto.police = ulozneMisto.police;
            }

            // The mode decides the owning key, which is AktualneZvolenaSpisovna in spisovna mode
            // or the session IxsSu otherwise. It also sets the last argument, 0 in spisovna mode
            // and 1 otherwise.
            var isRezimSpisovna = IsRezimSpisovna(rq.Data, rq.Data.Balik);
            // Each Prepocitavat... flag becomes GInt16 1 only when it holds true. A null
            // reference, a GBoolean without a value, or false all give 0.
            DetailBalikuInst.ZalozeniNovehoBaliku(
                rq.Data.Balik.IxsZup,
                isRezimSpisovna ? this.AktualneZvolenaSpisovna : this.ServerContext.GetSessionInfo().IxsSu,
                rq.Data.Balik.IxsFunAkt,
                rq.Data.Balik.Nazev,
                rq.Data.Balik.Popis,
                rq.Data.Balik.Poznamka,
                rq.Data.Balik.Umisteni,
                rq.Data.Balik.UlozneMisto?.police ?? GString.Null,
                rq.Data.Balik.UlozneMisto?.paprsek ?? GString.Null,
                rq.Data.Balik.BmPos,
                rq.Data.Balik.Bm,
                rq.Data.Balik.Kubatura,
                rq.Data.Balik.Vaha, 
                rq.Data.Balik.UlozneMisto?.ixs_ulm ?? GString.Null,
                rq.Data.Balik.SpisovyPlan, 
                rq.Data.Balik.SpisovyZnak,
                rq.Data.Balik.RokSkartace,
                rq.Data.Balik.RokPredaniSpra,
                (GInt16)(rq.Data.Balik.PrepocitavatSkartacniRezim == null || rq.Data.Balik.PrepocitavatSkartacniRezim.IsNull || rq.Data.Balik.PrepocitavatSkartacniRezim == false ? 0 : 1),
                rq.Data.Balik.KodTyz,
                rq.Data.Balik.PocetPis,
                rq.Data.Balik.PocetJ,
                rq.Data.Balik.PocetListu,
                datVzniku,
                rq.Data.Balik.CasovyRozsahDokumentu.Start,
                rq.Data.Balik.CasovyRozsahDokumentu.End,
                (GInt16)(rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu == null || rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu.IsNull || rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu == false ? 0 : 1),
                rq.Data.Balik.PocetKrabic, 
                rq.Data.Balik.IxsSuOd,
                rq.Data.Balik.IxsZmpOd,
                rq.Data.Balik.PocetPisFyz,
                rq.Data.Balik.PocetJFyz,
                (GInt16)(rq.Data.Balik.PrepocitavatPocty == null || rq.Data.Balik.PrepocitavatPocty.IsNull || rq.Data.Balik.PrepocitavatPocty == false ? 0 : 1),
                rq.Data.Balik.PrizSkznPrep,
                rq.Data.Balik.SkartacniZnak, 
                rq.Data.Balik.SkartacniLhuta,
                rq.Data.Balik.SkarLhutaSpra,
                (GInt16)(isRezimSpisovna ? 0 : 1));

            GCreateBalikResponseDto responseDto = new GCreateBalikResponseDto();

            // The re-read happens inside the same action, before ProvedZapis commits.
            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterSave(new GBalikReadRequestDto(rq.Data.Balik.IxsZup, rq.Data.ReadRequest)) : null;

            return new GServiceSaveResponse<GCreateBalikResponseDto>(responseDto);
        }

        /// <summary>
        /// Like create, but with the update validation group and DetailBalikuInst.OpravaBaliku.
        /// Police and Paprsek are sent as the client gave them, with no storage-place lookup, and
        /// DatZmena travels with the record.
        /// </summary>
        public GServiceSaveResponse<GUpdateBalikResponseDto> Trans_Commit_Update(GServiceSaveRequest<GUpdateBalikRequestDto> rq)
        {
            if (rq?.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145007);
            }

            rq.Data.Validate();
            rq.Data.Balik.Validate("VALIDATION_GROUP_BALIK_CORECT_FORMAT", "VALIDATION_GROUP_BALIK_UPDATE");
            AdjustBalikDataBeforeSave(rq.Data.Balik);
            short kodTyz = rq.Data.Balik.KodTyz.Value;
            // For KodTyz 10 or 20 the update is refused with GArgumentException when the record
            // already holds more than one item of TypObsahuBaliku.Pisemnosti.
            if (kodTyz == 10 || kodTyz == 20)
            {
                if (DetailBalikuInst.PocetDokSpisVBaliku(rq.Data.Balik.IxsZup, TypObsahuBaliku.Pisemnosti) > 1)
                {
                    throw new GArgumentException(GSpiGlobal.ThisAssembly, 32145033, 32145037);
                }
            }
            // Repeats the zero-to-null rule from AdjustBalikDataBeforeSave. When
            // BezSpousteciUdalosti is set, RokSkartace keeps the 0 that method assigned.
            if (!rq.Data.Balik.BezSpousteciUdalosti && rq.Data.Balik.RokSkartace == 0)
            {
                rq.Data.Balik.RokSkartace = GInt16.Null;
            }
            // ZmenitINaVnorenych becomes 1 or 0, and the three Prepocitavat flags are converted
            // exactly as in create.
            DetailBalikuInst.OpravaBaliku(
                rq.Data.Balik.IxsZup,
                rq.Data.Balik.IxsSpiAkt,
                rq.Data.Balik.IxsFunAkt,
                rq.Data.Balik.Nazev,
                rq.Data.Balik.Popis,
                rq.Data.Balik.Poznamka,
                rq.Data.Balik.Umisteni,
                rq.Data.Balik.Police,
                rq.Data.Balik.Paprsek,
                rq.Data.Balik.BmPos,
                rq.Data.Balik.Bm,
                rq.Data.Balik.Kubatura,
                rq.Data.Balik.Vaha,
                rq.Data.Balik.UlozneMisto?.ixs_ulm ?? GString.Null,
                rq.Data.Balik.SpisovyPlan,
                rq.Data.Balik.SpisovyZnak,
                rq.Data.Balik.RokSkartace,
                rq.Data.Balik.RokPredaniSpra,
                (GInt16)(rq.Data.Balik.PrepocitavatSkartacniRezim == null || rq.Data.Balik.PrepocitavatSkartacniRezim.IsNull || rq.Data.Balik.PrepocitavatSkartacniRezim == false ? 0 : 1),
                rq.Data.Balik.KodTyz,
                rq.Data.Balik.CasovyRozsahDokumentu.Start,
                rq.Data.Balik.CasovyRozsahDokumentu.End,
                (GInt16)(rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu == null || rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu.IsNull || rq.Data.Balik.PrepocitavatCasovyRozsahDokumentu == false ? 0 : 1),
                rq.Data.Balik.PocetKrabic,
                rq.Data.Balik.DatZmena,
                rq.Data.Balik.IxsSuOd,
                rq.Data.Balik.IxsZmpOd,
                (GInt16)(rq.Data.Balik.PrepocitavatPocty == null || rq.Data.Balik.PrepocitavatPocty.IsNull || rq.Data.Balik.PrepocitavatPocty == false ? 0 : 1),
                rq.Data.Balik.PrizSkznPrep,
                rq.Data.Balik.SkartacniZnak,
                rq.Data.Balik.SkartacniLhuta,
                rq.Data.Balik.SkarLhutaSpra,
                1,
                1,
                (GInt16)(rq.Data.Balik.ZmenitINaVnorenych ? 1 : 0));

            GUpdateBalikResponseDto responseDto = new GUpdateBalikResponseDto();

            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterSave(new GBalikReadRequestDto(rq.Data.Balik.IxsZup, rq.Data.ReadRequest)) : null;

            return new GServiceSaveResponse<GUpdateBalikResponseDto>(responseDto);
        }

        /// <summary>
        /// An explicit IsRezimSpisovna on the request always wins. Otherwise the global spisovna
        /// mode and the spisovna phase must both hold, and the record must either have no StavSul
        /// (as for a new one) or be in its spisovna. For example, with no request flag, global mode
        /// on and StavSul null, the result is true.
        /// </summary>
        private bool IsRezimSpisovna(IGIsRezimSpisovnaRequest request, GBalikDto balik)
        {
            if (request == null || balik == null)
            {
                // Both arguments are required; a null request or balík throws rather than
                // defaulting to false.
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145036);
            }
            if (request.IsRezimSpisovna != null && !request.IsRezimSpisovna.IsNull)
            {
                return (bool)request.IsRezimSpisovna;
            }
            return WflGlobalInst.IsRezimSpisovna &&
                WflGlobalInst.IsFazeTypuSpisovna() &&
                (balik.StavSul == null || balik.StavSul.IsNull || JeVeSpisovne(balik.StavSul, balik.IxsSpiAkt));
        }

        /// <summary>
        /// Null-safe wrapper: a missing StavSul counts as "not in spisovna" instead of reaching
        /// WflGlobalInst.JeVeSpisovne.
        /// </summary>
        private bool JeVeSpisovne(GSpicsulEnum stavSul, GString ixsSpiAkt)
        {
            return stavSul != null && !stavSul.IsNull && WflGlobalInst.JeVeSpisovne(stavSul, ixsSpiAkt);
        }

        /// <summary>
        /// Upravuje data v balíku před uložením.
        /// </summary>
        /// <param name="balik">Balík.</param>
        private void AdjustBalikDataBeforeSave(GBalikDto balik)
        {
            // A null balík is left alone; the callers' own Validate calls run before this.
            if (balik == null)
            {
                return;
            }

            // Odstraní null hodnoty.
            balik.RemoveNulls();

            // Začátek upravy dat řádu.
            if ((bool)balik.BezSpousteciUdalosti)
            {
                // With BezSpousteciUdalosti set, RokSkartace is forced to 0 whatever the client
                // sent. The early return keeps the rule below from turning that 0 into null.
                balik.RokSkartace = (GInt16)0;
                return;
            }
            // With a trigger event, a year of 0 is stored as GInt16.Null.
            if (balik.RokSkartace == 0)
            {
                balik.RokSkartace = GInt16.Null;
            }
            // Konec upravy dat řádu.
        }

        /// <summary>
        /// Removes each listed item from its balík and reports every item separately as success,
        /// warning or error. Blank ixp entries are skipped without any report.
        /// </summary>
        public GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto> Trans_Commit_VyjmoutPisemnost(GServiceGroupRequest<GVyjmoutPisemnostGroupRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145003);
            }

            rq.Data.Validate();

            GWflSpiCommon spiCommon = CreateServer<GWflSpiCommon>();
            GWflServerBase serverBase = CreateServer<GWflServerBase>();

            // A request without IxsSpi uses the server's AktualniSpisovna for every item.
            if (rq.Data.IxsSpi == null || rq.Data.IxsSpi.IsNullOrEmpty)
            {
                rq.Data.IxsSpi = serverBase.AktualniSpisovna;
            }

            GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto> ret = new GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto>();

            foreach (GString ixp in rq.Data.Pisemnosti)
            {
                if (ixp != null && !ixp.IsNullOrWhiteSpace)
                {
                    try
                    {
                        // A balík key on the request applies to all items. Without it, each item's
                        // own key comes from GWflSpiCommon.GetIxsZup, so one call can empty items
                        // from different balíks.
                        GString ixsZup = rq.Data.IxsZup == null || rq.Data.IxsZup.IsNullOrEmpty
                            ? spiCommon.GetIxsZup(ixp)
                            : rq.Data.IxsZup;
                        // An item with no resolvable balík key gets a warning instead of an error,
                        // and processing continues.
                        if (!ixsZup.IsNullOrEmpty)
                        {
                            AkceSDokSpisInst.VyjmutiPisemnostiZBaliku(IGWflCommon.GetGAkceEntityVBalikuReguestDto(ixsZup, ixp, rq.Data.IxsSpi));
                            ret.AddSuccess(new GVyjmoutPisemnostGroupResponseDto() { Ixp = ixp }, GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145002));
                        }
                        else
                        {
                            ret.AddWarning(new GVyjmoutPisemnostGroupResponseDto() { Ixp = ixp }, GResources.GetResourceText(GSpiGlobal.ThisAssembly, 23920068));
                        }
                    }
                    catch (GNonFatalException ex)
                    {
                        ret.AddError(new GVyjmoutPisemnostGroupResponseDto() { Ixp = ixp }, ex.ShortMessage);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Sets new ixs_zup.
        /// </summary>
        public GServiceActionResponse<GBalikDto> Trans_GenerateIxsZup(GServiceActionRequest<GBalikDto> rq)
        {
            // Keeps the client's DTO and replaces only IxsZup, or starts from an empty DTO. The
            // public entry runs this through ProvedCteni, so nothing is committed here.
            GBalikDto dto = rq != null && rq.Data != null ? rq.Data : new GBalikDto();
            dto.IxsZup = DetailBalikuInst.GenerateIxsZup();
            return new GServiceActionResponse<GBalikDto>(dto);
        }

        /// <summary>
        /// Cancels the balík through DetailBalikuInst.StornovaniBaliku using the client's IxsSpi,
        /// DatumZmeny and KontrolaVolnehoMistaVUlozisti, then optionally re-reads it.
        /// </summary>
        public GServiceActionResponse<GStornovatResponseDto> Trans_Commit_Stornovat(GServiceActionRequest<GStornovatRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145008);
            }
            rq.Data.Validate();
            DetailBalikuInst.StornovaniBaliku(rq.Data.IxsZup, rq.Data.IxsSpi, rq.Data.DatumZmeny, rq.Data.KontrolaVolnehoMistaVUlozisti);

            GStornovatResponseDto responseDto = new GStornovatResponseDto();

            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterAction(new GBalikReadRequestDto(rq.Data.IxsZup, rq.Data.ReadRequest)) : null;
            
            return new GServiceActionResponse<GStornovatResponseDto>(responseDto);
        }

        public GServiceActionResponse<GPridelitSpisovneActionResponseDto> Trans_Commit_PridelitSpisovne(GServiceActionRequest<GPridelitSpisovneActionRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145011);
            }

            rq.Data.Validate();
            // The current record is read with FRAGMENT_BALIK only, inside the same context, to get
            // StavSul, IxsZup and DatZmena for the chosen action.
            GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(new GBalikReadRequestDto() { IxsZup = rq.Data.IxsZup });
            readRq.Fragments = new string[] { "FRAGMENT_BALIK" };
            GBalikDto balik = CreateServer<GBalikService>().Read(readRq).Data;
            // A null StavSul is switched on as 0, so it takes whichever case has that value, or
            // the default case.
            switch (balik.StavSul == null ? 0 : balik.StavSul.Value)
            {
                case GSpicsulEnum.Enum.Pripravuje_se:
                    {
                        // A balík still being prepared is assigned through
                        // PrideleniBalikuVPriprave with the target IxsSpi and the stored DatZmena.
                        DetailBalikuInst.PrideleniBalikuVPriprave(balik.IxsZup, rq.Data.IxsSpi, balik.DatZmena, 0, 1);
                        break;
                    }
                case GSpicsulEnum.Enum.pripraveno:
                case GSpicsulEnum.Enum.Zabaleno:
                    {
                        // pripraveno and Zabaleno are refused with GNonFatalException; every other
                        // state goes through GAkceVeSpisovne.PridelitBalikSpisovne.
                        throw new GNonFatalException(GSpiGlobal.ThisAssembly, 32145010, 32145006);
                    }
                default:
                    {
                        CreateServer<GAkceVeSpisovne>().PridelitBalikSpisovne(balik.IxsZup, rq.Data.IxsSpi, balik.DatZmena);
                        break;
                    }
            }

            GPridelitSpisovneActionResponseDto responseDto = new GPridelitSpisovneActionResponseDto();

            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterAction(new GBalikReadRequestDto(rq.Data.IxsZup, rq.Data.ReadRequest)) : null;

            return new GServiceActionResponse<GPridelitSpisovneActionResponseDto>(responseDto);
        }

        /// <summary>
        /// Reverses an assignment depending on the current state. prideleno_do_spisovny is undone
        /// through GAkceVeSpisovne. Zabaleno goes back through PrideleniBalikuVPriprave to
        /// AktualneZvolenaSpisovna with both flags 0. Any other state throws GNonFatalException.
        /// </summary>
        public GServiceActionResponse<GStornoPrideleniSpisovneActionResponseDto> Trans_Commit_StornoPrideleniSpisovne(GServiceActionRequest<GStornoPrideleniSpisovneActionRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145012);
            }

            rq.Data.Validate();
            GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(new GBalikReadRequestDto() { IxsZup = rq.Data.IxsZup });
            readRq.Fragments = new string[] { "FRAGMENT_BALIK" };
            GBalikDto balik = CreateServer<GBalikService>().Read(readRq).Data;
            switch (balik.StavSul == null ? 0 : balik.StavSul.Value)
            {
                case GSpicsulEnum.Enum.prideleno_do_spisovny:
                    {
                        CreateServer<GAkceVeSpisovne>().ZrusitPrideleniBalikuSpisovne(balik.IxsZup, balik.DatZmena);
                        break;
                    }
                case GSpicsulEnum.Enum.Zabaleno:
                    {
                        DetailBalikuInst.PrideleniBalikuVPriprave(balik.IxsZup, AktualneZvolenaSpisovna, balik.DatZmena, new GInt16(0), new GInt16(0));
                        break;
                    }
                default:
                    {
                        throw new GNonFatalException(GSpiGlobal.ThisAssembly, 32145009, 32145005);
                    }
            }

            GStornoPrideleniSpisovneActionResponseDto responseDto = new GStornoPrideleniSpisovneActionResponseDto();

            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterAction(new GBalikReadRequestDto(rq.Data.IxsZup, rq.Data.ReadRequest)) : null;

            return new GServiceActionResponse<GStornoPrideleniSpisovneActionResponseDto>(responseDto);
        }

        /// <summary>
        /// The balík is read first only to pass its current DatZmena to DoplnRokSpousteciUdalosti,
        /// which fills the year for TypRezimuPraceSeznamu.Baliky.
        /// </summary>
        public GServiceActionResponse<GVytvoritSpousteciUdalostActionResponseDto> Trans_Commit_VytvoritSpousteciUdalost(GServiceActionRequest<GVytvoritSpousteciUdalostActionRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145013);
            }

            rq.Data.Validate();
            GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(new GBalikReadRequestDto() { IxsZup = rq.Data.IxsZup });
            readRq.Fragments = new string[] { "FRAGMENT_BALIK" };
            GBalikDto balik = CreateServer<GBalikService>().Read(readRq).Data;
            CreateServer<GAkceVeSpisovne>().DoplnRokSpousteciUdalosti(rq.Data.IxsZup, TypRezimuPraceSeznamu.Baliky, rq.Data.RokSpousteciUdalosti, balik.DatZmena);

            GVytvoritSpousteciUdalostActionResponseDto responseDto = new GVytvoritSpousteciUdalostActionResponseDto();

            responseDto.Balik = rq.Data.ReadRequest != null ? GetUpdatedAfterAction(new GBalikReadRequestDto(rq.Data.IxsZup, rq.Data.ReadRequest)) : null;

            return new GServiceActionResponse<GVytvoritSpousteciUdalostActionResponseDto>(responseDto);
        }

        /// <summary>
        /// Adds the IxsZup record to the block IxsBpl. The response DTO is always empty.
        /// </summary>
        public GServiceActionResponse<GPridejBalikDoPoznamkovehoBlokuActionResponseDto> Trans_Commit_PridejDoPoznamkovehoBloku(GServiceActionRequest<GPridejBalikDoPoznamkovehoBlokuActionRequestDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145029);
            }

            rq.Data.Validate();

            CreateServer<GPoznamkovyBlok>().NovyZaznamDoBloku(rq.Data.IxsBpl, rq.Data.IxsZup, new GInt32(0), false);

            return new GServiceActionResponse<GPridejBalikDoPoznamkovehoBlokuActionResponseDto>(new GPridejBalikDoPoznamkovehoBlokuActionResponseDto());
        }

        /// <summary>
        /// Kontroluje, zda daný balík je možné přijmout do jiného balíku.
        /// Dle stavu (status) dokumentu se zjistí příznak zdali je zapotřebí provést akci převzetí.
        /// </summary>
        /// <param name="rq">Žádost o akci.</param>
        /// <returns>Odpověď jestli je možné balík přijmou do jiného balíku a jestli může dojít k akci předání.</returns>
        private GServiceActionResponse<GKontrolaMoznostiVlozeniDoBalikuActionResponseDto> Trans_KontrolaMoznostiVlozeniDoBaliku(GServiceActionRequest<GKontrolaMoznostiVlozeniDoBalikuActionRequestDto> rq)
        {
            // Refusal is signalled only by GNonFatalException. When the method returns, the
            // response always has LzeVlozit true.
            if (rq?.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145030);
            }

            rq.Data.Validate();

            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - START - ixsZup: {rq.Data.IxsZup}, ixp: {rq.Data.Ixp}.");

            // prevzit and dotaz keep these defaults unless KontrolaVlastnictviProVlozeni runs and
            // sets them through its out parameters.
            bool prevzit = false;
            string dotaz = string.Empty;

            // načtení aktuálního balíku
            GBalikDto balik = CreateServer<GBalikService>()
                .Read(new GServiceReadRequest<GBalikReadRequestDto>(new GBalikReadRequestDto() { IxsZup = rq.Data.IxsZup })
                {
                    Fragments = new List<string> { "FRAGMENT_BALIK" }.ToArray()
                })
                .Data;

            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - stavSul: {balik.StavSul?.Value.ToString() ?? "null"}.");

            // A null StavSul takes the default branch. For pripraveno and Zabaleno the item may
            // come from outside the spisovna: an item the spisovna owns passes; one in wflspid
            // goes through the ownership check; one in neither wflspid nor wflspidxx is refused;
            // one only in wflspidxx passes. Every other state requires the item to be in the
            // current spisovna.
            switch (balik.StavSul?.Value)
            {
                // příprava balíku pro předání do spisovny
                // příprava balíku pro z akce vypůjčení
                case GSpicsulEnum.Enum.pripraveno:
                case GSpicsulEnum.Enum.Zabaleno:

                    // dokument spisu není vlastní spisovně
                    if (CreateServer<GDetWflspid>().IsDokSpisVlastni(rq.Data.Ixp) == false)
                    {
                        // dokument spisu existuje u editovatelných záznamů
                        if (CreateServer<GDetWflspid>().ExistujeDokSpisVeWflspid(rq.Data.Ixp) == true)
                        {
                            // kontrola vlastnictví príp. možnost převzetí nebo odeslání o povolení převzetí
                            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - KontrolaVlastnictviProVlozeni START - ixsZup: {rq.Data.IxsZup}, ixp: {rq.Data.Ixp}, dotaz: {dotaz}.");
                            DetailBalikuInst.KontrolaVlastnictviProVlozeni(rq.Data.Ixp, out dotaz, out prevzit);
                            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - KontrolaVlastnictviProVlozeni END - ixsZup: {rq.Data.IxsZup}, ixp: {rq.Data.Ixp}, dotaz: {dotaz}.");
                        }
                        else if (!CreateServer<GDetWflspid>().ExistujeDokSpisVeWflspidxx(rq.Data.Ixp))
                        {
                            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - ExistujeDokSpisVeWflspidxx START - ixsZup: {rq.Data.IxsZup}, ixp: {rq.Data.Ixp}, dotaz: {dotaz}.");
                            throw new GNonFatalException(GSpiGlobal.ThisAssembly, 32145031, 32145035, new object[] { rq.Data.Ixp });
                        }
                    }

                    break;

                default:
                    if (!DetailBalikuInst.IsDokSpisVAktualniSpisovne(rq.Data.Ixp))
                    {
                        throw new GNonFatalException(GSpiGlobal.ThisAssembly, 32145032, 32145036, new object[] { rq.Data.Ixp });
                    }
                    break;
            }

            Log.Debug("GBalikService:{0}", $"KontrolaMoznostiVlozeniDoBaliku - END - ixsZup: {rq.Data.IxsZup}, ixp: {rq.Data.Ixp}, dotaz: {dotaz}, lzeVlozit: {true}.");
            // A blank dotaz is sent as null, so clients can test for a question with a simple null
            // check.
            return new GServiceActionResponse<GKontrolaMoznostiVlozeniDoBalikuActionResponseDto>(new GKontrolaMoznostiVlozeniDoBalikuActionResponseDto()
            {
                LzeVlozit = true,
                Prevzit = prevzit,
                Dotaz = !string.IsNullOrWhiteSpace(dotaz) ? dotaz : null
            });
        }

        /// <summary>
        /// Needs all three inputs with values; otherwise GString.Null. StavyNaText gives three
        /// texts, and the non-blank ones are joined with ", ". For example, "A", blank and "C" give
        /// "A, C".
        /// </summary>
        private GString GetState(GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn)
        {
            GString result = GString.Null;
            if (stavSul != null && !stavSul.IsNull && prizVyp != null && !prizVyp.IsNull && prizSkn != null && !prizSkn.IsNull)
            {
                List<GString> texty = new List<GString>();
                DetailBalikuInst.StavyNaText(stavSul, prizVyp, prizSkn, out GString stav, out GString stavVypujceni, out GString stavSkartace);
                texty.Add(stav);
                texty.Add(stavVypujceni);
                texty.Add(stavSkartace);
                foreach (GString text in texty)
                {
                    if (text != null && !text.IsNullOrWhiteSpace)
                    {
                        if (result != null && !result.IsNullOrWhiteSpace)
                        {
                            result += ", ";
                        }
                        result += text;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Re-reads the record through a new GBalikService in the current context, with all four
        /// fragments, so the response carries texts, contents, storage place and permissions. A
        /// null request gives a null DTO.
        /// </summary>
        private GBalikDto GetUpdatedAfterAction(GBalikReadRequestDto requestDto)
        {
            if (requestDto == null)
            {
                return null;
            }

            GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(requestDto);
            readRq.Fragments = new string[] { "FRAGMENT_BALIK", "FRAGMENT_BALIK_PISEMNOSTI", "FRAGMENT_BALIK_ULOZNE_MISTO", "FRAGMENT_BALIK_PERMISSIONS" };
            return CreateServer<GBalikService>().Read(readRq).Data;
        }

        /// <summary>
        /// Used after Create and Update. It uses the same four fragments and the same in-context
        /// read as GetUpdatedAfterAction.
        /// </summary>
        private GBalikDto GetUpdatedAfterSave(GBalikReadRequestDto requestDto)
        {
            if (requestDto == null)
            {
                return null;
            }

            GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(requestDto);
            readRq.Fragments = new string[] { "FRAGMENT_BALIK", "FRAGMENT_BALIK_PISEMNOSTI", "FRAGMENT_BALIK_ULOZNE_MISTO", "FRAGMENT_BALIK_PERMISSIONS" };
            return CreateServer<GBalikService>().Read(readRq).Data;
        }

        /// <summary>
        /// Combines the action and field permissions computed from the same balík, mode and display
        /// type.
        /// </summary>
        private GBalikPermissionDto CreatePermissions(GBalikDto balik, bool isRezimSpisovna, TypZobrazeniEntity typZobrazeniEntity = TypZobrazeniEntity.None, GBoolean rozbalenePisemnosti = null, GSpiGlobal spiGlobal = null)
        {
            return new GBalikPermissionDto()
            {
                Actions = CreateActionPermissions(balik, isRezimSpisovna, typZobrazeniEntity, rozbalenePisemnosti),
                Fields = CreateFieldPermissions(balik, isRezimSpisovna, typZobrazeniEntity)
            };
        }

        /// <summary>
        /// Every action starts as Deny and is granted only by the rules below, so a null balík gets
        /// all Deny. In insert mode the state-derived flags are all false, and StavSul is treated
        /// as 0 when it has no value.
        /// </summary>
        private GBalikActionsPermissionDto CreateActionPermissions(GBalikDto balik, bool isRezimSpisovna, TypZobrazeniEntity typZobrazeniEntity = TypZobrazeniEntity.None, GBoolean rozbalenePisemnosti = null)
        {
            GBalikActionsPermissionDto result = new GBalikActionsPermissionDto()
            {
                LzeGenerovatSIP = GPermission.Deny,
                LzeGenerovatSIPProArchivaci = GPermission.Deny,
                LzeGenerovatSIPProPosouzeni = GPermission.Deny,
                LzeMazatSkartovanychDokSpis = GPermission.Deny,
                LzeEditovat = GPermission.Deny,
                LzePripravitKPredani = GPermission.Deny,
                LzeRefresh = GPermission.Deny,
                LzeStornovat = GPermission.Deny,
                LzeTiskoutObsah = GPermission.Deny,
                LzeTiskStitku = GPermission.Deny,
                LzeUlozit = GPermission.Deny,
                LzeVlozitDokSpis = GPermission.Deny,
                LzeZmenitFormu = GPermission.Deny,
                LzeVlozitNeevidovany = GPermission.Deny,
                LzeVratitVypujcku = GPermission.Deny,
                LzeVratitZtracenyZeSpisovny = GPermission.Deny,
                LzeVypujcit = GPermission.Deny,
                LzeVytvoritNovy = GPermission.Deny,
                LzeZobraziDetail = GPermission.Deny,
                LzeZrusitPredani = GPermission.Deny,
                LzeZrusitZmeny = GPermission.Deny,
                LzeZtratitVypujcku = GPermission.Deny,
                LzeZtratitZeSpisovny = GPermission.Deny,
                LzeZtratitZVypujcky = GPermission.Deny,
                LzeKontrolaMetadat = GPermission.Deny,
                LzeRozbalVse = GPermission.Deny,
                LzeZabalVse = GPermission.Deny,
                LzeVyjmoutPisemnost = GPermission.Deny,
                LzePremistit = GPermission.Deny,
                LzeNacistDavkuZNda = GPermission.Deny,
                LzePridatDoPoznamkovehoBloku = GPermission.Deny,
                LzeVytvaretZadostiOVypujcky = GPermission.Deny
            };
            if (balik != null)
            {
                bool isInsertMode = typZobrazeniEntity == TypZobrazeniEntity.New;
                bool jeVeSpisovne = !isInsertMode && WflGlobalInst.JeVeSpisovne(balik.StavSul, balik.IxsSpiAkt);
                bool vypujceno = !isInsertMode && IGSpiCommon.Vypujceno(balik.PrizVyp);
                bool ztracenoZeSpisovny = !isInsertMode && IGSpiCommon.ZtracenoZeSpisovny(balik.StavSul);
                bool skartovano = !isInsertMode && IGSpiCommon.Skartovano((int)balik.StavSul);
                bool ztracenoZVypujcky = !isInsertMode && IGSpiCommon.ZtracenoZVypujcky(balik.PrizVyp);
                bool isEditMode = IGGinCommon.IsEditMode(typZobrazeniEntity);
                bool isInstalaceGDU = WflGlobalInst.IsGDUInstalace();
                bool isRowsPisemnostiEmpty = balik.Pisemnosti == null || balik.Pisemnosti.Length == 0;
                bool generovatSipEnabled = WflGlobalInst.GenerovatSIPEnabled();
                GSpicsulEnum.Enum stavSul = balik.StavSul != null && !balik.StavSul.IsNull ? balik.StavSul.Value : 0;
                // isVSpisovne needs both the working mode and the record's own location.
                // canEditOperations means the record is in spisovna and is not loaned, lost or
                // shredded.
                bool isVSpisovne = isRezimSpisovna && jeVeSpisovne;
                bool canEditOperations = jeVeSpisovne && !vypujceno && !ztracenoZeSpisovny && !skartovano;
                bool canEdit = LzeEditovat(balik);

                // Loan handling: returning needs view mode, the record in spisovna while in
                // spisovna mode, and a loan. Marking a loan as lost also needs that the loan is
                // not already lost and the record is not shredded.
                if (!isEditMode && isVSpisovne && vypujceno)
                {
                    result.LzeVratitVypujcku = GPermission.Permit;
                }
                if (!isEditMode && isVSpisovne && vypujceno && !ztracenoZVypujcky && !skartovano)
                {
                    result.LzeZtratitVypujcku = GPermission.Permit;
                }
                // Marking the record as lost from spisovna needs an existing record, the record
                // editable, in spisovna and not loaned or already lost. Outside a GDU installation
                // it is also limited to view mode.
                if (!isInsertMode && (isInstalaceGDU || (!isInstalaceGDU && !isEditMode)) && canEdit && isVSpisovne && !vypujceno && !ztracenoZeSpisovny)
                {
                    result.LzeZtratitZeSpisovny = GPermission.Permit;
                }
                // These five actions are granted in every non-edit view, whatever the state.
                if (!isEditMode)
                {
                    result.LzeTiskoutObsah = GPermission.Permit;
                    result.LzeRefresh = GPermission.Permit;
                    result.LzeVytvoritNovy = GPermission.Permit;
                    result.LzeTiskStitku = GPermission.Permit;
                    result.LzeZobraziDetail = GPermission.Permit;
                }
                if (!isEditMode && isVSpisovne && !vypujceno && ztracenoZeSpisovny)
                {
                    result.LzeVratitZtracenyZeSpisovny = GPermission.Permit;
                }
                if (!isEditMode && isVSpisovne && vypujceno && !ztracenoZVypujcky && !skartovano)
                {
                    result.LzeZtratitZVypujcky = GPermission.Permit;
                }
                if (canEdit && !isEditMode)
                {
                    result.LzeStornovat = GPermission.Permit;
                }
                // Loaning needs view mode, spisovna, and an editable record that is either fully
                // operable or of form ElPodpisany. The four archived or shredded states are
                // excluded even then.
                if (!isEditMode && isVSpisovne && canEdit)
                {
                    if (canEditOperations || IGWflCommon.GetTypFormyBaliku(balik.SFyz, balik.SEle) == TypFormyDokumentu.ElPodpisany)
                    {
                        if (balik.StavSul != GSpicsulEnum.Archivovano && balik.StavSul != GSpicsulEnum.Mimoradne_archivovano && balik.StavSul != GSpicsulEnum.Skartovano && balik.StavSul != GSpicsulEnum.Mimoradne_skartovano)
                        {
                            result.LzeVypujcit = GPermission.Permit;
                        }
                    }
                }
                if (!isEditMode && SpiGlobalInst.LzeZrusitPredani(balik.PrizVyp, balik.StavSul))
                {
                    result.LzeZrusitPredani = GPermission.Permit;
                }

                if (!isInsertMode && canEdit && SpiGlobalInst.LzePripravitKPredani(balik.PrizVyp, balik.StavSul))
                {
                    result.LzePripravitKPredani = GPermission.Permit;
                }
                // Editing has two routes. In spisovna mode the state must be Pripravuje_se or
                // pripraveno and IxsSpiAkt must equal AktualneZvolenaSpisovna. Otherwise the state
                // must be prideleno_do_spisovny or Zabaleno and IxsSpiAkt must equal the session's
                // IxsSu. For example, spisovna mode, Pripravuje_se and a matching key grant
                // LzeEditovat when canEdit holds.
                if (canEdit && !isEditMode)
                {
                    if ((isRezimSpisovna && (stavSul == GSpicsulEnum.Enum.Pripravuje_se || stavSul == GSpicsulEnum.Enum.pripraveno) && balik.IxsSpiAkt == AktualneZvolenaSpisovna) ||
                        (!isRezimSpisovna && (stavSul == GSpicsulEnum.Enum.prideleno_do_spisovny || stavSul == GSpicsulEnum.Enum.Zabaleno) && balik.IxsSpiAkt == this.ServerContext.GetSessionInfo().IxsSu))
                    {
                        result.LzeEditovat = GPermission.Permit;
                    }
                }
                // The isInsertMode term matters because LzeEditovat compares the spisovna key with
                // an IxsSpiAkt that a new record from CreateNew does not set, so canEdit alone
                // would block saving a new record.
                if (isEditMode && (canEdit || isInsertMode))
                {
                    result.LzeUlozit = GPermission.Permit;
                }
                if (!isInsertMode && isEditMode)
                {
                    result.LzeZrusitZmeny = GPermission.Permit;
                }

                // SIP generation needs view mode, a non-empty contents list, the SIP feature
                // enabled, and a state outside the six listed ones. All three SIP variants are
                // granted together.
                if (!isEditMode && !isRowsPisemnostiEmpty && generovatSipEnabled && !new List<GSpicsulEnum.Enum> { GSpicsulEnum.Enum.Predano_do_spisovny, GSpicsulEnum.Enum.mimoradne_archivovano, GSpicsulEnum.Enum.Ve_skartacnim_rizeni, GSpicsulEnum.Enum.archivovano, GSpicsulEnum.Enum.skartovano, GSpicsulEnum.Enum.mimoradne_skartovano }.Contains(stavSul))
                {
                    result.LzeGenerovatSIP = GPermission.Permit;
                    result.LzeGenerovatSIPProPosouzeni = GPermission.Permit;
                    result.LzeGenerovatSIPProArchivaci = GPermission.Permit;
                }

                if (!isRowsPisemnostiEmpty && SpiGlobalInst.IsPovolenoMazaniSkartovanychDokSpis() && IGSpiCommon.JeMozneMazatPoSkartRizeni(balik.StavSul))
                {
                    result.LzeMazatSkartovanychDokSpis = GPermission.Permit;
                }
                // In view mode the expand and collapse actions are exclusive. A null or false
                // rozbalenePisemnosti offers LzeRozbalVse, and true offers LzeZabalVse. Neither is
                // offered when the list is empty.
                if (!isEditMode)
                {
                    result.LzeKontrolaMetadat = GPermission.Permit;
                    if (!isRowsPisemnostiEmpty)
                    {
                        if (rozbalenePisemnosti == null || ((bool)rozbalenePisemnosti) == false)
                        {
                            result.LzeRozbalVse = GPermission.Permit;
                        }
                        if (rozbalenePisemnosti != null && ((bool)rozbalenePisemnosti) == true)
                        {
                            result.LzeZabalVse = GPermission.Permit;
                        }
                        if (generovatSipEnabled && !skartovano)
                        {
                            result.LzeNacistDavkuZNda = GPermission.Permit;
                        }
                    }

                    // This block reads the final LzeEditovat, so it has to stay after the editing
                    // rule above. For a Zabaleno record, database parameter usu_spi_prizupv
                    // (default 1) other than 1 withdraws the content and form changes again.
                    if (result.LzeEditovat == GPermission.Permit)
                    {
                        result.LzeZmenitFormu = GPermission.Permit;
                        if (!isRowsPisemnostiEmpty)
                        {
                            result.LzeVyjmoutPisemnost = GPermission.Permit;
                        }
                        result.LzeVlozitDokSpis = GPermission.Permit;
                        result.LzeVlozitNeevidovany = GPermission.Permit;
                        if (stavSul == GSpicsulEnum.Enum.Zabaleno && Configuration.GetDatabaseParameter("usu_spi_prizupv", 1) != 1)
                        {
                            result.LzeVyjmoutPisemnost = result.LzeVlozitNeevidovany = result.LzeVlozitDokSpis = GPermission.Deny;
                            result.LzeZmenitFormu = GPermission.Deny;
                        }

                    }
                    // Moving follows whatever LzeEditovat has become by this point.
                    result.LzePremistit = result.LzeEditovat;
                    result.LzePridatDoPoznamkovehoBloku = GPermission.Permit;
                    if (jeVeSpisovne && WflGlobalInst.PovolenoVytvaretZadostiOVypujcky() == true)
                    {
                        result.LzeVytvaretZadostiOVypujcky = GPermission.Permit;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// All fields start as Deny and are opened only in edit mode. The state and spisovna test
        /// matches the action-level editing rule but does not call LzeEditovat, and insert mode
        /// always passes it.
        /// </summary>
        private GBalikFieldsPermissionDto CreateFieldPermissions(GBalikDto balik, bool isRezimSpisovna, TypZobrazeniEntity typZobrazeniEntity = TypZobrazeniEntity.None)
        {
            GBalikFieldsPermissionDto result = new GBalikFieldsPermissionDto()
            {
                LzeEditovatAktivita = GPermission.Deny,
                LzeEditovatBeznyMetrPozice = GPermission.Deny,
                LzeEditovatBeznyMetrVelikost = GPermission.Deny,
                LzeEditovatBezSpousteciUdalosti = GPermission.Deny,
                LzeEditovatBudova = GPermission.Deny,
                LzeEditovatCasovyRozsahDokumentu = GPermission.Deny,
                LzeEditovatDatumSkartace = GPermission.Deny,
                LzeEditovatDatumUlozeni = GPermission.Deny,
                LzeEditovatDatumVzniku = GPermission.Deny,
                LzeEditovatRokPredaniDoSpravnihoArchivu = GPermission.Deny,
                LzeEditovatIxsZup = GPermission.Deny,
                LzeEditovatKubatura = GPermission.Deny,
                LzeEditovatMistnost = GPermission.Deny,
                LzeEditovatNadrizenaUloznaMista = GPermission.Deny,
                LzeEditovatNazev = GPermission.Deny,
                LzeEditovatPaprsek = GPermission.Deny,
                LzeEditovatPocetAnalogovychDokumentu = GPermission.Deny,
                LzeEditovatPocetAnalogovychJednotek = GPermission.Deny,
                LzeEditovatPocetDokumentu = GPermission.Deny,
                LzeEditovatPocetJednotek = GPermission.Deny,
                LzeEditovatPocetKrabic = GPermission.Deny,
                LzeEditovatPocetListu = GPermission.Deny,
                LzeEditovatPolice = GPermission.Deny,
                LzeEditovatPopis = GPermission.Deny,
                LzeEditovatPoznamka = GPermission.Deny,
                LzeEditovatPrepocitavatCasovyRozsahDokumentu = GPermission.Deny,
                LzeEditovatPrepocitavatPocet = GPermission.Deny,
                LzeEditovatPrepocitavatSkartacniRezim = GPermission.Deny,
                LzeEditovatPrevzatoOd = GPermission.Deny,
                LzeEditovatPrevzatoOdSpisovyUzel = GPermission.Deny,
                LzeEditovatSegment = GPermission.Deny,
                LzeEditovatSkartacniLhuta = GPermission.Deny,
                LzeEditovatSkartacniLhutaSpra = GPermission.Deny,
                LzeEditovatRokSkartace = GPermission.Deny,
                LzeEditovatSkartacniZnak = GPermission.Deny,
                LzeEditovatSpisovyPlan = GPermission.Deny,
                LzeEditovatSpisovyZnak = GPermission.Deny,
                LzeEditovatStav = GPermission.Deny,
                LzeEditovatTypBaliku = GPermission.Deny,
                LzeEditovatTypUloznehoMista = GPermission.Deny,
                LzeEditovatUlozneMisto = GPermission.Deny,
                LzeEditovatUmisteni = GPermission.Deny,
                LzeEditovatVaha = GPermission.Deny,
                LzeEditovatVlastnik = GPermission.Deny,
                LzeEditovatZmenitSpisovyZnakINaVnorenych = GPermission.Deny,
                LzeEditovatZnackaZup = GPermission.Deny
            };
            if (balik != null)
            {
                bool isCurrentRegistry = AktualneZvolenaSpisovna != null && !AktualneZvolenaSpisovna.IsNullOrWhiteSpace;
                bool isEditMode = IGGinCommon.IsEditMode(typZobrazeniEntity);
                bool isInsertMode = typZobrazeniEntity == TypZobrazeniEntity.New;
                // A null StavSul is replaced by GSpicsulEnum.Null so the state comparisons below
                // run without null checks.
                GInt16 balikStavem = balik.StavSul ?? (GInt16)GSpicsulEnum.Null;
                if (isEditMode)
                {
                    if ((isRezimSpisovna && (balikStavem == GSpicsulEnum.Pripravuje_se || balikStavem == GSpicsulEnum.Pripraveno) && balik.IxsSpiAkt == AktualneZvolenaSpisovna) ||
                        (!isRezimSpisovna && (balikStavem == GSpicsulEnum.Prideleno_do_spisovny || balikStavem == GSpicsulEnum.Zabaleno) && balik.IxsSpiAkt == this.ServerContext.GetSessionInfo().IxsSu) ||
                        isInsertMode)
                    {
                        result.LzeEditovatIxsZup = GPermission.Permit;
                        result.LzeEditovatNazev = GPermission.Permit;
                        result.LzeEditovatPrepocitavatPocet = GPermission.Permit;
                        result.LzeEditovatSpisovyPlan = GPermission.Permit;
                        result.LzeEditovatSpisovyZnak = GPermission.Permit;
                        result.LzeEditovatSkartacniLhuta = GPermission.Permit;
                        result.LzeEditovatSkartacniLhutaSpra = GPermission.Permit;
                        result.LzeEditovatSkartacniZnak = GPermission.Permit;
                        result.LzeEditovatRokPredaniDoSpravnihoArchivu = GPermission.Permit;
                        result.LzeEditovatPrepocitavatSkartacniRezim = GPermission.Permit;
                        result.LzeEditovatBezSpousteciUdalosti = GPermission.Permit;
                        // Owner and date range are editable only on an existing record.
                        if (!isInsertMode)
                        {
                            result.LzeEditovatVlastnik = GPermission.Permit;
                            result.LzeEditovatCasovyRozsahDokumentu = GPermission.Permit;
                        }
                        result.LzeEditovatPopis = GPermission.Permit;
                        result.LzeEditovatPoznamka = GPermission.Permit;
                        // PrevzatoOd fields are open when editing an existing record, or when
                        // inserting in spisovna mode.
                        if (!isInsertMode || (isInsertMode && isRezimSpisovna))
                        {
                            result.LzeEditovatPrevzatoOd = GPermission.Permit;
                            result.LzeEditovatPrevzatoOdSpisovyUzel = GPermission.Permit;
                        }
                        result.LzeEditovatTypBaliku = GPermission.Permit;
                        result.LzeEditovatPocetKrabic = GPermission.Permit;
                        result.LzeEditovatPrepocitavatCasovyRozsahDokumentu = GPermission.Permit;
                        result.LzeEditovatZmenitSpisovyZnakINaVnorenych = GPermission.Permit;
                        result.LzeEditovatRokSkartace = GPermission.Permit;
                        // Storage-place and size fields need a record in Pripravuje_se or
                        // Pripraveno, spisovna mode and a non-blank AktualneZvolenaSpisovna.
                        // During insert balikStavem is GSpicsulEnum.Null, so they stay closed.
                        if ((balikStavem == GSpicsulEnum.Pripravuje_se || balikStavem == GSpicsulEnum.Pripraveno) && isRezimSpisovna && isCurrentRegistry)
                        {
                            result.LzeEditovatUlozneMisto = GPermission.Permit;
                            result.LzeEditovatUmisteni = GPermission.Permit;
                            result.LzeEditovatPaprsek = GPermission.Permit;
                            result.LzeEditovatPolice = GPermission.Permit;
                            result.LzeEditovatBeznyMetrPozice = GPermission.Permit;
                            result.LzeEditovatBeznyMetrVelikost = GPermission.Permit;
                            result.LzeEditovatKubatura = GPermission.Permit;
                            result.LzeEditovatVaha = GPermission.Permit;
                        }
                        // The creation date is editable only while inserting.
                        if (isInsertMode)
                        {
                            result.LzeEditovatDatumVzniku = GPermission.Permit;
                        }
                    }
                }
            }
            return result;
        }

        public GServiceActionResponse<GGetRokSkartaceASpraBalikuActionResponseDto> Trans_GetRokSkartaceASpraBaliku(GServiceActionRequest<GGetRokSkartaceASpraBalikuActionRequestDto> rq)
        {
            if (rq?.Data == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145034);
            }

            rq.Data.Validate();
            Log.Debug("GBalikService:{0}", $"GetRokSkartaceASpraBaliku - START - ixsZup: {rq.Data.IxsZup}.");
            // Both years start at these values and are passed by ref, so the response carries
            // whatever RokSkartaceASpraBaliku leaves in them.
            GInt16 rokSkartace = new GInt16(1901);
            GInt16 rokPredaniDoSpra = new GInt16(1901);
            DetailBalikuInst.RokSkartaceASpraBaliku(rq.Data.IxsZup, rq.Data.DatumVzniku, rq.Data.SkartacniLhuta, rq.Data.SkartacniLhutaSpra, ref rokSkartace, ref rokPredaniDoSpra);
            Log.Debug("GBalikService:{0}", $"GetRokSkartaceASpraBaliku - END - ixsZup: {rq.Data.IxsZup}.");
            // The transfer year is returned only when dual retention periods are allowed by
            // configuration; otherwise RokPrevoduDoSpra is null.
            bool povolenoDvojiSkartacniLhuta = IGSpiCommon.JePovolenoPouzitiDvojitychSkartacnichLhut(Configuration);
            return new GServiceActionResponse<GGetRokSkartaceASpraBalikuActionResponseDto>(new GGetRokSkartaceASpraBalikuActionResponseDto()
            {
                RokSkartace = rokSkartace,
                RokPrevoduDoSpra = povolenoDvojiSkartacniLhuta ? rokPredaniDoSpra : null,
            });
        }

        /// <summary>
        /// Builds the DTO shown for a new record. The owner fields come from the session. g_spis_pl
        /// is trimmed into SpisovyPlan. The two recalculation flags are true only when their
        /// parameter parses to 1.
        /// </summary>
        private GBalikDto CreateNew()
        {
            IGSessionInfo session = this.ServerContext.GetSessionInfo();

            Dictionary<string, string> configDatabaseParams = this.ServerContext.GetConfiguration().GetDatabaseParameters("g_spis_pl", "spi_prepre_poc", "spi_prepre_rosk");

            GString gSpisPl = null;
            if (configDatabaseParams.TryGetValue("g_spis_pl", out string gSpisPlStr))
            {
                gSpisPl = gSpisPlStr.Trim();
            }

            bool prepocitavatPocty = false;
            if (configDatabaseParams.TryGetValue("spi_prepre_poc", out string prepocitavatPoctyStr))
            {
                // A blank value leaves the flag false. A non-blank value that is not an integer
                // makes int.Parse throw FormatException, so the new-record read fails.
                if (!string.IsNullOrWhiteSpace(prepocitavatPoctyStr) && int.Parse(prepocitavatPoctyStr) == 1)
                {
                    prepocitavatPocty = true;
                }
            }

            bool prepocitavatSkartacniRezim = false;
            if (configDatabaseParams.TryGetValue("spi_prepre_rosk", out string prepocitavatSkartacniRezimStr))
            {
                if (!string.IsNullOrWhiteSpace(prepocitavatSkartacniRezimStr) && int.Parse(prepocitavatSkartacniRezimStr) == 1)
                {
                    prepocitavatSkartacniRezim = true;
                }
            }

            // IxsZup comes from GenerateIxsZup with a null request, which starts from an empty DTO
            // in the current context. DatVzniku uses the local DateTime.Now, while Create falls
            // back to server time only when no date reaches it.
            return new GBalikDto()
            {
                IxsZup = GenerateIxsZup(null)?.Result?.Data?.IxsZup,
                IxsFunAkt = session.IxsFun,
                IxsZmpOd = session.IxsZmp,
                IxsSuOd = session.IxsSu,
                DatVzniku = new GDateTime(DateTime.Now),
                PocetKrabic = 1,
                KodTyz = new GInt16(0),
                SpisovyPlan = gSpisPl,
                PrepocitavatPocty = prepocitavatPocty,
                PrepocitavatSkartacniRezim = prepocitavatSkartacniRezim,
                Pisemnosti = new GBalikPisemnostDto[] { },
                BezSpousteciUdalosti = new GBoolean(false),
                PrepocitavatCasovyRozsahDokumentu = new GBoolean(true)
            };
        }

        private GBalikPisemnostPermissionDto CreateBalikPisemnostPermission(GBalikPisemnostDto pisemnost, GBalikDto balik, TypZobrazeniEntity typZobrazeniEntity = TypZobrazeniEntity.None)
        {
            return new GBalikPisemnostPermissionDto()
            {
                Actions = CreateBalikPisemnostActionPermissions(pisemnost, balik, typZobrazeniEntity)
            };
        }

        /// <summary>
        /// Item actions start as Deny. They are opened only for a non-blank ixp in View mode, and
        /// several rules depend on the balík's own action permissions, so CreatePermissions must
        /// run first.
        /// </summary>
        private GBalikPisemnostActionsPermissionDto CreateBalikPisemnostActionPermissions(GBalikPisemnostDto pisemnost, GBalikDto balik, TypZobrazeniEntity typZobrazeniEntity = TypZobrazeniEntity.None)
        {
            GBalikPisemnostActionsPermissionDto result = new GBalikPisemnostActionsPermissionDto()
            {
                LzeOtevritDetail = GPermission.Deny,
                LzePremistitDokumentSpisDoJinehoBaliku = GPermission.Deny,
                LzeVlozitNeevidovanyDokumentSpisDoBaliku = GPermission.Deny,
                LzeVratitVypujcku = GPermission.Deny,
                LzeVratitZtracenyZeSpisovny = GPermission.Deny,
                LzeVyjmoutPisemnostZBaliku = GPermission.Deny,
                LzeVypujcitZeSpisovny = GPermission.Deny,
                LzeZtratitVypujcku = GPermission.Deny,
                LzeZtratitZeSpisovny = GPermission.Deny,
            };
            if (balik != null && pisemnost != null && pisemnost.ixp != null && !pisemnost.ixp.IsNullOrWhiteSpace && typZobrazeniEntity == TypZobrazeniEntity.View)
            {
                result.LzeOtevritDetail = GPermission.Permit;
                bool canEdit = LzeEditovat(balik);
                result.LzePremistitDokumentSpisDoJinehoBaliku = canEdit ? GPermission.Permit : GPermission.Deny;
                // Adding and removing items are allowed when the balík is editable. They are also
                // allowed for a Prideleno_do_spisovny balík when usu_spi_prizupv (default 1)
                // equals 1.
                result.LzeVlozitNeevidovanyDokumentSpisDoBaliku = result.LzeVyjmoutPisemnostZBaliku = canEdit || (balik.StavSul == GSpicsulEnum.Prideleno_do_spisovny && Configuration.GetDatabaseParameter("usu_spi_prizupv", 1) == 1) ? GPermission.Permit : GPermission.Deny;
                bool vypujceno = IGSpiCommon.Vypujceno(balik.PrizVyp);
                bool vypujcenoItem = IGSpiCommon.Vypujceno(pisemnost.priz_vyp);
                bool ztracenoZeSpisovnyItem = IGSpiCommon.ZtracenoZeSpisovny(pisemnost.priz_vyp);
                bool ztracenoZVypujckyItem = IGSpiCommon.ZtracenoZVypujcky(pisemnost.priz_vyp);
                // Any item whose form is not ElPodpisany may be loaned. An ElPodpisany item
                // additionally needs LzeVypujcit on the balík and must not already be loaned or
                // lost.
                if (IGWflCommon.GetTypFormyDokumentu(pisemnost.s_fyz, pisemnost.s_ele, pisemnost.priz_spis) != TypFormyDokumentu.ElPodpisany ||
                    (balik != null && balik.Permissions?.Actions?.LzeVypujcit == true && !vypujcenoItem && !ztracenoZeSpisovnyItem))
                {
                    result.LzeVypujcitZeSpisovny = GPermission.Permit;
                }
                // All loss and return rules for an item require the balík itself not to be loaned,
                // and they reuse the balík-level loss permissions.
                if (balik?.Permissions?.Actions?.LzeZtratitZVypujcky == true && vypujcenoItem && !ztracenoZVypujckyItem && !vypujceno)
                {
                    result.LzeZtratitVypujcku = GPermission.Permit;
                }
                if (balik?.Permissions?.Actions?.LzeZtratitZeSpisovny == true && !vypujcenoItem && !ztracenoZVypujckyItem && !ztracenoZeSpisovnyItem && !vypujceno)
                {
                    result.LzeZtratitZeSpisovny = GPermission.Permit;
                }
                if (!vypujcenoItem && ztracenoZeSpisovnyItem && !vypujceno)
                {
                    result.LzeVratitZtracenyZeSpisovny = GPermission.Permit;
                }
                if (vypujcenoItem && !vypujceno)
                {
                    result.LzeVratitVypujcku = GPermission.Permit;
                }
                // Granted only when priz_neevid has a value and that value is 0.
                if (pisemnost.priz_neevid != null && !pisemnost.priz_neevid.IsNull && pisemnost.priz_neevid.Value == 0)
                {
                    result.LzeLandaNiabsahDoPoznamkovehoBloku = GPermission.Permit;
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the other operations, this public method has no ProvedCteni wrapper and no
        /// interface pair. It checks the selection with
        /// DetailBalikuInst.JeMozneVlozitDoJednohoBaliku, passing true. SelectedData is returned
        /// only when the check succeeds.
        /// </summary>
        public GServiceActionResponse<GJeMozneVlozitDoJednohoBalikuResponseDto> JeMozneVlozitDoJednohoBaliku(GServiceActionRequest<GJeMozneVlozitDoJednohoBalikuRequestDto> rq)
        {
            GJeMozneVlozitDoJednohoBalikuResponseDto responseDto = new GJeMozneVlozitDoJednohoBalikuResponseDto();
            // Throws GArgumentNullException when the request, its Data, or SelectedData is null.
            if (rq?.Data == null || rq?.Data.SelectedData == null)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 31978001, 31977001);
            }

            if (DetailBalikuInst.JeMozneVlozitDoJednohoBaliku(rq.Data.SelectedData.ToArray(), out GSslProfilStruktura vyber, true))
            {
                responseDto.SelectedData = vyber;
                responseDto.JeMozneVlozit = true;
            }
            else
            {
                responseDto.JeMozneVlozit = false;
            }

            Log.Debug("GBalikService:{0}", string.Format("JeMozneVlozitDoJednohoBaliku - END - ret.JeMozneVlozit: {0}.", responseDto.JeMozneVlozit));
            return new GServiceActionResponse<GJeMozneVlozitDoJednohoBalikuResponseDto>(responseDto);
        }

        [GTransactionException(23900515, 23420069, typeof(GException))]
        private GServiceListResponse<GHistorieZmenBalikuDto> Trans_ListHistorieZmenBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            // Kontrola parametru.
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900514, "Filters");
            }

            // Definice aliasu tabulky (Název tabulky s mezerou znamená bez aliasu).
            string aliasSpihbal = "spihbal";

            // Vytvoření obecného selectu.
            GSelectBuilder<GHistorieZmenBalikuDto> selectBuilder = new GSelectBuilder<GHistorieZmenBalikuDto>();
            // Selects the change type, change text and change date from spihbal. The subselect
            // joins three trimmed ginszmp names with ", " using the database's concatenation
            // operator.
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("kod_tya", aliasSpihbal));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("hist_text", aliasSpihbal));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("dat_zmena", aliasSpihbal));
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginszmp.nazev_su")} FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = {aliasSpihbal}.zmenu_prov) AS nazev_zmenu_prov");

            string from = $"vas.{aliasSpihbal} {aliasSpihbal}";
            selectBuilder.From(from);
            selectBuilder.OrderBy("dat_zmena");

            // Only the request's filters narrow the rows, through VytvorWhere. Results are ordered
            // by dat_zmena.
            selectBuilder.Where(VytvorWhere(rq.Filters));
            GServiceListResponse<GHistorieZmenBalikuDto> l_oResult = selectBuilder.ExecuteRequest<GHistorieZmenBalikuDto>(this, rq);

            // Row numbers are assigned after the query in returned order, starting at "1". For
            // example, three returned rows get "1", "2" and "3".
            int poradoveCislo = 0;
            foreach (GHistorieZmenBalikuDto row in l_oResult.Data)
            {
                poradoveCislo++;
                row.poradoveCislo = poradoveCislo.ToString();
            }

            return l_oResult;
        }

        [GTransactionException(23900516, 23420069, typeof(GException))]
        private GServiceListResponse<GHistoriePohybuBalikuDto> Trans_ListHistoriePohybuBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            // Kontrola parametru.
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900519, "Filters");
            }

            // Definice aliasu tabulky (Název tabulky s mezerou znamená bez aliasu).
            string aliasSpihpob = "spihpob";

            // Vytvoření obecného selectu.
            GSelectBuilder<GHistoriePohybuBalikuDto> selectBuilder = new GSelectBuilder<GHistoriePohybuBalikuDto>();
            // Each subselect turns one key of the spihpob row into a readable name: spisovna names
            // from spisspi, unit names and official names from ginspod, and function names from
            // ginsfun.
            selectBuilder.Add($"(SELECT spisspi.nazev FROM vas.spisspi spisspi WHERE spisspi.ixs_spi = spihpob.ixs_spi_od) as nazev_spi_od");
            selectBuilder.Add($"(SELECT spisspi.nazev FROM vas.spisspi spisspi WHERE spisspi.ixs_spi = spihpob.ixs_spi_do) as nazev_spi_do");
            selectBuilder.Add($"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spihpob.ixs_su_od) AS nazev_su_od");
            selectBuilder.Add($"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spihpob.ixs_su_do) AS nazev_su_do");
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginspod.ofic_nazev")} FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spihpob.ixs_su_od) AS nazev_su_od_tooltip");
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginsfun.nazev")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginsfun.nazev_ref")} FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spihpob.ixs_fun_od) AS nazev_fun_od");
            selectBuilder.Add($"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spihpob.ixs_su_do) AS nazev_su_do");
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginspod.ofic_nazev")} FROM vas.ginspod ginspod WHERE ginspod.ixs_su = spihpob.ixs_su_do) AS nazev_su_do_tooltip");
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginsfun.nazev")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginsfun.nazev_ref")} FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spihpob.ixs_fun_do) AS nazev_fun_do");
            selectBuilder.Add($"(SELECT {DbFunctions.Trim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{DbFunctions.Trim("ginszmp.nazev_su")} FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spihpob.zmenu_prov) AS nazev_zmenu_prov");
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("dat_zmena", aliasSpihpob));

            string from = $"vas.{aliasSpihpob} {aliasSpihpob}";
            selectBuilder.From(from);
            selectBuilder.OrderBy("dat_zmena");

            selectBuilder.Where(VytvorWhere(rq.Filters));
            GServiceListResponse<GHistoriePohybuBalikuDto> l_oResult = selectBuilder.ExecuteRequest<GHistoriePohybuBalikuDto>(this, rq);

            // Numbers the returned rows from "1" in dat_zmena order, as in the change history.
            int poradoveCislo = 0;
            foreach (GHistoriePohybuBalikuDto row in l_oResult.Data)
            {
                poradoveCislo++;
                row.poradoveCislo = poradoveCislo.ToString();
            }

            return l_oResult;
        }

        /// <summary>
        /// Returns the balík's contents. Control fragments are read as flags and then removed from
        /// rq.Fragments, so only the remaining ones, or null, reach ExecuteRequest. Because rq
        /// itself is changed, the recursive call below no longer sees
        /// FRAGMENT_OBSAH_BALIK_ROZBALENY and really runs the non-expanded query.
        /// </summary>
        [GTransactionException(23900523, 23420069, typeof(GException))]
        internal GServiceListResponse<GObsahBalikuDto> ObsahBaliku(GServiceListRequest<GBalikFilter> rq, bool _rozbaleny, bool IconIncluded = false)
        {
            // Kontrola parametru.
            if (rq.Filters == null)
            {
                // Filters are required. They are turned into the WHERE clause by VytvorWhere.
                throw new GArgumentNullException(23900522, "Filters");
            }

            // Definice aliasu tabulky (Název tabulky s mezerou znamená bez aliasu).
            string aliasSpivzup = "spivzup";
            bool l_pouzeIxp = false;
            bool l_povenostVorova = false;

            Log.Debug("ObsahBaliku 23900637/1");

            if (rq.Fragments != null)
            {
                Log.Debug("ObsahBaliku 23900637/2 rq.Fragments: " + rq.Fragments.ToString());
                List<string> fragmentsList = rq.Fragments.ToList();
                if (rq.Fragments.Contains("FRAGMENT_OBSAH_BALIK_POUZE_IXP"))
                {
                    l_pouzeIxp = true;
                    fragmentsList.Remove("FRAGMENT_OBSAH_BALIK_POUZE_IXP");
                }
                if (rq.Fragments.Contains("FRAGMENT_OBSAH_BALIK_POUZE_EVIDOVANE"))
                {
                    l_povenostVorova = true;
                    fragmentsList.Remove("FRAGMENT_OBSAH_BALIK_POUZE_EVIDOVANE");
                }
                if (rq.Fragments.Contains("FRAGMENT_OBSAH_BALIK_ROZBALENY"))
                {
                    _rozbaleny = true;
                    fragmentsList.Remove("FRAGMENT_OBSAH_BALIK_ROZBALENY");
                }
                if (rq.Fragments.Contains("FRAGMENT_OBSAH_BALIK_ICONS"))
                {
                    IconIncluded = true;
                    fragmentsList.Remove("FRAGMENT_OBSAH_BALIK_ICONS");
                }
                if (fragmentsList.Count > 0)
                {
                    rq.Fragments = fragmentsList.ToArray();
                }
                else
                {
                    rq.Fragments = null;
                }
            }
            Log.Debug("ObsahBaliku 23900637/21 l_pouzeIxp: " + l_pouzeIxp.ToString());

            string from = $"vas.{aliasSpivzup} {aliasSpivzup}";

            // With FRAGMENT_OBSAH_BALIK_POUZE_IXP the builder selects only the five key and order
            // columns and skips the wflspid join.
            GSelectBuilder<GObsahBalikuDto> selectBuilder = GetSelectBuilderObsahBaliku(from, false, l_pouzeIxp);

            GWhereBuilder w = VytvorWhere(rq.Filters);

            // FRAGMENT_OBSAH_BALIK_POUZE_EVIDOVANE keeps only rows with priz_neevid 0.
            if (l_povenostVorova)
            {
                // Povinné + vorová
                w.Add($"priz_neevid = 0");
            }

            // Expanded view: priz_spis 0, 1 and 2 are included and ordered by parent, flag and
            // ixp. Non-expanded view: only priz_zup 1 rows with priz_spis 0 or 1, ordered by k_v
            // then dat_prij_spi. The expanded order is replaced by the trideni sort below.
            if (_rozbaleny)
            {
                // Rozbalený
                Log.Debug("ObsahBaliku 23900637/3");
                w.Add($"{aliasSpivzup}.priz_spis in (0,1,2)");
                selectBuilder.OrderBy($"{aliasSpivzup}.ixp_spis" +
                                    $", {aliasSpivzup}.priz_spis" +
                                    $",{aliasSpivzup}.ixp");
            }
            else
            {
                // Nerozbalený -> vyfiltrování předjímaci části
                Log.Debug("ObsahBaliku 23900637/4");
                w.Add($"{aliasSpivzup}.priz_zup = 1");
                w.Add($"{aliasSpivzup}.priz_spis in (0,1)");
                selectBuilder.OrderBy($"{aliasSpivzup}.k_v" +
                                    $",{aliasSpivzup}.dat_prij_spi");
            }
            selectBuilder.Where(w);

            GServiceListResponse<GObsahBalikuDto> l_oResult = selectBuilder.ExecuteRequest<GObsahBalikuDto>(this, rq);

            // In the expanded list, a row whose typ_spis is TypovySpis or Soucast triggers the
            // extra pass. A missing typ_spis value counts as 0.
            if (_rozbaleny)
            {
                bool typovy = false;

                foreach (GObsahBalikuDto row in l_oResult.Data)
                {
                    object graph_Value = row.typ_spis.DbValue == null ? 0 : row.typ_spis.DbValue;
                    switch (graph_Value)
                    {
                        case (int)WflctysEnum.TypovySpis:
                        case (int)WflctysEnum.Soucast:
                            typovy = true;
                            break;
                    }

                }

                // doplnění obsahu typových spisů
                if (typovy == true)
                {
                    Log.Debug("ObsahBaliku 23900637/5");
                    // For each TypovySpis or Soucast row of the non-expanded list, rows whose
                    // ixp_spis equals its ixp are dropped from the expanded result. The content
                    // read through ObsahTypovehoSpisu is appended instead, so those parts are not
                    // listed twice.
                    GServiceListResponse<GObsahBalikuDto> vse = ObsahBaliku(rq, false, false);
                    foreach (GObsahBalikuDto row in vse.Data)
                    {
                        object graph_Value = row.typ_spis.DbValue == null ? 0 : row.typ_spis.DbValue;
                        switch (graph_Value)
                        {
                            case (int)WflctysEnum.TypovySpis:
                            case (int)WflctysEnum.Soucast:
                                GString ixp = row.ixp;
                                List<GObsahBalikuDto> toRemove = new List<GObsahBalikuDto>();
                                foreach (GObsahBalikuDto orow in l_oResult.Data)
                                {
                                    if (ixp == orow.ixp_spis)
                                    {
                                        toRemove.Add(orow);
                                    }
                                }
                                foreach (GObsahBalikuDto toRemoveRow in toRemove)
                                {
                                    l_oResult.Data.Remove(toRemoveRow);
                                }

                                PridejObsahTypovehoSpisu(row.ixp, ref l_oResult);
                                break;
                        }
                    }
                }

                // Setřídit rozbalený - jezdec neřeší počadí!!
                // vytvoření sort fíldu
                foreach (GObsahBalikuDto row in l_oResult.Data)
                {
                    if (row.priz_spis == 2)
                    {
                        row.trideni = $"{row.ixp_spis.ToString().Trim()} {row.ixp.ToString().Trim()}";
                    }
                    else
                    {
                        row.trideni = row.ixp.ToString().Trim();
                    }
                }
                // setřídění
                Log.Debug("ObsahBaliku 23900637/6");
                // Sorting goes through a data table view on trideni, and the sorted table is
                // converted back to a new DTO list that replaces Data.
                GDataView view = new GDataView(l_oResult.Data.ToDataTable());
                view.Sort = "trideni";
                Log.Debug("ObsahBaliku 23900637/7");
                l_oResult.Data = view.ToTable().ToDtoList<GObsahBalikuDto>();
            }

            Log.Debug("ObsahBaliku 23900637/8 l_pouzeIxp: " + l_pouzeIxp.ToString());
            // Icons, selection flags and the date fallback are filled only when full rows were
            // selected.
            if (!l_pouzeIxp)
            {
                UpravDataTableObsahBaliku(l_oResult, IconIncluded);
            }

            return l_oResult;
        }

        /// <summary>
        /// Reads the content of one TypovySpis through the public ObsahTypovehoSpisu with the
        /// default newTransaction false, so it runs in the current context. Every returned row is
        /// appended to the caller's list.
        /// </summary>
        private void PridejObsahTypovehoSpisu(GString _ixp, ref GServiceListResponse<GObsahBalikuDto> _res)
        {
            List<GFilter<GDokSpisFilter>> r = new List<GFilter<GDokSpisFilter>>() { new GFilter<GDokSpisFilter>(GDokSpisFilter.ixp, OperatorEnum.Equals, _ixp) };
            GServiceListRequest<GDokSpisFilter> rq = new GServiceListRequest<GDokSpisFilter>(r.ToArray());
            GServiceListResponse<GObsahBalikuDto> res = ObsahTypovehoSpisu(rq);
            foreach (var row in res.Data)
            {
                _res.Data.Add(row);
            }
        }

        [GTransactionException(23900527, 23420069, typeof(GException))]
        private GServiceListResponse<GObsahBalikuDto> Trans_ObsahTypovehoSpisu(GServiceListRequest<GDokSpisFilter> rq)
        {
            bool ixpFilterPresent = false;
            GString ixp = GString.Null;

            // An ixp filter is required and must hold a non-empty value. If several are given, the
            // last one wins. Other filters are ignored when the WHERE clause is built.
            foreach (var filter in rq.Filters)
            {
                if (filter.FilterId == GDokSpisFilter.ixp)
                {
                    ixpFilterPresent = true;
                    ixp = filter.Value as GString;
                }
            }
            if (!ixpFilterPresent)
            {
                throw new GArgumentException(23900525, "ixp");
            }
            if (ixp.IsNullOrEmpty)
            {
                throw new GArgumentException(23900526, "ixp");
            }

            // Definice aliasu tabulky (Název tabulky s mezerou znamená bez aliasu).
            string aliasSpivzup = "spivzup";
            string aliasSpistb = "ssldspi";

            string from = $"vas.{aliasSpivzup} {aliasSpivzup}, vas.{ aliasSpistb } { aliasSpistb }";

            // The first part selects rows whose ssldspi.ixp_spis equals ixp. The second joins
            // sslsdcj and selects rows whose ixp_top_slozka equals ixp. Both use the typovySpis
            // column layout, so their results can be unioned.
            GSelectBuilder<GObsahBalikuDto> b1 = GetSelectBuilderObsahBaliku(from, true);
            GWhereBuilder w1 = new GWhereBuilder();
            w1.Add($"{ aliasSpistb }.ixp_spis", OperatorEnum.Equals, ixp);
            w1.Add($"{ aliasSpivzup }.ixp = { aliasSpistb }.ixp");
            b1.Where(w1);

            string from2 = $"{from}, vas.sslsdcj sslsdcj";
            GSelectBuilder<GObsahBalikuDto> b2 = GetSelectBuilderObsahBaliku(from, true);
            GWhereBuilder w2 = new GWhereBuilder();
            w2.Add($"{ aliasSpivzup }.ixp = { aliasSpistb }.ixp");
            w2.Add($"{ aliasSpistb }.ixp_spis = sslsdcj.ixp_spis");
            w2.Add($"sslsdcj.ixp_top_slozka", OperatorEnum.Equals, ixp);
            b2.From(from2);
            b2.Where(w2);

            b1.Union(b2);

            return b1.ExecuteRequest<GObsahBalikuDto>(this, rq);
        }
        [GTransactionException(23900518, 23420069, typeof(GException))]
        private GServiceListResponse<GObsahBalikuDto> Trans_ListObsahBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            // Non-expanded by default; the request fragments can still switch on expansion, icons,
            // ixp-only or registered-only.
            return ObsahBaliku(rq, false);
        }

        /// <summary>
        /// typovySpis takes ixp and ixp_spis from ssldspi instead of spivzup. PouzeIxp stops after
        /// the five core columns. Otherwise the state texts, metadata and wflspid_* columns that
        /// Trans_Read uses for icons are added through a left join to wflspid.
        /// </summary>
        private GSelectBuilder<GObsahBalikuDto> GetSelectBuilderObsahBaliku(string _from, bool typovySpis = false, bool PouzeIxp = false)
        {
            // Definice aliasu tabulky (Název tabulky s mezerou znamená bez aliasu).
            string aliasSpivzup = "spivzup";
            string aliasSpistb = "ssldspi";

            GSelectBuilder<GObsahBalikuDto> result = new GSelectBuilder<GObsahBalikuDto>();

            result.From(_from);
            result.Add(GWflCommon.GetDatabaseColumnName("ixp", typovySpis ? aliasSpistb : aliasSpivzup));
            result.Add(GWflCommon.GetDatabaseColumnName("ixp_spis", typovySpis ? aliasSpistb : aliasSpivzup));
            result.Add(GWflCommon.GetDatabaseColumnName("priz_spis", aliasSpivzup));
            result.Add(GWflCommon.GetDatabaseColumnName("dat_prij_spi", aliasSpivzup));
            result.Add(GWflCommon.GetDatabaseColumnName("k_v", aliasSpivzup));
            if (!PouzeIxp)
            {
                SpiServerBaseInst.AddSubSelectFieldStavSulTxt(aliasSpivzup, result);
                SpiServerBaseInst.AddSubSelectFieldPrizVypTxt(aliasSpivzup, result);
                result.Add(GWflCommon.GetDatabaseColumnName("nazev", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("akt_znacka", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("spis_pl", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("spis_znak", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("skar_znak", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("skar_lhuta", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("dat_uzav", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("dat_vyriz", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("dat_pod", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("rok_skartace", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("dat_skartace", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("s_fyz", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("s_ele", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("typ_spis", aliasSpivzup));
                result.AddSubselect(this.SqlTrim("ginszmp.nazev_rf "), "vas.ginszmp ginszmp", $"ginszmp.ixs_zmp = {aliasSpivzup}.zmenu_prov ", "nazev_zmenu_prov");
                SpiServerBaseInst.AddSubSelectFieldPrizPosNaTxt(aliasSpivzup, result);
                result.Add(GWflCommon.GetDatabaseColumnName("dat_zmena", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("stav_sul", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("priz_neevid", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("id_ext_arch", aliasSpivzup));
                result.Add(GWflCommon.GetDatabaseColumnName("priz_pos_na", aliasSpivzup));
                SpiServerBaseInst.AddSubSelectFieldStavExtArchTxt(aliasSpivzup, result);
                result.Add(GWflCommon.GetDatabaseColumnName("priz_vyp", aliasSpivzup));
                result.Add("(SELECT sslspid.poznamka from vas.sslspid sslspid WHERE sslspid.ixp = spivzup.ixp) as poznamka");
                result.Add("(SELECT wflspidxx.dat_zmena from vas.wflspidxx wflspidxx WHERE wflspidxx.ixp = spivzup.ixp) as dat_zmena_wflspidxx");
                result.Add("wflspid.priz_spis as wflspid_priz_spis");
                result.Add("wflspid.typ_spis as wflspid_typ_spis");
                result.Add("wflspid.typ_ag as wflspid_typ_ag");
                result.Add("wflspid.s_fyz as wflspid_s_fyz");
                result.Add("wflspid.s_ele as wflspid_s_ele");
                result.Add("wflspid.s_prij as wflspid_s_prij");
                result.Add("wflspid.stav_pis as wflspid_stav_pis");
                result.Add("wflspid.priz_cj as wflspid_priz_cj");
                result.Add("wflspid.puvod as wflspid_puvod");
                result.Add("wflspid.typ_ag as typ_ag");
                result.Add("wflspid.dat_zmena as dat_zmena_wflspid");
                result.Add("wflspid.uzo as uzo");
                result.LeftJoin("vas.wflspid wflspid", $"wflspid.ixp = {aliasSpivzup}.ixp");
            }
            return result;
        }

        /// <summary>
        /// Prepares each row for display: doctype_bitmap from the item flags, optional icons
        /// through FillIconsWflDokSpis, m_vyber reset to 0, and a wflspidxx change date used when
        /// the wflspid one is empty.
        /// </summary>
        private void UpravDataTableObsahBaliku(GServiceListResponse<GObsahBalikuDto> l_oResult, bool _icons)
        {
            foreach (GObsahBalikuDto row in l_oResult.Data)
            {

                row.doctype_bitmap = (int)SpiServerBaseInst.IkonaTypPisemnosti(row.priz_spis, row.typ_ag, row.priz_neevid, row.typ_spis, row.s_fyz, row.s_ele);

                if (_icons)
                {
                    SpiServerBaseInst.FillIconsWflDokSpis(row);
                }

                row.m_vyber = 0;

                // A row without a matching wflspid record has an empty dat_zmena_wflspid from the
                // left join; the wflspidxx date then stands in.
                if (row.dat_zmena_wflspid != null && row.dat_zmena_wflspid.ToString() == string.Empty)
                {
                    row.dat_zmena_wflspid = row.dat_zmena_wflspidxx;
                }
            }
        }

        public GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto> Trans_GetRokSkartaceMinimumValue(GServiceReadRequest<GBalikGetRokSkartaceMinimumValueRequestDto> request)
        {
            GBalikGetRokSkartaceMinimumValueRequestDto requestDto = request?.Data ?? throw new GArgumentNullException(32145037, "data");
            requestDto.Validate();

            // When the database parameter spi_rp_zmenskar is non-zero, the response carries null
            // data and nothing is computed.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("spi_rp_zmenskar", 0) != 0)
            {
                return new GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto>(null);
            }

            // These starting years are returned unchanged when no balík key is given or the balík
            // cannot be read.
            GInt16 rokSkartace = new GInt16(1901);
            GInt16 rokPredaniSpra = new GInt16(1901);
            GBalikDto balik = null;

            try
            {
                GString ixsZup = requestDto.IxsZup;
                if (ixsZup != null && !ixsZup.IsNullOrWhiteSpace)
                {
                    GServiceReadRequest<GBalikReadRequestDto> readRq = new GServiceReadRequest<GBalikReadRequestDto>(new GBalikReadRequestDto(requestDto.IxsZup, new GBalikActionReadRequestDto()));
                    readRq.Fragments = new string[] { "FRAGMENT_BALIK" };
                    // Read with newTransaction false stays in the current context. A
                    // GNonFatalException during the read is swallowed, so an unreadable balík
                    // yields the starting values instead of an error.
                    balik = Read(readRq, false)?.Data;
                }
            }
            catch (GNonFatalException)
            {
                // Balík nebylo možno načíst.
            }

            if (balik != null)
            {
                CreateServer<GDetailBaliku>().RokSkartaceASpraBaliku(
                    balik.IxsZup, 
                    balik.DatVzniku, 
                    balik.SkartacniLhuta,
                    balik.SkarLhutaSpra,
                    ref rokSkartace, 
                    ref rokPredaniSpra);
            }

            return new GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto>(
                new GBalikGetRokSkartaceMinimumValueResponseDto(rokSkartace, rokPredaniSpra));
        }

        #region Pomocné metody

        /// <summary>
        /// A missing StavSul throws. Zabaleno maps to one resource text and every other state maps
        /// to a second one.
        /// </summary>
        private GString GetTypPrideleniBalikuText(GInt16 stavSul)
        {
            if (stavSul == null || stavSul.IsNull)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145017, 32145007);
            }
            if (IGSpiCommon.GetSpicsulByStavSul(stavSul) == SpicsulEnum.Zabaleno)
            {
                return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145028);
            }
            return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145027);
        }

        /// <summary>
        /// A type outside the four handled cases gives null, which Trans_Read leaves out of the
        /// displayed description.
        /// </summary>
        private GString GetTypBalikyText(TypBalikyEnum typ)
        {
            switch (typ)
            {
                case TypBalikyEnum.PrejimkaZeSpisovny:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145025);
                case TypBalikyEnum.PredaniVypujckou:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145026);
                case TypBalikyEnum.Vlastni:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145027);
                case TypBalikyEnum.VybranePisemnosti:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145028);
            }
            return null;
        }

        private GString GetStavVeSpisovneText(GInt16 stavSul)
        {
            if (stavSul == null || stavSul.IsNull)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145016, 32145007);
            }
            // A missing StavSul throws. A cast failure is rethrown as GArgumentNullException
            // carrying the value. A state not listed gives null, so it adds nothing to the
            // description.
            SpicsulEnum stavSulEnum;
            try
            {
                stavSulEnum = (SpicsulEnum)stavSul.Value;
            }
            catch (Exception ex)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145014, 32145007, ex, new object[] { stavSul.ToString() });
            }
            switch (stavSulEnum)
            {
                case SpicsulEnum.Novy:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145008);
                case SpicsulEnum.Pripravuje_se:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145009);
                case SpicsulEnum.Pripraveno:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145010);
                case SpicsulEnum.PridelenoDoSpisovny:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145011);
                case SpicsulEnum.Prijato_ve_spisovne:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145012);
                case SpicsulEnum.Stornovano_do_prij_odes:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145013);
                case SpicsulEnum.Zabaleno:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145014);
                case SpicsulEnum.Rozpracovano:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145015);
                case SpicsulEnum.Zapuj_do_spra:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145016);
                case SpicsulEnum.Zapuj_do_spra_uzavreno:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145017);
                case SpicsulEnum.Ze_spravneho_archivu_zpet:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145017);
                case SpicsulEnum.Vypujceno:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145018);
                case SpicsulEnum.Zapuj_spra:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145019);
                case SpicsulEnum.Archivovano:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145020);
                case SpicsulEnum.Skartovano:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145021);
                case SpicsulEnum.MimoradArchivovano:
                    return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145022);
            }
            return null;
        }

        private GString GetPriznakVypujceniText(GInt16 prizVyp)
        {
            if (prizVyp == null || prizVyp.IsNull)
            {
                throw new GArgumentNullException(GSpiGlobal.ThisAssembly, 32145018, 32145024);
            }
            short prizVypShort = prizVyp.Value;
            // PrizVyp 0 or 4 adds no text; every other value maps to the same resource text. A
            // missing PrizVyp throws.
            if (prizVypShort == 0 || prizVypShort == 4)
            {
                return null;
            }
            return GResources.GetResourceText(GSpiGlobal.ThisAssembly, 32145023);
        }

        /// <summary>
        /// Editing is refused on a GDU installation, for the listed final or packed states, when
        /// the compared spisovna differs from IxsSpiAkt, when PrizVyp is 1 to 4, and when PrizSkar
        /// is 1 or 2. For Pripraveno the session's IxsSu is compared, otherwise
        /// AktualneZvolenaSpisovna. For example, Pripraveno, IxsSpiAkt equal to the session IxsSu,
        /// PrizVyp 0 and PrizSkar 0 returns true.
        /// </summary>
        private bool LzeEditovat(GBalikDto balik)
        {
            if (balik == null)
            {
                return false;
            }
            if (WflGlobalInst.IsGDUInstalace())
            {
                return false;
            }

            if (balik.StavSul != null &&
                !balik.StavSul.IsNull &&
                (balik.StavSul == GSpicsulEnum.Predano_do_spisovny ||
                 balik.StavSul == GSpicsulEnum.Vyrazeno ||
                 balik.StavSul == GSpicsulEnum.Mimoradne_archivovano ||
                 balik.StavSul == GSpicsulEnum.Zabaleno ||
                 balik.StavSul == GSpicsulEnum.Archivovano ||
                 balik.StavSul == GSpicsulEnum.Skartovano ||
                 balik.StavSul == GSpicsulEnum.Mimoradne_skartovano
                ))
            {
                Log.Debug("GBalikService:GBalikService LzeEditovat 23900533/1 - StavSul: {0}", balik.StavSul.Value);
                return false;
            }

            GString currentlyViewedRegistry = (balik.StavSul != null && !balik.StavSul.IsNull && balik.StavSul == GSpicsulEnum.Pripraveno) ? this.SessionInfo.IxsSu : AktualneZvolenaSpisovna;
            if (currentlyViewedRegistry == null || currentlyViewedRegistry.IsNullOrWhiteSpace || currentlyViewedRegistry != balik.IxsSpiAkt)
            {
                Log.Debug("GBalikService:GBalikService LzeEditovat 23900533/2");
                return false;
            }

            if (balik.PrizVyp != null &&
                !balik.PrizVyp.IsNull &&
                balik.PrizVyp.Value >= 1 &&
                balik.PrizVyp.Value <= 4)
            {
                Log.Debug("GBalikService:GBalikService LzeEditovat 23900533/3 - PrizVyp: {0}", balik.PrizVyp.Value);
                return false;
            }

            if (balik.PrizSkar != null &&
                !balik.PrizSkar.IsNull &&
                balik.PrizSkar.Value >= 1 &&
                balik.PrizSkar.Value <= 2)
            {
                Log.Debug("GBalikService:GBalikService LzeEditovat 23900533/4 - PrizSkar: {0}", balik.PrizSkar.Value);
                return false;
            }

            return true;
        }

        #endregion

        #region Vstupní body služby

        /// <summary>
        /// Runs a read without committing. When newTransaction is true the server context is
        /// reinitialised first and disconnected in finally. A GException passes through unchanged.
        /// Any other exception is wrapped in a GException with chybaId when one is given, or else
        /// through GetUnexpectedException.
        /// </summary>
        private T ProvedCteni<T>(Func<T> akce, bool newTransaction, int chybaId = 0)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return akce();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (chybaId != 0)
                {
                    throw new GException(chybaId, 23420069, ex);
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// When newTransaction is true, commits after a successful action and rolls back on any
        /// exception. When false, commit and rollback are left to whoever owns the transaction, and
        /// non-G exceptions are still wrapped through GetUnexpectedException.
        /// </summary>
        private T ProvedZapis<T>(Func<T> akce, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                T result = akce();
                if (newTransaction)
                {
                    Commit();
                }
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface calls always start their own context.
        /// </summary>
        GServiceReadResponse<GBalikDto> IGBalik.Read(GServiceReadRequest<GBalikReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        /// <summary>
        /// The default false lets code already inside a transaction, such as the actions in this
        /// class, read within it.
        /// </summary>
        public GServiceReadResponse<GBalikDto> Read(GServiceReadRequest<GBalikReadRequestDto> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_Read(rq), newTransaction);
        }

        GServiceListResponse<GBalikDto> IGBalik.List(GServiceListRequest<ColHledaniBaliku> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GBalikDto> List(GServiceListRequest<ColHledaniBaliku> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_List(rq), newTransaction);
        }

        GServiceSaveResponse<GCreateBalikResponseDto> IGBalik.Create(GServiceSaveRequest<GCreateBalikRequestDto> rq)
        {
            return Create(rq, true);
        }

        public GServiceSaveResponse<GCreateBalikResponseDto> Create(GServiceSaveRequest<GCreateBalikRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_Create(rq), newTransaction);
        }

        GServiceSaveResponse<GUpdateBalikResponseDto> IGBalik.Update(GServiceSaveRequest<GUpdateBalikRequestDto> rq)
        {
            return Update(rq, true);
        }

        public GServiceSaveResponse<GUpdateBalikResponseDto> Update(GServiceSaveRequest<GUpdateBalikRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_Update(rq), newTransaction);
        }

        GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto> IGBalik.VyjmoutPisemnost(GServiceGroupRequest<GVyjmoutPisemnostGroupRequestDto> rq)
        {
            return VyjmoutPisemnost(rq, true);
        }

        public GServiceGroupResponse<GVyjmoutPisemnostGroupResponseDto> VyjmoutPisemnost(GServiceGroupRequest<GVyjmoutPisemnostGroupRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_VyjmoutPisemnost(rq), newTransaction);
        }

        GServiceActionResponse<GBalikDto> IGBalik.GenerateIxsZup(GServiceActionRequest<GBalikDto> rq)
        {
            return GenerateIxsZup(rq, true);
        }

        /// <summary>
        /// Runs through ProvedCteni, so generating a key never commits anything.
        /// </summary>
        public GServiceActionResponse<GBalikDto> GenerateIxsZup(GServiceActionRequest<GBalikDto> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_GenerateIxsZup(rq), newTransaction);
        }

        GServiceActionResponse<GStornovatResponseDto> IGBalik.Stornovat(GServiceActionRequest<GStornovatRequestDto> rq)
        {
            return Stornovat(rq, true);
        }

        public GServiceActionResponse<GStornovatResponseDto> Stornovat(GServiceActionRequest<GStornovatRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_Stornovat(rq), newTransaction);
        }

        GServiceActionResponse<GPridelitSpisovneActionResponseDto> IGBalik.PridelitSpisovne(GServiceActionRequest<GPridelitSpisovneActionRequestDto> rq)
        {
            return PridelitSpisovne(rq, true);
        }

        public GServiceActionResponse<GPridelitSpisovneActionResponseDto> PridelitSpisovne(GServiceActionRequest<GPridelitSpisovneActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_PridelitSpisovne(rq), newTransaction);
        }

        GServiceActionResponse<GStornoPrideleniSpisovneActionResponseDto> IGBalik.StornoPrideleniSpisovne(GServiceActionRequest<GStornoPrideleniSpisovneActionRequestDto> rq)
        {
            return StornoPrideleniSpisovne(rq, true);
        }

        public GServiceActionResponse<GStornoPrideleniSpisovneActionResponseDto> StornoPrideleniSpisovne(GServiceActionRequest<GStornoPrideleniSpisovneActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_StornoPrideleniSpisovne(rq), newTransaction);
        }

        GServiceActionResponse<GVytvoritSpousteciUdalostActionResponseDto> IGBalik.VytvoritSpousteciUdalost(GServiceActionRequest<GVytvoritSpousteciUdalostActionRequestDto> rq)
        {
            return VytvoritSpousteciUdalost(rq, true);
        }

        public GServiceActionResponse<GVytvoritSpousteciUdalostActionResponseDto> VytvoritSpousteciUdalost(GServiceActionRequest<GVytvoritSpousteciUdalostActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_VytvoritSpousteciUdalost(rq), newTransaction);
        }

        GServiceActionResponse<GPridejBalikDoPoznamkovehoBlokuActionResponseDto> IGBalik.PridejDoPoznamkovehoBloku(GServiceActionRequest<GPridejBalikDoPoznamkovehoBlokuActionRequestDto> rq)
        {
            return PridejDoPoznamkovehoBloku(rq, true);
        }

        public GServiceActionResponse<GPridejBalikDoPoznamkovehoBlokuActionResponseDto> PridejDoPoznamkovehoBloku(GServiceActionRequest<GPridejBalikDoPoznamkovehoBlokuActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedZapis(() => Trans_Commit_PridejDoPoznamkovehoBloku(rq), newTransaction);
        }

        GServiceActionResponse<GKontrolaMoznostiVlozeniDoBalikuActionResponseDto> IGBalik.KontrolaMoznostiVlozeniDoBaliku(GServiceActionRequest<GKontrolaMoznostiVlozeniDoBalikuActionRequestDto> rq)
        {
            return KontrolaMoznostiVlozeniDoBaliku(rq, true);
        }

        /// <summary>
        /// The insertion check only reads, so it uses ProvedCteni even though it can throw
        /// refusals.
        /// </summary>
        public GServiceActionResponse<GKontrolaMoznostiVlozeniDoBalikuActionResponseDto> KontrolaMoznostiVlozeniDoBaliku(GServiceActionRequest<GKontrolaMoznostiVlozeniDoBalikuActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_KontrolaMoznostiVlozeniDoBaliku(rq), newTransaction);
        }

        GServiceActionResponse<GGetRokSkartaceASpraBalikuActionResponseDto> IGBalik.GetRokSkartaceASpraBaliku(GServiceActionRequest<GGetRokSkartaceASpraBalikuActionRequestDto> rq)
        {
            return GetRokSkartaceASpraBaliku(rq, true);
        }

        public GServiceActionResponse<GGetRokSkartaceASpraBalikuActionResponseDto> GetRokSkartaceASpraBaliku(GServiceActionRequest<GGetRokSkartaceASpraBalikuActionRequestDto> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_GetRokSkartaceASpraBaliku(rq), newTransaction);
        }

        [GTransactionException(23900515, 23420069, typeof(GException))]
        GServiceListResponse<GHistorieZmenBalikuDto> IGBalik.ListHistorieZmenBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            return ListHistorieZmenBaliku(rq, true);
        }

        [GTransactionException(23900515, 23420069, typeof(GException))]
        public GServiceListResponse<GHistorieZmenBalikuDto> ListHistorieZmenBaliku(GServiceListRequest<GBalikFilter> rq, bool newTransaction = false)
        {
            // The error id passed here is used by ProvedCteni for unexpected exceptions, and it is
            // the same id as in the attribute.
            return ProvedCteni(() => Trans_ListHistorieZmenBaliku(rq), newTransaction, 23900515);
        }

        [GTransactionException(23900516, 23420069, typeof(GException))]
        GServiceListResponse<GHistoriePohybuBalikuDto> IGBalik.ListHistoriePohybuBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            return ListHistoriePohybuBaliku(rq, true);
        }

        [GTransactionException(23900516, 23420069, typeof(GException))]
        public GServiceListResponse<GHistoriePohybuBalikuDto> ListHistoriePohybuBaliku(GServiceListRequest<GBalikFilter> rq, bool newTransaction = false)
        {
            return ProvedCteni(() => Trans_ListHistoriePohybuBaliku(rq), newTransaction, 23900516);
        }

        [GTransactionException(23900527, 23420069, typeof(GException))]
        GServiceListResponse<GObsahBalikuDto> IGBalik.ObsahTypovehoSpisu(GServiceListRequest<GDokSpisFilter> rq)
        {
            return ObsahTypovehoSpisu(rq, true);
        }

        [GTransactionException(23900527, 23420069, typeof(GException))]
        public GServiceListResponse<GObsahBalikuDto> ObsahTypovehoSpisu(GServiceListRequest<GDokSpisFilter> rq, bool newTransaction = false)
        {
            // Unexpected errors while reading the content of a TypovySpis are wrapped with this
            // method's own error id.
            return ProvedCteni(() => Trans_ObsahTypovehoSpisu(rq), newTransaction, 23900527);
        }

        [GTransactionException(23900518, 23420069, typeof(GException))]
        GServiceListResponse<GObsahBalikuDto> IGBalik.ListObsahBaliku(GServiceListRequest<GBalikFilter> rq)
        {
            return ListObsahBaliku(rq, true);
        }

        [GTransactionException(23900518, 23420069, typeof(GException))]
        public GServiceListResponse<GObsahBalikuDto> ListObsahBaliku(GServiceListRequest<GBalikFilter> rq, bool newTransaction = false)
        {
            // The contents listing passes its own error id, so unexpected errors are wrapped with
            // that id.
            return ProvedCteni(() => Trans_ListObsahBaliku(rq), newTransaction, 23900518);
        }

        GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto> IGBalik.GetRokSkartaceMinimumValue(GServiceReadRequest<GBalikGetRokSkartaceMinimumValueRequestDto> request)
        {
            return GetRokSkartaceMinimumValue(request, true);
        }

        public GServiceReadResponse<GBalikGetRokSkartaceMinimumValueResponseDto> GetRokSkartaceMinimumValue(GServiceReadRequest<GBalikGetRokSkartaceMinimumValueRequestDto> request, bool newTransaction = false)
        {
            // No error id is passed, so unexpected errors go through GetUnexpectedException.
            return ProvedCteni(() => Trans_GetRokSkartaceMinimumValue(request), newTransaction);
        }

        #endregion
    }
}
