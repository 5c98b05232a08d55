/*
 * Reads and saves one set of tables in the vas schema, keyed by IXS_SAX, KTG_SAX and
 * VERZE_KTG_SAX. Each operation exists in layers. An explicit IGCfs method calls the public method
 * with newTransaction true. The public method then reinitialises the server context, delegates to
 * a Trans_ method, commits or rolls back for writes, and disconnects in finally. Passing false
 * skips all of that, so Trans_Commit_UlozCFS can chain several saves inside the caller's
 * transaction. Reads fill typed tables or DTOs through FillDataTable and GWhereBuilder. Writes use
 * GInsertUpdateBuilder with SQL.Execute or RunInsertOrUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Database; // no part declares a namespace Database
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server {
    /// <summary>
    /// Callers that go through IGCfs always get newTransaction true. Server code that calls the
    /// public overloads directly gets false by default and must manage the transaction itself.
    /// </summary>
    public class GCfs: GAppLogic, ELDENIAServerGenerator482, IGCfs, IGObject {
        /// <summary>
        /// Created on first use by the AdrGlobals property and then reused for the life of this
        /// instance.
        /// </summary>
        private GAdrGlobals m_oAdrGlobals = null;

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        GCfsDto IGCfs.CfsDto(GString ixs_sax) {
            // The interface entry point always opens and closes its own server context.
            return CfsDto(ixs_sax, true);
        }

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        public GCfsDto CfsDto(GString ixs_sax, bool newTransaction = false) {
            // This is a read-only wrapper, so it has no Commit or Rollback. Only the context setup
            // and teardown depend on newTransaction.
            try {
                // The context is only reinitialised when this call owns the transaction. With
                // false, the query runs on whatever context the caller already set up.
                if (newTransaction) { ReinitServerContext(); }
                GCfsDto oResult = Trans_CfsDto(ixs_sax);
                return oResult;
            }
            catch (GException) {
                // GException is rethrown unchanged so its codes and arguments reach the caller as
                // they are.
                throw;
            }
            catch (Exception e) {
                // Any other exception is converted by GetUnexpectedException before it leaves this
                // method.
                throw GetUnexpectedException(e);
            }
            finally {
                // Runs on success and on failure alike, but only disconnects when this call did
                // the setup. A nested call (false) leaves the connection to its caller.
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        GCfsDataSet IGCfs.CfsDataSet(GString ixs_sax) {
            // Same contract as the CfsDto entry point, but the result is the typed dataset with
            // all three tables filled.
            return CfsDataSet(ixs_sax, true);
        }

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        public GCfsDataSet CfsDataSet(GString ixs_sax, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Trans_CfsDataSet fills three tables of one new GCfsDataSet, one query per table,
                // on the same context.
                GCfsDataSet oResult = Trans_CfsDataSet(ixs_sax);
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Seznam CFS
        /// </summary>
        GEkossaxDataSet.SeznamDataTable IGCfs.SeznamCfs() {
            // Takes no arguments and lists every ekossax row.
            return SeznamCfs(true);
        }

        /// <summary>
        /// Seznam CFS
        /// </summary>
        public GEkossaxDataSet.SeznamDataTable SeznamCfs(bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // No filter is applied, so the result holds every ekossax row the query returns.
                GEkossaxDataSet.SeznamDataTable oResult = Trans_SeznamCfs();
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Vrací seznam sídel FÚ
        /// </summary>
        GEkoccfuDataSet.SeznamDataTable IGCfs.SeznamEkoccfu() {
            // Opens its own context to list ekoccfu rows.
            return SeznamEkoccfu(true);
        }

        /// <summary>
        /// Vrací seznam sídel FÚ
        /// </summary>
        public GEkoccfuDataSet.SeznamDataTable SeznamEkoccfu(bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // The rows come back ordered by CFU.
                GEkoccfuDataSet.SeznamDataTable oResult = Trans_SeznamEkoccfu();
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// The cfu argument is passed through unchanged. An empty value is handled inside
        /// Trans_SeznamEkockts.
        /// </summary>
        GEkocktsDataSet.SeznamDataTable IGCfs.SeznamEkockts(GString cfu) {
            return SeznamEkockts(cfu, true);
        }

        public GEkocktsDataSet.SeznamDataTable SeznamEkockts(GString cfu, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Only a non-empty cfu adds a CFU condition to the query.
                GEkocktsDataSet.SeznamDataTable oResult = Trans_SeznamEkockts(cfu);
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Seznam EKOSSGX
        /// </summary>
        GEkossgxDataSet.SeznamDataTable IGCfs.SeznamEkossgx() {
            // This overload takes no KTG_SAX and so lists every ekossgx row.
            return SeznamEkossgx(true);
        }

        /// <summary>
        /// Seznam EKOSSGX
        /// </summary>
        public GEkossgxDataSet.SeznamDataTable SeznamEkossgx(bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // The rows come back ordered by verze_ktg_sax ascending.
                GEkossgxDataSet.SeznamDataTable oResult = Trans_SeznamEkossgx();
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Vrací seznam verzí CFS pro daný KTG_SAX
        /// </summary>
        GEkossgxDataSet.SeznamDataTable IGCfs.SeznamEkossgx(GString ktg_sax) {
            // Overload that restricts the ekossgx list to one KTG_SAX.
            return SeznamEkossgx(ktg_sax, true);
        }

        /// <summary>
        /// Vrací seznam verzí CFS pro daný KTG_SAX
        /// </summary>
        public GEkossgxDataSet.SeznamDataTable SeznamEkossgx(GString ktg_sax, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // The ktg_sax condition is always added, even when the value is empty.
                GEkossgxDataSet.SeznamDataTable oResult = Trans_SeznamEkossgx(ktg_sax);
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Vrací řádek ekossgx
        /// </summary>
        public GEkossgxDataSet.SeznamRow EkossgxRow(GString ixsSax, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // When no ekossgx row matches, Trans_EkossgxRow returns a new row that is not
                // attached to any table, never null. Callers must not assume the row came from the
                // database.
                GEkossgxDataSet.SeznamRow oResult = Trans_EkossgxRow(ixsSax);
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        List<string> IGCfs.VratWinParametry(GString verze_ktg_sax, bool bSOR) {
            // Interface callers get both the parameter lookup and the context teardown in one
            // call.
            return VratWinParametry(verze_ktg_sax, bSOR, true);
        }

        public List<string> VratWinParametry(GString verze_ktg_sax, bool bSOR, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // The result holds either only the aktivita 300 values or only the aktivita 100
                // values, depending on bSOR.
                List<string> oResult = Trans_VratWinParametry(verze_ktg_sax, bSOR);
                return oResult;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        void IGCfs.UlozCFS(GCfsDataSet cfsDataset, GEkossgxDataSet.SeznamRow ekossgxRow, GInt16 rok, bool debugRezim, string[] parametry, string[] parametrySOR) {
            // Through the interface, the whole CFS save runs in one transaction that this call
            // commits or rolls back.
            UlozCFS(cfsDataset, ekossgxRow, rok, debugRezim, parametry, parametrySOR, true);
        }

        public void UlozCFS(GCfsDataSet cfsDataset, GEkossgxDataSet.SeznamRow ekossgxRow, GInt16 rok, bool debugRezim, string[] parametry, string[] parametrySOR, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Trans_Commit_UlozCFS performs several deletes, inserts and updates. With
                // newTransaction true they all commit together.
                Trans_Commit_UlozCFS(cfsDataset, ekossgxRow, rok, debugRezim, parametry, parametrySOR);
                // Commit only when this call owns the transaction. With false, the caller's own
                // Commit or Rollback decides the outcome.
                if (newTransaction) { Commit(); }
                return ;
            }
            catch (GException) {
                // A rollback here also undoes the deletes that PromazejTabulky made earlier in the
                // same save.
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception e) {
                // The rollback happens before the exception is converted, so a failed nested step
                // leaves no partial data once this call owns the transaction.
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        void IGCfs.UlozEkossax(GString ixs_sax, GString ktg_sax, GInt16 rok) {
            // Interface form of the ekossax save, committed on its own.
            UlozEkossax(ixs_sax, ktg_sax, rok, true);
        }

        public void UlozEkossax(GString ixs_sax, GString ktg_sax, GInt16 rok, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Inserts or updates the single ekossax row for ixs_sax, depending on whether
                // Vrat_ktg_sax finds one.
                Trans_Commit_UlozEkossax(ixs_sax, ktg_sax, rok);
                if (newTransaction) { Commit(); }
                return ;
            }
            catch (GException) {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception e) {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        void IGCfs.UlozEkossgx(GEkossgxDataSet.SeznamRow ekossgxRow) {
            // Interface form of the ekossgx save, committed on its own.
            UlozEkossgx(ekossgxRow, true);
        }

        public void UlozEkossgx(GEkossgxDataSet.SeznamRow ekossgxRow, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Upserts one ekossgx row keyed by KTG_SAX and VERZE_KTG_SAX.
                Trans_Commit_UlozEkossgx(ekossgxRow);
                if (newTransaction) { Commit(); }
                return ;
            }
            catch (GException) {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception e) {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Trans_Commit_UlozCFS calls this with false, so the deletes join its transaction and a
        /// failed save restores them.
        /// </summary>
        public void PromazejTabulky(GString ixs_sax, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                // Only ekosvax, ekodsax and ekovsax rows for ixs_sax are removed. The ekossax,
                // ekossgx and ekoshcf rows stay.
                Trans_Commit_PromazejTabulky(ixs_sax);
                if (newTransaction) { Commit(); }
                return ;
            }
            catch (GException) {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception e) {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        
        /// <summary>
        /// Lazily creates the GAdrGlobals instance that CreateSelectString and UlozEkosvax consult
        /// for the rozsirenaUcetniVeta flag.
        /// </summary>
        protected GAdrGlobals AdrGlobals {
            get {
                if (m_oAdrGlobals == null) {
                    m_oAdrGlobals = new GAdrGlobals ();
                }
                return m_oAdrGlobals;
            }
        }

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        public GCfsDto Trans_CfsDto(GString ixs_sax) {
            // The DTO carries the ekodsax and ekosvax rows and the key. ekovsax is read only by
            // the dataset path.
            GCfsDto cfsDto = new GCfsDto();
            cfsDto.uctyVyjimekDto = GetEkodsaxDto(ixs_sax);
            cfsDto.detailyVyjimekDto = GetEkosvaxDto(ixs_sax);
            cfsDto.ixs_sax = ixs_sax;
            return cfsDto;
        }

        /// <summary>
        /// Vyjímky a detaily CFS, podle IXS_SAX
        /// </summary>
        public GCfsDataSet Trans_CfsDataSet(GString ixs_sax) {
            // All three tables go into one new dataset, so the caller receives the full set for
            // ixs_sax at once.
            GCfsDataSet cfsDataset = new GCfsDataSet();
            // With no matching rows the tables simply stay empty. The dataset is still returned,
            // never null.
            DoplnEkovsax(ixs_sax, cfsDataset);
            DoplnEkodsax(ixs_sax, cfsDataset);
            DoplnEkosvax(ixs_sax, cfsDataset);
            return cfsDataset;
        }

        public void UlozCfsDataSetDoUserProcesu(GString ixs_sax) {
            // Called with true, so the load opens and disconnects its own context before the
            // result is cached.
            GCfsDataSet cfsDataset = CfsDataSet(ixs_sax, true);
            // The cache object pairs the key with its dataset, so a later reader can check which
            // IXS_SAX the cached data belongs to.
            GCfsCacheObject cacheObject = new GCfsCacheObject (ixs_sax, cfsDataset);
            // Stored under the fixed key "CfsCache", so each call replaces any earlier cached CFS
            // in the server context.
            ServerContext.SetObject("CfsCache", cacheObject);
        }

        /// <summary>
        /// Seznam CFS
        /// </summary>
        public GEkossaxDataSet.SeznamDataTable Trans_SeznamCfs() {
            GEkossaxDataSet.SeznamDataTable seznamCfs = new GEkossaxDataSet.SeznamDataTable();
            // No WHERE and no ORDER BY, so row order is left to the database.
            FillDataTable(seznamCfs, "SELECT ekossax.ixs_sax ,ekossax.ktg_sax ,ekossax.rok ,ekossax.popis ,ekossax.dat_zmena ,ekossax.zmenu_prov FROM vas.ekossax ekossax");
            return seznamCfs;
        }

        /// <summary>
        /// Vrací seznam sídel FÚ
        /// </summary>
        public GEkoccfuDataSet.SeznamDataTable Trans_SeznamEkoccfu() {
            GEkoccfuDataSet.SeznamDataTable seznamEkoccfu = new GEkoccfuDataSet.SeznamDataTable();
            // Ordered by CFU so the list comes back sorted by code.
            FillDataTable(seznamEkoccfu, "SELECT ekoccfu.CFU ,ekoccfu.CFU_TXT FROM vas.ekoccfu ekoccfu ORDER BY ekoccfu.CFU");
            return seznamEkoccfu;
        }

        public GEkocktsDataSet.SeznamDataTable Trans_SeznamEkockts(GString cfu) {
            GEkocktsDataSet.SeznamDataTable seznamEkockts = new GEkocktsDataSet.SeznamDataTable();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            // An empty cfu adds no CFU condition to the builder. A non-empty one is compared for
            // equality through a fresh GString.
            if (cfu != "") whereBuilder.Add(@"CFU", OperatorEnum.Equals, new GString((string)cfu));
            // The result is ordered by ktg_sax ascending.
            FillDataTable(seznamEkockts, "SELECT ekockts.KTG_SAX ,ekockts.KTG_SAX_TXT ,ekockts.CFU ,ekockts.VERZE_KTG_SAX FROM vas.ekockts ekockts WHERE ", whereBuilder, " ORDER BY ekockts.ktg_sax ASC");
            return seznamEkockts;
        }

        /// <summary>
        /// Seznam EKOSSGX
        /// </summary>
        public GEkossgxDataSet.SeznamDataTable Trans_SeznamEkossgx() {
            GEkossgxDataSet.SeznamDataTable seznamEkossgx = new GEkossgxDataSet.SeznamDataTable();
            // Same column list as the filtered overload, without a WHERE clause.
            FillDataTable(seznamEkossgx, "SELECT ekossgx.KTG_SAX ,ekossgx.VERZE_KTG_SAX ,ekossgx.IXS_SGX ,ekossgx.aktivita ,ekossgx.dat_zmena ,ekossgx.zmenu_prov ,ekossgx.nazev ,ekossgx.zkratka ,ekossgx.poznamka FROM vas.ekossgx ekossgx ORDER BY ekossgx.verze_ktg_sax ASC");
            return seznamEkossgx;
        }

        /// <summary>
        /// Vrací seznam verzí CFS pro daný KTG_SAX
        /// </summary>
        public GEkossgxDataSet.SeznamDataTable Trans_SeznamEkossgx(GString ktg_sax) {
            GEkossgxDataSet.SeznamDataTable seznamEkossgx = new GEkossgxDataSet.SeznamDataTable();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            // Unlike the cfu filter in Trans_SeznamEkockts, this condition is added
            // unconditionally.
            whereBuilder.Add(@"KTG_SAX", OperatorEnum.Equals, ktg_sax);
            FillDataTable(seznamEkossgx, "SELECT ekossgx.KTG_SAX ,ekossgx.VERZE_KTG_SAX ,ekossgx.IXS_SGX ,ekossgx.aktivita ,ekossgx.dat_zmena ,ekossgx.zmenu_prov ,ekossgx.nazev ,ekossgx.zkratka ,ekossgx.poznamka FROM vas.ekossgx ekossgx WHERE ", whereBuilder, " ORDER BY ekossgx.verze_ktg_sax ASC");
            return seznamEkossgx;
        }

        /// <summary>
        /// Vrací řádek ekossgx
        /// </summary>
        public GEkossgxDataSet.SeznamRow Trans_EkossgxRow(GString ixsSax) {
            GEkossgxDataSet.SeznamDataTable seznamEkossgx = new GEkossgxDataSet.SeznamDataTable();
            GWhereBuilder whereBuilder = new GWhereBuilder ();
            // The argument is matched against the ixs_sgx column of ekossgx.
            whereBuilder.Add(@"ixs_sgx", OperatorEnum.Equals, ixsSax);
            FillDataTable(seznamEkossgx, "SELECT ekossgx.KTG_SAX ,ekossgx.VERZE_KTG_SAX ,ekossgx.IXS_SGX ,ekossgx.aktivita ,ekossgx.dat_zmena ,ekossgx.zmenu_prov ,ekossgx.nazev ,ekossgx.zkratka ,ekossgx.poznamka FROM vas.ekossgx ekossgx WHERE ", whereBuilder, " ORDER BY ekossgx.verze_ktg_sax ASC");
            // If several rows match, the one with the lowest verze_ktg_sax wins. If none match, a
            // detached new row of the same schema is returned.
            return (seznamEkossgx.Count > 0) ? seznamEkossgx[0] : seznamEkossgx.NewSeznamRow();
        }

        /// <summary>
        /// Returns the IXS_SGX stored for a version. When the version has no ekossgx row, a fresh
        /// id is drawn from GenerateIxx("ekorsax") instead, and nothing is written.
        /// </summary>
        public GString Vrat_ixs_sgx(GString verze_ktg_sax) {
            System.Data.DataTable dataTableVerze = new DataTable ();
            GWhereBuilder whereBuilderVerze = new GWhereBuilder();
            whereBuilderVerze.Add("VERZE_KTG_SAX", OperatorEnum.Equals, verze_ktg_sax);
            // The query has no ORDER BY, so if several rows share the version, whichever row the
            // database returns first is used.
            FillDataTable(dataTableVerze, "SELECT ekossgx.IXS_SGX FROM vas.ekossgx ekossgx WHERE ", whereBuilderVerze);
            
            string ixsSgx = "";
            if (dataTableVerze.Rows.Count > 0) {
                ixsSgx = dataTableVerze.Rows[0][0].ToString();
            } else {
                ixsSgx = (string)GenerateIxx("ekorsax");
            }
            return new GString (ixsSgx);
        }
        
        public GString VratVerzeKtgSax(GString ixsSgx, GString ktg_sax) {
            System.Data.DataTable dataTableVerze = new DataTable ();
            GWhereBuilder whereBuilderVerze = new GWhereBuilder();
            // A null ktg_sax drops the ktg_sax condition, so only ixs_sgx is matched.
            if (ktg_sax != null) whereBuilderVerze.Add("ktg_sax", OperatorEnum.Equals, ktg_sax);
            whereBuilderVerze.Add("ixs_sgx", OperatorEnum.Equals, ixsSgx);
            FillDataTable(dataTableVerze, "SELECT ekossgx.verze_ktg_sax FROM vas.ekossgx ekossgx WHERE ", whereBuilderVerze);
            // Stays empty when no row matches, so an empty result means "no version found".
            string verzeKtgSax = "";
            if (dataTableVerze.Rows.Count > 0) {
                verzeKtgSax = dataTableVerze.Rows[0][0].ToString();
            }
            return new GString (verzeKtgSax);
        }

        /// <summary>
        /// Reads the stored ekoshcf parameter values for one version as strings in por_cislo order.
        /// UlozEkoshcf writes the matching rows.
        /// </summary>
        public List<string> Trans_VratWinParametry(GString verze_ktg_sax, bool bSOR) {
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            List<string> listStr = new List<string>();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("VERZE_KTG_SAX", OperatorEnum.Equals, verze_ktg_sax);
            // 300 selects the rows that UlozEkoshcf writes from parametrySOR, and 100 selects the
            // rows it writes from parametry.
            if (bSOR) {
                whereBuilder.Add("aktivita", OperatorEnum.Equals, new GInt16(300));
            } else {
                whereBuilder.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
            }
            FillDataTable(dataTable, "SELECT hodnota FROM vas.ekoshcf WHERE ", whereBuilder, " ORDER BY por_cislo");
            for (int i = 0; i < dataTable.Rows.Count; i++) {
                // Values are trimmed, and a value that ends up empty is dropped. For example,
                // stored values "  A ", "" and "B" give the list ["A", "B"].
                string parametr = dataTable.Rows[i]["hodnota"].ToString().Trim();
                if (parametr.Length > 0) listStr.Add(parametr);
            }
            return listStr;
        }
        
        /// <summary>
        /// Generuje IXS_SAX
        /// </summary>
        public GString GenerujIxsSax() {
            // Uses the same "ekorsax" generator as the fallbacks in Vrat_ixs_sax and Vrat_ixs_sgx.
            return GenerateIxx("ekorsax");
        }

        /// <summary>
        /// Vrací IXS_SAX pro dané ico, rok
        /// </summary>
        public GString Vrat_ixs_sax(GString ico, GInt32 rok) {
            // Looks up the ekodico row for ico and rok. If none exists, a newly generated id is
            // returned without being inserted.
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("ico", OperatorEnum.Equals, ico);
            // rok arrives as GInt32 and is converted to GInt16 through int before it goes into the
            // condition.
            whereBuilder.Add("rok", OperatorEnum.Equals, new GInt16((int)rok));
            FillDataTable(dataTable, "SELECT ekodico.IXS_SAX FROM vas.ekodico ekodico WHERE ", whereBuilder);
            string ixsSax = "";
            if (dataTable.Rows.Count > 0) {
                ixsSax = dataTable.Rows[0][0].ToString();
            } else {
                ixsSax = (string)GenerateIxx("ekorsax");
            }
            return new GString (ixsSax);
        }

        /// <summary>
        /// Vrací KTG_SAX pro dané IXS_SAX
        /// </summary>
        public GString Vrat_ktg_sax(GString ixs_sax) {
            // An empty result means no ekossax row exists for ixs_sax. Trans_Commit_UlozEkossax
            // relies on this to choose between INSERT and UPDATE.
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(dataTable, "SELECT ekossax.ktg_sax FROM vas.ekossax ekossax WHERE ", whereBuilder);
            string ktgSax = "";
            if (dataTable.Rows.Count > 0) {
                ktgSax = dataTable.Rows[0][0].ToString();
            }
            return new GString (ktgSax);
        }

        /// <summary>
        /// Vrací verze_ktg_sax pro daný KTG_SAX
        /// </summary>
        public GString Vrat_verze_ktg_sax(GString ktg_sax) {
            // Reads the version that ekockts currently points to for ktg_sax. UpdateEkockts
            // changes that pointer.
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("KTG_SAX", OperatorEnum.Equals, ktg_sax);
            FillDataTable(dataTable, "SELECT ekockts.verze_ktg_sax FROM vas.ekockts ekockts WHERE ", whereBuilder);
            string verzeKtgSax = "";
            if (dataTable.Rows.Count > 0) {
                verzeKtgSax = dataTable.Rows[0][0].ToString();
            }
            return new GString (verzeKtgSax);
        }

        /// <summary>
        /// Vrací rok pro IXS_SAX
        /// </summary>
        public GInt16 Vrat_rok(GString ixs_sax) {
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(dataTable, "SELECT ekossax.ROK FROM vas.ekossax ekossax WHERE ", whereBuilder);
            // Returns 0 when no ekossax row exists for ixs_sax.
            GInt16 rok = (GInt16) 0;
            if (dataTable.Rows.Count > 0) {
                // The stored value is parsed from its string form into GInt16.
                rok = GInt16.Parse(dataTable.Rows[0][0].ToString());
            }
            return rok;
        }

        public GInt32[] VratRokyCFU(GString cfu) {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("CFU", OperatorEnum.Equals, cfu);
            System.Data.DataTable dataTable = new System.Data.DataTable ();
            // GROUP BY ROK gives each year once, in ascending order. No matching CFU gives an
            // empty array.
            FillDataTable(dataTable, "SELECT ekoscfu.ROK FROM vas.ekoscfu ekoscfu WHERE ", whereBuilder, " GROUP BY ekoscfu.ROK ORDER BY ekoscfu.ROK ASC");
            int iRows = dataTable.Rows.Count;
            GInt32[] roky = new GInt32[iRows];
            for (int i = 0; i < iRows; i++) {
                roky[i] = GInt32.Parse(dataTable.Rows[i][0].ToString());
            }
            return roky;
        }

        /// <summary>
        /// The key for the save comes from ekossgxRow.ixs_sgx. It is used as IXS_SAX for ekossax
        /// and for all three detail tables, so values already present in the dataset's own ixs_sax
        /// column are not used.
        /// </summary>
        public void Trans_Commit_UlozCFS(GCfsDataSet cfsDataset, GEkossgxDataSet.SeznamRow ekossgxRow,
            GInt16 rok, bool debugRezim, string[] parametry, string[] parametrySOR) {

            // Deleting first matters because ekovsax and ekodsax are written with plain INSERTs,
            // which would otherwise meet the rows from an earlier save of the same key.
            PromazejTabulky(ekossgxRow.ixs_sgx, false);

            // The false argument makes this and the later nested calls join the caller's
            // transaction instead of committing on their own.
            UlozEkossax(ekossgxRow.ixs_sgx, ekossgxRow.ktg_sax, rok, false);

            // The tables are written in a fixed order: ekovsax first, then ekodsax, then ekosvax.
            UlozEkovsax(cfsDataset.Ekovsax, ekossgxRow.ixs_sgx);
            UlozEkodsax(cfsDataset.Ekodsax, ekossgxRow.ixs_sgx);
            UlozEkosvax(cfsDataset.Ekosvax, ekossgxRow.ixs_sgx);
            
            // EKOSSGX musí být před EKOSHCF a před update EKOCKTS !!!
            UlozEkossgx(ekossgxRow, false);
            
            // The parameters are always written. In debug mode EKOCKTS keeps pointing to its
            // current version. Otherwise EKOCKTS is switched to this version.
            UlozEkoshcf(parametry, parametrySOR, ekossgxRow.verze_ktg_sax);
            if (!debugRezim) {
                UpdateEkockts(ekossgxRow.ktg_sax, ekossgxRow.verze_ktg_sax);
            }
        }

        /// <summary>
        /// The DTO query leaves out the ixs_sax column and sorts by vyjimka, then ucet.
        /// </summary>
        IList<GEkodsaxDto> GetEkodsaxDto(GString ixs_sax) {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            return FillDto<GEkodsaxDto>("SELECT ekodsax.ucet ,ekodsax.vyjimka ,ekodsax.druh_uctu FROM vas.ekodsax ekodsax WHERE ", whereBuilder, " ORDER BY vyjimka ASC, ucet ASC");
        }

        IList<GEkosvaxDto> GetEkosvaxDto(GString ixs_sax)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            // CreateSelectString(false) builds the ekosvax column list without ixs_sax, because
            // the DTO has no field for it.
            return FillDto<GEkosvaxDto>(CreateSelectString(false), whereBuilder, " ORDER BY vyjimka ASC, uroven ASC");
        }

        /// <summary>
        /// Fills the dataset's ekovsax table in place, ordered by vyjimka.
        /// </summary>
        void DoplnEkovsax(GString ixs_sax, GCfsDataSet cfsdataset)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(cfsdataset.Ekovsax, "SELECT ekovsax.ixs_sax ,ekovsax.vyjimka ,ekovsax.popis FROM vas.ekovsax ekovsax WHERE ", whereBuilder, " ORDER BY ekovsax.vyjimka  ASC");
        }

        void DoplnEkodsax(GString ixs_sax, GCfsDataSet cfsdataset)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            // The dataset variant also selects ixs_sax, unlike the DTO query in GetEkodsaxDto.
            FillDataTable(cfsdataset.Ekodsax, "SELECT ekodsax.ixs_sax ,ekodsax.ucet ,ekodsax.vyjimka ,ekodsax.druh_uctu FROM vas.ekodsax ekodsax WHERE ", whereBuilder, " ORDER BY vyjimka ASC, ucet ASC");
        }

        /// <summary>
        /// Builds the ekosvax SELECT up to a trailing "WHERE ", ready for the where builder. With
        /// VcetneIxs_sax true and the flag off, it reads "SELECT ekosvax.ixs_sax, ekosvax.vyjimka
        /// ... ekosvax.te4 ,ekosvax.uroven_poriz ... FROM vas.ekosvax ekosvax WHERE ".
        /// </summary>
        private string CreateSelectString(bool VcetneIxs_sax)
        {
            string select = String.Format("SELECT {0}", VcetneIxs_sax ? "ekosvax.ixs_sax, " : "");
            select += "ekosvax.vyjimka ,ekosvax.uroven ,ekosvax.uea ,ekosvax.ueb ,ekosvax.uec ,ekosvax.ued ,ekosvax.uee ,ekosvax.uef ,ekosvax.ueg ,ekosvax.ueh ,ekosvax.uei ,ekosvax.uej ,ekosvax.te0 ,ekosvax.te1 ,ekosvax.te2 ,ekosvax.te3 ,ekosvax.te4";
            // UlozEkosvax checks the same rozsirenaUcetniVeta flag, so the extra columns are read
            // and written under the same condition.
            if (AdrGlobals.GetGlobals(true).rozsirenaUcetniVeta) {
                select += " ,ekosvax.uek ,ekosvax.uel ,ekosvax.uem ,ekosvax.uen ,ekosvax.te5 ,ekosvax.te6 ,ekosvax.te7 ,ekosvax.te8 ,ekosvax.te9";
            }
            select += " ,ekosvax.uroven_poriz ,ekosvax.kontrola_poriz ,ekosvax.kontrola_kch ,ekosvax.kontrola_ext ,ekosvax.uroven_opr FROM vas.ekosvax ekosvax WHERE ";
            return select;
        }

        void DoplnEkosvax(GString ixs_sax, GCfsDataSet cfsdataset)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            // The dataset variant passes true so that ixs_sax is selected into the ekosvax table.
            FillDataTable(cfsdataset.Ekosvax, CreateSelectString(true), whereBuilder, " ORDER BY vyjimka ASC, uroven ASC");
        }

        public void Trans_Commit_UlozEkossax(GString ixs_sax, GString ktg_sax, GInt16 rok) {
            // No ekossax row yet gives an INSERT that includes ROK. An existing row gets an UPDATE
            // of KTG_SAX, DAT_ZMENA and ZMENU_PROV only, and ROK keeps its stored value.
            if (Vrat_ktg_sax(ixs_sax) == "") {
                GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
                sqlParams = new GInsertUpdateBuilder();
                sqlParams.Add("IXS_SAX", ixs_sax);
                // KTG_SAX is trimmed before it is stored, in both branches.
                sqlParams.Add("KTG_SAX", ktg_sax.Trim());
                sqlParams.Add("ROK", rok);
                sqlParams.AddDirect("DAT_ZMENA", DBConst.Sysdate);
                sqlParams.Add("ZMENU_PROV", SessionInfo.IxsZmp);

                SQL.Execute("INSERT INTO vas.ekossax " + sqlParams.Insert + " VALUES " + sqlParams.Values, sqlParams.InParams);
            } else {
                GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
                sqlParams = new GInsertUpdateBuilder();
                sqlParams.Add("KTG_SAX", ktg_sax.Trim());
                sqlParams.AddDirect("DAT_ZMENA", DBConst.Sysdate);
                sqlParams.Add("ZMENU_PROV", SessionInfo.IxsZmp);
                // The SET values come first. InParamsExtended adds ixs_sax for the trailing WHERE
                // placeholder.
                SQL.Execute("UPDATE vas.ekossax SET " + sqlParams.UpdateSet + " WHERE IXS_SAX =?", sqlParams.InParamsExtended(ixs_sax));
            }
        }
        
        /// <summary>
        /// Writes each row under the ixs_sax argument rather than the row's own key, which lets a
        /// loaded dataset be saved under a different key.
        /// </summary>
        private void UlozEkovsax(GCfsDataSet.EkovsaxDataTable ekovsax, GString ixs_sax) {
            GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
            for (int i = 0; i < ekovsax.Count; i++) {
                sqlParams = new GInsertUpdateBuilder();
                sqlParams.Add("IXS_SAX", ixs_sax);
                sqlParams.Add("VYJIMKA", ekovsax[i].vyjimka);
                sqlParams.Add("POPIS", ekovsax[i].popis);
                // Plain INSERT, which depends on PromazejTabulky having cleared this key first.
                SQL.Execute("INSERT INTO vas.ekovsax " + sqlParams.Insert + " VALUES " + sqlParams.Values, sqlParams.InParams);
            }
        }

        private void UlozEkodsax(GCfsDataSet.EkodsaxDataTable ekodsax, GString ixs_sax) {
            for (int i = 0; i < ekodsax.Count; i++) {
                GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
                sqlParams.Add("IXS_SAX", ixs_sax);
                sqlParams.Add("UCET", ekodsax[i].ucet);
                sqlParams.Add("VYJIMKA", ekodsax[i].vyjimka);
                sqlParams.Add("DRUH_UCTU", ekodsax[i].druh_uctu);
                try {
                    // The insert is wrapped per row so that a failure can name the offending
                    // record.
                    SQL.Execute("INSERT INTO vas.ekodsax " + sqlParams.Insert + " VALUES " + sqlParams.Values, sqlParams.InParams);
                }
                catch (Exception e) {
                    // The failing row's ucet and vyjimka are passed as arguments of the
                    // GException. Rows inserted before it remain until the surrounding transaction
                    // rolls back.
                    throw new GException(2680012, 2680021, e, ekodsax[i].ucet.ToString(), ekodsax[i].vyjimka.ToString());
                }
            }
        }
        
        /// <summary>
        /// Unlike the other two detail tables, ekosvax rows are upserted, identified by IXS_SAX,
        /// VYJIMKA and UROVEN.
        /// </summary>
        private void UlozEkosvax(GCfsDataSet.EkosvaxDataTable ekosvax, GString ixs_sax) {
            GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
            for (int i = 0; i < ekosvax.Count; i++) {
                sqlParams = new GInsertUpdateBuilder();
                sqlParams.AddKey("IXS_SAX", ixs_sax);
                sqlParams.AddKey("VYJIMKA", ekosvax[i].vyjimka);
                sqlParams.AddKey("UROVEN", ekosvax[i].uroven);
                sqlParams.Add("UEA", ekosvax[i].uea);
                sqlParams.Add("UEB", ekosvax[i].ueb);
                sqlParams.Add("UEC", ekosvax[i].uec);
                sqlParams.Add("UED", ekosvax[i].ued);
                sqlParams.Add("UEE", ekosvax[i].uee);
                sqlParams.Add("UEF", ekosvax[i].uef);
                sqlParams.Add("UEG", ekosvax[i].ueg);
                sqlParams.Add("UEH", ekosvax[i].ueh);
                sqlParams.Add("UEI", ekosvax[i].uei);
                sqlParams.Add("UEJ", ekosvax[i].uej);
                sqlParams.Add("TE0", ekosvax[i].te0);
                sqlParams.Add("TE1", ekosvax[i].te1);
                sqlParams.Add("TE2", ekosvax[i].te2);
                sqlParams.Add("TE3", ekosvax[i].te3);
                sqlParams.Add("TE4", ekosvax[i].te4);
                // The extended columns are written only when the flag that made CreateSelectString
                // read them is set.
                if (AdrGlobals.GetGlobals(true).rozsirenaUcetniVeta) {
                    sqlParams.Add("UEK", ekosvax[i].uek);
                    sqlParams.Add("UEL", ekosvax[i].uel);
                    sqlParams.Add("UEM", ekosvax[i].uem);
                    sqlParams.Add("UEN", ekosvax[i].uen);
                    sqlParams.Add("TE5", ekosvax[i].te5);
                    sqlParams.Add("TE6", ekosvax[i].te6);
                    sqlParams.Add("TE7", ekosvax[i].te7);
                    sqlParams.Add("TE8", ekosvax[i].te8);
                    sqlParams.Add("TE9", ekosvax[i].te9);
                }
                sqlParams.Add("UROVEN_PORIZ", ekosvax[i].uroven_poriz);
                sqlParams.Add("KONTROLA_PORIZ", ekosvax[i].kontrola_poriz);
                sqlParams.Add("KONTROLA_KCH", ekosvax[i].kontrola_kch);
                sqlParams.Add("KONTROLA_EXT", ekosvax[i].kontrola_ext);
                // UROVEN_OPR is set only when the row has a value. Otherwise the statement does
                // not touch that column.
                if (!ekosvax[i].uroven_opr.IsNullOrEmpty) {
                    sqlParams.Add("UROVEN_OPR", ekosvax[i].uroven_opr);
                }
                // The table name is given without a schema and the true argument is passed through
                // as is, the same as for ekossgx.
                sqlParams.RunInsertOrUpdate(Database, "ekosvax", true);
            }
        }

        /// <summary>
        /// Copies the row's fields into locals and upserts the ekossgx record. KTG_SAX and
        /// VERZE_KTG_SAX identify the record.
        /// </summary>
        public void Trans_Commit_UlozEkossgx(GEkossgxDataSet.SeznamRow ekossgxRow) {
            GString ixs_sgx = ekossgxRow.ixs_sgx;
            GString ktg_sax = ekossgxRow.ktg_sax;
            GString verze_ktg_sax = ekossgxRow.verze_ktg_sax;
            GInt16 aktivita = ekossgxRow.aktivita;
            GString nazev = ekossgxRow.nazev;
            GString zkratka = ekossgxRow.zkratka;
            GString poznamka = ekossgxRow.poznamka;

            GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();

            sqlParams = new GInsertUpdateBuilder();
            sqlParams.AddKey("KTG_SAX", ktg_sax);
            sqlParams.AddKey("VERZE_KTG_SAX", verze_ktg_sax);
            sqlParams.Add("IXS_SGX", ixs_sgx);
            sqlParams.Add("aktivita", aktivita);
            // DAT_ZMENA and ZMENU_PROV are refreshed on every save, from DBConst.Sysdate and the
            // session's IxsZmp.
            sqlParams.AddDirect("DAT_ZMENA", DBConst.Sysdate);
            sqlParams.Add("ZMENU_PROV", SessionInfo.IxsZmp);
            sqlParams.Add("nazev", nazev);
            sqlParams.Add("zkratka", zkratka);
            sqlParams.Add("poznamka", poznamka);
            
            sqlParams.RunInsertOrUpdate(Database, "ekossgx", true);
        }

        /// <summary>
        /// Replaces every ekoshcf row of a version. For example, three parametry and two
        /// parametrySOR give por_cislo 0, 1, 2 with aktivita 100 and por_cislo 3, 4 with aktivita
        /// 300.
        /// </summary>
        private void UlozEkoshcf(string[] parametry, string[] parametrySOR, GString verze_ktg_sax) {
            // When parametry is empty, nothing happens, not even the delete, and parametrySOR is
            // ignored as well. A null array throws here, and the caller converts that and rolls
            // back.
            if (parametry.Length > 0) {
                // The delete covers both activities of the version, because both loops below write
                // them again.
                SQL.Execute("DELETE FROM vas.ekoshcf WHERE verze_ktg_sax =?", verze_ktg_sax);
                for (int i = 0; i < parametry.Length; i++) {
                    GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
                    sqlParams.Add("VERZE_KTG_SAX", verze_ktg_sax);
                    sqlParams.Add("por_cislo", new GInt16(i));
                    sqlParams.Add("hodnota", new GString(parametry[i]));
                    sqlParams.Add("aktivita", new GInt16(100));
                    sqlParams.AddDirect("DAT_ZMENA", DBConst.Sysdate);
                    sqlParams.Add("ZMENU_PROV", SessionInfo.IxsZmp);
                    SQL.Execute("INSERT INTO vas.ekoshcf " + sqlParams.Insert + " VALUES " + sqlParams.Values, sqlParams.InParams);
                }
                for (int i = 0; i < parametrySOR.Length; i++) {
                    GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
                    sqlParams.Add("VERZE_KTG_SAX", verze_ktg_sax);
                    // Numbering continues after the last parametry index, so por_cislo stays
                    // unique within the version and Trans_VratWinParametry's ORDER BY keeps the
                    // two groups apart.
                    sqlParams.Add("por_cislo", new GInt16(i + parametry.Length));
                    sqlParams.Add("hodnota", new GString(parametrySOR[i]));
                    sqlParams.Add("aktivita", new GInt16(300));
                    sqlParams.AddDirect("DAT_ZMENA", DBConst.Sysdate);
                    sqlParams.Add("ZMENU_PROV", SessionInfo.IxsZmp);
                    SQL.Execute("INSERT INTO vas.ekoshcf " + sqlParams.Insert + " VALUES " + sqlParams.Values, sqlParams.InParams);
                }
            }
        }
        
        /// <summary>
        /// Points every ekockts row with this KTG_SAX to the given version. If no such row exists,
        /// nothing changes.
        /// </summary>
        private void UpdateEkockts(GString ktg_sax, GString verze_ktg_sax) {
            GInsertUpdateBuilder sqlParams = new GInsertUpdateBuilder();
            sqlParams = new GInsertUpdateBuilder();
            sqlParams.Add("VERZE_KTG_SAX", verze_ktg_sax);
            // As in the ekossax update, InParamsExtended supplies ktg_sax for the WHERE
            // placeholder after the SET value.
            SQL.Execute("UPDATE vas.ekockts SET " + sqlParams.UpdateSet + " WHERE KTG_SAX =?", sqlParams.InParamsExtended(ktg_sax));
        }

        public void Trans_Commit_PromazejTabulky(GString ixs_sax) {
            // ekosvax is cleared first, then ekodsax, then ekovsax. None of these statements
            // touches ekossax, ekossgx or ekoshcf.
            SQL.Execute("DELETE FROM vas.ekosvax WHERE IXS_SAX =?", ixs_sax);
            SQL.Execute("DELETE FROM vas.ekodsax WHERE IXS_SAX =?", ixs_sax);
            SQL.Execute("DELETE FROM vas.ekovsax WHERE IXS_SAX =?", ixs_sax);
        }
    }
}
