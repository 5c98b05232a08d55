/*
 * Extends a SELECT builder for a wflspid record so that one query returns the base row, its
 * related data and the values derived from it. The fluent chain adds correlated subselects keyed
 * to the record's alias. It adds Link and LinkChildrenWithList producers that turn parent-row
 * columns into child responses or lists through other services, and Compute delegates that work on
 * the finished DTO. Some steps are wrapped in When, whose condition comes from configuration or a
 * database-version test and is evaluated once, while the chain is built. Afterwards, user-defined
 * SQL columns from configuration are appended when their fragment is requested. The producers run
 * later, per row, and share the services and session value captured here.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Database.Filters; // namespace declared by no part
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Database; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Pomocná rozhraání k funkcionalitě služby <see cref="W.WflspidStaticService"/>.
    /// </summary>
    public static partial class GWflspidStaticService
    {
        //BugTracker#25349
        /// <summary>
        /// Vypočítá uživatelské sloupce detail.
        /// </summary>
        /// <param name="selectBuilder">Kontext pro stavbu SELECTu.</param>
        /// <param name="input">Parametry primárně pro volání služby.</param>
        //------------------------------------------------------------------------
        private static void AddSubselects(ref GSelectBuilder selectBuilder, AddInput input)
        //------------------------------------------------------------------------
        {
            // Fail fast before any work: every later step adds to this builder, so a null builder
            // would only surface deep inside the fluent chain.
            if (selectBuilder == null)
                throw new GArgumentNullException(32150024, 32150001, GThisAssembly.Assembly);

            // All server instances, the configuration and the session come from this parent
            // service, so input.ParentService must be set before the call.
            GAppLogic parentService = input.ParentService;

            // The archive flag matters here only through GetTableName. Every subselect below
            // correlates on tableAlias, so switching to the archive table changes only which
            // prefix the user-column rewriting looks for.
            bool useArchiveTable = input.UseArchiveTable;
            // The plain table name is kept apart from the alias because the user-defined column
            // expressions in configuration are written against the table name and are rewritten to
            // the alias further down.
            string tableName = GetTableName(useArchiveTable);
            // This alias is interpolated into every correlated WHERE clause, for example
            // "spivzup.ixp = {alias}.ixp". It must therefore be the alias the main table carries
            // in the outer FROM, or each subselect names an unknown alias.
            string tableAlias = input.TableAliasWflspid;

            // This is the request-level fragment set. The Redistribuce producer calls its
            // fragments delegate with this variable, not with the per-row context.Fragments, when
            // it decides whether to return an empty list.
            var fragments = input.Fragments;

            //parametry z DB i ze služby
            GServerContext serverContext = parentService.ServerContext;
            // Every optional branch reads its switch with GetDatabaseParameter and a default of 0.
            // A parameter that is missing from the database therefore behaves as "off", and the
            // branch guarded by it is never added to the builder.
            IGConfiguration configuration = serverContext.GetConfiguration();

            //servisy pro výpočet podvýpočtu
            var ginsfunService = parentService.CreateServer<GGinsfunService>();
            // Each service is created once per call. The producer lambdas below capture these
            // locals, so all their invocations, for every row, reuse the same instances instead of
            // creating new ones per row.
            var ginszmpService = parentService.CreateServer<GGinszmpService>();
            var wfldpozService = parentService.CreateServer<GWfldpozService>();
            var wflstopService = parentService.CreateServer<GWflstopService>();
            var wflhtopService = parentService.CreateServer<GWflhtopService>();
            var wflhupiService = parentService.CreateServer<GWflhupiService>();
            var wflhpisService = parentService.CreateServer<GWflhpisService>();
            var ginspodService = parentService.CreateServer<GGinspodService>();
            var spisovyZnakService = parentService.CreateServer<GSpisovyZnakService>();
            var spisovyPlanService = parentService.CreateServer<GSpisovyPlanService>();
            var profilDoruceniService = parentService.CreateServer<GProfilDoruceniService>();
            var umisteniService = parentService.CreateServer<GUmisteniService>();
            var typAgendyService = parentService.CreateServer<GTypAgendyService>();
            // Used only by the Sslstyp link, which exists only when IsPovolenePouzitiVlastnosti is
            // true for this configuration.
            var sslstypService = parentService.CreateServer<GSslstypService>();
            // Serves the SkartacniZnak link, which is added under the same property switch as
            // Sslstyp.
            var skartacniZnakService = parentService.CreateServer<GSkartacniZnakService>();
            // Reached only from VecnaSkupina, which needs both gin_n23_vecsk and a passing
            // TestMinDbVersion check.
            var vecnaSkupinaService = parentService.CreateServer<GVecnaSkupinaService>();
            // Used by the UzivatelskaPoznamka link, which is added only when ssl_sez_pozn is
            // non-zero.
            var uzivatelskaPoznamkaService = parentService.CreateServer<GUzivatelskaPoznamkaService>();
            var vlastnostiService = parentService.CreateServer<GGinVlastnostiDataService>();
            var wflCommon = parentService.CreateServer<GWflCommon>();
            // Serves the CisloJednaci link, which is tied to the PERMISSIONS_ACTIONS_CISLO_JEDNACI
            // fragment.
            var cisloJednaciService = parentService.CreateServer<GCisloJednaciService>();
            // Both EPK computations, EpkDokument and stav_epk_txt, call this instance with the row
            // DTO as context and its ixp converted to decimal.
            var dokumentEpkService = parentService.CreateServer<GDokumentEpkService>();
            var podpisovaKniha = parentService.CreateServer<GPodpisovaKniha>();
            // Handed to ElektronickeZnackyProvider.NacistZnackyStaniceUmisteni in the
            // version-gated ZnackaStaniceUmisteniList computation, together with the row DTO and
            // its ixp.
            var detWflspidService = parentService.CreateServer<GDetWflspid>();

            //parametry přihlášení
            IGSessionInfo sessionInfo = serverContext.GetSessionInfo();

            // A missing session, a missing IxsSu or a database null all become an empty string.
            // Owner comparisons below then treat such a user as matching no owner, and the links
            // are not suppressed for them.
            string sessionInfoIxsSu = sessionInfo?.IxsSu != null && !sessionInfo.IxsSu.IsNull ? sessionInfo.IxsSu.Value : String.Empty;

            //servisy pro výpočty vlastnichků Ixp, Ixs
            var wfldpoz = parentService.CreateServer<GWfldpoz>();
            // Serves UlozenoListu, which looks records up by the parent's ixp_listu rather than by
            // ixp.
            var wfldulpService = parentService.CreateServer<GWfldulpService>();
            // Used by UrovenPristupu, which passes ixs_cj converted to decimal as bal_radkt.
            var urovenPristupuService = parentService.CreateServer<GUrovenPristupuService>();
            // Queried by the Formulare child list with a filter built from the parent ixp.
            var formularService = parentService.CreateServer<GFormularService>();
            // Queried by the Prilohy child list, which runs for every row and has no fragment
            // check.
            var prilohaService = parentService.CreateServer<GPrilohaService>();
            // Queried by PrilohyElektronicke for rows with a non-null ixp.
            var prilohaElektronickaService = parentService.CreateServer<GPrilohaElektronickaService>();
            // Used by TypSpousteciUdalosti, which always calls it, even for a null id_tso.
            var typSpousteciUdalostiService = parentService.CreateServer<GTypSpousteciUdalostiService>();
            // Queried by DotceneSubjekty only when its fragment is included and ixp is set.
            var dotceneSubjektyService = parentService.CreateServer<GDotceneSubjektyService>();
            // GetIso on this instance produces the Souvisejici value from the row DTO.
            var wflvpisService = parentService.CreateServer<GWflvpisService>();
            // Serves the KlicovaSlova child list with the request filter that LinkChildrenWithList
            // builds from the ixp pairing.
            var wflKlicovaSlova = parentService.CreateServer<GWflKlicSlova>();
            var wflszneService = parentService.CreateServer<GWflszneService>();

            //servisy zpožďující jinak vytvoření celé struktury služeb
            var wflspidService = default(GWflspidService);
            // These three are left unset and are created on first use inside the lambdas. Creating
            // them up front would build their whole service structure even for rows that never
            // reach those computations.
            var wflElObrazService = default(GWflElObraz);
            // The lambdas capture these locals themselves, not copies. The "x ?? (x =
            // CreateServer...)" pattern therefore stores the created instance back into the shared
            // variable: the first row that reaches CislaJednaciHistoricka or ObrazElektronickySpis
            // creates the service, and every later row reuses it.
            var recognizeRequestService = default(IGAIRecognizeRequest);

            //přidání všech přímých sloupců
            selectBuilder.AddSubselect("gincstu.st_utaj_id_orig", "vas.gincstu gincstu", $"gincstu.st_utaj_id = {tableAlias}.st_utaj_id", "st_utaj_id_orig", "PERMISSIONS_ACTIONS_EPK", "PERMISSIONS_ACTIONS", "PERMISSIONS_FIELDS", "PERMISSIONS_FIELDS_SPISOVNA", "PERMISSIONS_FIELDS_SPIS_STAV")

            #region VÝPOČTY
            .AddSubselect("Count(*)", "vas.rakspid rakspid", $"rakspid.ixp_vstup = {tableAlias}.ixp AND rakspid.typ_ak >= 60 AND rakspid.aktivita = 100", "Rak")
                .AddSubselect("Count(*)", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "SPISOVNA", "SPISOVNA_V_BALIKU", "IXP_TSS", "PERMISSIONS_ACTIONS_SPISOVNA")
                .AddSubselect("spivzup.ixs_zup", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "ixs_zup", "SPISOVNA", "IXP_TSS", "PERMISSIONS_ACTIONS_SPISOVNA")
                .AddSubselect("spivzup.stav_sul", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "StavSul", "PERMISSIONS_ACTIONS_SPISOVNA", "PERMISSIONS_FIELDS", "PERMISSIONS_FIELDS_SPISOVNA")
                .AddSubselect("spivzup.priz_skn", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "PrizSkn", "PERMISSIONS_FIELDS", "PERMISSIONS_FIELDS_SPISOVNA")
                .AddSubselect("spivzup.priz_vyp", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "PrizVyp")
                .AddSubselect("spivzup.id_ext_arch", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp", "IdExtArch")
                .AddSubselect("Count(*)", "vas.spivzup spivzup", $"spivzup.ixp = {tableAlias}.ixp AND spivzup.priz_zup = 1", "PrizVBaliku", "PERMISSIONS_ACTIONS", "PERMISSIONS_ACTIONS_SPISOVNA", "PERMISSIONS_FIELDS_SPISOVNA", "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA")
            .AddSubselect("wfldpsu.popis_spo_uda", "vas.wfldpsu wfldpsu", $"wfldpsu.ixp = {tableAlias}.ixp", "PopisSpoUda")
            .AddSubselect("wflvpso.duvod", "vas.wflvpso wflvpso", $"wflvpso.ixp = {tableAlias}.ixp", "DuvodPozSkar")
            .AddSubselect("wflvpso.priz_poz_skar", "vas.wflvpso wflvpso", $"wflvpso.ixp = {tableAlias}.ixp", "PrizPozSkar")
            .AddSubselect("wflvpso.rok_do", "vas.wflvpso wflvpso", $"wflvpso.ixp = {tableAlias}.ixp", "RokDoPozSkar")
                .When(configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0, x => x
                    .AddSubselect("Count(*)", "vas.wflvkop wflvkop", $"wflvkop.ixp_kop = {tableAlias}.ixp", "priz_kop", "PRIZNAK_KOPIE"))
                .When(configuration.GetDatabaseParameter("ssl_nev_posepk", 0) != 0, x => x
                    .AddSubselect("max(fun.nazev_rf)", "vas.ginsfun fun, vas.wflhzps h", $"h.ixp = {tableAlias}.ixp and h.ser_cislo = ( select max(h2.ser_cislo) from vas.wflhzps h2 where h2.ixp = {tableAlias}.ixp and h2.ixs_fun_od <> h2.ixs_fun_komu ) and h.ixs_fun_komu = fun.ixs_fun", "epk_po_pozad_vyr", "EPK_AVIZACE"))
            .AddSubselect("rpd2.dat_vyriz_do", "vas.wflsdcj rpd2", $"rpd2.ixs_cj = {tableAlias}.ixs_cj", "dat_vyriz_do", "DATUM_VYRIZENI", "TERMIN_ICON")
            .AddSubselect("sslszvs.zp_vyriz_txt", "vas.sslszvs sslszvs, vas.wflsdcj wflsdcj", $"wflsdcj.ixs_cj = {tableAlias}.ixs_cj and wflsdcj.zp_vyriz = sslszvs.zp_vyriz", "ZpVyrizTxtDleIxsCj")
            .AddSubselect("sslstyp.priz_dupli", "vas.sslstyp sslstyp", $"sslstyp.ixs_typ = {tableAlias}.ixs_typ", "priz_dupli", "PERMISSIONS_ACTIONS", "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI")
            .AddSubselect("wflxx1.stav_pis", "vas.wflspid wflxx1", $"wflxx1.ixp = {tableAlias}.ixp_spis", "StavPisSpis", "PERMISSIONS_ACTIONS_EPK_SPIS_STAV", "PERMISSIONS_ACTIONS_SPIS_STAV", "PERMISSIONS_FIELDS_SPIS_STAV", "PERMISSIONS_ACTIONS")
            #endregion

            #region PROPOJENÍ
            .Link("VlastnikFunkce", args => args.WriteResponse(i => context =>
            {
                // The owner function link is skipped when the owner is the logged-in user, so no
                // response is built for the caller's own function. The same rule applies to
                // ZmenuProvedl below.
                if (context.ParentResponse.TryGetValue("ixs_vlad_fun", out IGDbType ixsVladFun) && !ixsVladFun.IsNull && ixsVladFun.GetValueToString() != sessionInfoIxsSu)
                    return ginsfunService.CreateResponseWithPermissions(context.Context, new GGinsfunIdentifier(ixsVladFun as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_FUNKCE"
                    }));

                // A null from a WriteResponse producer leaves the link empty for this row. It
                // happens here when ixs_vlad_fun is missing or null, and when it equals the
                // session user. For example, if both are "X1", no owner function response is
                // built.
                return null;
            }))

            .Link("VlastnikAgendovyFunkce", args => args.WriteResponse(i => context =>
            {
                // Unlike VlastnikFunkce, the agenda owner is not compared with the session user,
                // so it is built even when it is the caller's own function. The "as GString" cast
                // gives a null identifier value if the column has another type.
                if (context.ParentResponse.TryGetValue("ixs_vlad_agn", out IGDbType ixsVladAgn) && !ixsVladAgn.IsNull)
                    return ginsfunService.CreateResponseWithPermissions(context.Context, new GGinsfunIdentifier(ixsVladAgn as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_FUNKCE"
                    }));
                else
                    return null;
            }))

            .Link("ZmenuProvedl", args => args.WriteResponse(i => context =>
            {
                // The comparison with the session user is an ordinary string inequality on
                // GetValueToString. Only an exact text match, with the same case and spacing,
                // suppresses the link.
                if (context.ParentResponse.TryGetValue("ixs_zm_provedl", out IGDbType ixsZmProvedl) && !ixsZmProvedl.IsNull && ixsZmProvedl.GetValueToString() != sessionInfoIxsSu)
                    return ginsfunService.CreateResponseWithPermissions(context.Context, new GGinsfunIdentifier(ixsZmProvedl as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_FUNKCE"
                    }));
                else
                    return null;
            }))

            .Link("VlastnikSpisovyUzel", args => args.WriteResponse(i => context =>
            {
                // The extra array passed to Link lists the fragments under which this link is
                // requested. Here PERMISSIONS_ACTIONS_CISLO_JEDNACI also pulls in the owner node,
                // because its permission actions depend on it.
                if (context.ParentResponse.TryGetValue("ixs_vlad_uzel", out IGDbType ixsVladUzel) && !ixsVladUzel.IsNull)
                    return ginszmpService.CreateResponseWithPermissions(context.Context, new GGinszmpIdentifier(ixsVladUzel as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_UZLU",
                        "PERMISSIONS_ACTIONS_CISLO_JEDNACI"
                    }));
                else
                    return null;
            }), new[] { "PERMISSIONS_ACTIONS_CISLO_JEDNACI" })

            .Link("VlastnikAgendovySpisovyUzel", args => args.WriteResponse(i => context =>
            {
                // This mirrors VlastnikSpisovyUzel, but the link is registered without an extra
                // fragment array. The child receives no PERMISSIONS_ACTIONS_CISLO_JEDNACI, so it
                // is requested only under its own name.
                if (context.ParentResponse.TryGetValue("ixs_vlad_agn_uzel", out IGDbType ixsVladAgnUzel) && !ixsVladAgnUzel.IsNull)
                    return ginszmpService.CreateResponseWithPermissions(context.Context, new GGinszmpIdentifier(ixsVladAgnUzel as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_UZLU"
                    }));
                else
                    return null;
            }))

            .Link("SpisovyPlan", args => args.WriteResponse(i => context =>
            {
                // The fragments delegate ignores its argument and always returns this fixed list.
                // The child therefore gets PERMISSIONS_ACTIONS_CISLO_JEDNACI even though the link
                // itself is not registered under that fragment.
                if (context.ParentResponse.TryGetValue("ixs_cs_spp", out IGDbType ixsCsSpp) && !ixsCsSpp.IsNull)
                    return spisovyPlanService.CreateResponseWithPermissions(context.Context, new GIxsIdentifier(ixsCsSpp as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_SPP",
                        "PERMISSIONS_ACTIONS_CISLO_JEDNACI"
                    }));
                else
                    return null;
            }))

            .Link("SpisovyZnak", args => args.WriteResponse(i => context =>
            {
                // The file sign is identified by three parent columns together. ixs_cs_spp and
                // zp_sk_do are read with the indexer rather than TryGetValue, so both must be
                // present in the parent response whenever pom_sk_zn is set.
                if (context.ParentResponse.TryGetValue("pom_sk_zn", out IGDbType pomSkZn) && !pomSkZn.IsNull)
                    return spisovyZnakService.CreateResponseWithPermissions(context.Context, new { pom_sk_zn = pomSkZn, ixs_cs_spp = context.ParentResponses[context.Context]["ixs_cs_spp"], zp_sk_do = context.ParentResponses[context.Context]["zp_sk_do"] }, context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_POM_SKAR_ZN",
                        "PERMISSIONS_ACTIONS_CISLO_JEDNACI"
                    }));
                else
                    return null;
            }))

            .Link("Doruceni", args => args.WriteResponse(i => context =>
            {
                // Delivery data is loaded only when the permission-actions-for-delivery fragment
                // is requested. Otherwise the link always yields null, even if delivery data
                // exists.
                if (parentService.FragmentsColumnsBuilderCheck(context.Fragments, "PERMISSIONS_ACTIONS_DORUCENI"))
                {
                    // Here the delegate returns context.Fragments unchanged, not a fixed list, so
                    // the delivery profile sees exactly the fragments requested for this row. The
                    // parent ixp is read with the indexer and passed uncast, so the column must be
                    // present in the parent response.
                    return profilDoruceniService.CreateResponseWithPermissions(context.Context, new GIxpIdentifier(context.ParentResponses[context.Context]["ixp"]), context.FragmentsBuilder(f => context.Fragments));
                }
                else
                    return null;
            }), new[] { "PERMISSIONS_ACTIONS_DORUCENI" })

            .Link("UmisteniData", args => args.WriteResponse(i => context =>
            {
                // A location of 0 is treated like null, meaning no location. The check compares
                // the text form, so it relies on a decimal zero printing as "0".
                if (context.ParentResponses[context.Context].TryGetValue("ixp_umist", out IGDbType ixpUmist) && !ixpUmist.IsNull && ixpUmist.GetValueToString() != "0")
                    return umisteniService.CreateResponseWithPermissions(context.Context, new GIxpIdentifier(ixpUmist as GDecimal), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_ZNACKA"
                    }));
                else
                    return null;
            }))

            .Link("TypAgendy", args => args.WriteResponse(i => context =>
            {
                // kod_agntyp is cast with "as GInt32", so the agenda type is identified by an
                // integer code, unlike the string-keyed owner links above.
                if (context.ParentResponse.TryGetValue("kod_agntyp", out IGDbType kodAgntyp) && !kodAgntyp.IsNull)
                    return typAgendyService.CreateResponseWithPermissions(context.Context, new GTypAgendyIdentifier(kodAgntyp as GInt32), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_KOD_AGENDY"
                    }));
                else
                    return null;
            }))

            #region [umísťovací role]
            .When(IsPovolenePouzitiVlastnosti(configuration), x => x           
                .Link("Sslstyp", args => args.WriteResponse(i => context =>
                {
                    // Here the indexer is used without TryGetValue, so ixs_typ must be selected
                    // whenever the property feature switch is on.
                    var ixsTyp = context.ParentResponse["ixs_typ"];

                    // Sslstyp is registered under both document-type permission fragments, so
                    // requesting either one runs it. The child always receives just the action and
                    // type-name permission sets.
                    if (!ixsTyp.IsNull)
                        return sslstypService.CreateResponseWithPermissions(context.Context,
                            new GSslstypIdentifier(ixsTyp as GString),
                            context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                            { "PERMISSIONS_ACTIONS",
                                "PERMISSIONS_FIELDS_NAZEV_TYPU"}));
                    else
                        return null;
                }), new[] { "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI", "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK" })

                .Link("SkartacniZnak", args => args.WriteResponse(i => context =>
                {
                    // pom_sk_zn is the same parent column that SpisovyZnak uses. Here it alone
                    // identifies the shredding mark, whereas SpisovyZnak combines it with
                    // ixs_cs_spp and zp_sk_do.
                    var pomSkZn = context.ParentResponse["pom_sk_zn"];

                    // A null mark yields no response. The indexer above already requires the
                    // column to be present whenever the property switch is on.
                    if (!pomSkZn.IsNull)
                        return skartacniZnakService.CreateResponseWithPermissions(context.Context,
                            new GSkartacniZnakIdentifier(pomSkZn as GString),
                            context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                            {
                                    "PERMISSIONS_ACTIONS",
                                    "PERMISSIONS_FIELDS_NAZEV_ZNACKY"
                            }));
                    else
                        return null;

                })))
            #endregion

            .When((configuration.GetDatabaseParameter("gin_n23_vecsk", 0) != 0 && serverContext.TestMinDbVersion(524, 3, 86, 525, 1, 30)), x => x
                .Link("VecnaSkupina", args => args.WriteResponse(i => context =>
                {
                    // Read with the indexer, so ixp_veczp has to be selected whenever this
                    // version- and parameter-gated branch is active.
                    IGDbType ixpVeczp = context.ParentResponse["ixp_veczp"];

                    // As with the location link, an ixp_veczp of 0 means no subject group.
                    if (!ixpVeczp.IsNull && ixpVeczp.GetValueToString() != "0")
                        return vecnaSkupinaService.CreateResponseWithPermissions(context.Context,
                            new GVecnaSkupinaIdentifier(ixpVeczp as GDecimal),
                            context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                            {
                                    "PERMISSIONS_ACTIONS",
                                    "PERMISSIONS_FIELDS_NAZEV_VECNA_SKUPINA"
                            }));
                    else
                        return null;

                })))

            .When((configuration.GetDatabaseParameter("ssl_sez_pozn", 0) != 0), x => x
                .Link("UzivatelskaPoznamka", args => args.WriteResponse(i => context =>
                {
                    // ixp is converted to a decimal before the sign test, so a null ixp stays null
                    // and fails the IsNull check below instead of throwing.
                    var bal_upoz_id = context.ParentResponses[context.Context]["ixp"].ToDecimal();
                    // user_name is read with the indexer and turned into text with ToString,
                    // without a null check. Its column has to be in the parent response when
                    // ssl_sez_pozn is on.
                    var zjc_upoz = context.ParentResponses[context.Context]["user_name"].ToString();

                    // Only positive record ids get a user note. The note is keyed by the record
                    // and by the user_name column of the parent row.
                    if (!bal_upoz_id.IsNull && bal_upoz_id.Value > 0)
                        return uzivatelskaPoznamkaService.CreateResponseWithPermissions(context.Context,
                            new GUzivatelskaPoznamkaIdentifier(bal_upoz_id, zjc_upoz),
                             context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                            {
                                    "PERMISSIONS_ACTIONS",
                                    "PERMISSIONS_FIELDS_POZNAMKA"
                            }));
                    else
                        return null;

                })))

            #region REDISTRIBUCE            
            .Link("Redistribuce", args => args.WriteResponse(i => context =>
            {
                // All three values come through the indexer, so ixp, priz_redist and utaj_re must
                // be selected for every row this link runs on.
                var bal_ixp = context.ParentResponses[context.Context]["ixp"].ToDecimal();
                // priz_redist is read twice with different conversions. For example, with
                // priz_redist 0 and the redistribution fragment requested, the first check returns
                // an empty list. With priz_redist 0 and no such fragment, the second check fails
                // on 0 > 0 and the link returns null.
                var priz_redist = context.ParentResponses[context.Context]["priz_redist"];
                // utaj_re only matters when priz_redist is positive. For example, with ixp 42,
                // priz_redist 1 and utaj_re 1, the rows are listed only if
                // context.HasCompletePermissions is true; with utaj_re 0 they are listed for any
                // caller.
                var utaj_re = context.ParentResponses[context.Context]["utaj_re"];

                // If the record is not marked for redistribution and the redistribution permission
                // fragment is requested, an empty list is returned instead of null. Permission
                // evaluation then sees "no redistribution" rather than "not loaded".
                if (priz_redist.ToInt32Default() == 0 && context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                {
                    "PERMISSIONS_ACTIONS_REDISTRIBUCE"
                })(fragments).Contains("PERMISSIONS_ACTIONS_REDISTRIBUCE"))
                    return new List<GWflstopDto>();

                // Redistribution rows are listed only for a positive ixp with the redistribution
                // flag set. When utaj_re is non-zero, the caller must also hold complete
                // permissions. Convert.ToInt32 throws if either value is not convertible, unlike
                // ToInt32Default above.
                if (!bal_ixp.IsNull && bal_ixp.Value > 0 && Convert.ToInt32(priz_redist) > 0 && (Convert.ToInt32(utaj_re) == 0 || context.HasCompletePermissions))
                    return wflstopService.ListSearchWithPermissions(context.Context, new[] { new GFilter<GWflstopFilter>(GWflstopFilter.ixp, bal_ixp) }, context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_ACTIONS_EPK_REDISTRIBUCE",
                        "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                        "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                        "PERMISSIONS_ACTIONS_STANICE",
                        "GENERAL"
                    })).Data;
                else
                    return null;

            }), new[] { "PERMISSIONS_ACTIONS_REDISTRIBUCE", "PERMISSIONS_ACTIONS" })

            .LinkChildrenWithList<GWflhupiFilter, GWflhupiDto>("HistorieRedistribuce", default(GWflhupiFilter), "ixp", "ixp", args => context =>
            {
                // The history lists run only when their own fragment name is included. The first
                // fragment given under that name is passed on as the child's fragment set.
                if (context.FragmentsInclude.HasAnyFragment("HistorieRedistribuce"))
                    return wflhupiService.ListSearchWithPermissions(context.Context, args.Request.Filter,
                        context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                        {
                            "PERMISSIONS_FIELDS",
                            context.FragmentsInclude.GetFirstFragment("HistorieRedistribuce")
                        }));

                // The filter comes from args.Request.Filter, the one LinkChildrenWithList derives
                // from its "ixp" to "ixp" pairing, rather than being built here. Without the
                // HistorieRedistribuce fragment the list stays null.
                return null;
            })

            .Link("UlozenoListu", args => args.WriteResponse(i => context =>
            {
                // ToStringDefault feeds ToDecimal, so an empty or missing ixp_listu must convert
                // to a non-null value here. Otherwise reading .Value fails before the comparison.
                if (context.ParentResponse.ToStringDefault("ixp_listu").ToDecimal().Value > 0)
                    return wfldulpService.CreateResponseWithPermissions(context.Context,
                       new GIxpIdentifier(context.ParentResponse["ixp_listu"]), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                                {
                            "PERMISSIONS_ACTIONS"
                       }));
                else
                    return null;
            }))

            .Link("UrovenPristupu", args => args.WriteResponse(i => context =>
            {
                // The access level is skipped for both a null and a zero ixs_cj.
                if (context.ParentResponse["ixs_cj"].In(null, 0) == false)
                    return urovenPristupuService.CreateResponseWithPermissions(context.Context, new { bal_radkt = context.ParentResponse["ixs_cj"].ToDecimal() }, context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                            "PERMISSIONS_ACTIONS"
                    }));
                else
                    return null;
            }))
            #endregion

            #region HISTORIE VĚCI
            .LinkChildrenWithList<GWflhpisFilter, GWflhpisDto>("HistorieZmen", default(GWflhpisFilter), "ixp", "ixp", args => context =>
            {
                // The change history gets PERMISSIONS_ACTIONS and PERMISSIONS_ACTIONS_TICKET in
                // addition to field permissions, plus the first fragment named under HistorieZmen.
                if (context.FragmentsInclude.HasAnyFragment("HistorieZmen"))
                    return wflhpisService.ListSearchWithPermissions(context.Context, args.Request.Filter, context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                            "PERMISSIONS_FIELDS",
                            "PERMISSIONS_ACTIONS",
                            "PERMISSIONS_ACTIONS_TICKET",
                            context.FragmentsInclude.GetFirstFragment("HistorieZmen")
                    }));

                // A null here means the change history was not requested, which is different from
                // an empty history.
                return null;
            })
            #endregion

            #region REDISTRIBUCE
            .LinkChildrenWithList<GWflstopFilter, GWflstopDto>("AktualniRedistribuce", default(GWflstopFilter), "ixp", "ixp", args => context =>
            {
                // This reads the same service as the Redistribuce link, but it is driven only by
                // fragment inclusion and the request filter. It ignores priz_redist, utaj_re and
                // the complete-permissions rule applied there.
                if (context.FragmentsInclude.HasAnyFragment("AktualniRedistribuce"))
                    return wflstopService.ListSearchWithPermissions(context.Context, args.Request.Filter, context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                            "PERMISSIONS_ACTIONS",
                            context.FragmentsInclude.GetFirstFragment("AktualniRedistribuce")
                    }));

                // Without the AktualniRedistribuce fragment nothing is queried for the row.
                return null;
            })

            .LinkChildrenWithList<GWfldpozIslFilter, GWfldpozIslDto>("HistoriePoznamek", default(GWfldpozIslFilter), "ixp", "ixp", args => context =>
            {
                // The note history takes field and action permissions plus the caller's first
                // HistoriePoznamek fragment.
                if (context.FragmentsInclude.HasAnyFragment("HistoriePoznamek"))
                    return wfldpozService.ListSearchWithPermissions(context.Context, args.Request.Filter, context.FragmentsBuilder(fragments => new[]
                    {
                        "PERMISSIONS_FIELDS",
                        "PERMISSIONS_ACTIONS",
                        context.FragmentsInclude.GetFirstFragment("HistoriePoznamek")
                    }));

                // default for this reference-typed result is null, the same as the explicit nulls
                // in the other child lists.
                return default;
            })
            #endregion

            #region ÚDAJE O UMÍSTĚNÍ V SPISOVNĚ
            .When(serverContext.TestMinDbVersion(524, 2, 72, 524, 3, 58), x => x
                .AddSubselect("sslsdcj_dvd.dat_vyriz_do", "vas.sslsdcj sslsdcj_dvd", $"sslsdcj_dvd.ixp_spis = {tableAlias}.ixp AND sslsdcj_dvd.priz_akt = 1", "dat_vyriz_do_sslsdcj", "DATUM_VYRIZENI", "TERMIN_ICON")
                .Compute("TerminVyrizeni", x => x is IGWflspidDto dto && dto.priz_spis != null && !dto.priz_spis.IsNull ? (dto.priz_spis == GWflcpriEnum.Enum.A ? dto.dat_vyriz_do_sslsdcj : dto.dat_vyriz_do) : null, new[] { "DATUM_VYRIZENI", "TERMIN_ICON" }))

            //ikona terminu
            .Compute("termin_ico", x => (x as IGWflspidDto)?.GetTermin_ico(serverContext), "TERMIN_ICON")

            //Co jsem začal
            .Compute("CoJsemZac", x => x is IGWflspidDto dto ? GetCoJsemZac(dto.typ_spis) : default, "CO_JSEM_ZAC")

            //dodatečně vypočítané
            .Compute("typ_entity_ico", x => (x as IGWflspidDto)?.GetTyp_entity_ico(), "TYP_ENTITY_ICON")
            .Compute("technicke_vlastnosti_ico", x => (x as IGWflspidDto) is IGWflspidDto dto ? GWflCommon.IkonaTechnickeVlastnosti(dto.s_sgn) : default, "TECHNICKE_VLASTNOSTI_ICON")
            .Compute("pozice_spis_ico", x => (x as IGWflspidDto) is IGWflspidDto dto ? GWflCommon.IkonkaPoziceSpis(dto.ixp_spis_prir, dto.typ_spis, dto.priz_spis, dto.ixp_spis, dto.ixp_top, dto.ixp_soucast) : PoziceSpisIco.Bottom, "POZICE_SPIS_ICON")
            .Compute("stav_zpracovani_ico", x => (x as IGWflspidDto) is IGWflspidDto dto ? GWflCommon.IkonkaStavZpracovani(dto.s_schval, dto.stav_pis, dto.s_odes, dto.priz_spis, dto.typ_spis) : StavZpracovaniIco.Bottom, "STAV_ZPRACOVANI_ICON")
            .Compute("doplnujici_informace_ico", x => (x as IGWflspidDto) is IGWflspidDto dto ? GWflCommon.DoplnujiciInformace(dto.priz_spis, dto.priz_cj, dto.s_orig) : default, "DOPLNUJICI_INFORMACE_ICON")
            #endregion

            #region ČÍSLO JEDNACÍ
            .Link("CisloJednaci", args => args.WriteResponse(i => context =>
            {
                // Only a database null is skipped here. A zero ixs_cj, which UrovenPristupu treats
                // as absent, still produces a file-number response.
                var ixsCs = context.ParentResponse["ixs_cj"];

                // The child gets both field and action permission sets for the file number, and
                // the link is also registered under PERMISSIONS_ACTIONS_CISLO_JEDNACI, so that
                // fragment alone brings it in.
                return !ixsCs.IsNull ? cisloJednaciService.CreateResponseWithPermissions(context.Context, new GIxsIdentifier(ixsCs as GString), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                {
                        "PERMISSIONS_ACTIONS",
                        "PERMISSIONS_FIELDS_CISLO_JEDNACI",
                        "PERMISSIONS_ACTIONS_CISLO_JEDNACI"
                })) : default;
            }), new[] { "PERMISSIONS_ACTIONS_CISLO_JEDNACI" })
            .Compute("EpkDokument", x => (x as IGWflspidDto) is IGWflspidDto dto ? dokumentEpkService.GetBySpisIxp(context: dto, ixp: dto.ixp.ToDecimal()) : default, "EPK", "PERMISSIONS_ACTIONS", "PERMISSIONS_ACTIONS_EPK", "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK", "PERMISSIONS_ACTIONS_EPK_SPIS_STAV")
            .Compute("stav_epk_txt", x => (x as IGWflspidDto) is IGWflspidDto dto ? dokumentEpkService.GetStavTxtByIxp(context: dto, ixp: dto.ixp.ToDecimal()) : default, "EPK_TXT")
            #endregion

            #region PŘÍZNAKY

            //Priznak Copie
            .Compute("priz_kopie", x => (x as IGWflspidDto) is IGWflspidDto dto ? dto.priz_kop != null && !dto.priz_kop.IsNull && dto.priz_kop.Value > 0 ? new GString("K") : default : default, "PRIZNAK_KOPIE")

            //priznak vlastnictví
            .Compute("Vlastnictvi", x => (x as IGWflspidDto) is IGWflspidDto dto ? GetVlastnictvi(dto.ixs_su_akt == sessionInfoIxsSu ? 0 : 1, dto.ixs_su_wfl == sessionInfoIxsSu ? 0 : 1) : default, "VLASTNICTVI")
            #endregion

            #region SPISOVNA - SoucastUplStav
            .Compute("ZupStavSul", x => x is IGWflspidDto dto ? dto.SPISOVNA == 1 ? dto.StavSul : default : default, "SPISOVNA", "PERMISSIONS_ACTIONS_SPISOVNA", "PERMISSIONS_FIELDS", "PERMISSIONS_FIELDS_SPISOVNA")
            #endregion

            #region POSLEDNÍ POZNÁMKA PŘIŘAZENÁ VĚCI
            .Compute("PoznamkaPosledni", x => (x as IGWflspidDto) is IGWflspidDto dto ? wfldpoz.GetPoznamkaPoslednaZWfldpoz(x as IGWflspidDto) : default, "POZNAMKA_POSLEDNI")
            #endregion

            #region FORMULARE
            .LinkChildrenWithList<GFormularFilter, GFormularDto>("Formulare", default(GFormularFilter), "ixp", "ixp", args => context =>
            {
                // The variable holds the parent ixp. Unlike the lists that use
                // args.Request.Filter, the filter is built here from that value, after it has been
                // checked for null.
                IGDbType ixsDoc = context.ParentResponse["ixp"];

                // Both a non-null ixp and the Formulare fragment are required, so a row without
                // ixp never queries forms even when they are requested.
                if(!ixsDoc.IsNull && context.FragmentsInclude.HasAnyFragment("Formulare"))
                    return formularService.ListSearchWithPermissions(context.Context,
                        new[] { new GFilter<GFormularFilter>(GFormularFilter.ixp, ixsDoc) },
                        context.FragmentsBuilder(fragments => new []
                        {
                            "PERMISSIONS_FIELDS",
                             context.FragmentsInclude.GetFirstFragment("Formulare")
                        }));
                else
                    return null;                 
             })
            #endregion

            #region PŘÍLOHY
            .LinkChildrenWithList<GPrilohaFilter, GPrilohaDto>("Prilohy", default(GPrilohaFilter), "ixp", "ixp", args => context =>
            {
                // The service's list is queried (027's list request carries no archive flag, so the
                // attachments come from the live tables). A null response becomes an empty list, so
                // this link never yields null.
                var provider = prilohaService;
                // The filter is built from the parent ixp with no null check, so a null ixp goes
                // into the filter as it is.
                var filter = new[] { new GFilter<GPrilohaFilter>(GPrilohaFilter.ixp, context.ParentResponse["ixp"]) };       

                // There is no HasAnyFragment test, so attachments are listed for every row
                // whatever fragments were asked for. The first Prilohy fragment is still passed to
                // the child.
                return prilohaService.ListSearchWithPermissions(context.Context,
                    filter,
                    context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                    {
                        "PERMISSIONS_FIELDS",
                        context.FragmentsInclude.GetFirstFragment("Prilohy")
                    })) ?? new GServiceListResponse<GPrilohaDto>();
            })

            .LinkChildrenWithList<GPrilohaElektronickaFilter, GPrilohaElektronickaDto>("PrilohyElektronicke", default(GPrilohaElektronickaFilter), "ixp", "ixp", args => context =>
            {
                // The attachment query runs only for a non-null ixp. Otherwise the link returns
                // null.
                if (!context.ParentResponse["ixp"].IsNull)
                {
                    // The electronic attachment list is also not gated on its own fragment name;
                    // only the ixp check above decides whether it runs.
                    var provider = prilohaElektronickaService;
                    // The filter is built inside the branch, so it is only created when ixp is
                    // known to be non-null.
                    var filter = new[] { new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.ixp, context.ParentResponse["ixp"]) };
        
                    // PERMISSIONS_OBR_ST_UTAJ is added here and in no other child list, alongside
                    // the usual action and field sets.
                    return prilohaElektronickaService.ListSearchWithPermissions(context.Context,
                        filter,
                        context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                        {
                            "PERMISSIONS_ACTIONS",
                            "PERMISSIONS_OBR_ST_UTAJ",
                            "PERMISSIONS_FIELDS",
                            context.FragmentsInclude.GetFirstFragment("PrilohyElektronicke")
                        })) ?? new GServiceListResponse<GPrilohaElektronickaDto>();

                }
                    // Reached only for a null ixp. For any other row the result is a list
                    // response, at worst an empty one.
                    return null;
            })

        #endregion

        #region POSPOJKA

        .Link("TypSpousteciUdalosti", args => args.WriteResponse(i => context => 
            {
            // This link has no null check, so a null id_tso yields a null identifier passed to the
            // service.
            return typSpousteciUdalostiService.CreateResponseWithPermissions(context.Context, new GTypSpousteciUdalostiIdentifier(context.ParentResponse["id_tso"] as GDecimal), context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
            {
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_FIELDS_NAZEV_TSO"
            }));
        }))

            .LinkChildrenWithList<GDotceneSubjektyFilter, GDotcenySubjektDto>("DotceneSubjekty", default(GDotceneSubjektyFilter), "ixp", "ixp", args => context =>
            {
                // The filter is built before the checks below, so it is created even for rows
                // where the query then does not run.
                var provider = dotceneSubjektyService;
                // ixp is read with the indexer, so the column must exist in the parent response
                // even when DotceneSubjekty is not requested.
                var filter = new[] { new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.ixp, context.ParentResponse["ixp"]) };

                // Both conditions must hold. For a row with ixp set but no DotceneSubjekty
                // fragment, the link returns null.
                if (context.FragmentsInclude.HasAnyFragment("DotceneSubjekty") && !context.ParentResponse["ixp"].IsNull)
                    return dotceneSubjektyService.ListSearchWithPermissions(context.Context,
                        filter,
                        context.FragmentsBuilder((IEnumerable<string> fragments) => new[]
                        {
                            "PERMISSIONS_ACTIONS",
                            "PERMISSIONS_FIELDS",
                            context.FragmentsInclude.GetFirstFragment("DotceneSubjekty")
                        }));
                else
                    return null;
            })

            .Compute("Souvisejici", x => (x as IGWflspidDto) is IGWflspidDto dto ? wflvpisService.GetIso(x as IGWflspidDto) : default, "SOUVISEJICI")

            .LinkChildrenWithList<GKeyWordsFilter, GKeyWordDto>("KlicovaSlova", default(GKeyWordsFilter), "ixp", "ixp", args => context =>
            {
                // Keywords need their fragment and a non-null ixp. The query itself uses the
                // request filter from the ixp pairing, not the checked value.
                if (context.FragmentsInclude.HasAnyFragment("KlicovaSlova") && !context.ParentResponse["ixp"].IsNull)
                    return wflKlicovaSlova.ListSearchWithPermissions(context.Context, args.Request.Filter, context.FragmentsBuilder(fragments => new[] {
                        "PERMISSIONS_FIELDS",
                        context.FragmentsInclude.GetFirstFragment("KlicovaSlova")
                    }));
                else
                    return default;
            })

            .Compute("CislaJednaciHistoricka", x => (x as IGWflspidDto) is IGWflspidDto dto ? (wflspidService ?? (wflspidService = parentService.CreateServer<GWflspidService>())).VratHistorickaCJ(dto.ixp) : default, "CISLO_JEDNACI_HISTORICKA")

            .When(serverContext.TestMinDbVersion(525, 1, 85, 525, 2, 28), x => x
                .Compute("ZnackaStaniceUmisteniList", args => (args as IGWflspidDto) is IGWflspidDto dto ? ElektronickeZnackyProvider.NacistZnackyStaniceUmisteni(dto, dto.ixp,  detWflspidService) : default))

            .When(serverContext.TestMinDbVersion("524XXX002x32", "524XXX003x21"), x => x
                    .Link("ObrazElektronickySpis", args => args.WriteResponse(i => context =>
                    {
                        // The three parent values are cast with "as", so a column of another type
                        // reaches GetObrazElektronickySpis as null. There is no null check before
                        // the call, and the service instance is created by the first row that gets
                        // here.
                        return  (wflElObrazService ?? (wflElObrazService = parentService.CreateServer<GWflElObraz>())).GetObrazElektronickySpis(context.Context, context.ParentResponse["ixp"] as GDecimal, context.ParentResponse["ixp_spis"] as GDecimal, context.ParentResponse["priz_vis_zap"] as GInt32);
                    })))

            .Compute("IxpTss", x => (x as IGWflspidDto) is IGWflspidDto dto ? (dto.ixp_tss.GetValueToString() == "0" || dto.ixp_tss.IsNull) ? default : dto.ixp_tss : default, "IXP_TSS");

            #endregion
            #endregion

            #region UŽIVATELSKÉ SLOUPCE

            ////uživatelský sloupec detail
            var fragmentsUziv = input.Fragments;
            // The detail columns are raw SQL fragments read from configuration. Each one is split
            // over two parameters, and the two trimmed halves are joined with no separator. An
            // entry left blank in both parameters is skipped.
            if (fragmentsUziv?.Contains("UZIVATELSKE_SLOUPCE_DETAIL") == true)
            {
                // Keys become the SQL column aliases, so the results appear as uziv_sl_j,
                // uziv_sl_j2, uziv_sl_k, uziv_sl_k2 and uziv_sl_n.
                var uzivatelskySloupecDetailSloupy = new Dictionary<string, string>();
                // Because the halves are joined with no separator, a split may fall inside a
                // token. For example, "upper(T." and "ixp)" give "upper(T.ixp)", where T stands
                // for the table name.
                uzivatelskySloupecDetailSloupy.Add("uziv_sl_j", configuration.GetDatabaseParameter("ssl_uziv_slj11", "").Trim()
                    + configuration.GetDatabaseParameter("ssl_uziv_slj12", "").Trim());
                uzivatelskySloupecDetailSloupy.Add("uziv_sl_j2", configuration.GetDatabaseParameter("ssl_uziv_slj21", "").Trim()
                    + configuration.GetDatabaseParameter("ssl_uziv_slj22", "").Trim());
                uzivatelskySloupecDetailSloupy.Add("uziv_sl_k", configuration.GetDatabaseParameter("ssl_uziv_slk11", "").Trim()
                    + configuration.GetDatabaseParameter("ssl_uziv_slk12", "").Trim());
                uzivatelskySloupecDetailSloupy.Add("uziv_sl_k2", configuration.GetDatabaseParameter("ssl_uziv_slk21", "").Trim()
                    + configuration.GetDatabaseParameter("ssl_uziv_slk22", "").Trim());
                uzivatelskySloupecDetailSloupy.Add("uziv_sl_n", configuration.GetDatabaseParameter("ssl_uziv_sln11", "").Trim()
                    + configuration.GetDatabaseParameter("ssl_uziv_sln12", "").Trim());
                // Each entry is handled independently, so a blank entry only drops its own alias
                // and the others are still added.
                foreach (var pair in uzivatelskySloupecDetailSloupy)
                {
                    // An entry whose joined text is empty or only spaces is skipped before any
                    // rewriting.
                    if (!String.IsNullOrWhiteSpace(pair.Value))
                    {
                        // Only the ixp column reference is rewritten to the alias in detail
                        // columns. Other table.column references stay bound to the table name.
                        var value = pair.Value
                            .Replace($"{tableName}.ixp", $"{tableAlias}.ixp");
                        // Worked case, with table name T and alias a: "upper(T.ixp)" becomes
                        // "upper(a.ixp) as uziv_sl_j". "T.ixp_spis" also becomes "a.ixp_spis",
                        // because Replace matches the "T.ixp" prefix. "T.stav_pis" is left
                        // unchanged.
                        selectBuilder.Add($"{value} as {pair.Key}");
                    }
                }
            }

            ////uživatelský sloupec seznam
            var fragmentsSezn = input.Fragments;
            // This is checked separately from the detail fragment, so when both are requested both
            // sets of user columns are appended.
            if (fragmentsSezn?.Contains("UZIVATELSKE_SLOUPCE_SEZNAM") == true)
            {
                // With the space join, "x" and "" give "x ", which is kept. Two blank halves give
                // " ", which IsNullOrWhiteSpace rejects.
                var sUzivsloupecA = new Dictionary<string, string>();
                // In list columns the two halves are joined by a single space, so the result is
                // never empty. It is the IsNullOrWhiteSpace check that still skips entries where
                // both parameters are blank.
                sUzivsloupecA.Add("uziv_sl_a", configuration.GetDatabaseParameter("ssl_uziv_sl_a1", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_sl_a2", "").Trim());
                sUzivsloupecA.Add("uziv_sl_a2", configuration.GetDatabaseParameter("ssl_uziv_sla21", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_sla22", "").Trim());
                sUzivsloupecA.Add("uziv_sl_a3", configuration.GetDatabaseParameter("ssl_uziv_sla31", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_sla32", "").Trim());
                sUzivsloupecA.Add("uziv_sl_b", configuration.GetDatabaseParameter("ssl_uziv_sl_b1", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_sl_b2", "").Trim());
                sUzivsloupecA.Add("uziv_sl_b2", configuration.GetDatabaseParameter("ssl_uziv_slb21", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_slb22", "").Trim());
                sUzivsloupecA.Add("uziv_sl_b3", configuration.GetDatabaseParameter("ssl_uziv_slb31", "").Trim() + " "
                    + configuration.GetDatabaseParameter("ssl_uziv_slb32", "").Trim());

                // The list entries are rewritten and added one by one, in the order they were put
                // into the dictionary.
                foreach (var pair in sUzivsloupecA)
                {
                    if (!String.IsNullOrWhiteSpace(pair.Value))
                    {
                        // Rewriting starts from the joined configuration text, with its inner
                        // space, for each entry separately.
                        var value = pair.Value;

                        // Every public field name of GWflspidBaseDto is rewritten from
                        // tableName.field to alias.field. A reference to a column that is not
                        // among those fields keeps the table name.
                        foreach (FieldInfo field in typeof(GWflspidBaseDto).GetFields())
                        {
                            // GetFields returns public fields only, not properties, so only DTO
                            // members declared as public fields are rewritten. For example, if ixp
                            // is handled before ixp_spis, "T.ixp_spis" is already "a.ixp_spis"
                            // when its own replacement runs. That replacement then finds nothing,
                            // and the result is the same.
                            value = value
                            .Replace($"{tableName}.{field.Name}", $"{tableAlias}.{field.Name}");
                        }

                        // The configured value is added to the SELECT list verbatim, under the
                        // fixed key as its alias.
                        selectBuilder.Add($"{value} as {pair.Key}");
                    }
                }
            }
            #endregion
        }
    }
}
