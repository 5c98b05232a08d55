/*
 * Reads attachment lists for an original document and a publication request, matches attachments
 * between the two through shared ixs_ulo values, and writes status changes to vas.wfldzve,
 * vas.wflvzve, vas.wflvstz and vas.wflspid. Zverejnit drives a publication: it lists the matching
 * records, picks a channel from ktg_zve and operace, calls that channel, then updates the request
 * status and commits once, or rolls back on any exception. Trans_Commit_UpravStavZadosti turns
 * negative request statuses into extra steps plus a positive stored value, and then derives the
 * publication status from the request status. Trans_Commit_UpravZadostZve writes only the non-null
 * fields of a change row, spread over up to three tables.
 */
using System;
using System.Collections.Generic;

using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Enums = Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv
    {

        

        /// <summary>
        /// Fills both out tables. The original table is always loaded. The selected table stays
        /// empty when ixp_zve is null or empty. Otherwise it holds the attachments of ixp_zve that
        /// pass two filters: stav_epx_zve = 1 and aktivita = 100.
        /// </summary>
        private void NactiTabulkyPriloh(GString ixpOrig, GString ixp_zve, out SeznamElPrilohDataSet.SeznamDataTable tableOrig, out SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tableVybrane)
        {
            tableOrig = this.NactiOrigElPrilohy(ixpOrig);
            tableVybrane = new SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable();
            if (!ixp_zve.IsNullOrEmpty) {
                GWflspri wflSpri = new GWflspri();
                // The filters are collected in an untyped ArrayList and then converted with
                // ToArray(typeof(...)), because SeznamPrilohPisemnosti takes a typed
                // GFilter<ColWflspri>[] array.
                var t = new System.Collections.ArrayList() { new GFilter<ColWflspri>(ColWflspri.stav_epx_zve, OperatorEnum.Equals, (GInt16)1), new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, (GInt16)100) };
                tableVybrane = wflSpri.SeznamPrilohPisemnosti(ixp_zve, false, true, true, false, (GFilter<ColWflspri>[])t.ToArray(typeof(GFilter<ColWflspri>))).SeznamPrilohPisemnosti;
            }
        }
        /// <summary>
        /// Returns the active (aktivita 100) attachments of ixpOrig with typ_elp 0, 10, 20 or 40,
        /// leaving out stav_epx_zve 20. Type 0 rows are always kept. Types 10, 20 and 40 are kept
        /// only when an active wflspri row exists for the same ixp and ixb. The columns obsah_text
        /// and ktg_typ_pri come from the wflspri row with the highest por_cislo for that pair, and
        /// por_cislo is that maximum. For a type 0 row with no wflspri row, all three are NULL.
        /// </summary>
        private SeznamElPrilohDataSet.SeznamDataTable NactiOrigElPrilohy(GString ixpOrig)
        {
            SeznamElPrilohDataSet.SeznamDataTable dataTable = new SeznamElPrilohDataSet.SeznamDataTable();
            string query = @"SELECT a.ixb,
                                    a.stav_ann, 
                                    b.ixs_ulo,
                                    b.soubor,
                                    b.soubor_pri,
                                    b.popis,
                                    b.velikost, 
                                   (Select s.obsah_text FROM vas.wflspri s WHERE s.ixp = a.ixp AND s.ixb = a.ixb and s.por_cislo = (Select MAX(w.por_cislo) FROM vas.wflspri w WHERE w.ixp = a.ixp AND w.ixb = a.ixb)) obsah_text,
                                    a.typ_elp,
                                    a.stav_epx_zve,
                                   (Select p.ktg_typ_pri FROM vas.wflspri p WHERE p.ixp = a.ixp AND p.ixb = a.ixb and p.por_cislo = (Select MAX(w.por_cislo) FROM vas.wflspri w WHERE w.ixp = a.ixp AND w.ixb = a.ixb)) ktg_typ_pri,
                                   (Select MAX(s.por_cislo) FROM vas.wflspri s WHERE s.ixp = a.ixp AND s.ixb = a.ixb) por_cislo
                                    FROM vas.wflsepx a, vas.wflsixb b
                                    WHERE a.aktivita =100 AND a.ixp = ? AND a.typ_elp in (0,10,20,40) AND a.ixb = b.ixb AND a.stav_epx_zve <> 20 AND
                                               ( a.typ_elp = 0 or (a.typ_elp in (10,20,40) AND Exists(SELECT p.ixp FROM vas.wflspri p WHERE p.ixp = a.ixp AND p.ixb = a.ixb AND p.aktivita = 100)))";


            // The single ? placeholder in the query is bound to ixpOrig.
            FillDataTable(dataTable, query, new IGDbType[] { ixpOrig });
            return dataTable;
        }

        /// <summary>
        /// Appends a row in which only poradi_v_gridu is set. Every other column keeps the default
        /// that NewRow gives it.
        /// </summary>
        private static void VlozPrazdnyRadekDoOrig(SeznamElPrilohDataSet.SeznamDataTable tableOrig, GInt16 l_poradi)
        {
            SeznamElPrilohDataSet.SeznamRow    seznamElPriloh = (SeznamElPrilohDataSet.SeznamRow)tableOrig.NewRow();
            seznamElPriloh.poradi_v_gridu = l_poradi;
            tableOrig.AddSeznamRow(seznamElPriloh);
        }
        /// <summary>
        /// Maps a selected attachment back to the original document. It takes the ixs_ulo of the
        /// attachment's first history row (lowest ser_cislo) and looks in ixp_orig for an
        /// attachment of type 0/10/20/40 whose history holds that same ixs_ulo. On a match it sets
        /// ixb and ixs_ulo from the first result row; with no match it sets both to null.
        /// </summary>
        private void ExistVOrig(Telvovio.Wfl.Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow l_RowV, GString ixp_orig, ref GString ixb, ref GString ixs_ulo)
        {
            GDataTable tableIXS = new GDataTable();
            string query = @"Select h.ixs_ulo, h.ser_cislo from vas.wflhixb h where h.ixb = ? order by h.ser_cislo";
            FillDataTable(tableIXS, query, new IGDbType[] { l_RowV.ixb });
            // Requires at least one wflhixb row for l_RowV.ixb. With none, Rows[0] throws before
            // the second query runs.
            GString ixs_temp = GString.Parse(tableIXS.Rows[(0)]["ixs_ulo"]);

            query = @"select a.ixb, a.ixs_ulo from vas.wflsixb a, vas.wflsepx b 
                            WHERE b.ixp = ? AND b.typ_elp in (0,10,20,40) AND 
                               exists ( SELECT c.ixb FROM vas.wflhixb c WHERE c.ixb = b.ixb AND c.ixs_ulo = ?) AND 
                               b.ixb = a.ixb";
            GDataTable tableExistIXB = new GDataTable();
            FillDataTable(tableExistIXB, query, new IGDbType[] { ixp_orig, ixs_temp });
            if (tableExistIXB.Rows.Count == 0)
            {
                ixb = GString.Null;
                ixs_ulo = GString.Null;
                return;
            }
            // The query has no ORDER BY, so when several attachments match, which one is taken
            // depends on the row order the database returns.
            ixb = GString.Parse(tableExistIXB.Rows[0][0]);
            ixs_ulo = GString.Parse(tableExistIXB.Rows[0][1]);
        }
        /// <summary>
        /// Returns true when any attachment of ixp_zve of type 0/10/20/40 has a history row whose
        /// ixs_ulo appears anywhere in the history of l_RowO.ixb. Unlike ExistVOrig, every history
        /// ixs_ulo of the row is compared, not only the first one.
        /// </summary>
        private bool ExistVeVybranych(SeznamElPrilohDataSet.SeznamRow l_RowO, GString ixp_zve)
        {
            bool b_return = false;
            string query = @"select a.ixb, a.ixs_ulo from vas.wflsixb a, vas.wflsepx b 
                            WHERE b.ixp = ? AND b.typ_elp in (0,10,20,40) AND 
                               exists ( SELECT c.ixb FROM vas.wflhixb c WHERE c.ixb = b.ixb AND c.ixs_ulo in (Select h.ixs_ulo from vas.wflhixb h where h.ixb = ?)) AND 
                               b.ixb = a.ixb";
            GDataTable tableExistIXB = new GDataTable();
            FillDataTable(tableExistIXB, query, new IGDbType[] { ixp_zve, l_RowO.ixb });
            if (tableExistIXB.Rows.Count > 0)
            {
                b_return = true;
            }
            return b_return;
        }

        public Dictionary<GString, GString> VlozDoEpkHr(GString ixp_orig, Dictionary<GString, GString> seznam, GInt16 stavZadosti)
        {
            return new Dictionary<GString, GString>();
        }


        /// <summary>
        /// Updates the vas.wfldzve row keyed by ixp_zve. For status 20, id_zve and dat_zve are also
        /// written, and a null or null-valued datumZve is replaced by the database's current date,
        /// which is added as a raw SQL constant. For any other status, such as 40, only stav_zve
        /// and the AddDZ columns change.
        /// </summary>
        [GTransactionException(23100454, (GCommitMessageNos)23920002, typeof(GException))]
        private void Trans_Commit_UpravStavZverejneni(GString ixp_zve, GInt16 stav_zverejneni, GString id_zve, GDateTime datumZve)
        {
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder.AddKey("ixp_zve", ixp_zve);
            builder.Add("stav_zve", stav_zverejneni);
            if (stav_zverejneni == GInt16.Parse(20))
            {
                builder.Add("id_zve", id_zve);
                if (datumZve == null || datumZve.IsNull)
                    builder.AddDirect("dat_zve", Database.DBConst.Sysdate);
                else
                    builder.Add("dat_zve", datumZve);
            }
            builder.AddDZ();

            builder.RunUpdate(Database, "vas.wfldzve", true);
        }

        /// <summary>
        /// Negative statuses act as commands. -20 approves the document and stores 20. -5
        /// unapproves it, stores 5 and clears the approver and approval date. -70, -60 and -40
        /// store the positive value and queue a history entry with a resource text. Both 20 and -20
        /// record the session user and database date as the approval. The key includes ixp_orig
        /// only when it is non-empty; otherwise the update matches on ixp_zve alone.
        /// </summary>
        [GTransactionException(23100455, (GCommitMessageNos)23920002, typeof(GException))]
        public void Trans_Commit_UpravStavZadosti(GString ixp_orig, GString ixp_zve, GInt16 stav_zadosti)
        {
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            string detailCommentText = "";
            bool addZmenaZadostiComment = false;
            if (!ixp_orig.IsNullOrEmpty)
                builder.AddKey("ixp_orig", ixp_orig);
            builder.AddKey("ixp_zve", ixp_zve);
            if (stav_zadosti == GInt16.Parse(20) || stav_zadosti == GInt16.Parse(-20))
            {
                builder.Add("ixs_zmp_schval", SessionInfo.IxsZmp);
                builder.AddDirect("dat_schval", Database.DBConst.Sysdate);
                if (stav_zadosti == GInt16.Parse(-20))
                {
                    var detail = new GDetWflspid();
                    // The document's current dat_zmena is read from vas.wflspid and passed to
                    // SchvalDokument together with the approval data.
                    var dat_zmena = this.VratDatumZmeny(ixp_zve);
                    detail.SchvalDokument(ixp_zve, GString.Null, DateTime.Now, SessionInfo.IxsFun, dat_zmena);
                    stav_zadosti = GInt16.Parse(20);
                }
            }
            else if (stav_zadosti == GInt16.Parse(-5))
            {
                GDetWflspid detWflspid = new GDetWflspid();
                var dat_zmena = this.VratDatumZmeny(ixp_zve);
                detWflspid.OdschvalDokument(ixp_zve, dat_zmena);

                stav_zadosti = GInt16.Parse(5);
                builder.Add("ixs_zmp_schval", GString.Null);
                builder.Add("dat_schval", GDateTime.Null);
            }
            else if (stav_zadosti == GInt16.Parse(-70))
            {
                stav_zadosti = GInt16.Parse(70);
                detailCommentText = GResources.GetResourceText(26600017);
                addZmenaZadostiComment = true;
            }
            else if (stav_zadosti == GInt16.Parse(-60))
            {
                stav_zadosti = GInt16.Parse(60);
                detailCommentText = GResources.GetResourceText(26600019);
                addZmenaZadostiComment = true;
            }
            else if (stav_zadosti == GInt16.Parse(-40))
            {
                stav_zadosti = GInt16.Parse(40);
                detailCommentText = GResources.GetResourceText(26600020);
                addZmenaZadostiComment = true;
            }
            // Only the negative values listed above are made positive. Any other value, for
            // example -10, is stored as given.
            builder.Add("stav_zadosti", stav_zadosti);
            builder.AddDZ();

            builder.RunUpdate(Database, "vas.wflvzve", true);

            // The history entry is written only after the wflvzve update, and only for the -70,
            // -60 and -40 cases.
            if (addZmenaZadostiComment)
                new GWflhpis().PridejZmenuDoHistorie(ixp_zve, GString.Parse(detailCommentText), (GInt16)1310, (GInt16)1310, new GInt16(0), GString.Null);

            // Maps the stored request status to a publication status. For example, -60 becomes 60
            // and then stav_zve 20; -5 becomes 5 and then stav_zve 0; 30 gives 10; 50 gives 30.
            GInt16 stav_zve;
            if (stav_zadosti == (GInt16)30)
                stav_zve = (GInt16)10;
            else if (stav_zadosti == (GInt16)40 || stav_zadosti == (GInt16)60 || stav_zadosti == (GInt16)70)
                stav_zve = (GInt16)20;
            else if (stav_zadosti == (GInt16)50)
                stav_zve = (GInt16)30;
            else
                stav_zve = (GInt16)0;

            // This second update always runs. It sets dat_zve to the database's current date even
            // when stav_zve comes out as 0.
            GInsertUpdateBuilder builderDZVE = new GInsertUpdateBuilder();
            builderDZVE.AddKey("ixp_zve", ixp_zve);
            builderDZVE.Add("stav_zve", stav_zve);
            builderDZVE.AddDirect("dat_zve", Database.DBConst.Sysdate);

            builderDZVE.AddDZ();

            builderDZVE.RunUpdate(Database, "vas.wfldzve", true);
            NastavStavovyRadek(ixp_zve, GInt16.Parse(0), GInt16.Parse(0), false);
        }

        /// <summary>
        /// Cross-links two requests by overwriting their predmet. The old request gets "#@#" plus
        /// the trimmed new id plus "#", and the new one gets "#@@#" plus the trimmed old id plus
        /// "#". For example, old " A1 " and new "B2" give predmet "#@#B2#" on A1 and "#@@#A1#" on
        /// B2. Both ids are checked before either update runs.
        /// </summary>
        [GTransactionException(23100456, (GCommitMessageNos)23920002, typeof(GException))]
        public void Trans_Commit_SetOpravaTXTvrstvy(GString ixp_zve_puv, GString ixp_zve_new)
        {
            if (ixp_zve_puv.IsNullOrEmpty)
                throw new GArgumentNullException(23100096);
            if (ixp_zve_new.IsNullOrEmpty)
                throw new GArgumentNullException(23100097);


            var builder = new GInsertUpdateBuilder();
            var builderNew = new GInsertUpdateBuilder();


            GString oprava_txt = new GString("#@#" + ixp_zve_new.ToString().Trim() + "#");
            var oprava_txtNew = new GString("#@@#" + ixp_zve_puv.ToString().Trim() + "#");


            builder.AddKey("ixp_zve", ixp_zve_puv);
            builder.Add("predmet", oprava_txt);
            builder.RunUpdate(Database, "vas.wflvzve", true);
            builderNew.AddKey("ixp_zve", ixp_zve_new);
            builderNew.Add("predmet", oprava_txtNew);
            builderNew.RunUpdate(Database, "vas.wflvzve", true);

        }


        /// <summary>
        /// Updates the vas.wflvstz row matched by both ixs_zpv and ixp_orig. a_ixs_zpv, a_ixp_orig
        /// and a_s_oprava are required.
        /// </summary>
        [GTransactionException(23100457, (GCommitMessageNos)23920002, typeof(GException))]
        public void Trans_Commit_SetStavOpravaTXTvrstvy(GString a_ixs_zpv, GString a_ixp_orig, GInt16 a_s_oprava, GString a_oprava_txt)
        {
            if (a_ixs_zpv.IsNullOrEmpty)
                throw new GArgumentNullException(23100102);
            if (a_ixp_orig.IsNullOrEmpty)
                throw new GArgumentNullException(23100103);
            if (a_s_oprava.IsNull)
                throw new GArgumentNullException(23100104);


            var builder = new GInsertUpdateBuilder();

            builder.AddKey("ixs_zpv", a_ixs_zpv);
            builder.AddKey("ixp_orig", a_ixp_orig);
            builder.Add("s_oprava", a_s_oprava);
            // An empty a_oprava_txt is stored as database NULL, so the column is cleared instead
            // of holding an empty string.
            if (a_oprava_txt.IsNullOrEmpty)
                a_oprava_txt = GString.Null;
            builder.Add("oprava_txt", a_oprava_txt);

            builder.RunUpdate(Database, "vas.wflvstz", true);
        }
        


        /// <summary>
        /// Prefixes the name of the vas.wflspid row with 'OPRAVA - ', using the database's own
        /// string concatenation operator. For example, "Smlouva" becomes "OPRAVA - Smlouva". Each
        /// call adds the prefix again.
        /// </summary>
        [GTransactionException(23100106, (GCommitMessageNos)23920002, typeof(GException))]
        private void Trans_Commit_SetVecOprava(GString ixp_zve)
        {
            if (ixp_zve.IsNullOrEmpty)
                throw new GArgumentNullException(23100105);
            Database.SQL.Execute("UPDATE vas.wflspid SET nazev = 'OPRAVA - ' " + Database.DBConst.StrConcat + " nazev WHERE ixp=? ", ixp_zve);

        }
        /// <summary>
        /// Reads the single dat_zmena value of the document ixp_zve into a new GDateTime through
        /// SelectImmediate.
        /// </summary>
        private GDateTime VratDatumZmeny(GString ixp_zve)
        {
            string query = $"Select dat_zmena from vas.wflspid where ixp = ?";
            var datum = new GDateTime();
            SelectImmediate(query, new IGDbType[] {ixp_zve }, new IGDbType[] { datum });
            return datum;
        }

        /// <summary>
        /// Hromadna akce - odebrani, stornovani
        /// </summary>
        [GTransactionException(23100458, (GCommitMessageNos)23920002, typeof(GException))]
        public Dictionary<GString, GString> Trans_Commit_UpravStavZadostiH(GString ixp_orig, List<GString> ixp_zve, GInt16 stav_zadosti)
        {
            // Applies the same status to each listed request and maps each id to "OK". An
            // exception from any request stops the loop. A duplicate id in the list makes
            // Dictionary.Add throw after that request has been processed a second time.
            Dictionary<GString, GString> ret = new Dictionary<GString, GString>();
            foreach (var ixp_document in ixp_zve)
            {
                UpravStavZadosti(ixp_orig, ixp_document, stav_zadosti, false);
                ret.Add(ixp_document, GString.Parse("OK"));
            }
            return ret;
        }

        [GTransactionException(23100459, (GCommitMessageNos)23920002, typeof(GException))]
        
        public Dictionary<GString, GString> Trans_Commit_ZverejnitHr(GString ixp_orig, object ixp_zve_listO)
        {
            return new Dictionary<GString, GString>();
        }


        /// <summary>
        /// Publishes every record matching ixp_orig and ixp_zve through the channel that the first
        /// row of SeznamZpusobZverejneni selects. After each record it updates the request status.
        /// The return value is "OK" or the result string of the ISDS shipment.
        /// </summary>
        public GString Zverejnit(GString ixp_orig, GString ixp_zve, GInt16 stavZadosti, GString IxbZve)
        {
            string vysledek = "OK";

            try
            {
                // The connection is checked here and checked again after the channel calls, before
                // further database work.
                if (!Database.Connected)
                    ReinitServerContext();

                List<GFilter<FilterSeznamZs>> filters = new List<GFilter<FilterSeznamZs>>();
                filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_orig, (GDbType)ixp_orig));
                filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, (GDbType)ixp_zve));
                foreach (ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow zve in this.SeznamZverejneniSmluv(filters.ToArray(), true))
                {
                    // Zverejneni dokumentu

                    var zpusobZverejneni = SeznamZpusobZverejneni(zve.operace, zve.typ_ag, ixp_orig, zve.ixs_zpv, true);
                    // With no publication method for the record, a GException carrying ixp_zve is
                    // thrown and the catch block rolls back.
                    if (zpusobZverejneni.Rows.Count == 0)
                        throw new GException(23100189, 23100109, ixp_zve);
                    ZpusobZverejneniDataSet.SeznamRow row = zpusobZverejneni.Rows[0];

                    // ktg_zve is compared through its string form. A value other than 0, 10, 20 or
                    // 30 performs no channel call, and vysledek keeps its current value.
                    switch (row.ktg_zve.ToString())
                    {
                        case "0":
                            vysledek = (string)ZasilkaProIsds(zve.ixs_zve, zve.ixp_zve, row, IxbZve);
                            break;
                        // Types 10 and 30 publish only for operace 0. Any other operace sets
                        // "Chyba", which later causes the exception below.
                        case "10": 
                        case "30":
                            GWflZverejneni wflZverejneni = new GWflZverejneni();
                            if (zve.operace == GInt16.Parse(0))
                            {
                                wflZverejneni.ZverejneniZve(zve.ixs_zve);
                            }
                            else
                                vysledek = "Chyba";
                            break;
                        case "20":
                            GUdaVyveseniZModulu udaZmena = new GUdaVyveseniZModulu();
                            // id_zpravy keeps this initial value unless operace 0 replaces it with
                            // the id returned by VyveseniZve.
                            GString id_zpravy = new GString(100);
                            if (zve.operace == GInt16.Parse(0))
                                id_zpravy = udaZmena.VyveseniZve(zve.ixs_zve);
                            else if (zve.operace == GInt16.Parse(10))
                                vysledek = "Chyba";
                            if (!Database.Connected)
                                ReinitServerContext();

                            // Operace 30 and 40 cancel or take down the posting and also update
                            // the status of the parent request zve.ixp_nad.
                            if (zve.operace == GInt16.Parse(30))
                            {
                                udaZmena.StornoZve(zve.ixs_zve, zve.ixs_zve_nad, zve.ixp_zve);
                                UpravStavZadosti(ixp_orig, zve.ixp_nad, stavZadosti, false);
                            }

                            if (zve.operace == GInt16.Parse(40))
                            {
                                udaZmena.SejmutiZve(zve.ixs_zve, zve.ixs_zve_nad, zve.ixp_zve);
                                UpravStavZadosti(ixp_orig, zve.ixp_nad, stavZadosti, false);
                            }


                            // Publication status 20 is written on success and 40 otherwise. For
                            // example, operace 10 sets "Chyba" and therefore writes 40.
                            UpravStavZverejneni(ixp_zve, vysledek == "OK" ? GInt16.Parse(20) : GInt16.Parse(40), id_zpravy, GDateTime.Null, false);
                            break;
                    }

                    // For channels other than ISDS, a cancel or take-down negates the status. For
                    // example, 70 becomes -70, which is the negative form that the status update
                    // treats as a command.
                    if (row.ktg_zve != GInt16.Parse(0))
                    {
                        if (zve.operace == GInt16.Parse(30) || zve.operace == GInt16.Parse(40))
                            stavZadosti = (GInt16)(stavZadosti * GInt16.Parse(-1));
                    }

                    if (!Database.Connected)
                        ReinitServerContext();

                    // A null stavZadosti also throws, even when vysledek is "OK". In that case the
                    // exception message is "OK".
                    if (!stavZadosti.IsNull && vysledek == "OK")
                        UpravStavZadosti(ixp_orig, ixp_zve, stavZadosti, false);
                    else
                        throw new GException(vysledek);

                }

                // Commit runs once after all records, so an exception in any record rolls back the
                // database changes made for the earlier records in this call.
                if (Database.Connected)
                    Commit();
            }
            catch (Exception cc)
            {
                if (Database.Connected)
                    Rollback();

                throw cc;
            }

            return GString.Parse(vysledek);
        }

        /// <summary>
        /// Takes the first record matching rowZmen.ixp_zve; if none matches, Rows[0] throws. s_ude
        /// 10 sets request status 40 and publication status 20, while 20 or 30 set 70 and 30. Every
        /// other non-null field is copied to its table: nazev to vas.wflspid, popis to vas.wflvzve,
        /// and dat_od, dat_do and poznamka to vas.wfldzve.
        /// </summary>
        [GTransactionException(23100460, (GCommitMessageNos)23920002, typeof(GException))]
        public void Trans_Commit_UpravZadostZve(GUdaStavZveDataSet.GUdaStavZveRow rowZmen)
        {
            List<GFilter<FilterSeznamZs>> filters = new List<GFilter<FilterSeznamZs>>();
            filters.Add(new GFilter<FilterSeznamZs>(FilterSeznamZs.ixp_zve, (GDbType)rowZmen.ixp_zve));

            ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow zverejneniRow = SeznamZverejneniSmluv(filters.ToArray(), false).Rows[0];
            
            GInsertUpdateBuilder builderVZVE = new GInsertUpdateBuilder();
            GInsertUpdateBuilder builderDZVE = new GInsertUpdateBuilder();
            GInsertUpdateBuilder builderDSPID = new GInsertUpdateBuilder();
            bool bDzve = false;
            bool bVzve = false;
            bool bDspid = false;
            if (!rowZmen.s_ude.IsNull)
            {
                bDzve = true;
                bVzve = true;
                switch ((short)rowZmen.s_ude)
                {
                    case 10:
                        builderVZVE.Add("stav_zadosti", GInt16.Parse(40));
                        builderDZVE.Add("stav_zve", GInt16.Parse(20));
                        break;
                    case 20:
                    case 30:
                        builderVZVE.Add("stav_zadosti", GInt16.Parse(70));
                        builderDZVE.Add("stav_zve", GInt16.Parse(30));
                        break;
                    // Any other non-null s_ude still marks both tables, so both updates run with
                    // only the AddDZ columns unless other fields were set.
                    default:
                        break;
                }
            }

            if (!rowZmen.nazev.IsNull)
            {
                bDspid = true;
                builderDSPID.Add("nazev", rowZmen.nazev);
            }
            if (!rowZmen.dat_od.IsNull)
            {
                bDzve = true;
                builderDZVE.Add("dat_od", rowZmen.dat_od);
            }
            if (!rowZmen.dat_do.IsNull)
            {
                bDzve = true;
                builderDZVE.Add("dat_do", rowZmen.dat_do);
            }
            if (!rowZmen.popis.IsNull)
            {
                bVzve = true;
                builderVZVE.Add("popis", rowZmen.popis);
            }
            if (!rowZmen.poznamka.IsNull)
            {
                bDzve = true;
                builderDZVE.Add("poznamka", rowZmen.poznamka);
            }

            // Each key is added after its columns, and each table is written only if at least one
            // of its fields was set. The rows are matched by ixp in vas.wflspid, by ixp_zve in
            // vas.wflvzve, and by the looked-up ixs_zve in vas.wfldzve.
            if (bDspid)
            {
                builderDSPID.AddKey("ixp", (GDbType)rowZmen.ixp_zve);
                builderDSPID.AddDZ();
                builderDSPID.RunUpdate(Database, "vas.wflspid", true);
            }
            if (bVzve)
            {
                builderVZVE.AddKey("ixp_zve", (GDbType)rowZmen.ixp_zve);
                builderVZVE.AddDZ();
                builderVZVE.RunUpdate(Database, "vas.wflvzve", true);
            }
            if (bDzve)
            {
                builderDZVE.AddKey("ixs_zve", (GDbType)zverejneniRow.ixs_zve);
                builderDZVE.AddDZ();
                builderDZVE.RunUpdate(Database, "vas.wfldzve", true);
            }
        }


    }
}
