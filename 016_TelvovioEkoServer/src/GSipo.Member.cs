/*
 * Holds helper members of GSipo that the transaction methods use. GetEkoParams loads the module
 * parameters. DbNvl builds a database-specific null-replacement SQL fragment that
 * Trans_SeznamDavek puts into its query. Other members run the compensation stored procedure,
 * count ekodobd period rows, and read bucsscp rows for the session licence. Each member reads
 * session and database state from the GAppLogic base, and commit or rollback is left to the
 * calling wrapper.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    public partial class GSipo
    {
        public GEkoParams GetEkoParams()
        {
            GEkoInit ekini = new GEkoInit();

            // Passing false selects the non-default loading mode, and any exception raised inside
            // the loader reaches the caller unhandled.
            return ekini.SelectFromEkonini(false); //throws
        }

        protected string DbNvl(string val, string replaceVal)
        {
            // SQL Server takes ISNULL and any other database type takes NVL; for example,
            // DbNvl("max(s_kps)", "90") on SQL Server yields " ISNULL(max(s_kps), 90) ", with
            // surrounding spaces so it can be concatenated safely.
            string nvl = LoginInfo.DatabaseType == GCommon.DatabaseType.SqlServer ? "ISNULL" : "NVL";
            return string.Format(" {0}({1}, {2}) ", nvl, val, replaceVal);
        }

        /// <summary>
        /// Transakce pro GenerujKompenzace
        /// </summary>
        protected void Trans_Commit_GenerujKompenzace(GInt16 davka, GInt16 rokObd, GString nks, GString ixpDen, GDate datUUP)
        {
            // The stored procedure receives the session log number, ComMode(false), the caller's
            // batch, year, nks, ixpDen and date values, the session indexes and an empty GIkc; no
            // commit happens here.
            gspg_bucgenzlsipo2 gspg = new gspg_bucgenzlsipo2(Database);
            gspg.SetInParams(
                SessionInfo.LogPorCislo,
                ComMode(false),
                davka,
                rokObd,
                nks,
                ixpDen,
                datUUP,
                SessionInfo.IxsZmp,
                SessionInfo.IxsFun,
                SessionInfo.IxsSu,
                SessionInfo.IxsLpc,
                new GIkc(),
                SessionInfo.TypAg);


            gspg.Execute();
        }

        [GTransactionException(27906018, 27906018, typeof(GEkoServerException))]
        private bool Trans_OtevreneObdobiBUC(GInt16 rok, GString ico, GString ucs)
        {
            // All six conditions are joined with AND: the caller's year, ico and ucs, the session
            // licence, and fixed typ_ag 100 and s_uzav 500.
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("DOBD.rok", OperatorEnum.Equals, rok);
            whereBuilder.Add("DOBD.ico", OperatorEnum.Equals, ico);
            whereBuilder.Add("DOBD.ucs", OperatorEnum.Equals, ucs);
            whereBuilder.Add("DOBD.lic", OperatorEnum.Equals, SessionInfo.LicAdr);
            whereBuilder.Add("DOBD.typ_ag = 100");
            whereBuilder.Add("DOBD.s_uzav = 500 ");

            GInt32 result = new GInt32();
            result = SelectImmediateInt32("SELECT count(1) FROM vas.ekodobd DOBD WHERE ", whereBuilder);

            // Returns true only when the count is present and zero; a blank count yields false,
            // and so does any matching row.
            return !result.IsBlank(true) && result <= 0;

        }

        [GTransactionException(31310012, 31310008, typeof(GEkoServerException))]
        public GBucsscpDataSet.BucsscpDataTable Trans_ParametryProSifrovaniSipo()
        {
            string selectQuery = "SELECT   BUCSSCP.lic,   BUCSSCP.ico,   BUCSSCP.ucs,   BUCSSCP.uus,   BUCSSCP.typ_sif,   BUCSSCP.uzivatel,   " +
                                 "BUCSSCP.heslo,   BUCSSCP.sou_hes,   BUCSSCP.zpu_pod,   BUCSSCP.for_sou,   BUCSSCP.vst_adr_sif,   BUCSSCP.vst_mas_sif,   " +
                                 "BUCSSCP.vys_sou_sif,   BUCSSCP.adresati,   BUCSSCP.vst_sou_des,   BUCSSCP.vys_adr_des,   BUCSSCP.archivace,   " +
                                 "BUCSSCP.poznamka,   BUCSSCP.aktivita,   BUCSSCP.dat_zmena,   BUCSSCP.zmenu_prov FROM vas.bucsscp BUCSSCP WHERE ";

            GWhereBuilder builder = new GWhereBuilder();
            // Rows are narrowed to the session licence, the ico, ucs and uus held in EkoParams,
            // and typ_sif 120, so the result holds the configuration rows for the current unit
            // only.
            builder.Add("BUCSSCP.lic = ?", SessionInfo.LicAdr);
            builder.Add("BUCSSCP.ico = ?", EkoParams.Ico);
            builder.Add("BUCSSCP.ucs = ?", EkoParams.Ucs);
            builder.Add("BUCSSCP.uus = ?", EkoParams.Uus);
            builder.Add("BUCSSCP.typ_sif = ?", new GInt16(120));

            GBucsscpDataSet dataSet = new GBucsscpDataSet();
            FillDataTable(dataSet.Bucsscp, selectQuery, builder);
            return dataSet.Bucsscp;
        }
    }
}
