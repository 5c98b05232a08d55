using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using static Telvovio.General.ApplicationServer.GSelectBuilder;

namespace Telvovio.Gin.Server
{
    public class GBlogClanekService : GAppLogicService<GBlogClanekDto, GBlogClanekFilter>, IGBlogClanek, ELDENIAServerGenerator482
    {
        #region Attributes

        private readonly string TABLE_NAME_CLANEK = "ginsclb";
        private readonly string GENERATE_IXX_CLANEK = "ginrclb";

        #endregion

        #region External Functions

        /// <summary>
        /// Prolinkuje nadřazený objekt s články přes Id blogu
        /// </summary>
        /// <param name="link">Odkaz na nadřazený objekt</param>
        /// <param name="ixpCol">Název sloupce s Id blogu v nadřazeném objektu</param>
        public new void LinkTo(ServiceLinkArgs link, string ixpCol)
        {
            if (link == null || string.IsNullOrWhiteSpace(ixpCol))
            {
                throw new GArgumentNullException(33500001, 33500001);
            }

            link.SimpleLink(Select(), $"{TABLE_NAME_CLANEK}.ixs_blg" + "=" + ixpCol);
        }

        /// <summary>
        /// Načtení článku
        /// </summary>
        /// <param name="rq">Požadavek na načtení jednoho(!!!) článku na blogu</param>
        /// <returns>Odpověď s načteným článkem</returns>
        public GServiceReadResponse<GBlogClanekDto> Read(GServiceReadRequest<GBlogClanekReadRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650015, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var listResponse = List(new GServiceListRequest<GBlogClanekFilter>{Filters = new[]{GBlogClanekFilter.GidsClb.FilterEqual(rq.Data.ixs_clb)}, Fragments = rq.Fragments});
            if (listResponse.Data == null || listResponse.Data.Count != 1)
            {
                throw new GNoDataFoundException(33650016, 33600008);
            }

            var response = listResponse.Data[0];

            //Zaznamenání operace článku do historie
            if (!rq.Data.withRecord.IsNullOrEmptyOrWhiteSpaceValue() && (bool) rq.Data.withRecord)
            {
                //Zahození response rovnou
                CreateServer<GBlogClanekUdalostService>().Create(new GServiceSaveRequest<GBlogClanekUdalostiUpsertDto>(new GBlogClanekUdalostiUpsertDto()
                {
                    ixs_clb = response.ixs_clb,
                    zmena_clb = (GInt16) 0,
                    poznamka = GResources.GetResourceText(33600009)
                }));

                response.zobrazeno_uzivatelem = (GBoolean) true;
            }

            return response;
        }

        /// <summary>
        /// Metoda pro získání jednoho nebo více článků
        /// </summary>
        /// <param name="rq">Request nesoucí informace o tom, které články se mají načíst, filtry, jak se mají celkově třídit, atd.</param>
        /// <returns>Kolekce článků</returns>
        public GServiceListResponse<GBlogClanekDto> List(GServiceListRequest<GBlogClanekFilter> rq)
        {
            var iBlg = CreateServer<GBlogService>();
            var bulPerm = SharedLogic.LicencniCertifikatExists((GString) "1110", (GString) "305");

            // filtry - dodefinování klauzule WHERE
            var wb = new GWhereBuilder();
            foreach (GFilter<GBlogClanekFilter> filter in rq.Filters)
            {
                var where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    default:
                        where.Column = $"{TABLE_NAME_CLANEK}.{filter.FilterId}";
                        break;
                }

                wb.Add(where);
            }

            if (bulPerm)
            {
                wb.AddOr(new GWhere("ginsblg.priz_blg_all = 1"),
                    new GWhere(
                        "EXISTS (SELECT ixs_fun " +
                        "FROM vas.ginvblg " +
                        "WHERE ginvblg.ixs_blg=ginsclb.ixs_blg AND aktivita = 100 AND ixs_fun = ?) " +
                        "OR NOT EXISTS " +
                        "(SELECT ixs_fun " +
                        "FROM vas.ginvblg " +
                        "WHERE ginvblg.ixs_blg=ginsclb.ixs_blg AND aktivita = 100)",
                        SessionInfo.IxsFun));
            }

            var returnValue = Select().Where(wb).ExecuteRequest<GBlogClanekDto>(this, rq);

