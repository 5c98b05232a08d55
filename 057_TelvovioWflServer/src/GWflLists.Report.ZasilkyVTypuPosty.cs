/*
 * Builds lists of documents for a unit. The methods validate required arguments, reset the server
 * context, and compose SQL over wflspid joined with wflspio, wflapsu or wflstop. They merge the
 * caller's filters, converted by a Prepare...Filters helper, with fixed status conditions. The
 * optional FilterDok condition and PridejFiltrNaIco are added before a result table is filled.
 * Connections are released through CondDbDisconnect in a finally block. Afterwards each row gets
 * icon columns derived from its own status values, and most lists log the displayed data through
 * ZalogujGdpr. The last where builder of a list can be kept in ServerContext between calls.
 */
using System;
using System.Data;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.Report;
using Telvovio.Wfl.Interface;
using System.Linq;
//using Microsoft.ML;
//using Microsoft.ML.Data;

namespace Telvovio.Wfl.Server
{
    public partial class GWflLists : GWflCommon, IGWflLists
    {
        /// <summary>
        /// A fixed page size of 100 rows, the same for every instance.
        /// </summary>
        internal static int VypPageSize { get { return 100; } }

        /// <summary>
        /// Kept in ServerContext under a fixed key rather than in a field, so a builder stored in
        /// one call can be read by a later call sharing that context. A stored object of another
        /// type makes the getter throw InvalidCastException.
        /// </summary>
        internal GWhereBuilder PosledniWhereSeznamuVyp
        {
            get { return (GWhereBuilder)ServerContext.GetObject("PosledniWhereSeznamuVyp"); }
            set { ServerContext.SetObject("PosledniWhereSeznamuVyp", value); }
        }

        /// <summary>
        /// TableType: DataTable (kolekce)
        /// TableModelType: continuously inconsistent
        /// QueryTables: WFLSPID, WFLSPIO
        /// </summary>
        public DataTable VlastniDokumentyUzlu(GString ixsSu, GDate datumZmenyOd, GDate datumZmenyDo,
            params GFilter<ColVlastniDokumentyUzlu>[] filters)
        {
            // Each missing argument raises its own server error code before any context or query
            // work starts.
            if ((ixsSu == null) || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsVlastniDokumentyUzluIxsSu);
            }

