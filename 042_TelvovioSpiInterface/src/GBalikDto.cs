/*
 * Holds one "Balik" record for the interface layer and moves it to and from the row-shaped
 * GSpiszupDto, whose snake_case members map one to one onto the public members here. Attributes on
 * each member give its fragment (scalars, Pisemnosti, UlozneMisto, Permissions) and the validation
 * groups under which length, range, required and Ixs-format rules apply. Validate adds the rules
 * the attributes cannot express: year bounds on the document interval, minimum years fetched
 * through the current user process, and an update rule tying KodTyz to the count of Pisemnosti.
 * FromGSpiszupDto and ToGSpiszupDto copy field by field, converting the interval and three flag
 * columns, while RemoveNulls turns null references into typed Null values so later code can test
 * IsNull directly.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Linq;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// The attribute validators handle per-member checks, and Validate, from IGCustomValidation,
    /// supplies the cross-field and service-backed checks for the same group names, so a caller
    /// gets both kinds of result for one set of groups.
    /// </summary>
    public class GBalikDto : IGDto, IGCustomValidation
    {
        //********************************************************************************
        //                              Public constants
        //                              ----------------
        private const int YearMinValue        = 1900;
        /// <summary>
        /// Together with YearMinValue this bounds every year check in the class: the GRange on Rok,
        /// both ends of CasovyRozsahDokumentu, and the upper limit for RokSkartace and
        /// RokPredaniSpra; the comparisons in Validate use &lt; and &gt;, so 1900 and 2999
        /// themselves pass.
        /// </summary>
        private const int YearMaxValue        = 2999;
        /// <summary>
        /// Prefix for the fragment names below, e.g. FRAGMENT_PISEMNOSTI evaluates to
        /// "FRAGMENT_BALIK_PISEMNOSTI"; keeping the nested members in their own fragments lets them
        /// be requested apart from the scalar fields.
        /// </summary>
        private const string FRAGMENT_PREFIX                  = "FRAGMENT_BALIK";
        /// <summary>
        /// Prefix for the validation group names, e.g. VALIDATION_GROUP_CREATE evaluates to
        /// "VALIDATION_GROUP_BALIK_CREATE"; Validate matches these exact strings with Contains, so
        /// renaming one changes which rules run.
        /// </summary>
        private const string VALIDATION_GROUP_PREFIX          = "VALIDATION_GROUP_BALIK";

        // Group is applied only when controller is a stringService -> only client can send this group
        public const string VALIDATION_GROUP_CORECT_FORMAT    = VALIDATION_GROUP_PREFIX + "_CORECT_FORMAT";

        /// <summary>
        /// Requested groups containing this name make IxsZup and IxsSpiAkt required and turn on the
        /// KodTyz and Pisemnosti check at the end of Validate.
        /// </summary>
        public const string VALIDATION_GROUP_UPDATE           = VALIDATION_GROUP_PREFIX + "_UPDATE";
        public const string VALIDATION_GROUP_CREATE           = VALIDATION_GROUP_PREFIX + "_CREATE";

        /// <summary>
        /// Tag for the flat scalar members; the three other fragments each cover one nested member.
        /// </summary>
        public const string FRAGMENT_BALIK             = FRAGMENT_PREFIX + "";
        public const string FRAGMENT_PISEMNOSTI        = FRAGMENT_PREFIX + "_PISEMNOSTI";
        public const string FRAGMENT_ULOZNE_MISTO      = FRAGMENT_PREFIX + "_ULOZNE_MISTO";
        public const string FRAGMENT_PERMISSIONS       = FRAGMENT_PREFIX + "_PERMISSIONS";
        
        /// <summary>
        /// Key of the record; required only under the update group, and its value is also the
        /// argument of the minimum-year service request in Validate, so it must be set before
        /// format validation for that lookup to refer to this record.
        /// </summary>
        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GRequired(Group = VALIDATION_GROUP_UPDATE)]
        [GKey] 
        public GString IxsZup;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsZupNad;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizNad;
        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetPis;
        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetJ;
        [GFragment(FRAGMENT_BALIK)]          public GSpicsulEnum StavSul;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizSkn;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizVyp;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 KodTyz;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 TypBalAdd;

        /// <summary>
        /// Each GLength here applies only when the format group is requested; the first argument is
        /// the limit for the member, 240 for SpisZnakNazev.
        /// </summary>
        [GLength(240, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString SpisZnakNazev;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString KodTyzTxt;

        /// <summary>
        /// The required group is the create and update names joined with a dot, giving
        /// "VALIDATION_GROUP_BALIK_CREATE.VALIDATION_GROUP_BALIK_UPDATE", unlike IxsZup and
        /// IxsSpiAkt, which name the update group alone.
        /// </summary>
        [GLength(5, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GRequired(Group = (VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE))]
        [GFragment(FRAGMENT_BALIK)]          public GString SpisovyPlan;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GRequired(Group = (VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE))]
        [GFragment(FRAGMENT_BALIK)]          public GString SpisovyZnak;

        [GLength(2, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString SkartacniZnak;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 SkartacniLhuta;

        [GLength(100, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Nazev;

        [GLength(100, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Popis;

        [GLength(30, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString ZnackaZup;

        [GFragment(FRAGMENT_BALIK)]          public GString PrevzatoOdTxt;
        [GFragment(FRAGMENT_BALIK)]          public GString PrevzalTxt;
        [GFragment(FRAGMENT_BALIK)]          public GString MErr;

        /// <summary>
        /// Has no range attribute; Validate checks it against a per-record minimum from the service
        /// and against YearMaxValue, unless one of two flags skips that check.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GInt16 RokSkartace;

        [GFragment(FRAGMENT_BALIK)]          public GDecimal Bm;
        [GFragment(FRAGMENT_BALIK)]          public GDecimal BmPos;

        [GLength(100, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Umisteni;

        [GFragment(FRAGMENT_BALIK)]          public GDecimal Kubatura;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsSuOd;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsSpiDo;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsFunDo;

        /// <summary>
        /// Required under the update group only, like IxsZup, but it has no GKey and stays a plain
        /// fragment member.
        /// </summary>
        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GRequired(Group = VALIDATION_GROUP_UPDATE)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsSpiAkt;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsFunAkt;

        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatSkartace;
        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatVzniku;
        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatUlozSpi;
        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatPrijSpi;
        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatZmena;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString ZmenuProv;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString PozSkar;

        [GFragment(FRAGMENT_BALIK)]          public GDecimal Vaha;

        [GLength(20, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Police;

        [GLength(20, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Paprsek;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Poznamka;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsZmpOd;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 SkarLhutaSpra;
        /// <summary>
        /// Range-checked in Validate like RokSkartace, but only when
        /// IGSpiCommon.JePovolenoPouzitiDvojitychSkartacnichLhut returns true for the current
        /// configuration, and not skipped by BezSpousteciUdalosti or PrepocitavatSkartacniRezim.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GInt16 RokPredaniSpra;

        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetKrabic;

        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetListu;
        /// <summary>
        /// Year interval whose Start and End map to rok_od and rok_do in GSpiszupDto; it has no
        /// attribute, so its year bounds are checked only by the code in Validate.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GIntervalDto<GInt16> CasovyRozsahDokumentu { get; set; }
        /// <summary>
        /// This and the next two flags are stored as GInt16 columns (priz_rok_prep,
        /// priz_rok_sk_pre, priz_poc_prep) and converted through Konverze in both directions.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GBoolean PrepocitavatCasovyRozsahDokumentu { get; set; }
        /// <summary>
        /// When true, Validate skips the RokSkartace minimum and maximum checks; a null reference
        /// or a typed Null counts as false.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GBoolean PrepocitavatSkartacniRezim { get; set; }
        [GFragment(FRAGMENT_BALIK)]          public GBoolean PrepocitavatPocty { get; set; }

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsLpc;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 MVyber;

        [GLength(20, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString PocetPisJedTxtAdd;

        [GLength(20, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString RozsahAdd;
        [GLength(20, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString RozsahNewAdd;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsSka;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString NazevSka;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 SEle;
        [GFragment(FRAGMENT_BALIK)]          public GInt16 SFyz;
        /// <summary>
        /// Sits in its own fragment and is not copied by FromGSpiszupDto or ToGSpiszupDto, so it
        /// keeps whatever value was set on this object.
        /// </summary>
        [GFragment(FRAGMENT_ULOZNE_MISTO)]   public GUlozneMistoDto UlozneMisto { get; set; }
        [GFragment(FRAGMENT_BALIK)]          public GInt16 PorCislo;

        [GLength(5, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString Zkratka;

        /// <summary>
        /// Rok is the one year member bounded by an attribute; it uses the same constants that
        /// Validate uses for the interval years.
        /// </summary>
        [GRange(YearMinValue, YearMaxValue, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GInt16 Rok;

        [GLength(50, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString UkladaciZnacka;

        [GLength(25, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString NazevSuOd;

        [GLength(25, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString NazevFunOd;

        [GLength(256, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString NazevRefOd;

        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetJFyz;
        [GFragment(FRAGMENT_BALIK)]          public GInt32 PocetPisFyz;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizSkznPrep;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 InfoIkonAdd;

        [GLength(2, 0, Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString SkarZnakSpz;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 SkarLhutaSpz;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizSkar;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxbAip;

        [GFragment(FRAGMENT_BALIK)]          public GInt16 PrizTransLog;
        [GFragment(FRAGMENT_BALIK)]          public GString Soubor;

        [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
        [GFragment(FRAGMENT_BALIK)]          public GString IxsCerC;

        [GFragment(FRAGMENT_BALIK)]          public GDateTime DatDo;
        [GFragment(FRAGMENT_BALIK)]          public GString Hash2;
        [GFragment(FRAGMENT_BALIK)]          public GString AlgH2;

        /// <summary>
        /// Not part of the row conversion; under the update group Validate counts its elements when
        /// KodTyz is one of the two box codes.
        /// </summary>
        [GFragment(FRAGMENT_PISEMNOSTI)]      public GBalikPisemnostDto[] Pisemnosti { get; set; }

        /// <summary>
        /// Own fragment and not copied by either conversion method.
        /// </summary>
        [GFragment(FRAGMENT_PERMISSIONS)]     public GBalikPermissionDto Permissions { get; set; }

        /// <summary>
        /// Stav and RozsirenyPopisBaliku carry the scalar fragment tag but are not copied by either
        /// conversion method.
        /// </summary>
        [GFragment(FRAGMENT_BALIK)]          public GString Stav { get; set; }

        [GFragment(FRAGMENT_BALIK)]          public GString RozsirenyPopisBaliku { get; set; }

        /// <summary>
        /// This and ZmenitINaVnorenych carry no fragment attribute and are not copied by the
        /// conversions; here BezSpousteciUdalosti only serves as a switch in Validate, where true
        /// skips the RokSkartace check.
        /// </summary>
        public GBoolean BezSpousteciUdalosti { get; set; }
        public GBoolean ZmenitINaVnorenych { get; set; }

        /// <summary>
        /// Iterator method: nothing runs, including the service lookup, until the caller enumerates
        /// the result, and each failed rule yields its own result, so one member can get more than
        /// one. The groups array must not be null, because LINQ Contains throws
        /// ArgumentNullException on a null source. The format and update blocks are independent, so
        /// passing both groups can yield results from each.
        /// </summary>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            // Every check from here to the update block runs only when the client-side format
            // group is present.
            if (groups.Contains(VALIDATION_GROUP_CORECT_FORMAT))
            {
                if(CasovyRozsahDokumentu != null)
                {
                    // Both tests are needed because a member can be a null reference or a typed
                    // Null value; either one means the end is absent and skips the check. Example:
                    // Start 85 fails because 85 < 1900, Start 2024 passes.
                    if(CasovyRozsahDokumentu.Start != (GInt16)null && !CasovyRozsahDokumentu.Start.IsNull)
                    {
                        // Start and End failures both report under nameof(CasovyRozsahDokumentu)
                        // with the same resource key, so the result alone does not say which end
                        // was out of range.
                        if(CasovyRozsahDokumentu.Start < YearMinValue || CasovyRozsahDokumentu.Start > YearMaxValue)
                        {
                            // Rok OD není ve formátu RRRR
                            yield return new GValidationResult(nameof(CasovyRozsahDokumentu), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokFormaErr, true));
                        }
                    }
                    // End is checked independently of Start, so an interval with both ends out of
                    // range yields two results.
                    if(CasovyRozsahDokumentu.End != (GInt16)null && !CasovyRozsahDokumentu.End.IsNull)
                    {
                        if(CasovyRozsahDokumentu.End < YearMinValue || CasovyRozsahDokumentu.End > YearMaxValue)
                        {
                            // Rok DO není ve formátu RRRR
                            yield return new GValidationResult(nameof(CasovyRozsahDokumentu), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokFormaErr, true));
                        }
                    }
                }
                // GUserProcess.Current may be null; the null-conditional chain then leaves
                // minimumValues null, and both year checks below fall back to YearMinValue as
                // their minimum.
                var userProcess = GUserProcess.Current;
                // The lookup runs whenever the format group is requested, even if both checks that
                // read its result are later skipped; a response with null Data also gives null
                // minimumValues.
                var minimumValues = userProcess?.CreateObject<IGBalik>()
                                               .GetRokSkartaceMinimumValue(new GServiceReadRequest<GBalikGetRokSkartaceMinimumValueRequestDto>(new GBalikGetRokSkartaceMinimumValueRequestDto(IxsZup)))
                                               ?.Data;
                // A flag counts as set only when it is a non-null reference, not a typed Null, and
                // its Value is true; any other state reads as false.
                bool bezSpousteciUdalosti = BezSpousteciUdalosti != (GBoolean)null && !BezSpousteciUdalosti.IsNull && BezSpousteciUdalosti.Value;
                bool prepocitavatSkartacniRezim = PrepocitavatSkartacniRezim != (GBoolean)null && !PrepocitavatSkartacniRezim.IsNull && PrepocitavatSkartacniRezim.Value;
                // Setting either flag turns off both RokSkartace checks, the minimum and the
                // maximum.
                if (!bezSpousteciUdalosti && !prepocitavatSkartacniRezim)
                {
                    var value = RokSkartace;
                    if (value != (GInt16)null && !value.IsNull)
                    {
                        var minimumSkartaceRuleValue = minimumValues?.RokSkartaceMinimumValue;
                        // Fallback when the service gave no minimum. Example: no rule value and
                        // RokSkartace 1850 gives minimum 1900 and an error carrying 1900; a rule
                        // value of 2040 and RokSkartace 2030 gives an error carrying 2040.
                        if (minimumSkartaceRuleValue == (GInt16)null || minimumSkartaceRuleValue.IsNull)
                        {
                            minimumSkartaceRuleValue = YearMinValue;
                        }
                        // The minimum and maximum checks are separate ifs, so a rule minimum above
                        // YearMaxValue combined with a large year can yield both results for
                        // RokSkartace.
                        if (value < minimumSkartaceRuleValue)
                        {
                            // Datum skartace je menší, než pravidlem nastavené minimum
                            yield return new GValidationResult(nameof(RokSkartace), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokSkartaceMinimumErr, minimumSkartaceRuleValue.Value));
                        }
                        // The upper bound is the constant, never the service value; RokSkartace
                        // 3000 yields this result with 2999 in the message.
                        if (value > YearMaxValue)
                        {
                            // Datum skartace je větší, než dostupné maximum
                            yield return new GValidationResult(nameof(RokSkartace), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokSkartation, YearMaxValue));
                        }
                    }
                }
                
                // Gate for the RokPredaniSpra checks, evaluated against the current configuration,
                // or against null when there is no user process.
                if (IGSpiCommon.JePovolenoPouzitiDvojitychSkartacnichLhut(userProcess?.Configuration))
                {
                    var value = RokPredaniSpra;
                    if (value != (GInt16)null && !value.IsNull)
                    {
                        // Same fallback pattern as for RokSkartace, but reading
                        // RokPredaniDoSprArchivuMinimumValue from the same service response, so
                        // one lookup serves both checks.
                        var minimumRokPredaniDoSprArchivuRuleValue = minimumValues?.RokPredaniDoSprArchivuMinimumValue;
                        if (minimumRokPredaniDoSprArchivuRuleValue == (GInt16)null || minimumRokPredaniDoSprArchivuRuleValue.IsNull)
                        {
                            minimumRokPredaniDoSprArchivuRuleValue = YearMinValue;
                        }
                        // Example: no rule value and RokPredaniSpra 1899 yields an error carrying
                        // 1900; RokPredaniSpra 3001 instead fails the next check against 2999.
                        if (value < minimumRokPredaniDoSprArchivuRuleValue)
                        {
                            // Datum předání do správního archivu je menší, než pravidlem nastavené minimum
                            yield return new GValidationResult(nameof(RokPredaniSpra), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokPredaniMinimumErr, minimumRokPredaniDoSprArchivuRuleValue.Value));
                        }
                        if (value > YearMaxValue)
                        {
                            // Datum předání do správního archivu je větší, než dostupné maximum
                            yield return new GValidationResult(nameof(RokPredaniSpra), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentSpraRokPredani, YearMaxValue));
                        }
                    }
                }
            }
            // Runs regardless of the format group, so an update request without format checks
            // still gets this rule.
            if (groups.Contains(VALIDATION_GROUP_UPDATE))
            {
                // KodTyz is compared with the two GBalikDwnKod box codes; any other code, a typed
                // Null included, skips the rule.
                if(KodTyz == GBalikDwnKod.KRABICOVE || KodTyz == GBalikDwnKod.POLOKRABICOVE)
                {
                    // A null array or one with zero or one element passes; two or more Pisemnosti
                    // with a box code yields one result under KodTyz.
                    if(Pisemnosti != null && Pisemnosti.Length > 1)
                    {
                        yield return new GValidationResult(nameof(KodTyz), GResources.GetResourceText(GThisAssembly.Assembly, GErrorMessage.CarolSpisDokumentObsahuNelzeObsahujePisemnosti, true));
                    }
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Leaves every member a null reference; RemoveNulls replaces a subset of them with typed
        /// Null values.
        /// </summary>
        public GBalikDto()
        {

        }

        /// <summary>
        /// Delegates to FromGSpiszupDto, so a null argument produces the same state as the
        /// parameterless constructor.
        /// </summary>
        public GBalikDto(GSpiszupDto spiszup)
        {
            FromGSpiszupDto(spiszup);
        }
        #endregion

        #region Conversion methods
        /// <summary>
        /// A null source is ignored without error. Otherwise every mapped member is overwritten,
        /// including with typed Null values from the row, while UlozneMisto, Pisemnosti,
        /// Permissions, Stav, RozsirenyPopisBaliku, BezSpousteciUdalosti and ZmenitINaVnorenych
        /// keep their current values.
        /// </summary>
        public void FromGSpiszupDto(GSpiszupDto from)
        {
            if (from != null)
            {
                IxsZup = from.ixs_zup;
                IxsZupNad = from.ixs_zup_nad;
                PrizNad = from.priz_nad;
                PocetPis = from.pocet_pis;
                PocetJ = from.pocet_j;
                // stav_sul is cast to GSpicsulEnum here, while ToGSpiszupDto assigns StavSul back
                // without a cast.
                StavSul = (GSpicsulEnum)from.stav_sul;
                PrizSkn = from.priz_skn;
                PrizVyp = from.priz_vyp;
                KodTyz = from.kod_tyz;
                TypBalAdd = from.typ_bal_add;
                SpisZnakNazev = from.spis_znak_nazev;
                KodTyzTxt = from.kod_tyz_txt;
                // The row member names are shortened (spis_pl, skar_znak, skar_lhuta), so matching
                // by name alone does not find these pairs.
                SpisovyPlan = from.spis_pl;
                SpisovyZnak = from.spis_znak;
                SkartacniZnak = from.skar_znak;
                SkartacniLhuta = from.skar_lhuta;
                Nazev = from.nazev;
                Popis = from.popis;
                ZnackaZup = from.znacka_zup;
                PrevzatoOdTxt = from.prevzato_od_txt;
                PrevzalTxt = from.prevzal_txt;
                MErr = from.m_err;
                RokSkartace = from.rok_skartace;
                Bm = from.bm;
                BmPos = from.bm_pos;
                Umisteni = from.umisteni;
                Kubatura = from.kubatura;
                IxsSuOd = from.ixs_su_od;
                IxsSpiDo = from.ixs_spi_do;
                IxsFunDo = from.ixs_fun_do;
                IxsSpiAkt = from.ixs_spi_akt;
                IxsFunAkt = from.ixs_fun_akt;
                DatSkartace = from.dat_skartace;
                DatVzniku = from.dat_vzniku;
                DatUlozSpi = from.dat_uloz_spi;
                DatPrijSpi = from.dat_prij_spi;
                DatZmena = from.dat_zmena;
                ZmenuProv = from.zmenu_prov;
                PozSkar = from.poz_skar;
                Vaha = from.vaha;
                Police = from.police;
                Paprsek = from.paprsek;
                Poznamka = from.poznamka;
                IxsZmpOd = from.ixs_zmp_od;
                SkarLhutaSpra = from.skar_lhuta_spra;
                RokPredaniSpra = from.rok_predani_spra;
                // A new interval is built every time, even when both rok_od and rok_do are Null,
                // so CasovyRozsahDokumentu is never a null reference after this method has run
                // with a non-null source.
                CasovyRozsahDokumentu = new GIntervalDto<GInt16>(from.rok_od, from.rok_do);
                // Konverze turns the GInt16 flag columns into GBoolean; ToGSpiszupDto uses
                // GBooleanToGInt16 for the reverse, so the three flags round-trip through the same
                // pair of converters.
                PrepocitavatCasovyRozsahDokumentu = Konverze.GInt16ToGBoolean(from.priz_rok_prep);
                PrepocitavatSkartacniRezim = Konverze.GInt16ToGBoolean(from.priz_rok_sk_pre);
                PocetKrabic = from.poc_krabic;
                PocetListu = from.pocet_listu;
                IxsLpc = from.ixs_lpc;
                MVyber = from.m_vyber;
                PocetPisJedTxtAdd = from.pocet_pis_jed_txt_add;
                RozsahAdd = from.rozsah_add;
                RozsahNewAdd = from.rozsah_new_add;
                IxsSka = from.ixs_ska;
                NazevSka = from.nazev_ska;
                SEle = from.s_ele;
                SFyz = from.s_fyz;
                PorCislo = from.por_cislo;
                Zkratka = from.zkratka;
                Rok = from.rok;
                UkladaciZnacka = from.ukladaci_znacka;
                NazevSuOd = from.nazev_su_od;
                NazevFunOd = from.nazev_fun_od;
                NazevRefOd = from.nazev_ref_od;
                PocetJFyz = from.pocet_j_fyz;
                PocetPisFyz = from.pocet_pis_fyz;
                PrepocitavatPocty = Konverze.GInt16ToGBoolean(from.priz_poc_prep);
                PrizSkznPrep = from.priz_skzn_prep;
                InfoIkonAdd = from.info_ikon_add;
                SkarZnakSpz = from.skar_znak_spz;
                SkarLhutaSpz = from.skar_lhuta_spz;
                PrizSkar = from.priz_skar;
                IxbAip = from.ixb_aip;
                PrizTransLog = from.priz_trans_log;
                Soubor = from.soubor;
                IxsCerC = from.ixs_cer_c;
                DatDo = from.dat_do;
                Hash2 = from.hash2;
                AlgH2 = from.alg_h2;
            }
        }

        /// <summary>
        /// Writes into an object the caller owns and ignores a null target; only the mapped row
        /// members are assigned, so any other state on the target is kept.
        /// </summary>
        public void ToGSpiszupDto(GSpiszupDto to)
        {
            if (to != null)
            {
                to.ixs_zup = IxsZup;
                to.ixs_zup_nad = IxsZupNad;
                to.priz_nad = PrizNad;
                to.pocet_pis = PocetPis;
                to.pocet_j = PocetJ;
                to.stav_sul = StavSul;
                to.priz_skn = PrizSkn;
                to.priz_vyp = PrizVyp;
                to.kod_tyz = KodTyz;
                to.typ_bal_add = TypBalAdd;
                to.spis_znak_nazev = SpisZnakNazev;
                to.kod_tyz_txt = KodTyzTxt;
                to.spis_pl = SpisovyPlan;
                to.spis_znak = SpisovyZnak;
                to.skar_znak = SkartacniZnak;
                to.skar_lhuta = SkartacniLhuta;
                to.nazev = Nazev;
                to.popis = Popis;
                to.znacka_zup = ZnackaZup;
                to.prevzato_od_txt = PrevzatoOdTxt;
                to.prevzal_txt = PrevzalTxt;
                to.m_err = MErr;
                to.rok_skartace = RokSkartace;
                to.bm = Bm;
                to.bm_pos = BmPos;
                to.umisteni = Umisteni;
                to.kubatura = Kubatura;
                to.ixs_su_od = IxsSuOd;
                to.ixs_spi_do = IxsSpiDo;
                to.ixs_fun_do = IxsFunDo;
                to.ixs_spi_akt = IxsSpiAkt;
                to.ixs_fun_akt = IxsFunAkt;
                to.dat_skartace = DatSkartace;
                to.dat_vzniku = DatVzniku;
                to.dat_uloz_spi = DatUlozSpi;
                to.dat_prij_spi = DatPrijSpi;
                to.dat_zmena = DatZmena;
                to.zmenu_prov = ZmenuProv;
                to.poz_skar = PozSkar;
                to.vaha = Vaha;
                to.police = Police;
                to.paprsek = Paprsek;
                to.poznamka = Poznamka;
                to.ixs_zmp_od = IxsZmpOd;
                to.skar_lhuta_spra = SkarLhutaSpra;
                to.rok_predani_spra = RokPredaniSpra;
                // With a null interval, the null-conditional access writes null references into
                // rok_od and rok_do rather than typed Null values; calling RemoveNulls first gives
                // typed Null ends instead.
                to.rok_od = CasovyRozsahDokumentu?.Start;
                to.rok_do = CasovyRozsahDokumentu?.End;
                // Reverse of the conversions in FromGSpiszupDto; the three flags are the only
                // members that change type on the way to the row.
                to.priz_rok_prep = Konverze.GBooleanToGInt16(PrepocitavatCasovyRozsahDokumentu);
                to.priz_rok_sk_pre = Konverze.GBooleanToGInt16(PrepocitavatSkartacniRezim);                
                to.poc_krabic = PocetKrabic;
                to.pocet_listu = PocetListu;
                to.ixs_lpc = IxsLpc;
                to.m_vyber = MVyber;
                to.pocet_pis_jed_txt_add = PocetPisJedTxtAdd;
                to.rozsah_add = RozsahAdd;
                to.rozsah_new_add = RozsahNewAdd;
                to.ixs_ska = IxsSka;
                to.nazev_ska = NazevSka;
                to.s_ele = SEle;
                to.s_fyz = SFyz;
                to.por_cislo = PorCislo;
                to.zkratka = Zkratka;
                to.rok = Rok;
                to.ukladaci_znacka = UkladaciZnacka;
                to.nazev_su_od = NazevSuOd;
                to.nazev_fun_od = NazevFunOd;
                to.nazev_ref_od = NazevRefOd;
                to.pocet_j_fyz = PocetJFyz;
                to.pocet_pis_fyz = PocetPisFyz;
                to.priz_poc_prep = Konverze.GBooleanToGInt16(PrepocitavatPocty);
                to.priz_skzn_prep = PrizSkznPrep;
                to.info_ikon_add = InfoIkonAdd;
                to.skar_znak_spz = SkarZnakSpz;
                to.skar_lhuta_spz = SkarLhutaSpz;
                to.priz_skar = PrizSkar;
                to.ixb_aip = IxbAip;
                to.priz_trans_log = PrizTransLog;
                to.soubor = Soubor;
                to.ixs_cer_c = IxsCerC;
                to.dat_do = DatDo;
                to.hash2 = Hash2;
                to.alg_h2 = AlgH2;
            }
        }
        #endregion

        //********************************************************************************
        #region Methods
        public  void RemoveNulls()
        {
            // Normalizes only the members checked below, turning a null reference into a typed
            // Null so code such as Validate can rely on IsNull without a reference check; members
            // not listed, including the nested fragments, keep null references.
            if (IxsZup == (GString)null)
            {
                IxsZup = GString.Null;
            }
            if (IxsZupNad == (GString)null)
            {
                IxsZupNad = GString.Null;
            }
            if (PrizNad == (GInt16)null)
            {
                PrizNad = GInt16.Null;
            }
            if (PocetPis == (GInt32)null)
            {
                PocetPis = GInt16.Null;
            }
            if (PocetJ == (GInt32)null)
            {
                PocetJ = GInt16.Null;
            }
            if (StavSul == (GSpicsulEnum)null)
            {
                StavSul = GInt16.Null;
            }
            if (PrizSkn == (GInt16)null)
            {
                PrizSkn = GInt16.Null;
            }
            if (PrizVyp == (GInt16)null)
            {
                PrizVyp = GInt16.Null;
            }
            if (PrizSkar == (GInt16)null)
            {
                PrizSkar = GInt16.Null;
            }
            if (KodTyz == (GInt16)null)
            {
                KodTyz = GInt16.Null;
            }
            if (SpisovyPlan == (GString)null)
            {
                SpisovyPlan = GString.Null;
            }
            if (SpisovyZnak == (GString)null)
            {
                SpisovyZnak = GString.Null;
            }
            if (SkartacniZnak == (GString)null)
            {
                SkartacniZnak = GString.Null;
            }
            if (SkartacniLhuta == (GInt16)null)
            {
                SkartacniLhuta = GInt16.Null;
            }
            if (SkarLhutaSpra == (GInt16)null)
            {
                SkarLhutaSpra = GInt16.Null;
            }
            if (Nazev == (GString)null)
            {
                Nazev = GString.Null;
            }
            if (Popis == (GString)null)
            {
                Popis = GString.Null;
            }
            if (RokSkartace == (GInt16)null)
            {
                RokSkartace = GInt16.Null;
            }
            if (RokPredaniSpra == (GInt16)null)
            {
                RokPredaniSpra = GInt16.Null;
            }
            // The three recalculation flags default to false rather than Null, which Validate's
            // flag test reads the same way as an unset flag.
            if(PrepocitavatSkartacniRezim == (GBoolean)null)
            {
                PrepocitavatSkartacniRezim = false;
            }
            if (Bm == (GDecimal)null)
            {
                Bm = GInt16.Null;
            }
            if (BmPos == (GDecimal)null)
            {
                BmPos = GInt16.Null;
            }
            if (Kubatura == (GDecimal)null)
            {
                Kubatura = GInt16.Null;
            }
            if (Umisteni == (GString)null)
            {
                Umisteni = GString.Null;
            }
            if (IxsSuOd == (GString)null)
            {
                IxsSuOd = GString.Null;
            }
            if (IxsSpiDo == (GString)null)
            {
                IxsSpiDo = GString.Null;
            }
            if (IxsZmpOd == (GString)null)
            {
                IxsZmpOd = GString.Null;
            }
            if (NazevSuOd == (GString)null)
            {
                NazevSuOd = GString.Null;
            }
            if (NazevFunOd == (GString)null)
            {
                NazevFunOd = GString.Null;
            }
            if (NazevRefOd == (GString)null)
            {
                NazevRefOd = GString.Null;
            }
            if (IxsFunDo == (GString)null)
            {
                IxsFunDo = GString.Null;
            }
            if (IxsSpiAkt == (GString)null)
            {
                IxsSpiAkt = GString.Null;
            }
            if (IxsFunAkt == (GString)null)
            {
                IxsFunAkt = GString.Null;
            }
            if (DatSkartace == (GDateTime)null)
            {
                DatSkartace = GDateTime.Null;
            }
            if (DatVzniku == (GDateTime)null)
            {
                DatVzniku = GDateTime.Null;
            }
            if (DatUlozSpi == (GDateTime)null)
            {
                DatUlozSpi = GDateTime.Null;
            }
            if (DatPrijSpi == (GDateTime)null)
            {
                DatPrijSpi = GDateTime.Null;
            }
            if (DatZmena == (GDateTime)null)
            {
                DatZmena = GDateTime.Null;
            }
            if (ZmenuProv == (GString)null)
            {
                ZmenuProv = GString.Null;
            }
            if (PozSkar == (GString)null)
            {
                PozSkar = GString.Null;
            }
            if (Vaha == (GDecimal)null)
            {
                Vaha = GInt16.Null;
            }
            if (Police == (GString)null)
            {
                Police = GString.Null;
            }
            if (Paprsek == (GString)null)
            {
                Paprsek = GString.Null;
            }
            if (SFyz == (GInt16)null)
            {
                SFyz = GInt16.Null;
            }
            if (SEle == (GInt16)null)
            {
                SEle = GInt16.Null;
            }
            if (PocetKrabic == (GInt32)null)
            {
                PocetKrabic = GInt16.Null;
            }
            // An absent interval becomes one with both ends Null, which Validate skips just as it
            // skips a null interval, and which ToGSpiszupDto writes as typed Null ends.
            if(CasovyRozsahDokumentu == null)
            {
                CasovyRozsahDokumentu = new GIntervalDto<GInt16>(GInt16.Null, GInt16.Null);
            }
            if(PrepocitavatCasovyRozsahDokumentu == (GBoolean)null)
            {
                PrepocitavatCasovyRozsahDokumentu = false;
            }
            if (PocetListu == (GInt32)null)
            {
                PocetListu = GInt16.Null;
            }
            if (Poznamka == (GString)null)
            {
                Poznamka = GString.Null;
            }
            if (PocetJFyz == (GInt32)null)
            {
                PocetJFyz = GInt16.Null;
            }
            if (PocetPisFyz == (GInt32)null)
            {
                PocetPisFyz = GInt16.Null;
            }
            if (PrepocitavatPocty == (GBoolean)null)
            {
                PrepocitavatPocty = false;
            }
            if (PrizSkznPrep == (GInt16)null)
            {
                PrizSkznPrep = GInt16.Null;
            }
            if (ZnackaZup == (GString)null)
            {
                ZnackaZup = GString.Null;
            }
            // Rok is the last member normalized; members such as IxsFunDo above are covered, but
            // nothing after Rok in the declaration order is touched.
            if (Rok == (GInt16)null)
            {
                Rok = GInt16.Null;
            }
        }

        public static GString GetState(GInt16 stavSul, GInt16 prizVyp, GInt16 prizSkn)
        {
            // Není implementováno
            return GString.Null;
        }
        #endregion
    }
}
