/*
 * Loads one document record by its key for a detail view and writes edits back through a stored
 * procedure. Trans_Detail picks its source table from two lookups: a status flag for the key
 * decides whether the "xx" table names are used, and a membership test decides between spivzup and
 * wflspid. Both branches give the same result columns, so GEvidDokSpisDataSet.Seznam gets the same
 * shape either way. The first row then gets computed page and attachment counts and is logged for
 * GDPR before it is returned. Trans_Commit_Oprava sends a row's editable fields to
 * gspg_opra_dok_04 and turns a negative error code into a nonfatal exception.
 */
using System;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
//using Telvovio.General.IO; // namespace declared by no part
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GDetailEvidDokSpis
    {
        #region Detail
        /// <summary>
        /// Returns the first Seznam row for _ixp. It throws a nonfatal exception when the status
        /// lookup gives null or when the query finds no row.
        /// </summary>
        [GTransactionException(23900054, 23920005, typeof(GException))]
        private GEvidDokSpisDataSet.SeznamRow Trans_Detail(GString _ixp)
        {
            // The status is read before any query because it decides which set of tables every
            // later name refers to.
            GInt16 l_casRozliseni = new GWflsixp().GetStatusPisemnosti(_ixp);
            if (l_casRozliseni == null || l_casRozliseni.IsNull)
            {
                throw new GNonFatalException(23400624, 23920011);
            }
            // Any nonzero status counts as marked, so 1 and -1 both select the suffixed tables.
            bool marked = l_casRozliseni.Value != 0;

            // The suffix is added to every wflspid and wflspio name below, including the
            // subqueries, so the main table and its lookups come from the same set.
            string l_aPriponaTab = marked ? "xx" : string.Empty;

            if (_ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900055);
            }

            var l_odEvidDokSpis = new GEvidDokSpisDataSet();

            var l_oGWflSpiCommon = new GWflSpiCommon();
            var jeVeSpivzup = l_oGWflSpiCommon.JeVeSpivzup(_ixp);
            // Example: a key that is not in spivzup, with a nonzero status, reads from
            // "wflspidxx". A key that is in spivzup reads from spivzup whatever the status is, and
            // only the subquery tables get the suffix.
            var l_oTableName = jeVeSpivzup ? $"spivzup" : $"wflspid{l_aPriponaTab}";

            this.Log.Debug("GDetailEvidDokSpis.Detail:GDetailEvidDokSpis.Detail 23900536/1 - l_oTableName: {0}, ixp: {1}, l_aPriponaTab: {2}", l_oTableName.ToString(), _ixp, l_aPriponaTab);

            StringBuilder l_oSqlComm = new StringBuilder();
            // Each column is prefixed with the table name, and the FROM clause uses that same name
            // as the alias, so one text works for both tables. ixs_zup is selected only from
            // spivzup.
            l_oSqlComm.Append(
                "SELECT " +
                (jeVeSpivzup ? l_oTableName + ".ixs_zup, " : string.Empty) +
                l_oTableName + ".ixp, " +
                l_oTableName + ".ixp_spis, " +
                l_oTableName + ".nazev, " +
                l_oTableName + ".akt_znacka, " +
                l_oTableName + ".priz_spis, " +
                l_oTableName + ".dat_pod, " +
                l_oTableName + ".dat_vyriz, ");

            // Both branches must yield obsah_text, ixs_su_od, ixs_zmp_od, dat_zmena, s_prij, s_ssl
            // and ixs_typ under these exact names. Only the spivzup branch also supplies dat_uzav
            // and dat_prij_spi. Each scalar subquery must match at most one wflspid row per ixp,
            // or the database rejects the statement.
            if (jeVeSpivzup)
            {
                l_oSqlComm.Append(
                    l_oTableName + ".obsah_text, " +
                    l_oTableName + ".ixs_su_od, " +
                    l_oTableName + ".ixs_zmp_od, " +
                    l_oTableName + ".dat_uzav, " +
                    "(SELECT wflspid.dat_zmena from vas.wflspid" + l_aPriponaTab + " wflspid WHERE wflspid.ixp = " + l_oTableName + ".ixp) as dat_zmena," +
                    "(SELECT wflspid.s_prij from vas.wflspid" + l_aPriponaTab + " wflspid WHERE wflspid.ixp = " + l_oTableName + ".ixp) as s_prij," +
                    "(SELECT wflspid.ixs_typ from vas.wflspid" + l_aPriponaTab + " wflspid WHERE wflspid.ixp = " + l_oTableName + ".ixp) as ixs_typ," +
                    "(SELECT wflspid.s_ssl from vas.wflspid" + l_aPriponaTab + " wflspid WHERE wflspid.ixp = " + l_oTableName + ".ixp) as s_ssl," +
                    l_oTableName + ".dat_prij_spi, "
                );
            }
            else
            {
                // In wflspid, nazev doubles as obsah_text, ixs_su_akt as ixs_su_od and zmenu_prov
                // as ixs_zmp_od. zmenu_prov is also selected again under its own name at the end.
                l_oSqlComm.Append(
                    l_oTableName + ".nazev as obsah_text, " +
                    l_oTableName + ".ixs_su_akt as ixs_su_od, " +
                    l_oTableName + ".zmenu_prov as ixs_zmp_od, " +
                    l_oTableName + ".dat_zmena, " +
                    l_oTableName + ".s_prij, " +
                    l_oTableName + ".s_ssl, " +
                    l_oTableName + ".ixs_typ, ");
            }
            // The wflspio subqueries add the same four fields in both branches. The space after
            // zmenu_prov keeps it apart from FROM, and the single ? placeholder is the only
            // parameter.
            l_oSqlComm.Append(
                "(SELECT wflspio.ixs_esu from vas.wflspio" + l_aPriponaTab + " wflspio WHERE wflspio.ixp = " + l_oTableName + ".ixp) as ixs_esu," +
                "(SELECT wflspio.lic_zast from vas.wflspio" + l_aPriponaTab + " wflspio WHERE wflspio.ixp = " + l_oTableName + ".ixp) as lic_zast," +
                "(SELECT wflspio.por_zast from vas.wflspio" + l_aPriponaTab + " wflspio WHERE wflspio.ixp = " + l_oTableName + ".ixp) as por_zast," +
                "(SELECT wflspio.znacka_odes from vas.wflspio" + l_aPriponaTab + " wflspio WHERE wflspio.ixp = " + l_oTableName + ".ixp) as znacka_odes," +
                l_oTableName + ".spis_pl, " +
                l_oTableName + ".spis_znak, " +
                l_oTableName + ".skar_znak, " +
                l_oTableName + ".skar_lhuta, " +
                l_oTableName + ".skar_lhuta_spra, " +
                l_oTableName + ".s_fyz, " +
                l_oTableName + ".s_ele, " +
                l_oTableName + ".zmenu_prov " +
                " FROM vas." + l_oTableName + " " + l_oTableName +
                " WHERE ixp = ?");

            // _ixp is bound to the ? placeholder.
            this.FillDataTable(l_odEvidDokSpis.Seznam, l_oSqlComm.ToString(), _ixp);

            if (l_odEvidDokSpis.Seznam.Rows.Count == 0)
            {
                throw new GNonFatalException(GResources.GetResourceText(23920012));
            }

            // Only the first row is used, even if more rows match.
            GEvidDokSpisDataSet.SeznamRow oRow = l_odEvidDokSpis.Seznam[0];

            GString l_ostrPoc;
            GInt16 l_ocas_poc;
            // The counts are not part of the query. They are computed from _ixp and the marked
            // flag, then overwrite the row's fields before logging and return.
            GetPocetListuAPriloh(_ixp, marked, out l_ostrPoc, out l_ocas_poc);
            oRow.poc_listu = l_ostrPoc;
            oRow.poc_priloh = l_ocas_poc;
            this.Log.Debug("GDetailEvidDokSpis.Detail:GDetailEvidDokSpis.Detail 23900536/2  ixp: {0}", _ixp);

            //logování pro GDPR
            ZalogujGdpr(l_odEvidDokSpis.Seznam, EsuZmenaHistorie.Rozkliknutí,
                "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
            return oRow;
        }
        #endregion

        #region Oprava
        /// <summary>
        /// Rejects a null row or a null ixp before any database call, then runs gspg_opra_dok_04
        /// with the row's editable fields.
        /// </summary>
        [GTransactionException(23900058, 23920005, typeof(GException))]
        void Trans_Commit_Oprava(GEvidDokSpisDataSet.SeznamRow EvidDokSpisRow)
        {
            if (EvidDokSpisRow == null)
            {
                throw new GArgumentNullException(23900056);
            }
            if (EvidDokSpisRow.ixp.IsNull)
            {
                throw new GArgumentNullException(23900057);
            }
            GDateTime l_dtDatZmena = new GDateTime(EvidDokSpisRow.dat_zmena);

            gspg_opra_dok_04 l_oSql = new gspg_opra_dok_04(this.Database);
            // Arguments are positional and must follow the procedure's order. The second one is
            // fixed at 0. Fields such as obsah_text and ixs_su_od are not sent.
            l_oSql.SetInParams(
                this.SessionInfo.LogPorCislo,//logpor 
                new GInt16(0),//forzup
                EvidDokSpisRow.ixp,
                EvidDokSpisRow.nazev,
                EvidDokSpisRow.akt_znacka,
                EvidDokSpisRow.spis_pl,
                EvidDokSpisRow.spis_znak,
                EvidDokSpisRow.skar_znak,
                EvidDokSpisRow.skar_lhuta,
                EvidDokSpisRow.skar_lhuta_spra,
                EvidDokSpisRow.znacka_odes,
                EvidDokSpisRow.ixs_esu,
                EvidDokSpisRow.lic_zast,
                EvidDokSpisRow.por_zast,
                EvidDokSpisRow.ixs_typ,
                EvidDokSpisRow.ixs_zmp_od,
                l_dtDatZmena,
                EvidDokSpisRow.poc_listu,
                EvidDokSpisRow.poc_priloh
                );
            l_oSql.Execute();
            // Only a negative code is treated as an error. Zero or a positive code returns
            // normally, and the trimmed text becomes the exception message.
            int l_narRet = l_oSql.v_err_code.Value;
            GString l_ostrRet = l_oSql.v_err_txt.Trim();

            if (l_narRet < 0)
            {
                throw new GNonFatalException(l_ostrRet);
            }
        }
        #endregion
    }
}