            if ((datumZmenyOd == null) || datumZmenyOd.IsNull)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsVlastniDokumentyUzluDatumZmenyOd);
            }

            if ((datumZmenyDo == null) || datumZmenyDo.IsNull)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsVlastniDokumentyUzluDatumZmenyDo);
            }

            ReinitServerContext();

            // Adds 23:59:59 to the end date, so an end day D admits rows stamped up to D 23:59:59,
            // while the start bound stays at datumZmenyOd itself.
            GDateTime datumZmenyDoPlus = new GDateTime(datumZmenyDo.BaseValue + new TimeSpan(23, 59, 59));
            string queryFields = "wflspid.misto_vzniku," +
                                 "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, " +
                                 "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp " +
                                 "AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
            // Place-of-origin and sender select items come from GWflSearch with false;
            // RedistribuceKPredaniVsechny passes true.
            queryFields = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);


            GWhereBuilder whereBuilder = PrepareVlastniDokumentyUzluFilters(filters);
            // FROM lists wflspid and wflapsu side by side. The join on ixp is added to the builder
            // below, and without it every document would pair with every wflapsu row.
            string query = "SELECT wflspid.ixp,wflspid.akt_znacka,wflspid.nazev,wflspid.ixp_spis," +
                           "wflspid.dat_zmena,wflspid.priz_spis,wflspid.typ_ag," +
                           "wflspid.stav_dist,wflspid.stav_pis," +
                           GetSelectFieldStavPisTxt("wflspid") +
                           "wflspid.ixs_typ," +
                           "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                           queryFields +
                           "wflspid.s_ele,wflspid.s_fyz,wflspid.s_sgn, wflspid.s_prij, wflspid.puvod, wflspid.typ_spis, " +
                           $"(SELECT {SqlTrim("ginsfun.nazev_ref ")} " +
                           $"{SqlConcat} ', ' {SqlConcat} " +
                           $"{SqlTrim("ginsfun.nazev")} FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, " +
                           $"(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt) AS nazev_akt_su," +
                           "wflspid.ixs_su_akt " +
                           " FROM vas.wflspid wflspid, vas.wflapsu wflapsu " +
                           " WHERE ";

            whereBuilder.Add("wflapsu.ixp = wflspid.ixp");
            // Documents are reached through wflapsu rows of the unit. With no DISTINCT, a document
            // linked to the unit by several such rows appears once per link.
            whereBuilder.Add("wflapsu.ixs_su", OperatorEnum.Equals, ixsSu);
            // AddIn builds IN lists from the given values: stav_dist 0 or 30, and below it
            // priz_spis 0 or 2.
            whereBuilder.AddIn("wflspid.stav_dist",
                new GInt16(0),
                new GInt16(30));

            whereBuilder.AddIn("wflspid.priz_spis",
                    new GInt16(0),
                    new GInt16(2));
            // The range filters dat_pod, not dat_zmena, although the parameters carry change-date
            // names.
            whereBuilder.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumZmenyOd);
            whereBuilder.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, datumZmenyDoPlus);
            // FilterDok is appended after a wflspid. prefix, so it must be a condition on a
            // wflspid column; an empty value adds nothing.
            if (FilterDok != string.Empty)
            {
                whereBuilder.Add("wflspid." + FilterDok);
            }
            PridejFiltrNaIco(whereBuilder, false);
            DataTable dataTable = new DataTable("GWflLists.VlastniDokumentyUzlu");
            // The icon columns are added before filling, so the query leaves them empty and the
            // loop after the finally block writes them.
            AddColumnDoctypeBitmap(dataTable);
            AddColumnElBitmap(dataTable);
            dataTable.Columns.Add("stav_pis_bitmap", typeof(StavPisBitmap));

            try
            {
                // Fill and GDPR logging share one try, so a failure in either is wrapped with the
                // Fill error code and the table name.
                FillDataTable(dataTable, query, whereBuilder);
                // Loguj GDPR.
                ZalogujGdpr(
                    dataTable,
                    EsuZmenaHistorie.Zobrazeni_dat,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    string.Empty,
                    "AEJNP",
                    string.Empty);
            }
            catch (GNonFatalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException((int)ServerException.WflListsVlastniDokumentyUzluFill, (int)ClientException.Wfl, e, dataTable.TableName);
            }
            finally
            {
                CondDbDisconnect();
            }

            // The icons come only from values already in each row: el_bitmap from s_ele, s_fyz and
            // s_sgn, and stav_pis_bitmap from stav_pis.
            foreach (DataRow curRow in dataTable.Rows)
            {
                AddIkonaPisemnosti(curRow);
                curRow["el_bitmap"] = IkonaElektronicka(
                    GInt16.Parse(curRow["s_ele"]),
                    GInt16.Parse(curRow["s_fyz"]),
                    GInt16.Parse(curRow["s_sgn"]));
                curRow["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(curRow["stav_pis"]));
            }

            return dataTable;
        }

        /// <summary>
        /// Lists items of an office unit filtered by wflspio status and by change date on
        /// wflspio.dat_zmena, joined to their documents on ixp.
        /// </summary>
        public DokSpisListDataSet.SeznamDataTable NovaPostaNeaktivni(GString ixsSuPod, bool vraceneNotStornovane,
         GDate datumZmenyOd, GDate datumZmenyDo,
         params GFilter<ColNovaPostaNeaktivni>[] filters)
        {
            if ((ixsSuPod == null) || ixsSuPod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsNovaPostaNeaktivniIxsSuPod);
            }

            if ((datumZmenyOd == null) || datumZmenyOd.IsNull)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsNovaPostaNeaktivniDatumZmenyOd);
            }

            if ((datumZmenyDo == null) || datumZmenyDo.IsNull)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsNovaPostaNeaktivniDatumZmenyDo);
            }

            ReinitServerContext();

            // Unlike VlastniDokumentyUzlu, the end bound comes from ResolveDateTimeDo rather than
            // from adding 23:59:59.
            GDateTime datumZmenyDoLocal = IGWflCommon.ResolveDateTimeDo(datumZmenyDo);
            GWhereBuilder whereBuilder = PrepareNovaPostaNeaktivniFilters(filters);

            //obdobne jako NovaPostaVraceno a NovaPostaNestornovano
            string query = "SELECT wflspio.por_cislo," +
                           "wflspio.dat_prij_pod," +
                           "wflspid.ixp, " +
                           "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu where wflspio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt," +
                           "wflspio.ixs_esu," +
                           "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wflspio.ixs_esu) as typ_esu, " +
                           "wflspid.nazev," +
                           "wflspio.poznamka," +
                           "wflspio.dat_zmena," +
                           "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                           "wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn " +
                           " FROM vas.wflspid wflspid,vas.wflspio wflspio " +
                           " WHERE ";

            // true selects s_pio 20 and false selects s_pio 30, so no other status can be listed.
            if (vraceneNotStornovane)
            {
                whereBuilder.Add("wflspio.s_pio", OperatorEnum.Equals, new GInt16(20));
            }
            else
            {
                whereBuilder.Add("wflspio.s_pio", OperatorEnum.Equals, new GInt16(30));
            }

            whereBuilder.Add("wflspio.ixs_su_pod", OperatorEnum.Equals, ixsSuPod);
            // The join of wflspid to wflspio is a plain condition in the builder, so dropping it
            // would pair every document with every wflspio row.
            whereBuilder.Add("wflspid.ixp = wflspio.ixp");
            whereBuilder.Add("wflspio.dat_zmena", OperatorEnum.GreaterThanOrEquals, datumZmenyOd);
            whereBuilder.Add("wflspio.dat_zmena", OperatorEnum.EqualsOrLessThan, datumZmenyDoLocal);

            DokSpisListDataSet.SeznamDataTable dataTable = new DokSpisListDataSet.SeznamDataTable();
            try
            {
                FillDataTable(dataTable, query, whereBuilder);
            }
            catch (GNonFatalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException(
                    (int)ServerException.WflListsNovaPostaNeaktivniFill,
                    (int)ClientException.Wfl, e, dataTable.TableName);
            }
            finally
            {
                CondDbDisconnect();
            }
            // IsIconFondUsed decides the icon set per row: the classic set, or only the electronic
            // icon.
            foreach (DokSpisListDataSet.SeznamRow curRow in dataTable.Rows)
            {
                if (IsIconFondUsed)
                {
                    AddIkonyWflClassic(curRow);
                }
                else
                {
                    AddIkonaElektronicka(curRow);
                }
            }

            // Logging runs after the finally block and outside the try, so CondDbDisconnect has
            // already run and a failure here is not wrapped in GWflServerException.
            ZalogujGdpr(
                dataTable,
                EsuZmenaHistorie.Zobrazeni_dat,
                string.Empty,
                string.Empty,
                string.Empty,
                "lic_zast",
                "por_zast",
                "typ_zo",
                string.Empty,
                "AEJNP",
                string.Empty);

            return dataTable;
        }

        /// <summary>
        /// Lists documents to be taken over by a unit: wflstop rows whose ixs_su_do is the unit,
        /// with the document's stav_dist 10 or 20 and stav_pis 0 or 10.
        /// </summary>
        public DataTable RedistribuceKPrevzetiVsechny(GString ixsSu,
            params GFilter<ColRedistribuceVsechny>[] filters)
        {
            if ((ixsSu == null) || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsRedistribuceKPrevzetiVsechnyIxsSu);
            }

            ReinitServerContext();

            GWhereBuilder whereBuilder = PrepareRedistribuceVsechnyFilters(filters);

            // OuterJoinWflspio is spliced into FROM and AddOuterJoinWflspioWhere adds its matching
            // condition. The two belong together because wflspio columns are selected and used for
            // sorting.
            string query = "SELECT  wflspio.por_cislo, wflspio.dat_prij_pod, wflspid.ixp," +
                           "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu where wflspio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt," +
                           "wflspid.nazev, wflspid.akt_znacka, wflspio.poznamka, wflspid.dat_zmena, " +
                           "wflstop.nazev_su_do, wflstop.nazev_su_cil, wflstop.ixs_su_cil, wflstop.ixs_fun_cil, wflstop.dat_start, wflstop.ucel_dist,wflstop.ixs_fun_akt," +
                           $"(SELECT {SqlTrim("ginsfun.nazev_su")} " +
                           $"{SqlConcat} ', ' {SqlConcat} " +
                           $"{SqlTrim("ginsfun.nazev_ref")} {SqlConcat} ', ' {SqlConcat} " +
                           $"{SqlTrim("ginsfun.nazev")} FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt," +
                           "wflspid.typ_ag, " +
                           "wflspid.s_ele, wflspid.s_sgn, wflspid.s_fyz, wflspid.s_prij,  wflspid.puvod,  wflspid.typ_spis,  wflspid.s_ssl, " +
                           "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, wflspid.priz_spis " +

                           " FROM vas.wflspid wflspid" + OuterJoinWflspio + ", vas.wflstop wflstop " +
                           " WHERE ";

            AddOuterJoinWflspioWhere(whereBuilder);

            whereBuilder.Add("wflstop.ixs_su_do", OperatorEnum.Equals, ixsSu);
            // These status lists are inlined as literals, while the unit is bound as a parameter.
            whereBuilder.Add("wflspid.stav_dist in (10,20)");
            whereBuilder.Add("wflspid.stav_pis in (0,10)");
            whereBuilder.Add("wflspid.ixp = wflstop.ixp");

            if (FilterDok != string.Empty)
            {
                whereBuilder.Add("wflspid." + FilterDok);
            }
            PridejFiltrNaIco(whereBuilder, false);
            DataTable dataTable = new DataTable("GWflLists.RedistribuceKPrevzetiVsechny");
            // Icon columns exist before the fill so the loop after the query can assign them by
            // name.
            AddColumnElBitmap(dataTable);
            dataTable.Columns.Add("nova_redi_bitmap", typeof(NovaPostaRedistribuceBitmap));
            AddColumnDoctypeBitmap(dataTable);
            try
            {
                // Oldest receipt first, with ties broken by por_cislo. Two items received at the
                // same moment with numbers 5 and 3 are listed 3, then 5.
                FillDataTable(dataTable, query, whereBuilder, "ORDER BY wflspio.dat_prij_pod ASC, wflspio.por_cislo ASC");
            }
            catch (GNonFatalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException(
                    (int)ServerException.WflListsRedistribuceKPrevzetiVsechnyFill,
                    (int)ClientException.Wfl,
                    e,
                    dataTable.TableName);
            }
            finally
            {
                CondDbDisconnect();
            }

            foreach (DataRow curRow in dataTable.Rows)
            {
                curRow["el_bitmap"] =
                    IkonaElektronicka(GInt16.Parse(curRow["s_ele"]), GInt16.Parse(curRow["s_fyz"]),
                        GInt16.Parse(curRow["s_sgn"]));
                // nova_redi_bitmap depends only on ucel_dist of the matched wflstop row.
                curRow["nova_redi_bitmap"] = IkonaNovaRediBitmap(GInt16.Parse(curRow["ucel_dist"]));
                AddIkonaPisemnosti(curRow);
            }
            return dataTable;
        }

        /// <summary>
        /// Lists documents a unit currently holds while a wflstop row is open. The match is on
        /// wflspid.ixs_su_akt, not on the wflstop target unit as in the take-over list.
        /// </summary>
        public DokSpisListDataSet.SeznamDataTable RedistribuceKPredaniVsechny(GString ixsSu, TypSeznamuPridelenych typ,
         params GFilter<ColRedistribuceVsechny>[] filters)
        {
            if ((ixsSu == null) || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    (int)ServerException.WflListsRedistribuceKPredaniVsechnyIxsSu);
            }
            ReinitServerContext();

            string queryFields = "wflspid.misto_vzniku," +
                                 "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, " +
                                 "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp " +
                                 "AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
            // Select items for origin and sender come from GWflSearch with true, in contrast to
            // VlastniDokumentyUzlu.
            queryFields = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);


            GWhereBuilder whereBuilder = PrepareRedistribuceVsechnyFilters(filters);

            string query = "SELECT  wflspio.por_cislo, wflspio.dat_prij_pod, wflspid.ixp," +
                           queryFields +
                           " wflspid.nazev, wflspid.akt_znacka, wflspio.poznamka, wflspid.dat_pod, wflspid.dat_zmena, " +
                           "wflstop.nazev_su_do, wflstop.nazev_su_cil, wflstop.ixs_su_cil, wflstop.ixs_fun_cil, " +
                           "wflstop.dat_start, wflstop.ucel_dist, wflstop.ixs_fun_akt, " +
                           "wflspid.typ_ag, wflspid.s_fyz, wflspid.s_ele, wflspid.s_sgn, wflspid.s_prij,  wflspid.puvod,  wflspid.typ_spis, wflspid.s_ssl," +
                           "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, " +
                           "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt, wflspid.priz_spis " +
                           " FROM vas.wflspid wflspid" + OuterJoinWflspio + ", vas.wflstop wflstop " +
                           " WHERE ";

            AddOuterJoinWflspioWhere(whereBuilder);

            whereBuilder.Add("wflspid.ixp = wflstop.ixp");

            whereBuilder.Add("wflspid.stav_dist in (10,20)");

            whereBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsSu);

            // VlastniDokumenty keeps ucel_dist 10, VPredavanychDokumentech keeps every other
            // value, and any other typ adds no condition, so both kinds are listed.
            if (typ == Telvovio.Wfl.Interface.TypSeznamuPridelenych.VlastniDokumenty)
            {
                whereBuilder.Add("ucel_dist = 10");
            }
            if (typ == Telvovio.Wfl.Interface.TypSeznamuPridelenych.VPredavanychDokumentech)
            {
                whereBuilder.Add("ucel_dist <> 10");
            }

            if (FilterDok != string.Empty)
            {
                whereBuilder.Add("wflspid." + FilterDok);
            }
            PridejFiltrNaIco(whereBuilder, false);

            DokSpisListDataSet.SeznamDataTable dataTable = new DokSpisListDataSet.SeznamDataTable();
            // The four icon columns are added to the typed table before filling so the helpers in
            // the loop can write them.
            AddColumnTypEntityIco(dataTable);
            AddColumnVlastnictviDoruceniIco(dataTable);
            AddColumnTechnickeVlastnostiIco(dataTable);
            AddColumnStavZpracovaniIco(dataTable);
            try
            {
                FillDataTable(dataTable, query, whereBuilder, "ORDER BY wflspio.dat_prij_pod ASC, wflspio.por_cislo ASC");
                // Checked once, because the GWflSearch select items decide which columns exist; if
                // either column is absent, the fallback below is skipped for every row.
                bool chainedColumnsContains = dataTable.Columns.Contains("misto_vzniku") && dataTable.Columns.Contains("esu_txt");
                foreach (DokSpisListDataSet.SeznamRow curRow in dataTable.Rows)
                {
                    if (IsIconFondUsed)
                    {
                        AddIkonyWflClassic(curRow);
                    }
                    else
                    {
                        AddIkonaElektronicka(curRow);
                        AddIkonaPisemnosti(curRow);
                    }

                    // Set in both icon branches. The int cast lets the icon value fit the GInt32
                    // column.
                    curRow.nova_redi_bitmap = (GInt32)(int)IkonaNovaRediBitmap(GInt16.Parse(curRow["ucel_dist"]));
                    // An esu_txt that is blank or database null (DBNull.ToString gives an empty
                    // string) is replaced by misto_vzniku. For example, a row with esu_txt '  '
                    // shows its place of origin instead.
                    if (chainedColumnsContains && curRow["esu_txt"].ToString().Trim() == string.Empty)
                        curRow["esu_txt"] = curRow["misto_vzniku"];
                }

                // Icon work and GDPR logging sit inside the try here, so their failures are
                // wrapped with this list's Fill code, unlike NovaPostaNeaktivni.
                ZalogujGdpr(
                    dataTable,
                    EsuZmenaHistorie.Zobrazeni_dat,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    string.Empty,
                    "AEJNP",
                    string.Empty);
            }
            catch (GNonFatalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException(
                    (int)ServerException.WflListsRedistribuceKPredaniVsechnyFill,
                    (int)ClientException.Wfl, e, dataTable.TableName);
            }
            finally
            {
                CondDbDisconnect();
            }
            // Returned after CondDbDisconnect, with icons and the origin fallback already applied.
            return dataTable;
        }
    }
}
