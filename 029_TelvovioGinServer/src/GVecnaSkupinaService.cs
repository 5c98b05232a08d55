/*
 * Reads and lists `ginsvsk` rows as `GVecnaSkupinaDto` records, and updates their `priz_poz_skar`,
 * `duvod_poz_skar`, `ixs_zmp_poz_skar` and `dat_poz_skar` columns. `Select` builds the one shared
 * SELECT used by `Trans_Read`, `Trans_List` and `LinkTo`: plain columns, per-session activity
 * subselects, code-list texts and a computed `VskUserPermission`. The update path first reads the
 * current row with the permission fragment and checks both that permission and a database
 * parameter. It then writes the four columns by key and records a transaction protocol entry when
 * the flag changes for `urceni_spis_z` 2 or 7.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using global::Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// GVecnaSkupinaService
    /// </summary>
    public partial class GVecnaSkupinaService : GAppLogicService<GVecnaSkupinaDto, GVecnaSkupinaFilter>, IGVecnaSkupina
    {
        /// <summary>
        /// Název tabulky, ve které jsou uložena data pro sadu metod služby. V této tabulce je primární klíč.
        /// </summary>
        public const string TABLE_NAME = "ginsvsk";

        /// <summary>
        /// Identifikátor aliasu tabulky základní služby.
        /// </summary>
        public const string TABLE_PREFIX_DEFAULT = "vsk";

        /// <summary>
        /// Alias tabulky služby.
        /// </summary>
        public static string TableAlias(string prefix) => prefix + "_" + TABLE_NAME;

        /// <summary>
        /// Metoda vrací výběr dat pro sadu metod služby.
        /// </summary>
        /// <param name="tableAlias">Alias tabulky</param>
        /// <param name="aliasPrefix">Prefix pro názvy tabulek / aliasy</param>
        /// <returns>Platná instance GSelectBuilder pro sestavení SELECT</returns>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = TABLE_PREFIX_DEFAULT)
        {
            // A blank alias falls back to prefix + "_" + `TABLE_NAME`, so the default prefix gives
            // "vsk_ginsvsk"; callers here pass "vsk", which is used as is.
            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TableAlias(aliasPrefix);

            // The key `ixs_vsk` is added with `required: true`. The `aktivita_vvsk` subselect is
            // correlated on this row's key and filtered by the quoted `SessionInfo.IxsFun`, so it
            // holds the current session's activity value.
            GSelectBuilder builder = new GSelectBuilder<GVecnaSkupinaDto>()
                .Add(tableAlias + ".ixs_vsk", required: true)
                .Add(tableAlias + ".ico").Add(tableAlias + ".nazev").Add(tableAlias + ".dat_od").Add(tableAlias + ".dat_do").Add(tableAlias + ".spis_znak")
                .Add(tableAlias + ".spis_znak_short").Add(tableAlias + ".poznamka").Add(tableAlias + ".ixs_vsk_nad").Add(tableAlias + ".ixs_skr").Add(tableAlias + ".urceni_spis_z")
                .Add(tableAlias + ".priz_trvskar").Add(tableAlias + ".priz_poz_skar").Add(tableAlias + ".priz_kon_form").Add(tableAlias + ".priz_vazba_fun").Add(tableAlias + ".aktivita")
                .Add(tableAlias + ".dat_zmena").Add(tableAlias + ".ixs_vsk_next").Add(tableAlias + ".duvod_poz_skar").Add(tableAlias + ".ixs_zmp_poz_skar")
                .Add(tableAlias + ".dat_poz_skar")
                .Add($"(SELECT ginvvsk.aktivita FROM vas.ginvvsk ginvvsk WHERE ginvvsk.ixs_vsk={tableAlias}.ixs_vsk AND ginvvsk.ixs_usr = {Quote(SessionInfo.IxsFun)})", "aktivita_vvsk")
                ;
            // The `aktivita_vvsr` subselect is only added when `TestMinDbVersion` passes for the
            // two version strings. Otherwise that column is not selected, and the permission
            // computation can only match on `aktivita_vvsk`.
            if (ServerContext.TestMinDbVersion("525XXX002x051", "525XXX003x014"))
            {
                builder.Add($"(SELECT ginvvsr.aktivita FROM vas.ginvvsr ginvvsr WHERE ginvvsr.ixs_vsk={tableAlias}.ixs_vsk AND ginvvsr.ixs_ref = {Quote(SessionInfo.IxsRef)})", "aktivita_vvsr");
            }

            // Each `AddSubselect` reads one text column from a lookup table, correlated on a
            // column of this row. `nazev_spu` is reached through `ginsskr` joined to `ginsspu` by
            // `ixs_spu`.
            builder.AddSubselect("sslczpc.zpus_prid_cj_txt", "vas.sslczpc sslczpc", "sslczpc.zpus_prid_cj = " + tableAlias + ".zpus_prid_cj", "zpus_prid_cj_txt")
                .AddSubselect("sslcusz.urceni_spis_z_txt", "vas.sslcusz sslcusz", "sslcusz.urceni_spis_z = " + tableAlias + ".urceni_spis_z", "urceni_spis_z_txt")
                .AddSubselect("ginsskr.skar_znak", "vas.ginsskr ginsskr", "ginsskr.ixs_skr = " + tableAlias + ".ixs_skr", "skar_znak")
                .AddSubselect("ginsskr.skar_lhuta", "vas.ginsskr ginsskr", "ginsskr.ixs_skr = " + tableAlias + ".ixs_skr", "skar_lhuta")
                .AddSubselect("ginsspu.nazev", "vas.ginsspu ginsspu, vas.ginsskr ginsskr", $"ginsskr.ixs_skr = {tableAlias}.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu", "nazev_spu")
                .Add(tableAlias + ".zmenu_prov");

            // `VskUserPermission` is computed per row and tied to `FRAGMENT_GINSVSK_PERMISSION`.
            // It stays 1 unless `priz_vazba_fun` is 1; then it is 1 only if either activity equals
            // 100. Examples: flag 1 with vvsk 50 and vvsr 100 gives 1, flag 1 with both 50 gives
            // 0, and flag 0 gives 1.
            builder.Compute("VskUserPermission", dto =>
            {
                GInt16 result = 1;
                GVecnaSkupinaDto skupina = dto as GVecnaSkupinaDto;
                GInt16 prizVazbaFun = skupina?.priz_vazba_fun;
                if (prizVazbaFun != (GInt16)null && prizVazbaFun == (GInt16)1)
                {
                    GInt16 aktivitaVvsr = skupina?.aktivita_vvsr;
                    GInt16 aktivitaVvsk = (GInt16)skupina?.aktivita_vvsk;
                    if (aktivitaVvsr == 100 || aktivitaVvsk == 100)
                        result = 1;
                    else
                        result = 0;
                }
                return result;
            }, new[] { "FRAGMENT_GINSVSK_PERMISSION" });

            // The FROM clause names `vas.ginsvsk` under the same alias used to prefix every column
            // and correlated subselect above.
            builder.From("vas.ginsvsk " + tableAlias);

            return builder;
        }

        /// <summary>
        /// Připojí výběr dat služby přes sloupec s klíčem věcné skupiny.
        /// </summary>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixsVskCol, string tableAlias)
        {
            // A null link or a blank alias or key column throws, because both strings are pasted
            // into the join condition.
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixsVskCol))
                throw new GArgumentNullException(GErrCod._26200020, GErrCod._26200009, GThisAssembly.Assembly);

            // `Select` gets the caller's alias, so its columns and subselects are prefixed to
            // match the join `alias.ixs_vsk = ixsVskCol`.
            link.SimpleLink(Select(tableAlias), new GWhereBuilder { $"{tableAlias}.ixs_vsk = {ixsVskCol}" }.ToString());
        }

        /// <inheritdoc />
        public GServiceReadResponse<GVecnaSkupinaDto> Trans_Read(GServiceReadRequest<GVecnaSkupinaReadRequestDto> request)
        {
            // A missing request or missing data throws before validation runs.
            if (request?.Data == null)
                throw new GArgumentNullException(GErrCod._26230147, GErrCod._26200009, GThisAssembly.Assembly);

            GDtoValidator.Validate(request.Data);

            string tableAlias = TABLE_PREFIX_DEFAULT;

            // The alias is passed explicitly, so the `Select` fallback is skipped, and the query
            // is restricted to the single requested `ixs_vsk`.
            return Select(tableAlias, TABLE_PREFIX_DEFAULT)
                .Where(tableAlias + ".ixs_vsk", OperatorEnum.Equals, request.Data.ixs_vsk)
                .ExecuteRequest(this, request);
        }

        /// <inheritdoc />
        public GServiceListResponse<GVecnaSkupinaDto> Trans_List(GServiceListRequest<GVecnaSkupinaFilter> request)
        {
            string tableAlias = TABLE_PREFIX_DEFAULT;

            // `VytvorWhere` turns `request.Filters` into WHERE conditions on the same "vsk" alias
            // that `Select` used.
            return Select(tableAlias, TABLE_PREFIX_DEFAULT)
                .Where(VytvorWhere(tableAlias, request.Filters))
                .ExecuteRequest(this, request);
        }

        /// <summary>
        /// Uloží (UPDATE) hodnotu pozastaveni_skartace ve specifikované položce 
        /// </summary>
        /// <returns>Response</returns>
        public GServiceSaveResponse<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> Trans_Commit_UpdatePozastaveniSkartace(GServiceSaveRequest<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto> request)
        {
            // A null request or null `Data` throws before validation.
            var data = request?.Data ?? throw new GArgumentNullException(GErrCod._32125053, nameof(request.Data));
            GDtoValidator.Validate(data);
            var ikeefaTableKeyValue = data.ixs_vsk;

            // Both fragments are requested so the current row comes back with `VskUserPermission`
            // computed and with the old `priz_poz_skar` needed for change logging.
            GServiceReadRequest<GVecnaSkupinaReadRequestDto> readRequest = new(new GVecnaSkupinaReadRequestDto(ikeefaTableKeyValue));
            readRequest.Fragments = new[] { "FRAGMENT_GINSVSK_BASE", "FRAGMENT_GINSVSK_PERMISSION" };
            var currentItem = Read(readRequest)?.Data;

            var permission = currentItem?.VskUserPermission;
            // The update is rejected with a non-fatal exception in four cases: no row, a null
            // permission, a permission of 0 or less, or a database parameter `gin_n23_poso`
            // (default 0) that is not 1. Passing this check also guarantees `currentItem` is
            // non-null below.
            if (permission == null || permission.IsNull || permission.Value <= 0 || Configuration.GetDatabaseParameter("gin_n23_poso", 0) != 1)
                throw new GNonFatalException(GErrCod._32125052, GErrCod._32125025, GThisAssembly.Assembly);

            // The session's `IxsZmp` is stored as the one who made the change, and the timestamp
            // comes from the server's clock via `GGinscas`, not the client's.
            var ixsZmpSpravce = SessionInfo.IxsZmp;
            var datPozSkar = CreateServer<GGinscas>().GetServerDateTime();
            var insertUpdateBuilder = CreateInsertUpdateBuilder(data, ixsZmpSpravce, datPozSkar);
            // Only the key and the four columns set by `CreateInsertUpdateBuilder` are written to
            // `TABLE_NAME`.
            insertUpdateBuilder.RunUpdate(this.Database, TABLE_NAME);

            // The new flag from the request and the old flag from the read row are both passed, so
            // the protocol is written only when the value actually changed.
            LogSkartacniRezimTransakcniProtokol(GRezimObjEnum.update, ikeefaTableKeyValue, data.priz_poz_skar, currentItem.priz_poz_skar, data.duvod_poz_skar, ixsZmpSpravce, currentItem.urceni_spis_z, currentItem.nazev, currentItem.spis_znak);

            return new GServiceSaveResponse<GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto>(data);
        }

        private void LogSkartacniRezimTransakcniProtokol(GRezimObjEnum rezim, GString ixs_vsk, GInt16 priz_poz_skar, GInt16 priz_poz_skar_orig, GString duvod_poz_skar, GString zmenu_prov, GInt16 urceni_spis_z, GString nazev, GString spis_znak, bool newTransaction = false)
        {
            // Logging only applies when `urceni_spis_z` is 2 or 7; every other value returns
            // without writing.
            if (urceni_spis_z != (GInt16)2 && urceni_spis_z != (GInt16)7)
                return;

            // An insert logs only when the flag is 1, and an update only when the flag changed.
            // For example, an update from 0 to 1 logs, while 1 to 1 returns.
            if (!(rezim == GRezimObjEnum.insert && priz_poz_skar == (GInt16)1) &&
                !(rezim == GRezimObjEnum.update && priz_poz_skar != priz_poz_skar_orig))
                return;

            // Both event categories 13514 and 13515 must exist in `vas.gincevn`; if either is
            // missing, nothing is logged.
            if (!CheckExistKtgEvn((GInt32)13514) ||
                !CheckExistKtgEvn((GInt32)13515))
                return;

            // The label for `nazev` depends on whether `urceni_spis_z` is 2 or not (here that
            // means 7). The label for the reason depends on whether the flag is 1.
            var list = new List<GTransactionProtocolItem>()
            {
                new GTransactionProtocolItem("ixs_vsk", GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125010), ixs_vsk, ixs_vsk),
                new GTransactionProtocolItem("spis_znak", GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125012), spis_znak, spis_znak),
                new GTransactionProtocolItem("ixs_vsk_txt", urceni_spis_z == (GInt16)2 ? GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125013) : GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125014), nazev, nazev),
                new GTransactionProtocolItem("duvod", priz_poz_skar == (GInt16)1 ? GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125015) : GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125016), duvod_poz_skar, duvod_poz_skar),
            };

            // The name for `zmenu_prov` is looked up in `ginszmp`, and its item is only appended
            // when that name is non-blank.
            GString zmenuProvNazev = Database.DbSelectGString(GErrCod._32125051, "SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = :ixs_zmp", new { ixs_zmp = zmenu_prov });
            if (!zmenuProvNazev.IsNullOrEmptyOrWhiteSpaceValue())
                list.Add(new GTransactionProtocolItem("ixs_zmp", GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125017), zmenuProvNazev, zmenuProvNazev));

            // The message text nests resource texts chosen by flag and by `urceni_spis_z`. A flag
            // of 1 writes event 13514, anything else 13515. The object type and table name come
            // from `GGincobjEnumShort.Ginsvsk`, and `newTransaction` is passed through (false from
            // the update path).
            CreateServer<GTransactionProtocol>().Write(
                ixs_vsk,
                GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125024, priz_poz_skar == (GInt16)1 ? GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125018, urceni_spis_z == (GInt16)2 ? GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125019) : GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125020)) : GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125021, urceni_spis_z == (GInt16)2 ? GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125022) : GResources.GetResourceText(GThisAssembly.Assembly, GErrCod._32125023))
                ),
                priz_poz_skar == (GInt16)1 ? (GInt32)13514 : (GInt32)13515,
                (GInt16)0,
                (GInt16)1,
                (GInt16)((GDbEnumShort)GGincobjEnumShort.Ginsvsk).Value,
                ixs_vsk,
                GGincobjEnumShort.Ginsvsk.STabName,
                list.ToArray(),
                newTransaction
            );
        }

        /// <summary>
        /// Check exist of specific event in journal
        /// </summary>
        /// <param name="ktg_evn">ktg_evn</param>
        /// <returns>True if event exist</returns>
        protected GBoolean CheckExistKtgEvn(GInt32 ktg_evn)
        {
            // Counts the journal rows of `vas.gincevn` for the category; any count above zero
            // means the category exists.
            var count = Database.DbSelectCount(GErrCod._32125054, "SELECT COUNT(ktg_evn) FROM vas.gincevn WHERE ktg_evn = :ktg_evn",
                new { ktg_evn });
            return count > 0;
        }

        /// <summary>
        /// Maps the request into a DTO carrying only the key and the four written columns, adding
        /// the server-side user and date.
        /// </summary>
        private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GVecnaSkupinaUpdatePozastaveniSkartaceRequestDto data, GString ixs_zmp_poz_skar, GDateTime dat_poz_skar)
        {
            return CreateInsertUpdateBuilder(
                new GVecnaSkupinaDto()
                {
                    ixs_vsk = data.ixs_vsk,
                    priz_poz_skar = data.priz_poz_skar,
                    duvod_poz_skar = data.duvod_poz_skar,
                    ixs_zmp_poz_skar = ixs_zmp_poz_skar,
                    dat_poz_skar = dat_poz_skar
                });
        }

        private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GVecnaSkupinaDto data)
        {
            GInsertUpdateBuilder insertUpdateBuilder = new();
            // `ixs_vsk` is added as the key, so the update targets exactly the row that was read
            // and permission-checked.
            insertUpdateBuilder.AddKey("ixs_vsk", data.ixs_vsk);
            // The four value columns are added through the shared `GAIRecognizedItemService`
            // helper, so no other column of the row is touched.
            GAIRecognizedItemService.InsertUpdateBuilderAdd(insertUpdateBuilder, new List<Tuple<string, IGDbType>>
            {
                new Tuple<string, IGDbType>("priz_poz_skar", data.priz_poz_skar),
                new Tuple<string, IGDbType>("duvod_poz_skar", data.duvod_poz_skar),
                new Tuple<string, IGDbType>("ixs_zmp_poz_skar", data.ixs_zmp_poz_skar),
                new Tuple<string, IGDbType>("dat_poz_skar", data.dat_poz_skar)
            });
            return insertUpdateBuilder;
        }
    }
}
