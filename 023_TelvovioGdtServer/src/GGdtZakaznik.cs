/*
 * Answers distribution queries for one licence: which price-list items are valid, which product
 * phases it may receive, and which package revisions are allowed, recommended or revoked for those
 * phases. DoporuceneRevizeProLicenci drives the main path. It builds the phase list through
 * DoporuceneFazeProLicenci (licensed phases, a fixed shared set, then child phases) and resolves
 * an update mode per phase. For assembly phases it gathers every allowed revision from
 * PovoleneRevizeProFazi and keeps the highest version per customer code; for other phases it asks
 * PovolenaMaximalniRevizeProFazi for the single highest revision. The numeric update mode (5, 10,
 * 20 or any other value) picks the SQL variant that filters revisions, and mode 20 limits them to
 * revisions assigned to the licence's databases. All members are static, the logger is the only
 * shared state, and every public method reads the database on each call.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Gdt.Interface;
using Telvovio.Gdt.Server.GdtExtSupportService;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Install.Server.Distribuce;
using PackageRevizeInfo = Telvovio.General.GRevize;

namespace Telvovio.Gdt.Server
{
    /// <summary>
    /// Static entry points that turn a licence code plus database version data into phase and
    /// revision lists. Only the class logger is kept between calls.
    /// </summary>
    public static class GGdtZakaznik
    {
        #region Metody

        /// <summary>
        /// Returns the licence's price-list rows (pol, ppol, pocet) from vas.vgdeslic whose
        /// dat_od..dat_do interval contains the database's current date. An unknown licence or an
        /// expired interval yields an empty array.
        /// </summary>
        public static GGdtZakaznikPolozkaCeniku[] PovolenePolozkyCeniku(
            GDatabase database,
            GGdtZakaznikPolozkyCenikuRequest cenikRequest)
        {
            // Both {0} placeholders are filled with the same database date expression below. The
            // licence is bound positionally to the single "?".
            string sql = @"
                        SELECT pol, 
                               ppol, 
                               pocet
                         FROM vas.vgdeslic 
                         WHERE lic = ?
                           AND dat_od <= {0}
                           AND dat_do >= {0}
                        ";
            // DBConst.Sysdate is put into the SQL text instead of being bound, so the date
            // comparison uses the database's own current-date expression for the engine DBConst
            // describes.
            sql = string.Format(sql, database.DBConst.Sysdate);
            IGDbType[] parameters =
                new IGDbType[] { new GString(cenikRequest.lic) };
            // FillDataTable fills this empty table with the result columns, which the converter
            // then reads.
            DataTable dt = new DataTable();
            database.SQL.FillDataTable(dt, sql, parameters);
            // Rows map to DTO properties by column name, so the selected column names must stay
            // equal to the GGdtZakaznikPolozkaCeniku property names.
            return dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPolozkaCeniku>();
        }

        /// <summary>
        /// Builds the allowed or recommended revision list for a licence in three steps. First it
        /// makes one pass per phase from DoporuceneFazeProLicenci, after the optional faze, nadFaze
        /// and typRevize filters. Then it appends revisions explicitly assigned to the licence, and
        /// finally applies an optional case-insensitive substring filter on revize. The request
        /// object is changed in place.
        /// </summary>
        public static GGdtZakaznikDoporucenaRevize[] DoporuceneRevizeProLicenci(
            GDatabase database,
            GGdtZakaznikDoporuceneRevizeRequest revizeRequest)
        {
            // Null lic and db_guid are replaced by "" on the caller's own request object. Later
            // SQL parameters and the 'L' licence comparisons therefore never see null.
            if (revizeRequest.lic == null)
            {
                revizeRequest.lic = "";
            }

            if (revizeRequest.db_guid == null)
            {
                revizeRequest.db_guid = "";
            }

            // 10 is used whenever doporucene is false. Only a recommended lookup reads the
            // licence-wide mode from the database, and that value is then set explicitly in every
            // per-phase request so the callees do not query it again.
            int rezimAktualizaceDatabase = 10;
            if (revizeRequest.doporucene)
            {
                // RezimAktualizaceDatabase returns the smallest mode among the licence's database
                // rows and a constant 20, so this value never exceeds 20 while vas.ginscfd has a
                // row.
                rezimAktualizaceDatabase = RezimAktualizaceDatabase(database, revizeRequest.lic, revizeRequest.db_guid);
            }

            // Collects results in phase order; assigned revisions are appended after all phases.
            List<GGdtZakaznikDoporucenaRevize> revizeList =
                new List<GGdtZakaznikDoporucenaRevize>();
            // The phase request carries only lic and verze_db, so sub_verze_db and revize_adz do
            // not affect which phases are chosen.
            GGdtZakaznikDoporuceneFazeRequest fazeRequest = new GGdtZakaznikDoporuceneFazeRequest()
            {
                lic = revizeRequest.lic,
                verze_db = revizeRequest.verze_db
            };
            // Starts from the full three-layer phase list; the filters below only remove entries
            // from it.
            GGdtZakaznikDoporucenaFaze[] faze = DoporuceneFazeProLicenci(database, fazeRequest);
            // faze alone keeps one phase by exact case-insensitive code. Once nadFaze is given it
            // takes precedence, faze is ignored, and every phase whose GFaze parent matches is
            // kept. Example: faze "X" with blank nadFaze keeps only X; faze "X" with nadFaze "P"
            // keeps all children of P.
            if (!string.IsNullOrWhiteSpace(revizeRequest.faze) && string.IsNullOrWhiteSpace(revizeRequest.nadFaze))
            {
                faze = faze.Where(x => revizeRequest.faze.Equals(x.faze, System.StringComparison.InvariantCultureIgnoreCase)).ToArray();
            }
            else if (!string.IsNullOrWhiteSpace(revizeRequest.nadFaze))
            {
                // A GFaze is built for every candidate so that its NadFaze can be compared.
                faze = faze.Where(x => revizeRequest.nadFaze.Equals(new GFaze(x.faze).NadFaze, System.StringComparison.InvariantCultureIgnoreCase)).ToArray();
            }
            // typRevize narrows by phase type; null or empty leaves the list unchanged. This
            // filter applies on top of either code filter above.
            if (revizeRequest.typRevize != null && revizeRequest.typRevize.Length > 0)
            {
                faze = faze.Where(x => new GFaze(x.faze).TypFaze.In(revizeRequest.typRevize)).ToArray();
            }

            // cfuArray starts with 'X' and 'Z' and then holds the caller's distinct extra codes.
            // revizeRequest.cfu must not be null, because GetCfuArray enumerates it.
            char[] cfuArray = GetCfuArray(revizeRequest.cfu);    //this contains X, Z
            // One typed table is reused for all assembly phases. It is cleared at the start of
            // each phase, so it only holds the candidates of the phase being processed.
            GDistributionPackageDataSet ds = new GDistributionPackageDataSet();
            GDistributionPackageDataSet.fazeDataTable table = ds.faze;

            // Only lic is needed: the listed production phases depend on the licence's databases,
            // not on version data.
            GGdtZakaznikPovoleneFazeRequest myRequest = new GGdtZakaznikPovoleneFazeRequest()
            {
                lic = revizeRequest.lic,
            };
            // Phases listed in gdevvpf for the licence's databases. Any phase found here is
            // queried in mode 5 instead of the licence-wide mode, with a fallback further down for
            // non-assembly phases.
            GGdtZakaznikPovolenaFaze[] specialFaze = VyjmenovaneProdukcniFazeProLicenci(database, myRequest);

            // Each phase independently adds zero, one or several revisions to revizeList.
            foreach (GGdtZakaznikDoporucenaFaze faze1 in faze)
            {
                // Codes that GFaze does not recognise (IsGinisFaze false) are skipped entirely and
                // contribute no revisions.
                GFaze iGinisFaze1 = new GFaze(faze1.faze);
                if (!iGinisFaze1.IsGinisFaze)
                {
                    continue;
                }

                // Assembly phases (TypModulu Sestava) may contribute several revisions: the
                // highest-version ones per customer code, or per licence for 'L'. Every other
                // module type contributes at most the single maximum revision, with a retry for
                // listed phases.
                if (iGinisFaze1.TypModulu == GTypModuluEnum.Sestava)
                {
                    // Mode 5 is forced when the phase is in specialFaze; otherwise the
                    // licence-wide mode is passed. Because the value is set, PovoleneRevizeProFazi
                    // does not read the mode again.
                    GGdtZakaznikPovoleneRevizeRequest request1 = new GGdtZakaznikPovoleneRevizeRequest()
                    {
                        faze = faze1.faze,
                        verze_db = revizeRequest.verze_db,
                        sub_verze_db = revizeRequest.sub_verze_db,
                        revize_adz = revizeRequest.revize_adz,
                        cfu = cfuArray,
                        lic = revizeRequest.lic,
                        db_guid = revizeRequest.db_guid,
                        doporucene = revizeRequest.doporucene,
                        rezimAktualizaceDatabase = specialFaze.Where(p => p.faze == faze1.faze).Count() > 0 ? 5 : rezimAktualizaceDatabase
                    };
                    // arr already has the cfu, licence and system-phase filtering of
                    // PovoleneRevizeProFazi applied.
                    GGdtZakaznikPovolenaRevize[] arr = PovoleneRevizeProFazi(database, request1);
                    // Clearing per phase and keying rows by full_revize lets the second loop pick
                    // out the surviving revisions with Rows.Find.
                    table.Rows.Clear();
                    table.PrimaryKey = new DataColumn[] { table.Columns["full_revize"] };
                    foreach (GGdtZakaznikPovolenaRevize d in arr)
                    {
                        // Parses the revision string into phase, customer code, version parts and
                        // licence fields used for grouping.
                        PackageRevizeInfo revizeInfo = new GRevize(d.revize);
                        // 'L' revisions are grouped with other 'L' rows for the same licence_pro
                        // only. A revision built for a different licence is skipped here, even
                        // though PovoleneRevizeProFazi may keep it for system phases.
                        if (revizeInfo.Zakaznik == 'L')
                        {
                            //kontrolujeme pouze licenci_pro u zakaznika 'L'
                            if (revizeRequest.lic != revizeInfo.LicencePro)
                            {
                                continue;
                            }

                            // Versions are compared against verze*10000 + sub_verze*100 of the
                            // first matching table row, or 0 when no row exists. Example: a stored
                            // row with verze 3 and sub_verze 2 gives 30200. An incoming
                            // CVerzeShort of 30300 deletes the stored rows and is added; 30200 is
                            // added beside them; 30100 is dropped.
                            int v_licForC = GetCVerzeExistSestavForLic(table, revizeInfo.Faze, revizeRequest.lic);
                            // Only a strictly higher version removes the older rows. The add below
                            // then runs, because a higher value also passes the >= test.
                            if (v_licForC != 0 && revizeInfo.CVerzeShort > v_licForC)
                            {
                                DeleteSestavyRowsForLic(table, revizeInfo.Faze, revizeRequest.lic);
                            }

                            // With no stored row v_licForC is 0, so any non-negative CVerzeShort
                            // is added as the first candidate.
                            if (revizeInfo.CVerzeShort >= v_licForC)
                            {
                                AddRow(table, revizeInfo);
                                continue;
                            }
                        }
                        else
                        {
                            // Non-'L' revisions are grouped by phase and customer code alone, with
                            // the same version arithmetic as the 'L' branch.
                            int v_C = GetCVerzeExistSestav(table, revizeInfo.Faze, revizeInfo.Zakaznik);
                            // Strictly newer than a stored row: the older rows are replaced and
                            // this one is added. Equal or higher with no conflict: added
                            // alongside. Lower: dropped, because neither test adds it.
                            if (v_C != 0 && revizeInfo.CVerzeShort > v_C)
                            {
                                DeleteSestavyRows(table, revizeInfo.Faze, revizeInfo.Zakaznik);
                                AddRow(table, revizeInfo);
                                continue;
                            }

                            if (revizeInfo.CVerzeShort >= v_C)
                            {
                                AddRow(table, revizeInfo);
                                continue;
                            }
                        }
                    }

                    // The second pass walks arr again, so the output keeps the order returned by
                    // PovoleneRevizeProFazi and takes only revisions whose full_revize survived in
                    // the table.
                    foreach (GGdtZakaznikPovolenaRevize rev in arr)
                    {
                        // Deleted rows are gone from the table, so Find returns null for
                        // superseded revisions.
                        if (table.Rows.Find(rev.revize) != null)
                        {
                            revizeList.Add(new GGdtZakaznikDoporucenaRevize(rev));
                        }
                    }
                }
                else
                {
                    // Same request shape as the assembly branch, including the mode-5 override for
                    // listed phases.
                    GGdtZakaznikPovoleneRevizeRequest request1 = new GGdtZakaznikPovoleneRevizeRequest()
                    {
                        faze = faze1.faze,
                        verze_db = revizeRequest.verze_db,
                        sub_verze_db = revizeRequest.sub_verze_db,
                        revize_adz = revizeRequest.revize_adz,
                        cfu = cfuArray,
                        lic = revizeRequest.lic,
                        db_guid = revizeRequest.db_guid,
                        doporucene = revizeRequest.doporucene,
                        rezimAktualizaceDatabase = specialFaze.Where(p => p.faze == faze1.faze).Count() > 0 ? 5 : rezimAktualizaceDatabase
                    };
                    // Returns null when no revision qualifies under the chosen mode.
                    GGdtZakaznikPovolenaRevize pr1 = PovolenaMaximalniRevizeProFazi(database, request1);
                    if (pr1 != null)
                    {
                        revizeList.Add(new GGdtZakaznikDoporucenaRevize(pr1));
                    }

                    // The fallback applies only to listed phases: if the mode-5 query found
                    // nothing, the phase is queried again with the licence-wide mode. Example:
                    // licence mode 10, and a listed phase with no revision whose twelfth character
                    // is '1', gets a second query under mode 10.
                    if (pr1 == null && specialFaze.Where(p => p.faze == faze1.faze).Count() > 0)
                    {
                        // Reuses the same request object with only the mode changed, so all
                        // version inputs stay identical between the two queries.
                        request1.rezimAktualizaceDatabase = rezimAktualizaceDatabase;
                        pr1 = PovolenaMaximalniRevizeProFazi(database, request1);
                        if (pr1 != null)
                        {
                            revizeList.Add(new GGdtZakaznikDoporucenaRevize(pr1));
                        }
                    }
                }
            }

            // Request for explicitly assigned revisions. It has no phase and no cfu, so it is not
            // limited to the phase list built above.
            GGdtZakaznikPovoleneRevizeRequest revReq = new GGdtZakaznikPovoleneRevizeRequest
            {
                lic = revizeRequest.lic,
                verze_db = revizeRequest.verze_db,
                sub_verze_db = revizeRequest.sub_verze_db,
                revize_adz = revizeRequest.revize_adz,
                db_guid = revizeRequest.db_guid,
                doporucene = revizeRequest.doporucene,
                rezimAktualizaceDatabase = rezimAktualizaceDatabase
            };

            // Assigned revisions are appended after all per-phase results, in query order.
            GGdtZakaznikPovolenaRevize[] specialRev = VyjmenovaneRevizeProLicenci(database, revReq);
            foreach (GGdtZakaznikPovolenaRevize rev in specialRev)
            {
                if (rev != null)
                {
                    revizeList.Add(new GGdtZakaznikDoporucenaRevize(rev));
                }
            }

            // The substring filter is applied after both sources have been merged, so it affects
            // per-phase and assigned revisions alike.
            GGdtZakaznikDoporucenaRevize[] returnArray = revizeList.ToArray();
            // revizeLike is a plain case-insensitive substring test, not an SQL LIKE pattern, so
            // '%' is matched literally. A blank value keeps everything. Example: "ab" matches
            // "XXABYY".
            if (!string.IsNullOrWhiteSpace(revizeRequest.revizeLike))
            {
                returnArray = returnArray.Where(x => x.revize.Contains(revizeRequest.revizeLike, System.StringComparison.InvariantCultureIgnoreCase)).ToArray();
            }

            return returnArray;
        }

        /// <summary>
        /// Builds the phase list for a licence in three layers. The first layer is the phases
        /// licensed for verze_db. The second adds the fixed shared phases not already among them.
        /// The third adds child phases whose parent is in the first two layers, plus libraries that
        /// are their own parent. Only faze and faze_txt reach the result.
        /// </summary>
        public static GGdtZakaznikDoporucenaFaze[] DoporuceneFazeProLicenci(
            GDatabase database,
            GGdtZakaznikDoporuceneFazeRequest fazeRequest)
        {
            // sub_verze_db is not part of the phase request, so phase choice depends only on
            // licence and major database version.
            GGdtZakaznikPovoleneFazeRequest myRequest = new GGdtZakaznikPovoleneFazeRequest()
            {
                lic = fazeRequest.lic,
                verze_db = fazeRequest.verze_db
            };
            // Licence phases valid today for verze_db.
            GGdtZakaznikPovolenaFaze[] faze = PovoleneFazeProLicenci(database, myRequest);
            // Phase codes are passed onward as plain strings; the later checks are exact,
            // case-sensitive comparisons.
            string[] fazeArr = faze.Select(x => x.faze).ToArray();
            // SdileneFaze looks only at the codes, not the database, so the shared layer depends
            // solely on which fixed codes the licence already has.
            GGdtZakaznikPovolenaFaze[] sdilene = SdileneFaze(database, fazeArr);
            // Shared phases follow the licensed ones, which fixes their position in the output
            // order.
            GGdtZakaznikPovolenaFaze[] allFaze = faze.Concat(sdilene).ToArray();
            fazeArr = allFaze.Select(x => x.faze).ToArray();
            // Passing the combined codes lets children of shared phases be found too, and keeps
            // any phase already present from being added again.
            GGdtZakaznikPovolenaFaze[] podrizene = PovolenePodrizeneFaze(database, fazeArr);
            // Child phases come last, after licensed and shared phases.
            GGdtZakaznikPovolenaFaze[] vsechnyFaze = allFaze.Concat(podrizene).ToArray();
            List<GGdtZakaznikDoporucenaFaze> returnList = new List<GGdtZakaznikDoporucenaFaze>();
            // Converts to the recommended-phase DTO, copying only code and display text.
            foreach (GGdtZakaznikPovolenaFaze f in vsechnyFaze)
            {
                returnList.Add(new GGdtZakaznikDoporucenaFaze()
                {
                    faze = f.faze,
                    faze_txt = f.faze_txt
                });
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// Lists phases with faze_typ below 1000 that gdecfpv maps to a licence item (pol, ppol)
        /// valid today for this licence and to the given verze_db. Each phase appears once, because
        /// the licence match is an EXISTS test rather than a join.
        /// </summary>
        public static GGdtZakaznikPovolenaFaze[] PovoleneFazeProLicenci(
            GDatabase database,
            GGdtZakaznikPovoleneFazeRequest revizeRequest)
        {
            string sql = @"
              SELECT gdecfaz.faze faze, gdecfaz.faze_txt faze_txt
			    FROM vas.gdecfaz gdecfaz
		         WHERE gdecfaz.faze_typ < 1000 AND
                        exists (
						        select vas.gdecfpv.faze
						          from vas.gdecfpv, 
						  		       vas.vgdeslic
						          where vas.vgdeslic.lic = ?
							        and vas.vgdeslic.dat_od <= {0}
							        and vas.vgdeslic.dat_do >= {0}
							        and vas.vgdeslic.pol = vas.gdecfpv.pol
							        and vas.vgdeslic.ppol = vas.gdecfpv.ppol
							        and vas.gdecfpv.verze_db = ?
							        and vas.gdecfpv.faze = gdecfaz.faze
						        )";

            // Both {0} placeholders take the database date expression. lic and verze_db are then
            // bound positionally in the order of the two "?" marks, so the parameter array must
            // follow the text order.
            sql = string.Format(sql, database.DBConst.Sysdate);
            IGDbType[] parameters =
                new IGDbType[] { new GString(revizeRequest.lic), new GInt32(revizeRequest.verze_db) };
            // As in the other positional queries, the table is filled directly by the SQL helper.
            DataTable dt = new DataTable();
            database.SQL.FillDataTable(dt, sql, parameters);
            return dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPovolenaFaze>();
        }

        /// <summary>
        /// Lists phases from gdevvpf for every ixs_sdb bound to the licence in gdevpdb. Unlike the
        /// revision queries, it has no aktivita filter. Only faze is selected, so faze_txt is not
        /// filled from the query.
        /// </summary>
        public static GGdtZakaznikPovolenaFaze[] VyjmenovaneProdukcniFazeProLicenci(
           GDatabase database,
           GGdtZakaznikPovoleneFazeRequest revizeRequest)
        {
            // The licence is the single positional parameter inside the IN subquery.
            string sql = @"
              SELECT gdevvpf.faze faze
			    FROM vas.gdevvpf gdevvpf
		         WHERE ixs_sdb IN (SELECT ixs_sdb from vas.gdevpdb WHERE lic_fyz = ?)";

            sql = string.Format(sql, database.DBConst.Sysdate);
            IGDbType[] parameters =
                new IGDbType[] { new GString(revizeRequest.lic) };
            DataTable dt = new DataTable();
            database.SQL.FillDataTable(dt, sql, parameters);
            return dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPovolenaFaze>();
        }

        /// <summary>
        /// Returns all allowed revisions of one phase for the caller's database version, not just
        /// the highest. The SQL narrows by phase, the licence's database versions, the
        /// compatibility window and release state. The loop then keeps 'L' revisions for this
        /// licence, everything in a system phase, and other revisions only when their customer code
        /// is in cfu.
        /// </summary>
        public static GGdtZakaznikPovolenaRevize[] PovoleneRevizeProFazi(
            GDatabase database,
            GGdtZakaznikPovoleneRevizeRequest revizeRequest)
        {
            string sql;
            int rezimAktualizaceDatabase = 10;
            // An explicit rezimAktualizaceDatabase takes precedence. Otherwise only doporucene
            // requests read the licence mode, and plain requests use 10.
            if (!revizeRequest.rezimAktualizaceDatabase.HasValue)
            {
                if (revizeRequest.doporucene)
                {
                    rezimAktualizaceDatabase = RezimAktualizaceDatabase(database, revizeRequest.lic, revizeRequest.db_guid);
                }
            }
            else
            {
                rezimAktualizaceDatabase = revizeRequest.rezimAktualizaceDatabase.Value;
            }

            // Mode 20 uses the assignment-restricted query. Every other value, including 5 and 10,
            // uses the plain query below.
            if (rezimAktualizaceDatabase == 20)
            {
                // In mode 20 a revision must also be assigned in gdevakr with aktualizovat = 1 to
                // an active database of the licence. The NOT EXISTS removes it again if any active
                // assignment of the licence marks it aktualizovat = 0, and DISTINCT removes copies
                // produced by the joins.
                sql = @"
                            select distinct revizeA as revize, velikostA as velikost, dat_zmenaA as dat_zmena, stav_revizeA as stav_revize
                            from
                            (
                                select gdesrev.revize, gdesrev.velikost, gdesrev.dat_zmena, gdesrev.stav_revize
                                    from vas.gdesrev gdesrev, vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb, vas.gdevakr gdevakr
                                    where 
                                        gdesrev.faze = :faze
                                    AND gdesrev.verze IN ( select verze_db
                                                            from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                            where gdevpdb.lic_fyz= :licence
                                                            and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                            and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                            and gdevves.aktivita=100
                                                            and gdessdb.aktivita=100
                                                            and gdevpdb.aktivita=100
                                                            union
                                                            select verze_db
                                                            from vas.gdevved
                                                            where lic_fyz= :licence
                                                            and aktivita=100 )
                                    AND ( 
                                           ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                        OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                        OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                        OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                                        )
                                    AND gdesrev.stav_revize = 0
                                    AND gdesrev.revize = gdevakr.revize
                                    and gdespdb.lic_fyz = :licence
                                    and gdevpdb.lic_fyz = gdespdb.lic_fyz
                                    and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                                    and gdevakr.ixs_sdb = gdessdb.ixs_sdb
                                    and gdespdb.aktivita = 100
                                    and gdevpdb.aktivita = 100
                                    and gdessdb.aktivita = 100
                                    and gdevakr.aktivita = 100
                                    and gdevakr.aktualizovat = 1
                                    and (
                                            substring( gdesrev.revize, 6,1 )= 'S' 
                                         OR gdesrev.verze > :verze_db   -- ref T39642
                                         OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                        ) 
                            ) 
                                as MyDerivedTable ( revizeA, velikostA, dat_zmenaA, stav_revizeA )
                                where NOT EXISTS
                                    (
                                    select gdevakr.revize
                                    from vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb, vas.gdevakr gdevakr
                                    where revizeA = gdevakr.revize
                                    and gdespdb.lic_fyz = :licence
                                    and gdevpdb.lic_fyz = gdespdb.lic_fyz
                                    and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                                    and gdevakr.ixs_sdb = gdessdb.ixs_sdb
                                    and gdespdb.aktivita = 100
                                    and gdevpdb.aktivita = 100
                                    and gdessdb.aktivita = 100
                                    and gdevakr.aktivita = 100
                                    and gdevakr.aktualizovat = 0
                                    )";
            }
            else
            {
                // Shared filters: the phase; a verze among database versions active for the
                // licence via gdevves or listed directly in gdevved; the compatibility window;
                // stav_revize 0. The revision must also meet one release condition: sixth
                // character 'S', a major version above verze_db, or the same major with
                // sub_verze_db not above the highest gdessve sub version whose stav_subverze is at
                // least 5.
                sql = @"
                            SELECT revize, velikost, dat_zmena, stav_revize
                              FROM vas.gdesrev 
                             WHERE faze =  :faze
                                AND verze IN ( select verze_db
                                            from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                            where gdevpdb.lic_fyz= :licence
                                            and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                            and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                            and gdevves.aktivita=100
                                            and gdessdb.aktivita=100
                                            and gdevpdb.aktivita=100
                                            union
                                            select verze_db
                                            from vas.gdevved
                                            where lic_fyz= :licence
                                            and aktivita=100 )
                                AND (  ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                    OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                    OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                    OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                                    )
                               AND stav_revize = 0
                               AND (
                                    substring( gdesrev.revize, 6,1 )= 'S' 
                                    OR gdesrev.verze > :verze_db   -- ref T39642
                                    OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                   ) 
                                ";
            }

            // Parameters are matched by name to the :faze, :licence, :verze_db, :sub_verze_db and
            // :revize_adz markers in either text.
            GDbTypeDictionary parameters = new GDbTypeDictionary();
            parameters.Add("faze", revizeRequest.faze);
            parameters.Add("licence", revizeRequest.lic);
            parameters.Add("db_guid", revizeRequest.db_guid);
            parameters.Add("verze_db", revizeRequest.verze_db);
            parameters.Add("sub_verze_db", revizeRequest.sub_verze_db);
            // A null revize_adz is bound as 99. The window needs verze_db_min (or the alternative
            // verze_db_min2) equal to verze_db, with either a lower sub version or the same sub
            // version and rev_db_min <= revize_adz. Example: verze_db 5, sub 3, revize_adz 7: a
            // minimum of 5/2/any passes, 5/3/7 passes, and 5/3/8 and 4/1/0 fail. With a null
            // revize_adz, 5/3/50 passes.
            parameters.Add("revize_adz", revizeRequest.revize_adz ?? 99);
            DataTable dt = database.DbSelect(
                21370008,
                sql,
                parameters);
            // Columns revize, velikost, dat_zmena and stav_revize map to the DTO by name, which is
            // why the mode-20 query aliases its derived columns back to those names.
            GGdtZakaznikPovolenaRevize[] povoleneRevize = dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPovolenaRevize>();

            //ref T40443
            List<GGdtZakaznikPovolenaRevize> returnList = new List<GGdtZakaznikPovolenaRevize>();
            // The order of the three tests matters: a revision is kept by the first one that
            // passes.
            foreach (GGdtZakaznikPovolenaRevize rev in povoleneRevize)
            {
                // 'L' revisions whose LicencePro equals the request licence are always kept.
                GRevize rev_inf = new GRevize(rev.revize);
                if (rev_inf.Zakaznik == 'L' && rev_inf.LicencePro == revizeRequest.lic)
                {
                    returnList.Add(rev);
                } 
                else if (IsSystemFaze(revizeRequest.faze))
                {
                    returnList.Add(rev);
                }
                else if (IsInCfuList(revizeRequest.cfu, rev_inf.Zakaznik))
                {
                    returnList.Add(rev);
                }
            }
            return returnList.ToArray();
        }

        /// <summary>
        /// Returns the smallest rezim_aktual among three sources: the licence's own gdespdb rows
        /// (any aktivita), its active databases reached through active gdevpdb and gdessdb links,
        /// and a constant 20 for each vas.ginscfd row. The constant caps the result at 20 while
        /// ginscfd holds a row. Example: values 10 and 5 give 5; a licence with no rows gives 20.
        /// </summary>
        public static int RezimAktualizaceDatabase(
            GDatabase database,
            string lic,
            string db_guid)
        {
            // UNION removes duplicate values before MIN, which does not change the minimum.
            string sql = @"
                    select min(rezim_aktual)
                    from
                    (
                        select rezim_aktual 
                          from vas.gdespdb
                         where lic_fyz = :licence
                        union
                        select gdessdb.rezim_aktual
                          from vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb
                         where gdespdb.lic_fyz = :licence
                           and gdevpdb.lic_fyz = gdespdb.lic_fyz
                           and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                           and gdespdb.aktivita = 100
                           and gdevpdb.aktivita = 100
                           and gdessdb.aktivita = 100
                        union
                        select 20 
                          from vas.ginscfd
                    ) as MyDerivedTable (rezim_aktual)
";
            GDbTypeDictionary parameters = new GDbTypeDictionary();
            parameters.Add("licence", lic);
            parameters.Add("db_guid", db_guid);
            // The single MIN value comes back as an int through DbSelectCount.
            return database.DbSelectCount(21370113, sql, parameters);
        }

        /// <summary>
        /// Same derivation as RezimAktualizaceDatabase, but over rezim_aktual_gdz instead of
        /// rezim_aktual, with the same cap of 20 from vas.ginscfd.
        /// </summary>
        public static int RezimAktualizaceGdzDatabase(
            GDatabase database,
            string lic,
            string db_guid)
        {
            // The query has the same structure as the rezim_aktual query, so changes to one
            // usually belong in both.
            string sql = @"
                    select min(rezim_aktual_gdz)
                    from
                    (
                        select rezim_aktual_gdz 
                          from vas.gdespdb
                         where lic_fyz = :licence
                        union
                        select gdessdb.rezim_aktual_gdz
                          from vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb
                         where gdespdb.lic_fyz = :licence
                           and gdevpdb.lic_fyz = gdespdb.lic_fyz
                           and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                           and gdespdb.aktivita = 100
                           and gdevpdb.aktivita = 100
                           and gdessdb.aktivita = 100
                        union
                        select 20 
                          from vas.ginscfd
                    ) as MyDerivedTable (rezim_aktual_gdz)
";
            GDbTypeDictionary parameters = new GDbTypeDictionary();
            parameters.Add("licence", lic);
            parameters.Add("db_guid", db_guid);
            return database.DbSelectCount(21370007, sql, parameters);
        }

        /// <summary>
        /// Returns revisions of one phase and exact verze whose stav_revize is 90, together with
        /// their dat_revoke. No licence, sub version or compatibility filter applies.
        /// </summary>
        public static GGdtZakaznikZakazanaRevize[] ZakazaneRevizeProFazi(
            GDatabase database,
            GGdtZakaznikZakazaneRevizeProFaziRequest revizeRequest)
        {
            string sql = @"
                            SELECT revize, 
                                   dat_revoke
                              FROM vas.gdesrev 
                             WHERE faze = ?
                               AND verze = ?
                               AND stav_revize = 90
						        ";
            // The order faze, verze_db matches the two positional "?" marks.
            IGDbType[] parameters =
               new IGDbType[] { new GString(revizeRequest.faze), new GInt32(revizeRequest.verze_db) };
            DataTable dt = new DataTable();
            database.SQL.FillDataTable(dt, sql, parameters);
            return dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikZakazanaRevize>();
        }

        /// <summary>
        /// Collects stav 90 revisions for every phase from DoporuceneFazeProLicenci, issuing one
        /// query per phase. The phase layers therefore decide which revoked revisions a licence
        /// sees, and results keep the phase order.
        /// </summary>
        public static GGdtZakaznikZakazanaRevize[] ZakazaneRevizeProLicenci(
            GDatabase database,
            GGdtZakaznikZakazaneRevizeProLicenciRequest revizeRequest)
        {
            List<GGdtZakaznikZakazanaRevize> revizeList =
                new List<GGdtZakaznikZakazanaRevize>();
            GGdtZakaznikDoporuceneFazeRequest myRequest = new GGdtZakaznikDoporuceneFazeRequest()
            {
                lic = revizeRequest.lic,
                verze_db = revizeRequest.verze_db
            };
            // Uses the full three-layer phase list without the faze, nadFaze or type filters of
            // the recommended path.
            GGdtZakaznikDoporucenaFaze[] faze = DoporuceneFazeProLicenci(database, myRequest);
            foreach (GGdtZakaznikDoporucenaFaze f in faze)
            {
                GGdtZakaznikZakazaneRevizeProFaziRequest zakazaneRevize = new GGdtZakaznikZakazaneRevizeProFaziRequest()
                {
                    faze = f.faze,
                    verze_db = revizeRequest.verze_db
                };
                // Each phase uses the same verze_db, so revoked revisions of other major versions
                // are not returned.
                GGdtZakaznikZakazanaRevize[] arr = ZakazaneRevizeProFazi(database, zakazaneRevize);
                revizeList.AddRange(arr);
            }

            return revizeList.ToArray();
        }

        /// <summary>
        /// Finds the highest revision string of one phase under the resolved mode, then reads its
        /// size, change date and state with a second query. Returns null when none qualifies. MAX
        /// compares revision strings, so the winner is the lexically greatest code rather than a
        /// parsed version.
        /// </summary>
        public static GGdtZakaznikPovolenaRevize PovolenaMaximalniRevizeProFazi(GDatabase database, GGdtZakaznikPovoleneRevizeRequest revizeRequest)
        {
            string sql;
            GGdtZakaznikPovolenaRevize returnRevize = null;
            int rezimAktualizaceDatabase = 10;
            // Mode precedence is the same as in PovoleneRevizeProFazi: explicit value, then the
            // licence lookup for doporucene, else 10.
            if (!revizeRequest.rezimAktualizaceDatabase.HasValue)
            {
                if (revizeRequest.doporucene)
                {
                    rezimAktualizaceDatabase = RezimAktualizaceDatabase(database, revizeRequest.lic, revizeRequest.db_guid);
                }
            }
            else
            {
                rezimAktualizaceDatabase = revizeRequest.rezimAktualizaceDatabase.Value;
            }

            // Mode 20 applies the same assignment rules as the list query but takes only the
            // maximum assigned revision.
            if (rezimAktualizaceDatabase == 20)
            {
                sql = @"
                            select Max( revizeA ) as revize
                            from
                            (
                                select gdevakr.revize
                                    from vas.gdesrev gdesrev, vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb, vas.gdevakr gdevakr
                                    where 
                                        gdesrev.faze = :faze
                                    AND gdesrev.verze IN ( select verze_db
                                                            from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                            where gdevpdb.lic_fyz= :licence
                                                            and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                            and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                            and gdevves.aktivita=100
                                                            and gdessdb.aktivita=100
                                                            and gdevpdb.aktivita=100
                                                            union
                                                            select verze_db
                                                            from vas.gdevved
                                                            where lic_fyz= :licence
                                                            and aktivita=100 )
                                    AND ( 
                                           ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                        OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                        OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                        OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                                        )
                                    AND gdesrev.stav_revize = 0
                                    AND gdesrev.revize = gdevakr.revize
                                    and gdespdb.lic_fyz = :licence
                                    and gdevpdb.lic_fyz = gdespdb.lic_fyz
                                    and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                                    and gdevakr.ixs_sdb = gdessdb.ixs_sdb
                                    and gdespdb.aktivita = 100
                                    and gdevpdb.aktivita = 100
                                    and gdessdb.aktivita = 100
                                    and gdevakr.aktivita = 100
                                    and gdevakr.aktualizovat = 1
                                    and (
                                            substring( gdesrev.revize, 6,1 ) = 'S' 
                                         OR gdesrev.verze > :verze_db   -- ref T39642
                                         OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                        ) 
                            )
                                as MyDerivedTable ( revizeA )
                                where NOT EXISTS
                                    (
                                    select gdevakr.revize
                                    from vas.gdespdb gdespdb, vas.gdevpdb gdevpdb, vas.gdessdb gdessdb, vas.gdevakr gdevakr
                                    where revizeA = gdevakr.revize
                                    and gdespdb.lic_fyz = :licence
                                    and gdevpdb.lic_fyz = gdespdb.lic_fyz
                                    and gdessdb.ixs_sdb = gdevpdb.ixs_sdb
                                    and gdevakr.ixs_sdb = gdessdb.ixs_sdb
                                    and gdespdb.aktivita = 100
                                    and gdevpdb.aktivita = 100
                                    and gdessdb.aktivita = 100
                                    and gdevakr.aktivita = 100
                                    and gdevakr.aktualizovat = 0
                                    )";
            }
            else if (rezimAktualizaceDatabase == 10)
            {
                // Mode 10 system phase: the shared filters, but the release check requires a sub
                // version whose stav_subverze is strictly above 5, whereas modes 5 and 20 also
                // accept 5 itself.
                if (IsSystemFaze(revizeRequest.faze))
                {
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                           AND (
                                    substring( gdesrev.revize, 6,1 )= 'S' 
                                 OR gdesrev.verze > :verze_db   -- ref T39642
                                 OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze > 5 ) )  -- ref T33438
                                ) 
                            ";
                }
                else
                {
                    //nadrizene faze do 10
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                           AND NOT Substring( revize, 13, 1 ) IN ( 'S', 'T' )
                           AND (
                                    substring( gdesrev.revize, 6,1 )= 'S' 
                                 OR gdesrev.verze > :verze_db   -- ref T39642
                                 OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze > 5 ) )  -- ref T33438
                                ) 
                            ";
                }
            }
            else if (rezimAktualizaceDatabase == 5)
            {
                // Mode 5 reads the licence's gdevvpf phases itself, regardless of any list the
                // caller holds, to see whether this phase is listed.
                GGdtZakaznikPovoleneFazeRequest myRequest = new GGdtZakaznikPovoleneFazeRequest()
                {
                    lic = revizeRequest.lic
                };
                // A listed phase gets the strictest variant: the non-system filters plus a
                // revision whose twelfth character is '1'. If none matches, MAX yields NULL and
                // the caller may retry in the licence-wide mode.
                if (VyjmenovaneProdukcniFazeProLicenci(database, myRequest).Where(p => p.faze == revizeRequest.faze).Count() > 0)
                {
                    sql = @"
                        SELECT Max( revize )
                            FROM vas.gdesrev 
                            WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                        from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                        where gdevpdb.lic_fyz= :licence
                                        and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                        and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                        and gdevves.aktivita=100
                                        and gdessdb.aktivita=100
                                        and gdevpdb.aktivita=100
                                        union
                                        select verze_db
                                        from vas.gdevved
                                        where lic_fyz= :licence
                                        and aktivita=100 )
                            AND ( 
                                    ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                 OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                 OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                 OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                                )
                            AND stav_revize = 0
                            AND NOT Substring( revize, 13, 1 ) IN ( 'S', 'T' )
                            AND (
                                     substring( gdesrev.revize, 6,1 )= 'S' 
                                  OR gdesrev.verze > :verze_db   -- ref T39642
                                  OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                 )
                            AND substring( gdesrev.revize, 12,1 )= '1'  -- ref T40443                      
                        ";
                }
                else if (IsSystemFaze(revizeRequest.faze))
                {
                    // Mode 5 system phase: like the mode 10 system variant, but stav_subverze >=
                    // 5, and without the thirteenth-character exclusion.
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                           AND (
                                    substring( gdesrev.revize, 6,1 )= 'S' 
                                 OR gdesrev.verze > :verze_db   -- ref T39642
                                 OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                ) 
                            ";
                }
                else
                {
                    //nadrizene faze do 5
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                           AND NOT Substring( revize, 13, 1 ) IN ( 'S', 'T' )
                           AND (
                                    substring( gdesrev.revize, 6,1 )= 'S' 
                                 OR gdesrev.verze > :verze_db   -- ref T39642
                                 OR ( gdesrev.verze = :verze_db AND gdesrev.sub_verze_db <= ( select max(gdessve.sub_verze_db) from vas.gdessve where gdessve.verze_db=gdesrev.verze and gdessve.stav_subverze >= 5 ) )  -- ref T33438
                                ) 
                            ";
                }
            }
            else
            {
                // Any mode other than 5, 10 and 20 drops the release clause (sixth character,
                // newer major, released sub version) entirely. Non-system phases still exclude a
                // thirteenth character of 'S' or 'T'.
                if (IsSystemFaze(revizeRequest.faze))
                {
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                            ";
                }
                else
                {
                    //nadrizene faze
                    sql = @"
                        SELECT Max( revize )
                          FROM vas.gdesrev 
                         WHERE faze = :faze
                            AND gdesrev.verze IN ( select verze_db
                                                    from vas.gdevves  gdevves, vas.gdessdb gdessdb, vas.gdevpdb gdevpdb
                                                    where gdevpdb.lic_fyz= :licence
                                                    and gdevpdb.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.ixs_sdb= gdessdb.ixs_sdb
                                                    and gdevves.aktivita=100
                                                    and gdessdb.aktivita=100
                                                    and gdevpdb.aktivita=100
                                                    union
                                                    select verze_db
                                                    from vas.gdevved
                                                    where lic_fyz= :licence
                                                    and aktivita=100 )
                           AND ( 
                                   ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                               )
                           AND stav_revize = 0
                           AND NOT Substring( revize, 13, 1 ) IN ( 'S', 'T' )
                            ";
                }
            }

            // returnMaxRevize receives the single selected value through the anonymous object
            // passed to DbSelect. MAX over no rows returns SQL NULL, leaving it without a value.
            GString returnMaxRevize = new GString();

            // The SQL texts use :faze, :licence, :verze_db, :sub_verze_db and :revize_adz. A null
            // revize_adz defaults to 99, as in PovoleneRevizeProFazi.
            GDbTypeDictionary parameters = new GDbTypeDictionary();
            parameters.Add("faze", revizeRequest.faze);
            parameters.Add("verze", revizeRequest.verze_db);
            parameters.Add("subverze", revizeRequest.sub_verze_db);
            parameters.Add("licence", revizeRequest.lic);
            parameters.Add("db_guid", revizeRequest.db_guid);
            parameters.Add("verze_db", revizeRequest.verze_db);
            parameters.Add("sub_verze_db", revizeRequest.sub_verze_db);
            parameters.Add("revize_adz", revizeRequest.revize_adz ?? 99);
            // The debug traces record the inputs and the full chosen SQL, so the branch taken can
            // be read from the log.
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.rezimAktualizaceDatabase={?}", rezimAktualizaceDatabase);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.faze={?}", revizeRequest.faze);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.verze_db={?}", revizeRequest.verze_db);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.sub_verze_db={?}", revizeRequest.sub_verze_db);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.revize_adz={?}", revizeRequest.revize_adz);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.lic={?}", revizeRequest.lic);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.db_guid={?}", revizeRequest.db_guid);
            _Logger.Debug("PovolenaMaximalniRevizeProFazi.selectMax={?}", sql);
            database.DbSelect(21370009, sql, parameters, new { maxRevize = returnMaxRevize });
            // A present value means some revision qualified; otherwise the method returns null.
            if (returnMaxRevize.HasValue())
            {
                _Logger.Debug("PovolenaMaximalniRevizeProFazi.maxRevize={?}", returnMaxRevize);
                // The detail query looks up the winning revision again by its revize key. The
                // casts below expect that row to exist with non-null velikost, dat_zmena and
                // stav_revize.
                GDbTypeDictionary revDict = new GDbTypeDictionary();
                revDict.Add("revize", (string)returnMaxRevize);
                GInt32 velikost = new GInt32();
                GDateTime dat_zmena = new GDateTime();
                GInt16 stav_revize = new GInt16();
                string selectSql = @"SELECT velikost, dat_zmena, stav_revize FROM vas.gdesrev WHERE revize = :revize";
                database.DbSelect(21370010, selectSql, revDict, new { velikost, dat_zmena, stav_revize });
                returnRevize = new GGdtZakaznikPovolenaRevize((string)returnMaxRevize, (int)velikost, (System.DateTime)dat_zmena, (int)stav_revize);
            }
            else
            {
                _Logger.Debug("PovolenaMaximalniRevizeProFazi.maxRevize=NULL");
            }

            // Either the populated DTO or null; callers test for null before adding it to their
            // list.
            return returnRevize;
        }

        /// <summary>
        /// Returns revisions assigned in gdevakr (aktivita 100) to any database bound to the
        /// licence in gdevpdb, limited only by the compatibility window. Phase, stav_revize and
        /// aktualizovat are not filtered, so any of their values passes.
        /// </summary>
        public static GGdtZakaznikPovolenaRevize[] VyjmenovaneRevizeProLicenci(
            GDatabase database,
            GGdtZakaznikPovoleneRevizeRequest revizeRequest)
        {
            string sql = @"
                            SELECT gdevakr.revize, gdesrev.velikost, gdesrev.dat_zmena, gdesrev.stav_revize 
                              FROM vas.gdevakr, vas.gdesrev 
                             WHERE ixs_sdb IN (SELECT ixs_sdb from vas.gdevpdb WHERE  lic_fyz = :lic_fyz) 
                               AND gdesrev.revize = gdevakr.revize 
                               AND gdevakr.aktivita = 100  
                               AND ( 
                                       ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min < :sub_verze_db  )
                                    OR ( gdesrev.verze_db_min = :verze_db AND gdesrev.sub_verze_db_min = :sub_verze_db AND gdesrev.rev_db_min <= :revize_adz )
                                    OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 < :sub_verze_db )
                                    OR ( gdesrev.verze_db_min2 = :verze_db AND gdesrev.sub_verze_db_min2 = :sub_verze_db AND gdesrev.rev_db_min2 <= :revize_adz )
                                   )
                                ";

            // :lic_fyz carries the licence. A null revize_adz is bound as 99, like in the other
            // revision queries.
            GDbTypeDictionary parameters = new GDbTypeDictionary();
            parameters.Add("lic_fyz", revizeRequest.lic);
            parameters.Add("verze_db", revizeRequest.verze_db);
            parameters.Add("sub_verze_db", revizeRequest.sub_verze_db);
            parameters.Add("revize_adz", revizeRequest.revize_adz ?? 99);
            _Logger.Debug("VyjmenovaneRevizeProLicenci.lic_fyz={?}", revizeRequest.lic);
            _Logger.Debug("VyjmenovaneRevizeProLicenci.verze_db={?}", revizeRequest.verze_db);
            _Logger.Debug("VyjmenovaneRevizeProLicenci.sub_verze_db={?}", revizeRequest.sub_verze_db);
            _Logger.Debug("VyjmenovaneRevizeProLicenci.revize_adz={?}", revizeRequest.revize_adz);
            _Logger.Debug("VyjmenovaneRevizeProLicenci.select={?}", sql);
            // Columns revize, velikost, dat_zmena and stav_revize map to the DTO by name.
            DataTable dt = database.DbSelect(
                21370138,
                sql,
                parameters);
            GGdtZakaznikPovolenaRevize[] povoleneRevize = dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPovolenaRevize>();

            List<GGdtZakaznikPovolenaRevize> returnList = new List<GGdtZakaznikPovolenaRevize>();
            // Each row is logged and copied unchanged, so the list keeps the query's order.
            foreach (GGdtZakaznikPovolenaRevize rev in povoleneRevize)
            {
                _Logger.Debug("vyjmenovanaRevize={?}", rev.revize);
                returnList.Add(rev);
            }

            return returnList.ToArray();
        }
        #endregion

        #region Internal

        /// <summary>
        /// Returns whether GFaze marks the code as a system service. System phases skip the cfu
        /// filter in PovoleneRevizeProFazi and get their own SQL variants in
        /// PovolenaMaximalniRevizeProFazi.
        /// </summary>
        private static bool IsSystemFaze(string faze)
        {
            GFaze iGinisFaze = new GFaze(faze);
            return iGinisFaze.IsSystemService;
        }

        /// <summary>
        /// Builds the customer-code list: 'X' and 'Z' first, then each caller code not already
        /// present. Example: ['A','X','A'] gives ['X','Z','A']. A null input throws, because
        /// foreach enumerates it.
        /// </summary>
        private static char[] GetCfuArray(char[] cfuArray)
        {
            List<char> retList = new List<char>();
            char[] sysCfuArray = { 'X', 'Z' };
            retList.AddRange(sysCfuArray);
            foreach (char c in cfuArray)
            {
                // Contains keeps the list free of duplicates, including repeats of X and Z.
                if (!retList.Contains(c))
                {
                    retList.Add(c);
                }
            }

            return retList.ToArray();
        }

        /// <summary>
        /// Linear exact character match. An empty array returns false, and a null array throws when
        /// enumerated.
        /// </summary>
        private static bool IsInCfuList(char[] a_cfu_array, char a_zakaznik)
        {
            foreach (char c in a_cfu_array)
            {
                if (c == a_zakaznik)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds each of eight fixed shared phase codes, with its display text, unless hlavniFaze
        /// already contains it. The database is not read, and the comparison is exact and
        /// case-sensitive. Example: a licence that already owns GINGIN01 gets the other seven.
        /// </summary>
        private static GGdtZakaznikPovolenaFaze[] SdileneFaze(GDatabase database, string[] hlavniFaze)
        {
            List<GGdtZakaznikPovolenaFaze> returnList = new List<GGdtZakaznikPovolenaFaze>();
            // Each code is checked separately, so the output keeps this fixed order minus the
            // codes already owned.
            if (!hlavniFaze.Contains("GINGIN01"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINGIN01",
                    faze_txt = "Sdílené knihovny"
                });
            }

            if (!hlavniFaze.Contains("GINGCLD1"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINGCLD1",
                    faze_txt = "GINIS compatibility list"
                });
            }

            if (!hlavniFaze.Contains("GINDEP08"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINDEP08",
                    faze_txt = "DEP08 - sdílený deployment"
                });
            }

            if (!hlavniFaze.Contains("GINDEP04"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINDEP04",
                    faze_txt = "DEP04 - sdílený deployment"
                });
            }

            if (!hlavniFaze.Contains("GINAKT01"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINAKT01",
                    faze_txt = "Aktualizační služba"
                });
            }

            if (!hlavniFaze.Contains("GINORA01"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINORA01",
                    faze_txt = "ORACLE klient"
                });
            }

            if (!hlavniFaze.Contains("GINMSS01"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINMSS01",
                    faze_txt = "MS SQL klient"
                });
            }

            if (!hlavniFaze.Contains("GINTTF01"))
            {
                returnList.Add(new GGdtZakaznikPovolenaFaze()
                {
                    faze = "GINTTF01",
                    faze_txt = "GINIS fonty"
                });
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// Reads every phase with faze_typ below 1000. It keeps those GFaze recognises that are not
        /// already in hlavniFaze and either have a different parent listed in hlavniFaze or are
        /// their own parent with module type Library.
        /// </summary>
        private static GGdtZakaznikPovolenaFaze[] PovolenePodrizeneFaze(GDatabase database, string[] hlavniFaze)
        {
            List<GGdtZakaznikPovolenaFaze> returnList = new List<GGdtZakaznikPovolenaFaze>();
            string sql = @"
              SELECT gdecfaz.faze faze, gdecfaz.faze_txt faze_txt
			    FROM vas.gdecfaz gdecfaz 
               WHERE gdecfaz.faze_typ < 1000";

            // Empty parameter array, because the query has no markers.
            IGDbType[] parameters = new IGDbType[0];
            DataTable dt = new DataTable();
            database.SQL.FillDataTable(dt, sql, parameters);
            GGdtZakaznikPovolenaFaze[] allFaze = dt.ConvertToDtoArrayByPropertyName<GGdtZakaznikPovolenaFaze>();

            // The whole phase catalogue is scanned in memory for each call.
            foreach (GGdtZakaznikPovolenaFaze f in allFaze)
            {
                GFaze iGinisFaze = new GFaze(f.faze);
                // Codes already in hlavniFaze are never added again, which keeps the three phase
                // layers free of repeats from this step.
                if (iGinisFaze.IsGinisFaze && !hlavniFaze.Contains(iGinisFaze.Faze))
                {
                    // A phase whose NadFaze differs from its own code is a child. Example: with P
                    // in hlavniFaze, a phase with NadFaze P is added and one with NadFaze Q is
                    // not.
                    if (iGinisFaze.Faze != iGinisFaze.NadFaze)
                    {
                        if (hlavniFaze.Contains(iGinisFaze.NadFaze))
                        {
                            returnList.Add(f);
                        }
                    }
                    else
                    {
                        // Own-parent phases are added only when their module type is Library,
                        // independent of what the licence owns.
                        if (iGinisFaze.TypModulu == GTypModuluEnum.Library)
                        {
                            returnList.Add(f);
                        }
                    }
                }
            }

            return returnList.ToArray();
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted DataTable.Select literal. "O'X"
        /// becomes "O''X", and null stays null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the version key of the first row matching phase and customer code, or 0 when
        /// none matches. The first-row rule is enough, because rows that share a key differ only in
        /// revision.
        /// </summary>
        private static int GetCVerzeExistSestav(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, char a_zakaznik)
        {
            int v_c = 0;
            // Both values are escaped because they are placed between single quotes in the filter
            // expression.
            string filter = string.Format(" faze = '{0}' AND zakaznik = '{1}' ", EscapeFilterValue(a_faze), EscapeFilterValue(a_zakaznik.ToString()));
            DataRow[] sel_rows = a_table.Select(filter);
            if (sel_rows.Length >= 1)
            {
                GDistributionPackageDataSet.fazeRow fr = (GDistributionPackageDataSet.fazeRow)sel_rows[0];
                // Example: verze 3 and sub_verze 2 give 30200. The stored revize column is not
                // part of the key.
                v_c = fr.verze * 10000 + fr.sub_verze * 100;
            }

            return v_c;
        }

        /// <summary>
        /// Deletes every row with this phase and customer code. Rows added since the last
        /// AcceptChanges are removed outright by Delete, so neither Select nor Rows.Find returns
        /// them afterwards.
        /// </summary>
        private static void DeleteSestavyRows(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, char a_zakaznik)
        {
            string filter = string.Format(" faze = '{0}' AND zakaznik = '{1}' ", EscapeFilterValue(a_faze), EscapeFilterValue(a_zakaznik.ToString()));
            DataRow[] sel_rows = a_table.Select(filter);
            foreach (DataRow row in sel_rows)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Same key as GetCVerzeExistSestav, limited to 'L' rows whose licence_pro equals the given
        /// licence, so each licence's own builds compete only with each other.
        /// </summary>
        private static int GetCVerzeExistSestavForLic(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, string a_lic)
        {
            int v_c = 0;
            // The literal 'L' matches the one-character zakaznik string written by AddRow.
            string filter = string.Format(" faze = '{0}' AND zakaznik = 'L' AND licence_pro = '{1}'  ", EscapeFilterValue(a_faze), EscapeFilterValue(a_lic));
            DataRow[] sel_rows = a_table.Select(filter);
            if (sel_rows.Length >= 1)
            {
                GDistributionPackageDataSet.fazeRow fr = (GDistributionPackageDataSet.fazeRow)sel_rows[0];
                v_c = fr.verze * 10000 + fr.sub_verze * 100;
            }

            return v_c;
        }

        /// <summary>
        /// Deletes the 'L' rows of one phase and licence, leaving other customers' rows in place.
        /// </summary>
        private static void DeleteSestavyRowsForLic(GDistributionPackageDataSet.fazeDataTable a_table, string a_faze, string a_lic)
        {
            string filter = string.Format(" faze = '{0}' AND zakaznik = 'L'  AND licence_pro = '{1}'  ", EscapeFilterValue(a_faze), EscapeFilterValue(a_lic));
            DataRow[] sel_rows = a_table.Select(filter);
            foreach (DataRow row in sel_rows)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Copies the parsed revision into a new typed row and adds it. verze, sub_verze and revize
        /// are set only when the parsed value exists. Because the caller keys the table on
        /// full_revize, adding the same revision string twice raises a ConstraintException.
        /// </summary>
        private static GDistributionPackageDataSet.fazeRow AddRow(GDistributionPackageDataSet.fazeDataTable a_table, PackageRevizeInfo v_info)
        {
            GDistributionPackageDataSet.fazeRow v_d_row = (GDistributionPackageDataSet.fazeRow)a_table.NewRow();
            v_d_row.faze = v_info.Faze;
            // full_revize holds the complete revision string and is the key that Rows.Find
            // searches.
            v_d_row.full_revize = v_info.Revize;
            if (v_info.Verze.HasValue)
            {
                v_d_row.verze = v_info.Verze.Value;
            }

            if (v_info.SubVerze.HasValue)
            {
                v_d_row.sub_verze = v_info.SubVerze.Value;
            }

            if (v_info.SubVerzeRev.HasValue)
            {
                v_d_row.revize = v_info.SubVerzeRev.Value;
            }

            // The customer code is stored as a one-character string, which is what the filter
            // strings compare against.
            v_d_row.zakaznik = v_info.Zakaznik.ToString();
            v_d_row.nad_faze = v_info.NadFaze;
            v_d_row.licence_od = v_info.LicenceOd;
            v_d_row.licence_pro = v_info.LicencePro;
            v_d_row.priz_error = false;
            v_d_row.vysledek = string.Empty;
            // The typed AddfazeRow places the row in the table, where the filter and key lookups
            // can see it.
            a_table.AddfazeRow(v_d_row);
            return v_d_row;
        }
        #endregion

        #region Private fields

        /// <summary>
        /// The only static field; used for Debug traces in the two assignment-aware revision
        /// lookups.
        /// </summary>
        private static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();
        #endregion
    }
}
