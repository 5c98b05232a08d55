/*
 * Serves blog records stored in relational tables. Trans_List builds a query through Select and
 * runs it. It then fills each row's state text and, when asked, the row's permissions. Trans_Read
 * reuses that list to fetch exactly one blog by ixs_blg. The create and update commits check
 * permissions, run ValidateUpsertDto, write the blog row, rewrite the four link tables in
 * MakeBinding and read the saved blog back. The publish, unpublish and delete commits load the
 * blog with its permissions through ReadBlogForAction, refuse when the matching permission denies,
 * and let MakeOperation write a new state code and reload.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Služba zajišťující správu blogů.
    /// </summary>
    [ELDENIAServerGenerator("482")]
    public partial class GBlogService : GAppLogicService<GBlogDto, GBlogFilter>, IGBlog
    {
        // Názvy relačních tabulek, se kterými služba pracuje
        private const string TABLE_NAME_BLOG = "ginsblg";

        // Podložka GENERATE_IXX pro jednotlivé typy
        private const string GENERATE_IXX_BLOG = "ginrblg";

        /// <summary>
        /// Evaluated anew on every access, so each use makes its own licence-certificate call. One
        /// ValidateUpsertDto run can read it up to five times, and LzeNovy reads it again. The
        /// explicit GBoolean conversion lets the result be used directly in the ! and &amp;&amp;
        /// tests below.
        /// </summary>
        private GBoolean HaveLicence => (GBoolean)SharedLogic.LicencniCertifikatExists(
            (GString)"1110",
            (GString)"305",
            false
        );

        /// <summary>
        /// Fetches a single blog by delegating to List with an equality filter on ixs_blg and the
        /// caller's fragments. A read therefore returns the same shape, child lists, state text and
        /// permissions that a list row would.
        /// </summary>
        public GServiceReadResponse<GBlogDto> Trans_Read(GServiceReadRequest<GBlogReadRequestDto> rq)
        {

            // A null payload is rejected with its own exception id before anything else reads
            // rq.Data.
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_READDATA, nameof(rq.Data));

            GDtoValidator.Validate(rq.Data);

            // Only the key filter is given here. The list path adds active-only filters to the
            // editor and configuration-group children, so those lists on the returned blog hold
            // only rows that pass them.
            var list = List(new GServiceListRequest<GBlogFilter>
            {
                Filters = [GBlogFilter.IxsBlg.FilterEqual(rq.Data.ixs_blg)],
                Fragments = rq.Fragments
            });

            // A null Data is treated like an empty result. Zero rows and more than one row both
            // end in GNoDataFoundException.
            if (list.Data == null || list.Data.Count != 1)
                throw new GNoDataFoundException((int)EGExceptionID.GEID_GBLOG_READNODATA, (int)EGReasonCode.RCODE_BLOG_NEEXISTUJECIBLOG);

            return list.Data[0];
        }

        /// <summary>
        /// Builds the query from Select with active-only child filters, narrows blogs by the
        /// caller's filters, and executes it for the request. It then attaches service-level
        /// permissions and post-processes each row.
        /// </summary>
        public GServiceListResponse<GBlogDto> Trans_List(GServiceListRequest<GBlogFilter> rq)
        {
            // These arrays are passed into Select, which appends them to every editor child
            // request, so inactive editors never appear under a listed blog. dbFilters2 does the
            // same for configuration groups. Articles get no extra filter.
            var dbFilters = new GFilter<GBlogEditoriFilter>[]
            {
                GBlogEditoriFilter.Aktivita.FilterEqual(GGincaktEnum.Aktivni)
            };
            var dbFilters2 = new GFilter<GBlogKonfigSkupinyFilter>[]
            {
                GBlogKonfigSkupinyFilter.Aktivita.FilterEqual(GGincaktEnum.Aktivni)
            };

            // WithServicePermissions carries only the create permission computed by LzeNovy.
            // ServicePermissions receives rq.Filters but does not consult it.
            var serviceResponse =
                Select(dbFilters, dbFilters2)
                .Where(VytvorWhere(rq.Filters))
                .ExecuteRequest<GBlogDto>(this, rq)
                .WithServicePermissions(ServicePermissions(rq.Filters));

            foreach (var item in serviceResponse.Data)
            {
                item.TrimValues();

                // Permissions je vyžadováno jen na frotě
                if (
                    rq.Fragments.Contains(
                        x => x.StartsWith(GDefaultFragment.Permissions.ToString())
                    )
                )
                {
                    // Runs only when some requested fragment starts with the Permissions fragment
                    // name, such as the "Permissions.*" fragment that the commit methods and
                    // ReadBlogForAction request. The ! accesses in the commit methods rely on that
                    // fragment being asked for.
                    item.Permissions = Permissions(item);
                }
                // The state text is filled for every row regardless of fragments. See
                // GetBlogOrClanekStav for how codes map to texts.
                item.stav_txt = GetBlogOrClanekStav(item.aktivita);
            }

            return serviceResponse;
        }

        /// <summary>
        /// Steps run in this order: null check, Create-group attribute validation, the LzeNovy
        /// permission, business validation, then the insert. A permission failure therefore
        /// surfaces before field-level business errors, and nothing is written unless every step
        /// passes.
        /// </summary>
        public GServiceSaveResponse<GBlogDto> Trans_Commit_Create(GServiceSaveRequest<GBlogUpsertDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_CREATEDATA, nameof(rq.Data));

            // Validace se provede pouze nad Create
            GDtoValidator.Validate(rq.Data, new string[] { GDtoValidationGroup.Create });

            GBlogUpsertDto blogDto = rq.Data;

            // This is the same permission the list response exposes as LzeNovy, so a client that
            // saw it denied gets the same reason text here.
            var lzeNovy = LzeNovy();

            // GetValueOrDefault turns a missing Value into false, so a permission without a
            // decided value also refuses.
            if (!lzeNovy.Value.GetValueOrDefault())
                throw new GOperationAccessDeniedException(lzeNovy.Message);

            var validationResults = this.ValidateUpsertDto(blogDto);

            // Any business error aborts before a key is generated or a row is written.
            if (validationResults.Count > 0)
                throw new GValidationException(
                    (int)EGExceptionID.GEID_GBLOG_CREATEVALIDATION,
                    validationResults
                );

            var insertUpdateBuilder = new GInsertUpdateBuilder();

            // GenerateIxx returns a fresh key from the blog seed name. That one value keys the
            // insert, the link rows and the final read-back.
            GString ixsBlg = GenerateIxx(GENERATE_IXX_BLOG);

            // typ_blg is fixed at 10 for every blog created here, and update never rewrites it.
            // AddDZ receives 100 here, while update passes null and MakeOperation passes the
            // action's code.
            insertUpdateBuilder
                .AddKey("ixs_blg", ixsBlg)
                .Add("nazev", blogDto.nazev)
                .Add("typ_blg", new GInt16(10))
                .Add("poznamka", blogDto.poznamka)
                .Add("priz_blg_all", blogDto.priz_blg_all)
                .AddDZ(new GInt16(100));

            insertUpdateBuilder.RunInsert(Database, TABLE_NAME_BLOG, true);

            // With update false, no existing link rows are retired first; a freshly generated key
            // has none.
            this.MakeBinding(ixsBlg, blogDto, false);

            // Načtení záznamu - ten je ještě potřeba načíst
            return this.Read(new GServiceReadRequest<GBlogReadRequestDto>()
            {
                Data = new GBlogReadRequestDto()
                {
                    ixs_blg = ixsBlg
                },
                Fragments = [nameof(GDefaultFragment.Base), $"{nameof(GDefaultFragment.Permissions)}.*", "Editori", "KonfiguracniSkupiny"]
            }).Data;
        }

        /// <summary>
        /// Mirrors create, but it keeps the submitted key and first loads the stored blog to check
        /// LzeEditovat.
        /// </summary>
        public GServiceSaveResponse<GBlogDto> Trans_Commit_Update(GServiceSaveRequest<GBlogUpsertDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_UPDATEDATA, nameof(rq.Data));

            // Validace se provede pouze nad Update
            GDtoValidator.Validate(rq.Data, new string[] { GDtoValidationGroup.Update });

            GBlogUpsertDto blogDto = rq.Data;

            // Throws GNoDataFoundException when the key does not resolve, so an unknown key never
            // reaches the update statement.
            var dbBlog = this.ReadBlogForAction(blogDto.ixs_blg);

            // LzeEditovat permits every state, so this check passes whenever the blog was found.
            // The resource-text fallback is used only when a denying permission carries no
            // message. The ! relies on the Permissions fragment requested by ReadBlogForAction.
            if (!dbBlog.Permissions.LzeEditovat!.Value.GetValueOrDefault())
                throw new GOperationAccessDeniedException(
                    dbBlog.Permissions.LzeEditovat.Message ?? GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_CHANGEOFBLOGNOTPERMITTED)
                );

            var validationResults = this.ValidateUpsertDto(blogDto);

            if (validationResults.Count > 0)
                throw new GValidationException(
                    (int)EGExceptionID.GEID_GBLOG_UPDATEVALIDATION,
                    validationResults
                );

            var insertUpdateBuilder = new GInsertUpdateBuilder();

            // Only nazev, poznamka and priz_blg_all are rewritten, and typ_blg is left as created.
            // AddDZ gets a null GInt16 here, unlike the 100 used on create.
            insertUpdateBuilder
                .AddKey("ixs_blg", blogDto.ixs_blg)
                .Add("nazev", blogDto.nazev)
                .Add("poznamka", blogDto.poznamka)
                .Add("priz_blg_all", blogDto.priz_blg_all)
                .AddDZ((GInt16)null);

            insertUpdateBuilder.RunUpdate(Database, TABLE_NAME_BLOG, true, false);

            // With update true, the current link rows are retired before the submitted lists are
            // written, so the submitted lists replace the stored ones.
            this.MakeBinding(blogDto.ixs_blg, blogDto, true);

            // Načtení záznamu - ten je ještě potřeba načíst
            return this.Read(new GServiceReadRequest<GBlogReadRequestDto>()
            {
                Data = new GBlogReadRequestDto()
                {
                    ixs_blg = blogDto.ixs_blg
                },
                Fragments = [nameof(GDefaultFragment.Base), $"{nameof(GDefaultFragment.Permissions)}.*", "Editori", "KonfiguracniSkupiny"]
            }).Data;
        }

        /// <summary>
        /// Publishes a blog. LzeZverejnit permits this only while the stored aktivita equals
        /// GGincaktEnum.Navrh. MakeOperation then writes code 100 and returns the reloaded blog.
        /// </summary>
        public GServiceSaveResponse<GBlogDto> Trans_Commit_Zverejnit(GServiceSaveRequest<GBlogActionRequestDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_ZVEREJNIT_NULLARGUMENT, nameof(rq.Data));

            GDtoValidator.Validate(rq.Data);

            GBlogActionRequestDto blogDto = rq.Data;

            var dbBlog = this.ReadBlogForAction(blogDto.ixs_blg);

            if (!dbBlog.Permissions.LzeZverejnit!.Value.GetValueOrDefault())
                throw new GOperationAccessDeniedException(
                    dbBlog.Permissions.LzeZverejnit.Message ?? GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_PUBLISHOPERATIONOFBLOGNOTPERMITTED)
                );

            var blog = this.MakeOperation(blogDto.ixs_blg, new GInt16(100));

            return blog;
        }

        /// <summary>
        /// Unpublishes a blog. It requires aktivita equal to GGincaktEnum.Aktivni and writes code
        /// 600 through MakeOperation.
        /// </summary>
        public GServiceSaveResponse<GBlogDto> Trans_Commit_ZrusitZverejneni(GServiceSaveRequest<GBlogActionRequestDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_ZRUSITZVEREJNENI_NULLARGUMENT, nameof(rq.Data));

            GDtoValidator.Validate(rq.Data);

            GBlogActionRequestDto blogDto = rq.Data;

            var dbBlog = this.ReadBlogForAction(blogDto.ixs_blg);

            if (!dbBlog.Permissions.LzeZrusitZverejneni!.Value.GetValueOrDefault())
                throw new GOperationAccessDeniedException(
                    dbBlog.Permissions.LzeZrusitZverejneni.Message ?? GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_UNPUBLISHOPERATIONOFBLOGNOTPERMITTED)
                );

            var blog = this.MakeOperation(blogDto.ixs_blg, new GInt16(600));

            return blog;
        }

        /// <summary>
        /// Deletes a blog. Like publishing, it requires GGincaktEnum.Navrh. It writes code 900
        /// through MakeOperation, so the ginsblg row is updated rather than removed.
        /// </summary>
        public GServiceSaveResponse<GBlogDto> Trans_Commit_Smazat(GServiceSaveRequest<GBlogActionRequestDto> rq)
        {
            if (rq.Data == null)
                throw new GArgumentNullException((int)EGExceptionID.GEID_GBLOG_SMAZAT_NULLARGUMENT, nameof(rq.Data));

            GDtoValidator.Validate(rq.Data);

            GBlogActionRequestDto blogDto = rq.Data;

            var dbBlog = this.ReadBlogForAction(blogDto.ixs_blg);

            if (!dbBlog.Permissions.LzeSmazat!.Value.GetValueOrDefault())
                throw new GOperationAccessDeniedException(
                    dbBlog.Permissions.LzeSmazat.Message ?? GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_DELETEOPERATIONOFBLOGNOTPERMITTED)
                );

            var blog = this.MakeOperation(blogDto.ixs_blg, new GInt16(900));

            return blog;
        }

        /// <summary>
        /// Loads only the Base and Permissions fragments, which is enough for the permission checks
        /// in the three state actions and in update; child lists are not loaded.
        /// </summary>
        private GBlogDto ReadBlogForAction(GString ixs_blg)
        {
            var dbBlog = Read(new GServiceReadRequest<GBlogReadRequestDto>()
            {
                Data = new GBlogReadRequestDto
                {
                    ixs_blg = ixs_blg
                },
                Fragments = [nameof(GDefaultFragment.Base), $"{nameof(GDefaultFragment.Permissions)}.*"]
            }).Data;

            // A blog that cannot be loaded ends the action with GNoDataFoundException before any
            // permission is read.
            if (dbBlog == null)
                throw new GNoDataFoundException(
                    (int)EGExceptionID.GEID_GBLOG_NODATAFOUND_READACTION,
                    (int)EGReasonCode.RCODE_BLOG_BLOGCHANGEACTIONNOTIMPLEMENTED
                );

            return dbBlog;
        }

        /// <summary>
        /// Shared write step for publish, unpublish and delete. It updates ginsblg with only the
        /// key and the AddDZ value, then reloads the blog with the full fragment set, so the
        /// returned permissions reflect the newly written state.
        /// </summary>
        private GBlogDto MakeOperation(GString ixs_blg, GInt16 aktivita)
        {
            var insertUpdateBuilder = new GInsertUpdateBuilder();
            insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                .AddDZ(aktivita);

            insertUpdateBuilder.RunUpdate(Database, TABLE_NAME_BLOG, true, false);

            var blogDto = Read(new GServiceReadRequest<GBlogReadRequestDto>
            {
                Data = new GBlogReadRequestDto
                {
                    ixs_blg = ixs_blg
                },
                Fragments = [nameof(GDefaultFragment.Base), $"{nameof(GDefaultFragment.Permissions)}.*", "Editori", "KonfiguracniSkupiny"]
            }).Data;

            return blogDto;
        }

        /// <summary>
        /// Rewrites the blog's four link tables: ginvbli for IČO, ginvblt for spisové uzly, ginvblg
        /// for editors and ginvblu for configuration groups. Each table uses the same two steps.
        /// When priz_blg_all is 1, validation lets only empty lists through, so an update then just
        /// retires the existing link rows.
        /// </summary>
        private void MakeBinding(GString ixs_blg, GBlogUpsertDto upsertDto, bool update)
        {
            // Blog ICO
            if (update)
            {
                // On update, every row of this blog that is still at aktivita 100 first gets
                // AddDZ(900). The loop after it then writes each submitted item with AddDZ(100).
                // This order lets an item dropped from the list stay retired while an item kept in
                // the list is written back; reversing the steps would retire the rows just
                // written.
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                    .AddDZ(new GInt16(900));
                insertUpdateBuilder.RunUpdateWhere(Database, "ginvbli",
                    new GWhereBuilder(new GWhere("aktivita = ?", new GInt16(100))),
                    true, false);
            }
            // Icos must be non-null when it reaches this loop. An empty array writes nothing, so
            // an update with it leaves the blog with no rows at aktivita 100. Each row is keyed on
            // the pair (ico, ixs_blg).
            foreach (GString ico in upsertDto.Icos)
            {
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ico", ico)
                    .AddKey("ixs_blg", ixs_blg)
                    .AddDZ(new GInt16(100));
                insertUpdateBuilder.RunInsertOrUpdate(Database, "ginvbli", true);
            }

            // Blog spisové uzly
            if (update)
            {
                // Applies the same retire-then-write pattern to spisové uzly, with rows keyed on
                // (ixs_tre, ixs_blg).
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                    .AddDZ(new GInt16(900));
                insertUpdateBuilder.RunUpdateWhere(Database, "ginvblt",
                    new GWhereBuilder(
                        new GWhere("aktivita = ?", new GInt16(100))
                    ),
                    true, false
                );
            }
            foreach (GString ixs_tre in upsertDto.Strediska)
            {
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_tre", ixs_tre)
                    .AddKey("ixs_blg", ixs_blg)
                    .AddDZ(new GInt16(100));
                insertUpdateBuilder.RunInsertOrUpdate(Database, "ginvblt", true);
            }

            // Blog editoři
            if (update)
            {
                // Applies the same pattern to editors, with rows keyed on (ixs_blg, ixs_fun).
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                .AddDZ(new GInt16(900));
                insertUpdateBuilder.RunUpdateWhere(Database, "ginvblg",
                    new GWhereBuilder(
                        new GWhere("aktivita = ?", new GInt16(100))
                    ),
                    true, false
                );
            }
            foreach (GString ixs_fun in upsertDto.Editori)
            {
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                    .AddKey("ixs_fun", ixs_fun)
                    .AddDZ(new GInt16(100));
                insertUpdateBuilder.RunInsertOrUpdate(Database, "ginvblg", true);
            }

            // Blog uživatelské konfigurační skupiny
            if (update)
            {
                // Applies the same pattern to configuration groups, with rows keyed on (ixs_blg,
                // ixs_usr).
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                    .AddDZ(new GInt16(900));
                insertUpdateBuilder.RunUpdateWhere(Database, "ginvblu",
                    new GWhereBuilder(
                        new GWhere("aktivita = ?", new GInt16(100))
                    ),
                    true, false
                );
            }
            foreach (GString ixs_usr in upsertDto.KonfiguracniSkupiny)
            {
                var insertUpdateBuilder = new GInsertUpdateBuilder();
                insertUpdateBuilder.AddKey("ixs_blg", ixs_blg)
                    .AddKey("ixs_usr", ixs_usr)
                    .AddDZ(new GInt16(100));
                insertUpdateBuilder.RunInsertOrUpdate(Database, "ginvblu", true);
            }
        }

        /// <summary>
        /// Returns business errors keyed by DTO property name; an empty list means the DTO is
        /// valid. The checks run in a fixed order. Most stop at their first error, but the editor
        /// and configuration-group checks add to the list without returning, so both can be
        /// reported together. Every existence check compares a COUNT(*) with the submitted array
        /// length.
        /// </summary>
        private List<GValidationResult> ValidateUpsertDto(GBlogUpsertDto dto)
        {
            List<GValidationResult> validationResults = new List<GValidationResult>();

            // Pokud je vyžadováno, aby blog pracoval nad všemi daty, tak licenci nekontrolujeme
            if (!HaveLicence && dto.priz_blg_all == new GInt16(0))
            {
                validationResults.Add(new GValidationResult(
                    $"{nameof(GBlogUpsertDto.priz_blg_all)}",
                    GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_WITHOUT_FULL_BLOG_LICENCE_NOT_ALLOWED)
                ));
                return validationResults;
            }

            // Pokud je pracováno nad všemi daty i všechny seznamy IČ, Strediska, Editoři, Kon.Skup. jsou ignorovány,
            // takže by neměly být vyplněny.
            if (dto.priz_blg_all == new GInt16(1))
            {
                // With priz_blg_all 1, every list must be null or empty. The Compute steps in
                // Select likewise return empty IČO and středisko lists for such blogs.
                if (dto.Icos != null && dto.Icos.Length > 0
                    || dto.Strediska != null && dto.Strediska.Length > 0
                    || dto.Editori != null && dto.Editori.Length > 0
                    || dto.KonfiguracniSkupiny != null && dto.KonfiguracniSkupiny.Length > 0
                )
                {
                    validationResults.Add(new GValidationResult(
                        $"{nameof(GBlogUpsertDto.priz_blg_all)}",
                        GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_FULLBLOG_LICENCE_CANBE_ONLY_FOR_ALLOWED_ALL_SOURCES)
                    ));
                    return validationResults;
                }
            }

            // Pokud jsou zadány IČ, ověřit jestli jsou korektní
            if (dto.Icos != null && dto.Icos.Length > 0)
            {
                if (!HaveLicence)
                {
                    validationResults.Add(new GValidationResult(
                        $"{nameof(GBlogUpsertDto.Icos)}",
                        "Nelze zadat seznam IČO blogu bez rozšířené licence " +
                        "pro práci s blogovým systémem"
                    ));
                    return validationResults;
                }
                else
                {
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.AddIn("ico",
                        dto.Icos
                    );
                    whereBuilder.Add("aktivita = 100");
                    // Counts ginsico rows with aktivita 100 among the submitted values, and the
                    // count must equal the array length. Assuming one such row per IČO, Icos
                    // ["A","B","B"] counts 2 against length 3 and is rejected. Duplicates
                    // therefore fail as well as unknown values.
                    if (SelectImmediateInt32(
                        $"SELECT COUNT(*) " +
                        $"FROM vas.ginsico",
                        whereBuilder
                    ) != dto.Icos.Length)
                    {
                        validationResults.Add(new GValidationResult(
                            $"{nameof(GBlogUpsertDto.Icos)}",
                            "Nevalidní hodnota IČO"
                        ));
                        return validationResults;
                    }
                }
            }

            // Pokud jsou zadány střediska, ověřit jestli jsou korektní
            if (dto.Strediska != null && dto.Strediska.Length > 0)
            {
                if (!HaveLicence)
                {
                    validationResults.Add(new GValidationResult(
                        $"{nameof(GBlogUpsertDto.Strediska)}",
                        "Nelze zadat seznam Středisek spisových uzlů blogu bez rozšířené licence " +
                        "pro práci s blogovým systémem"
                    ));
                    return validationResults;
                }
                else
                {
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.AddIn(
                        "ixs_tre",
                        dto.Strediska
                    );
                    // When IČO are also given, the count covers only středisko rows of those IČO,
                    // so every středisko must belong to one of the blog's IČO. Without IČO, any
                    // středisko row at aktivita 100 passes.
                    if (dto.Icos != null && dto.Icos.Length > 0)
                        whereBuilder.AddIn(
                            "ico",
                            dto.Icos
                        );
                    whereBuilder.Add("aktivita = 100");
                    if (SelectImmediateInt32(
                        $"SELECT COUNT(*) " +
                        $"FROM vas.ginstre",
                        whereBuilder
                    ) != dto.Strediska.Length)
                    {
                        validationResults.Add(new GValidationResult(
                            $"{nameof(GBlogUpsertDto.Strediska)}",
                            "Nevalidní hodnota Střediska spisových uzlů"
                        ));
                        return validationResults;
                    }
                }
            }

            // Pokud jsou zadáni editoři, ověřit jestli jsou korektní
            if (dto.Editori != null && dto.Editori.Length > 0)
            {
                // Neither this error nor the count mismatch below returns early, so validation
                // goes on to the configuration-group check.
                if (!HaveLicence)
                {
                    validationResults.Add(new GValidationResult(
                        $"{nameof(GBlogUpsertDto.Editori)}",
                        GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_EDITORS_WITHOUT_FULL_BLOG_LICENCE_NOT_ALLOWED)
                    ));
                }
                else
                {
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.AddIn(
                        "ixs_fun",
                        dto.Editori
                    );
                    whereBuilder.Add("aktivita = 100");
                    // As with střediska, editors must belong to one of the submitted IČO whenever
                    // any are given.
                    if (dto.Icos != null && dto.Icos.Length > 0)
                        whereBuilder.AddIn(
                            "ico",
                            dto.Icos
                        );
                    if (SelectImmediateInt32(
                        $"SELECT COUNT(*) " +
                        $"FROM vas.ginsfun",
                        whereBuilder
                    ) != dto.Editori.Length)
                    {
                        validationResults.Add(new GValidationResult(
                            $"{nameof(GBlogUpsertDto.Editori)}",
                            GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_INVALID_EDITOR_VALUE)
                        ));
                    }
                }
            }

            // Pokud jsou zadány konfigurační skupiny, ověřit jestli jsou korektní
            if (dto.KonfiguracniSkupiny != null && dto.KonfiguracniSkupiny.Length > 0)
            {
                if (!HaveLicence)
                {
                    validationResults.Add(new GValidationResult(
                        $"{nameof(GBlogUpsertDto.KonfiguracniSkupiny)}",
                        GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_CONFIG_GROUPS_WITHOUT_FULL_BLOG_LICENCE_NOT_ALLOWED)
                    ));
                }
                else
                {
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.AddIn(
                        "ixs_usr",
                        dto.KonfiguracniSkupiny
                    );
                    whereBuilder.Add("aktivita = 100");
                    // Configuration groups are narrowed to the submitted IČO in the same way as
                    // editors.
                    if (dto.Icos != null && dto.Icos.Length > 0)
                        whereBuilder.AddIn(
                            "ico",
                            dto.Icos
                        );
                    if (SelectImmediateInt32(
                        $"SELECT COUNT(*) " +
                        $"FROM vas.ginsusr",
                        whereBuilder
                    ) != dto.KonfiguracniSkupiny.Length)
                    {
                        validationResults.Add(new GValidationResult(
                            $"{nameof(GBlogUpsertDto.KonfiguracniSkupiny)}",
                            GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_INVALID_CONFIG_GROUP_VALUE)
                        ));
                    }
                }
            }

            return validationResults;
        }

        /// <summary>
        /// Public, so the blog query can be reused outside Trans_List. Each optional array is
        /// appended to the filters of the matching child request when that child is fetched. A null
        /// array leaves the child request's filters unchanged.
        /// </summary>
        public GSelectBuilder Select(
            GFilter<GBlogEditoriFilter>[]? editoriFilters = null,
            GFilter<GBlogKonfigSkupinyFilter>[]? konfSkupFilters = null,
            GFilter<GBlogClanekFilter>[]? clankyFilters = null
        )
        {
            // The cast to the untyped builder lets the child links and computed columns below be
            // chained. The blog key selected first is the value the child links match on through
            // nameof(GBlogDto.ixs_blg).
            return ((GSelectBuilder)new GSelectBuilder<GBlogDto>()
                    .Add("ginsblg.ixs_blg", "ixs_blg", null, true)
                    .Add("ginsblg.nazev", "nazev")
                    .Add("ginsblg.typ_blg", "typ_blg")
                    .Add("ginsblg.poznamka", "poznamka")
                    .Add("ginsblg.aktivita", "aktivita")
                    .Add("ginsblg.dat_zmena", "dat_zmena")
                    .Add("ginsblg.zmenu_prov", "zmenu_prov")
                    .Add("ginsblg.priz_blg_all", "priz_blg_all")
                    .From("vas.ginsblg ginsblg"))
                    // Pro načtení mohou editoři a konfigurační skupiny existovat
                    // i pro zrušené bloky
                    .LinkChildrenWithList<GBlogEditoriFilter, GBlogEditoriDto>(
                        "Editori",
                        GBlogEditoriFilter.IxsBlg,
                        nameof(GBlogEditoriDto.ixs_blg),
                        nameof(GBlogDto.ixs_blg),
                        pri_rq =>
                        {
                            // Extra filters are concatenated after whatever filters pri_rq already
                            // holds, never replacing them.
                            if (editoriFilters != null)
                                pri_rq.Filters = pri_rq.Filters.Concat(editoriFilters).ToArray();
                            // Each child list goes through its own service's List, so that
                            // service's own query and shaping apply to the rows.
                            return CreateServer<GBlogEditoriService>().List(pri_rq);
                        }
                    )
                    .LinkChildrenWithList<GBlogKonfigSkupinyFilter, GBlogKonfigSkupinyDto>(
                        "KonfiguracniSkupiny",
                        GBlogKonfigSkupinyFilter.IxsBlg,
                        nameof(GBlogKonfigSkupinyDto.ixs_blg),
                        nameof(GBlogDto.ixs_blg),
                        pri_rq =>
                        {
                            if (konfSkupFilters != null)
                                pri_rq.Filters = pri_rq.Filters.Concat(konfSkupFilters).ToArray();
                            return CreateServer<GBlogKonfigSkupinyService>().List(pri_rq);
                        }
                    )
                    .LinkChildrenWithList<GBlogClanekFilter, GBlogClanekDto>(
                        "Clanky",
                        GBlogClanekFilter.IxsBlg,
                        nameof(GBlogClanekDto.ixs_blg),
                        nameof(GBlogDto.ixs_blg),
                        pri_rq =>
                        {
                            if (clankyFilters != null)
                                pri_rq.Filters = pri_rq.Filters.Concat(clankyFilters).ToArray();
                            // Trans_List passes no article filters, so clankyFilters is null on
                            // that path.
                            return CreateServer<GBlogClanekService>().List(pri_rq);
                        }
                    )
                    .Compute(nameof(GBlogDto.Icos),
                        dto =>
                        {
                            // Runs a separate query for each blog row it computes. All-source
                            // blogs (priz_blg_all 1) get an empty array without touching the
                            // database.
                            var blogDto = dto as GBlogDto;

                            // Pokud je vyžadováno zpracování nad všemi zdroji, pak je seznam IČ ignorován
                            if (blogDto.priz_blg_all == new GInt16(1))
                                return new GBlogIcoDto[] { };

                            // Joined to ginsico for the name. Only active binding rows
                            // (aktivita 100) are taken, so deactivated IČO do not appear here.
                            return
                                new GSelectBuilder()
                                .Add("ginsico.ico", "ico")
                                .Add("ginsico.nazev", "nazev")
                                .From("vas.ginvbli", "ginvbli")
                                .Join("vas.ginsico", "ginvbli.ico = ginsico.ico", "ginsico")
                                .Where("ginvbli.ixs_blg = ? AND ginvbli.aktivita = 100", blogDto.ixs_blg)
                                .Execute<GBlogIcoDto>(this)
                                .ToArray();
                        },
                        [nameof(GBlogDto.Icos)]
                    )
                    .Compute(nameof(GBlogDto.Strediska),
                        dto =>
                        {
                            var blogDto = dto as GBlogDto;

                            // Pokud je vyžadováno zpracování nad všemi zdroji, pak je seznam středisek ignorován
                            if (blogDto.priz_blg_all == new GInt16(1))
                                return new GBlogStrediskoDto[] { };

                            // Works the same way as Icos: rows of ginvblt at aktivita 100 are
                            // joined to ginstre for the name.
                            return
                                new GSelectBuilder()
                                .Add("ginstre.ixs_tre", "ixs_tre")
                                .Add("ginstre.nazev", "nazev")
                                .From("vas.ginvblt", "ginvblt")
                                .Join("vas.ginstre", "ginvblt.ixs_tre = ginstre.ixs_tre", "ginstre")
                                .Where("ginvblt.ixs_blg = ? AND ginvblt.aktivita = 100", blogDto.ixs_blg)
                                .Execute<GBlogStrediskoDto>(this)
                                .ToArray();
                        },
                        [nameof(GBlogDto.Strediska)]
                    )
            ;
        }

        /// <summary>
        /// filters is not used; only the create permission is reported at service level.
        /// </summary>
        private GBlogServicePermissions ServicePermissions(GFilter<GBlogFilter>[] filters)
        {
            return new GBlogServicePermissions()
            {
                LzeNovy = LzeNovy()
            };
        }

        /// <summary>
        /// Bundles the four per-row permissions shown to the client. The commit methods check them
        /// again on a freshly read blog.
        /// </summary>
        private GBlogPermissions Permissions(GBlogDto dto)
        {
            return new GBlogPermissions()
            {
                LzeEditovat = LzeEditovat(dto),
                LzeZverejnit = LzeZverejnit(dto),
                LzeZrusitZverejneni = LzeZrusitZverejneni(dto),
                LzeSmazat = LzeSmazat(dto),
            };
        }

        private GPermission LzeNovy()
        {
            if (!HaveLicence)
            {
                // Without the licence, any blog row with aktivita 100 or 600 denies creation. For
                // example, one existing row at 600 blocks a second blog, while rows with other
                // codes such as 900 are not counted. With the licence this count is skipped.
                GInt32 blogsCount = SelectImmediateInt32(
                    $"SELECT COUNT(*) " +
                    $"FROM vas.ginsblg ginsblg " +
                    $"WHERE aktivita IN (100, 600)");

                if (blogsCount > 0)
                    return GPermission.DenyWithReason(GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_CREATE_NEW));
            }

            return GPermission.Permit;
        }

        private GPermission LzeEditovat(GBlogDto dto)
        {
            // Permits every state, so update is gated only by the blog existing.
            return GPermission.Permit;
        }

        private GPermission LzeZverejnit(GBlogDto dto)
        {
            // Publishing is allowed only from GGincaktEnum.Navrh, compared with the stored
            // aktivita after a GInt16 cast of the enum.
            if (dto.aktivita != (GInt16)GGincaktEnum.Navrh)
                return GPermission.DenyWithReason(GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_PUBLISH_IN_ACTIVE_STATUS));
            return GPermission.Permit;
        }

        private GPermission LzeZrusitZverejneni(GBlogDto dto)
        {
            // Unpublishing requires GGincaktEnum.Aktivni; any other stored state is denied with a
            // reason text.
            if (dto.aktivita != (GInt16)GGincaktEnum.Aktivni)
                return GPermission.DenyWithReason(GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_UNPUBLISH_IN_INACTIVE_STATUS));
            return GPermission.Permit;
        }

        private GPermission LzeSmazat(GBlogDto dto)
        {
            // Deleting, like publishing, requires GGincaktEnum.Navrh.
            if (dto.aktivita != (GInt16)GGincaktEnum.Navrh)
                return GPermission.DenyWithReason(GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_DELETE_INACTIVE_IN_INACTIVE_STATUS));
            return GPermission.Permit;
        }

        /// <summary>
        /// Public, and named for both blogs and articles. It maps a state code to a resource text.
        /// </summary>
        public GString GetBlogOrClanekStav(GInt16 aktivita)
        {
            // A null or empty code yields the unknown-state text, the same text that unlisted
            // codes get in the default branch.
            if (aktivita.IsNullOrEmptyOrWhiteSpaceValue())
                return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_NEZNAMY);

            // Six codes have their own text: 0, 100, 300, 500, 600 and 900. Any other value, for
            // example 200, falls to the default.
            switch (aktivita.BaseValue)
            {
                case 0:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_0);
                case 100:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_100);
                case 300:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_300);
                case 500:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_500);
                case 600:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_600);
                case 900:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_AKTIVITA_900);
                default:
                    return (GString)GResources.GetResourceText((int)EGReasonCode.RCODE_BLOG_STAV_NEZNAMY);
            }
        }
    }
}