            foreach (var blogPost in returnValue.Data)
            {
                //Softtrim
                blogPost.TrimValues();

                //Oprávnění
                if (rq.Fragments != null && rq.Fragments.Contains(x => x.StartsWith(GDefaultFragment.Permission.ToString())))
                {
                    blogPost.Permissions = GetPermisions(blogPost);
                }

                blogPost.stav_txt = iBlg.GetBlogOrClanekStav(blogPost.aktivita);

                if (rq.Fragments != null && rq.Fragments.Contains(x => x.StartsWith("Udalosti")))
                {
                    blogPost.zobrazeno_uzivatelem = blogPost.potvrzeno_uzivatelem = (GBoolean) false;
                    blogPost.hodnoceni_uzivatelem = (GInt16) 0;
                    foreach (GBlogClanekUdalostiDto udalost in blogPost.Udalosti)
                    {
                        switch ((short) udalost.zmena_clb)
                        {
                            case 0:
                                blogPost.zobrazeno_uzivatelem = (GBoolean) true;
                                break;
                            case 20:
                                blogPost.potvrzeno_uzivatelem = (GBoolean) true;
                                break;
                            case 40:
                                blogPost.hodnoceni_uzivatelem = GInt16.Parse(udalost.poznamka, true) ?? (GInt16) 0;
                                break;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Veřejná metoda pro získání aktuálně zveřejněných článků pro widget dle filtru v rq. Načítají se včetně událostí uživatele.
        /// </summary>
        /// <param name="rq">Request nesoucí filtry a fragmenty pro načítání článků.</param>
        /// <returns>Kolekce článků seřazená od poslední změny</returns>
        public GServiceListResponse<GBlogClanekDto> Trans_ListWidget(GServiceListRequest<GBlogClanekFilter> rq)
        {
            var iBlg = CreateServer<GBlogService>();
            if (rq.Fragments == null || !rq.Fragments.Contains(x => x.StartsWith("Udalosti")))
            {
                if (rq.Fragments == null)
                {
                    rq.Fragments = new[] {"Udalosti.*"};
                }
                else
                {

                    rq.Fragments = rq.Fragments.Add("Udalosti.*");
                }
            }
            // filtry - dodefinování klauzule WHERE
            var wb = new GWhereBuilder()
            {
                new GWhere($"{TABLE_NAME_CLANEK}.aktivita = 100"),
                new GWhere($"{TABLE_NAME_CLANEK}.dat_od <= ?", new GDateTime(DateTime.Now)),
                new GWhere($"{TABLE_NAME_CLANEK}.dat_do >= ?", new GDateTime(DateTime.Now)),
                new GWhere("ginsblg.aktivita = 100"),
            };

            if (SharedLogic.LicencniCertifikatExists((GString) "1110", (GString) "305"))
            {
                wb.Add(new GWhere(
                    $"(ginsblg.priz_blg_all = 1 OR " +
                    $"((EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvblu ginvblu " +
                    $"WHERE ginvblu.ixs_blg={TABLE_NAME_CLANEK}.ixs_blg AND ginvblu.aktivita = 100 AND ginvblu.ixs_usr = ?)" +
                    $" OR NOT EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvblu ginvblu " +
                    $"WHERE ginvblu.ixs_blg={TABLE_NAME_CLANEK}.ixs_blg AND ginvblu.aktivita = 100))" +
                    $" AND (EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvbli ginvbli " +
                    $"WHERE {TABLE_NAME_CLANEK}.ixs_blg = ginvbli.ixs_blg AND ginvbli.aktivita = 100 AND ginvbli.ico = ?)" +
                    $" OR NOT EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvbli ginvbli " +
                    $"WHERE {TABLE_NAME_CLANEK}.ixs_blg = ginvbli.ixs_blg AND ginvbli.aktivita = 100))" +
                    $" AND (EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvblt ginvblt " +
                    $"WHERE {TABLE_NAME_CLANEK}.ixs_blg = ginvblt.ixs_blg AND ginvblt.aktivita = 100 AND ginvblt.ixs_tre = ?)" +
                    $" OR NOT EXISTS " +
                    $"(SELECT 1 " +
                    $"FROM vas.ginvblt ginvblt " +
                    $"WHERE {TABLE_NAME_CLANEK}.ixs_blg = ginvblt.ixs_blg AND ginvblt.aktivita = 100))))",
                    SessionInfo.IxsUsr, SessionInfo.Ico.Trim(), SessionInfo.IxsTre));
            }

            foreach (GFilter<GBlogClanekFilter> filter in rq.Filters)
            {
                var where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    default:
                        where.Column = $"{TABLE_NAME_CLANEK}.{filter.FilterId}";
                        break;
                }

                wb.Add(where);
            }

            var returnValue = SelectWidget()
                .Join("vas.ginsblg ginsblg",
                    $"{TABLE_NAME_CLANEK}.ixs_blg=ginsblg.ixs_blg")
                .Where(wb)
                .OrderBy($"{TABLE_NAME_CLANEK}.dat_zmena DESC")
                .ExecuteRequest<GBlogClanekDto>(this, rq);

            foreach (var blogPost in returnValue.Data)
            {
                //SoftTrim
                blogPost.TrimValues();

                blogPost.stav_txt = iBlg.GetBlogOrClanekStav(blogPost.aktivita);

                if (rq.Fragments != null && rq.Fragments.Contains(x => x.StartsWith("Udalosti")))
                {
                    blogPost.zobrazeno_uzivatelem = blogPost.potvrzeno_uzivatelem = (GBoolean)false;
                    blogPost.hodnoceni_uzivatelem = (GInt16)0;
                    foreach (GBlogClanekUdalostiDto udalost in blogPost.Udalosti)
                    {
                        switch ((short)udalost.zmena_clb)
                        {
                            case 0:
                                blogPost.zobrazeno_uzivatelem = (GBoolean)true;
                                break;
                            case 20:
                                blogPost.potvrzeno_uzivatelem = (GBoolean)true;
                                break;
                            case 40:
                                blogPost.hodnoceni_uzivatelem = GInt16.Parse(udalost.poznamka, true) ?? (GInt16)0;
                                break;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Vrátí SelectBuilder
        /// </summary>
        /// <returns>SelectBuilder článků včetně napojení na blog</returns>
        private GSelectBuilder Select()
        {
            return new GSelectBuilder<GBlogClanekDto>()
                .Add($"{TABLE_NAME_CLANEK}.ixs_clb")
                .Add($"{TABLE_NAME_CLANEK}.ixs_blg")
                .Add($"{TABLE_NAME_CLANEK}.nazev")
                .Add($"{TABLE_NAME_CLANEK}.obsah")
                .Add($"{TABLE_NAME_CLANEK}.tagy")
                .Add($"{TABLE_NAME_CLANEK}.dat_od")
                .Add($"{TABLE_NAME_CLANEK}.dat_do")
                .Add($"{TABLE_NAME_CLANEK}.priorita_clb")
                .AddSubselect("priorita_clb_txt", "vas.gincclb", "priorita_clb=" + TABLE_NAME_CLANEK + ".priorita_clb", "priorita_clb_txt")
                .Add($"{TABLE_NAME_CLANEK}.poznamka")
                .Add($"{TABLE_NAME_CLANEK}.aktivita")
                .Add($"{TABLE_NAME_CLANEK}.dat_zmena")
                .Add($"{TABLE_NAME_CLANEK}.zmenu_prov")
                .AddSubselect("nazev_rf", "vas.ginszmp", "ixs_zmp=" + TABLE_NAME_CLANEK + ".zmenu_prov", "zmenu_prov_txt")
                .Add("ginsblg.nazev", "blog_txt")
                .From($"vas.{TABLE_NAME_CLANEK} {TABLE_NAME_CLANEK}")
                .Join("vas.ginsblg",
                    "ginsblg.ixs_blg=" + TABLE_NAME_CLANEK + ".ixs_blg", "ginsblg")
                .LinkChildrenWithList("Udalosti", GBlogClanekUdalostiFilter.GidsClb, "ixs_clb", "ixs_clb",
                    pri_rq =>
                    {
                        var thisFilters = new[]
                        {
                            GBlogClanekUdalostiFilter.Zmenu_prov.FilterEqual(SessionInfo.IxsZmp),
                            GBlogClanekUdalostiFilter.Aktivita.FilterEqual(new GInt16(100))
                        };
                        pri_rq.Filters = pri_rq.Filters.Concat(thisFilters).ToArray();
                        return CreateServer<GBlogClanekUdalostService>().List(pri_rq);

                    });
        }

        /// <summary>
        /// Vrátí SelectBuilder
        /// </summary>
        /// <returns>SelectBuilder článků bez napojení na blog</returns>
        private GSelectBuilder SelectWidget()
        {
            return new GSelectBuilder<GBlogClanekDto>()
                .Add($"{TABLE_NAME_CLANEK}.ixs_clb")
                .Add($"{TABLE_NAME_CLANEK}.ixs_blg")
                .Add($"{TABLE_NAME_CLANEK}.nazev")
                .Add($"{TABLE_NAME_CLANEK}.obsah")
                .Add($"{TABLE_NAME_CLANEK}.tagy")
                .Add($"{TABLE_NAME_CLANEK}.dat_od")
                .Add($"{TABLE_NAME_CLANEK}.dat_do")
                .Add($"{TABLE_NAME_CLANEK}.priorita_clb")
                .AddSubselect("priorita_clb_txt", "vas.gincclb", "priorita_clb=" + TABLE_NAME_CLANEK + ".priorita_clb", "priorita_clb_txt")
                .Add($"{TABLE_NAME_CLANEK}.poznamka")
                .Add($"{TABLE_NAME_CLANEK}.aktivita")
                .Add($"{TABLE_NAME_CLANEK}.dat_zmena")
                .Add($"{TABLE_NAME_CLANEK}.zmenu_prov")
                .AddSubselect("nazev_rf", "vas.ginszmp", "ixs_zmp=" + TABLE_NAME_CLANEK + ".zmenu_prov", "zmenu_prov_txt")
                .Add("ginsblg.nazev", "blog_txt")
                .From($"vas.{TABLE_NAME_CLANEK} {TABLE_NAME_CLANEK}")
                .LinkChildrenWithList("Udalosti", GBlogClanekUdalostiFilter.GidsClb, "ixs_clb", "ixs_clb",
                    pri_rq =>
                    {
                        var thisFilters = new[]
                        {
                            GBlogClanekUdalostiFilter.Zmenu_prov.FilterEqual(SessionInfo.IxsZmp),
                            GBlogClanekUdalostiFilter.Aktivita.FilterEqual(new GInt16(100))
                        };
                        pri_rq.Filters = pri_rq.Filters.Concat(thisFilters).ToArray();
                        return CreateServer<GBlogClanekUdalostService>().List(pri_rq);
                    });
        }

        /// <summary>
        /// Funkce sloužící k vrácení práv pro jeden řádek.
        /// </summary>
        /// <param name="dto">Dto se všemi nutnými daty, aby GetPermissions vrátilo, co je třeba.</param>
        /// <returns>Nastavená práva.</returns>
        private GBlogClanekPermissions GetPermisions(GBlogClanekDto dto)
        {
            var returnValue = new GBlogClanekPermissions();

            var jeEditor = GetEditor(dto.ixs_blg);

            returnValue.LzeEditovat = LzeEditovat(dto, jeEditor);
            returnValue.LzeZverejnit = LzeZverejnit(dto, jeEditor);
            returnValue.LzeZrusitZverejneni = LzeZrusitZverejneni(dto, jeEditor);
            returnValue.LzeSmazat = LzeSmazat(dto, jeEditor);

            return returnValue;
        }

        /// <summary>
        /// Funkce vrací, zda lze editovat daný článek
        /// </summary>
        /// <param name="dto">Dto jednoho článku</param>
        /// <param name="jeEditor">Zda je uživatel editorem blogu</param>
        /// <returns>Povolení, pokud lze editovat, jinak zamítnutí s důvodem</returns>
        private GPermission LzeEditovat(GBlogClanekDto dto, GBoolean jeEditor)
        {
            if (jeEditor.IsNullOrEmptyOrWhiteSpaceValue())
            {
                jeEditor = GetEditor(dto.ixs_blg);
            }

            var jeEditorTest = JeEditor(jeEditor);
            if (jeEditorTest != GPermission.Permit)
            {
                return jeEditorTest;
            }

            return GPermission.Permit;
        }

        /// <summary>
        /// Funkce vrací, zda lze zveřejnit daný článek
        /// </summary>
        /// <param name="dto">Dto jednoho článku</param>
        /// <param name="jeEditor">Zda je uživatel editorem blogu</param>
        /// <returns>Povolení, pokud lze zveřejnit, jinak zamítnutí s důvodem</returns>
        private GPermission LzeZverejnit(GBlogClanekDto dto, GBoolean jeEditor)
        {
            if (jeEditor.IsNullOrEmptyOrWhiteSpaceValue())
            {
                jeEditor = GetEditor(dto.ixs_blg);
            }

            var jeEditorTest = JeEditor(jeEditor);
            if (jeEditorTest != GPermission.Permit)
            {
                return jeEditorTest;
            }

            if (dto.aktivita != (GInt16)GGincaktEnum.Navrh)
            {
                return GPermission.DenyWithReason(GResources.GetResourceText(33600010));
            }

            return GPermission.Permit;
        }

        /// <summary>
        /// Funkce vrací, zda lze zrušit zveřejnění daného článku
        /// </summary>
        /// <param name="dto">Dto jednoho článku</param>
        /// <param name="jeEditor">Zda je uživatel editorem blogu</param>
        /// <returns>Povolení, pokud lze zrušit zveřejnění, jinak zamítnutí s důvodem</returns>
        private GPermission LzeZrusitZverejneni(GBlogClanekDto dto, GBoolean jeEditor)
        {
            if (jeEditor.IsNullOrEmptyOrWhiteSpaceValue())
            {
                jeEditor = GetEditor(dto.ixs_blg);
            }

            var jeEditorTest = JeEditor(jeEditor);
            if (jeEditorTest != GPermission.Permit)
            {
                return jeEditorTest;
            }

            if (dto.aktivita != (GInt16)GGincaktEnum.Aktivni)
            {
                return GPermission.DenyWithReason(GResources.GetResourceText(33600011));
            }

            return GPermission.Permit;
        }

        /// <summary>
        /// Funkce vrací, zda lze smazat daný článek
        /// </summary>
        /// <param name="dto">Dto jednoho článku</param>
        /// <param name="jeEditor">Zda je uživatel editorem blogu</param>
        /// <returns>Povolení, pokud lze smazat, jinak zamítnutí s důvodem</returns>
        private GPermission LzeSmazat(GBlogClanekDto dto, GBoolean jeEditor)
        {
            if (jeEditor.IsNullOrEmptyOrWhiteSpaceValue())
            {
                jeEditor = GetEditor(dto.ixs_blg);
            }

            var jeEditorTest = JeEditor(jeEditor);
            if (jeEditorTest != GPermission.Permit)
            {
                return jeEditorTest;
            }

            if (dto.aktivita != (GInt16)GGincaktEnum.Navrh)
            {
                return GPermission.DenyWithReason(GResources.GetResourceText(33600012));
            }

            return GPermission.Permit;
        }

        /// <summary>
        /// Funkce na vrácení práv if pro jeEditor
        /// </summary>
        /// <param name="jeEditor">Je editor daného článku/blogu</param>
        /// <returns>Povolení, pokud je editor, jinak zamítnutí s důvodem</returns>
        private GPermission JeEditor(GBoolean jeEditor)
        {
            if (!(bool)jeEditor)
            {
                return GPermission.DenyWithReason(GResources.GetResourceText(33600013));
            }

            return GPermission.Permit;
        }

        /// <summary>
        /// Metoda na získání vlastnosti, zda se uživatel (funkce) nachází v seznamu editorů článku/blogu
        /// </summary>
        /// <param name="ixs_blg">Id blogu kterého se to týká</param>
        /// <returns>True pokud je v seznamu editorů, jinak false</returns>
        private GBoolean GetEditor(GString ixs_blg)
        {
            var bulPerm = SharedLogic.LicencniCertifikatExists((GString) "1110", (GString) "305");
            if (!bulPerm)
            {
                return true;
            }

            return GBoolean.Parse(SelectImmediateInt16("SELECT 1 FROM vas.ginsblg ginsblg", new GWhereBuilder()
            {
                new GWhere("ginsblg.ixs_blg = ?", ixs_blg),
                new GWhere("(ginsblg.priz_blg_all = 1 OR EXISTS (SELECT 1 FROM vas.ginvblg WHERE ixs_blg = ? AND " +
                           "aktivita = 100 AND ixs_fun = ?) OR NOT EXISTS (SELECT 1 FROM vas.ginvblg " +
                           "WHERE ixs_blg = ? AND aktivita = 100))", ixs_blg, SessionInfo.IxsFun, ixs_blg)
            }) ?? (GInt16) 0);
        }

        /// <summary>
        /// Transakční metoda pro uložení nového článku do blogu
        /// </summary>
        /// <param name="rq">Request nesoucí informace o tom, který článek se má uložit.</param>
        /// <returns>Response nesoucí uloženou verzi dat</returns>
        public GServiceSaveResponse<GBlogClanekDto> Trans_Commit_Create(GServiceSaveRequest<GBlogClanekUpsertDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650017, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data, "Create");

            //Všechny Dto testy dávat sem
            var dto = rq.Data;
            var validationResultList = this.ValidateUpsertDto(dto);
            if (validationResultList.Count > 0)
            {
                throw new GValidationException(33650018, validationResultList);
            }

            // upsert
            var upsert = new GInsertUpdateBuilder();
            GString ixs_clb = GenerateIxx(GENERATE_IXX_CLANEK);

            upsert.AddKey("ixs_clb", ixs_clb).Add("ixs_blg", dto.ixs_blg).Add("nazev", dto.nazev).Add("obsah", dto.obsah ?? GBlob.Null)
                .Add("tagy", dto.tagy ?? GString.Null).Add("dat_od", dto.dat_od).Add("dat_do", dto.dat_do).Add("priorita_clb", dto.priorita_clb)
                .Add("poznamka", dto.poznamka).AddDZ((GInt16)600);

            upsert.RunInsert(Database, TABLE_NAME_CLANEK);

            //Načtení aktuálně uloženého článku
            var response = Read(new GServiceReadRequest<GBlogClanekReadRequestDto>{Data = new GBlogClanekReadRequestDto{ixs_clb = ixs_clb}, Fragments = new[] {"Permissions.*"} })
                .Data;

            AddChangeToHistory(response);
            
            //Vrácení načteného článku
            return response;
        }

        /// <summary>
        /// Transakční metoda pro uložení změn v blogu
        /// </summary>
        /// <param name="rq">Request nesoucí informace o tom, který článek se má uložit.</param>
        /// <returns>Response nesoucí uloženou verzi dat</returns>
        public GServiceSaveResponse<GBlogClanekDto> Trans_Commit_Update(GServiceSaveRequest<GBlogClanekUpsertDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650019, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data, "Update");

            var dto = rq.Data;

            var clanek = ReadClanekForAction(dto.ixs_clb);

            if (clanek.Permissions.LzeEditovat.Value != true)
            {
                throw new GOperationAccessDeniedException(clanek.Permissions.LzeEditovat.Message ?? GResources.GetResourceText(33600014));
            }

            //Všechny Dto testy dávat sem
            var validationResultList = this.ValidateUpsertDto(dto);
            if (validationResultList.Count > 0)
            {
                throw new GValidationException(33650020, validationResultList);
            }

            // upsert
            var upsert = new GInsertUpdateBuilder();

            upsert.AddKey("ixs_clb", dto.ixs_clb).Add("ixs_blg", dto.ixs_blg).Add("nazev", dto.nazev).Add("obsah", dto.obsah ?? GBlob.Null)
                .Add("tagy", dto.tagy ?? GString.Null).Add("dat_od", dto.dat_od).Add("dat_do", dto.dat_do).Add("priorita_clb", dto.priorita_clb)
                .Add("poznamka", dto.poznamka).AddDZ();
            upsert.RunUpdate(Database, TABLE_NAME_CLANEK);

            //Načtení aktuálně uloženého článku
            var response = Read(new GServiceReadRequest<GBlogClanekReadRequestDto>{Data = new GBlogClanekReadRequestDto{ixs_clb = dto.ixs_clb}, Fragments = new[] {"Permissions.*"} })
                .Data;

            AddChangeToHistory(response);
            
            //Vrácení načteného článku
            return response;
        }

        public GServiceSaveResponse<GBlogClanekDto> Trans_Commit_Zverejnit(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650021, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;

            var clanek = ReadClanekForAction(dto.ixs_clb);
            if (clanek.Permissions.LzeZverejnit.Value != true)
            {
                throw new GOperationAccessDeniedException(clanek.Permissions.LzeZverejnit.Message ?? GResources.GetResourceText(33600015));
            }

            return MakeOperation(dto.ixs_clb, (GInt16)100);
        }

        public GServiceGroupResponse<GBlogClanekDto> Trans_Commit_ZverejnitHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650022, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;
            var response = new GServiceGroupResponse<GBlogClanekDto>();

            foreach (GString ixs_clb in dto.ixs_clbs)
            {
                try
                {
                    var clanek = Zverejnit(new GServiceSaveRequest<GBlogClanekActionRequestDto>(new GBlogClanekActionRequestDto{ixs_clb = ixs_clb}), true)
                        .Data;
                    response.AddSuccess(clanek);
                }
                catch (GException ex)
                {
                    if (!(ex is GValidationException || ex is GNonFatalSplException))
                    {
                        response.AddError(new GBlogClanekDto
                        {
                            ixs_clb = ixs_clb
                        }, ex.ShortMessage);
                    }
                    else
                    {
                        response.AddError((GNonFatalException)ex);
                    }
                }
            }

            return response;
        }

        public GServiceSaveResponse<GBlogClanekDto> Trans_Commit_ZrusitZverejneni(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650023, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;

            var clanek = ReadClanekForAction(dto.ixs_clb);
            if (clanek.Permissions.LzeZrusitZverejneni.Value != true)
            {
                throw new GOperationAccessDeniedException(clanek.Permissions.LzeZrusitZverejneni.Message ?? GResources.GetResourceText(33600016));
            }

            return MakeOperation(dto.ixs_clb, (GInt16)600);
        }

        public GServiceGroupResponse<GBlogClanekDto> Trans_Commit_ZrusitZverejneniHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650024, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;
            var response = new GServiceGroupResponse<GBlogClanekDto>();

            foreach (GString ixs_clb in dto.ixs_clbs)
            {
                try
                {
                    var clanek = ZrusitZverejneni(new GServiceSaveRequest<GBlogClanekActionRequestDto>(new GBlogClanekActionRequestDto{ixs_clb = ixs_clb}), true)
                        .Data;
                    response.AddSuccess(clanek);
                }
                catch (GException ex)
                {
                    if (!(ex is GValidationException || ex is GNonFatalSplException))
                    {
                        response.AddError(new GBlogClanekDto
                        {
                            ixs_clb = ixs_clb
                        }, ex.ShortMessage);
                    }
                    else
                    {
                        response.AddError((GNonFatalException)ex);
                    }
                }
            }

            return response;
        }

        public GServiceSaveResponse<GBlogClanekDto> Trans_Commit_Smazat(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650025, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;

            var clanek = ReadClanekForAction(dto.ixs_clb);
            if (clanek.Permissions.LzeSmazat.Value != true)
            {
                throw new GOperationAccessDeniedException(clanek.Permissions.LzeSmazat.Message ?? GResources.GetResourceText(33600017));
            }

            return MakeOperation(dto.ixs_clb, (GInt16)900);
        }

        public GServiceGroupResponse<GBlogClanekDto> Trans_Commit_SmazatHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            if (rq.Data == null)
            {
                throw new GArgumentNullException(33650026, nameof(rq.Data));
            }

            GDtoValidator.Validate(rq.Data);

            var dto = rq.Data;
            var response = new GServiceGroupResponse<GBlogClanekDto>();

            foreach (GString ixs_clb in dto.ixs_clbs)
            {
                try
                {
                    var clanek = Smazat(new GServiceSaveRequest<GBlogClanekActionRequestDto>(new GBlogClanekActionRequestDto{ixs_clb = ixs_clb}), true)
                        .Data;
                    response.AddSuccess(clanek);
                }
                catch (GException ex)
                {
                    if (!(ex is GValidationException || ex is GNonFatalSplException))
                    {
                        response.AddError(new GBlogClanekDto
                        {
                            ixs_clb = ixs_clb
                        }, ex.ShortMessage);
                    }
                    else
                    {
                        response.AddError((GNonFatalException)ex);
                    }
                }
            }

            return response;
        }

        private GBlogClanekDto ReadClanekForAction(GString ixs_clb)
        {
            var clanek = Read(new GServiceReadRequest<GBlogClanekReadRequestDto>{Data = new GBlogClanekReadRequestDto{ixs_clb = ixs_clb}, Fragments = new[] {"Permissions.*"} }).Data;

            if (clanek == null)
            {
                throw new GNoDataFoundException(33650027, 33600018);
            }

            return clanek;
        }

        private GBlogClanekDto MakeOperation(GString ixs_clb, GInt16 aktivita)
        {
            // upsert
            var upsert = new GInsertUpdateBuilder();

            upsert.AddKey("ixs_clb", ixs_clb).AddDZ(aktivita);
            upsert.RunUpdate(Database, TABLE_NAME_CLANEK);

            //Načtení aktuálně uloženého článku
            var response = Read(new GServiceReadRequest<GBlogClanekReadRequestDto>{Data = new GBlogClanekReadRequestDto{ixs_clb = ixs_clb}, Fragments = new[] {"Permissions.*"} })
                .Data;

            AddChangeToHistory(response);

            //Vrácení načteného článku
            return response;
        }
        
        /// <summary>
        /// Naplní záznam v historii (ginshclb).
        /// </summary>
        /// <param name="dto">Data článku (ginsclb).</param>
        private void AddChangeToHistory(GBlogClanekDto dto)
        {
            CreateServer<GBlogClanekHistorieService>().Create(new GServiceSaveRequest<GBlogClanekHistorieDto>{Data = new GBlogClanekHistorieDto()
            {
                ixs_clb = dto.ixs_clb,
                ixs_blg = dto.ixs_blg,
                nazev = dto.nazev,
                obsah = dto.obsah,
                tagy = dto.tagy,
                priorita_clb = (GInt16)dto.priorita_clb,
                dat_do = dto.dat_do,
                dat_od = dto.dat_od,
                poznamka = dto.poznamka,
                aktivita = dto.aktivita
            }});
        }

        private List<GValidationResult> ValidateUpsertDto(GBlogClanekUpsertDto dto)
        {
            var returnValue = new List<GValidationResult>();

            var wb = new GWhereBuilder()
            {
                "aktivita IN (100, 600)",
                new GWhere("ixs_blg = ?", dto.ixs_blg)
            };

            var bulPerm = SharedLogic.LicencniCertifikatExists((GString) "1110", (GString) "305");
            if (bulPerm)
            {
                wb.AddOr(new GWhere("priz_blg_all = 1"),
                        new GWhere(
                        "(EXISTS (SELECT ixs_fun " +
                        "FROM vas.ginvblg " +
                        "WHERE ixs_blg=ginsblg.ixs_blg AND aktivita = 100 AND ixs_fun = ?) " +
                        "OR NOT EXISTS " +
                        "(SELECT ixs_fun " +
                        "FROM vas.ginvblg " +
                        "WHERE ixs_blg=ginsblg.ixs_blg AND aktivita = 100))", SessionInfo.IxsFun));
            }

            if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.ginsblg", wb) != 1)
            {
                returnValue.Add(new GValidationResult("ixs_blg", GResources.GetResourceText(33600019)));
            }

            if (dto.dat_od > dto.dat_do)
            {
                returnValue.Add(new GValidationResult("dat_od", GResources.GetResourceText(33600020)));
            }

            if (dto.dat_do < dto.dat_od)
            {
                returnValue.Add(new GValidationResult("dat_do", GResources.GetResourceText(33600021)));
            }

            if (SelectImmediateInt16("SELECT COUNT(*) FROM vas.gincclb WHERE priorita_clb = ?", dto.priorita_clb) != 1)
            {
                returnValue.Add(new GValidationResult("priorita_clb", GResources.GetResourceText(33600022)));
            }

            //Zajištění, že dat_od začíná na začátku dne a dat_do končí na konci dne
            dto.dat_od = new GDateTime(new DateTime((int)dto.dat_od.Year, (int)dto.dat_od.Month, (int)dto.dat_od.Day, 0, 00, 00));
            dto.dat_do = new GDateTime(new DateTime((int)dto.dat_do.Year, (int)dto.dat_do.Month, (int)dto.dat_do.Day, 23, 59, 59));

            return returnValue;
        }

        #endregion

        #region Transaction Wrappers

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GBlogClanekDto> IGBlogClanek.ListWidget(GServiceListRequest<GBlogClanekFilter> rq)
        {
            return ListWidget(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GBlogClanekDto> ListWidget(GServiceListRequest<GBlogClanekFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_ListWidget(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GBlogClanekDto> IGBlogClanek.Create(GServiceSaveRequest<GBlogClanekUpsertDto> rq)
        {
            return Create(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekDto> Create(GServiceSaveRequest<GBlogClanekUpsertDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GBlogClanekDto> IGBlogClanek.Update(GServiceSaveRequest<GBlogClanekUpsertDto> rq)
        {
            return Update(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekDto> Update(GServiceSaveRequest<GBlogClanekUpsertDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GBlogClanekDto> IGBlogClanek.Zverejnit(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            return Zverejnit(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekDto> Zverejnit(GServiceSaveRequest<GBlogClanekActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_Zverejnit(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceGroupResponse<GBlogClanekDto> IGBlogClanek.ZverejnitHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            return ZverejnitHromadne(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceGroupResponse<GBlogClanekDto> ZverejnitHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_ZverejnitHromadne(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GBlogClanekDto> IGBlogClanek.ZrusitZverejneni(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            return ZrusitZverejneni(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekDto> ZrusitZverejneni(GServiceSaveRequest<GBlogClanekActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_ZrusitZverejneni(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceGroupResponse<GBlogClanekDto> IGBlogClanek.ZrusitZverejneniHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            return ZrusitZverejneniHromadne(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceGroupResponse<GBlogClanekDto> ZrusitZverejneniHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_ZrusitZverejneniHromadne(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GBlogClanekDto> IGBlogClanek.Smazat(GServiceSaveRequest<GBlogClanekActionRequestDto> rq)
        {
            return Smazat(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekDto> Smazat(GServiceSaveRequest<GBlogClanekActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_Smazat(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceGroupResponse<GBlogClanekDto> IGBlogClanek.SmazatHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq)
        {
            return SmazatHromadne(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceGroupResponse<GBlogClanekDto> SmazatHromadne(GServiceGroupRequest<GBlogClanekHromActionRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var response = Trans_Commit_SmazatHromadne(rq);
                if (newTransaction)
                {
                    Commit();
                }

                return response;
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
                    this.CondDbDisconnect();
                }
            }
        }

        #endregion
    }
}
