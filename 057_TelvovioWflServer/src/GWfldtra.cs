/*
 * Lists the steps of a route from vas.wfldtra, narrowed by GFilter<FilWfldtraEnum> values. Display
 * names are looked up from vas.ginspod, vas.ginsfun and vas.ginszmp. The result is a new
 * SeznamKrokuTrasyDataSet. The method only reads, so it never commits or rolls back; with
 * newTransaction it reinitialises the context first and disconnects afterwards.
 */
using System;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    public class GWfldtra : GAppLogic, IGWfldtra
    {
        public Telvovio.Wfl.Interface.SeznamKrokuTrasyDataSet SeznamKrokuTrasy(params GFilter<FilWfldtraEnum>[] filters)
        {
            return this.SeznamKrokuTrasy(true, filters);
        }
        public Telvovio.Wfl.Interface.SeznamKrokuTrasyDataSet SeznamKrokuTrasy(bool newTransaction, params GFilter<FilWfldtraEnum>[] filters)
        {
            if (newTransaction) this.ReinitServerContext();
            // This runs before the try, so an error from ReinitServerContext or VytvorWhere is not
            // wrapped in GWflServerException and skips CondDbDisconnect.
            GWhereBuilder whereBuilder = this.VytvorWhere<FilWfldtraEnum>("wfldtra", filters);

            // nazev_fun_ref joins the trimmed ginsfun.nazev_ref and nazev with ', '.
            // nazev_zmenu_prov joins three trimmed ginszmp fields the same way. SqlTrim and
            // SqlConcat supply the SQL text for trimming and concatenation.
            string sql = "SELECT wfldtra.ixs_tra,wfldtra.por_cislo,wfldtra.ixs_su," +
            "(SELECT nazev" +
                " FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wfldtra.ixs_su ) AS nazev_su, " +
            "wfldtra.ixs_fun,(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wfldtra.ixs_fun) AS nazev_fun_ref, " +
            "wfldtra.priz_pov,wfldtra.priz_edit,wfldtra.nazev,wfldtra.poznamka," +
            "wfldtra.aktivita,wfldtra.dat_zmena,wfldtra.zmenu_prov,(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wfldtra.zmenu_prov) AS nazev_zmenu_prov, "
            +
            "wfldtra.poradi,wfldtra.priz_pov_porad," +
            "wfldtra.typ_krok," +
            "wfldtra.dnu_termin ";

            // The text ends with WHERE, and the conditions go to FillDataTable separately as
            // whereBuilder.
            sql += " FROM vas.wfldtra wfldtra "
            + " WHERE ";

            Telvovio.Wfl.Interface.SeznamKrokuTrasyDataSet dsSeznamKrokuTrasy = new Telvovio.Wfl.Interface.SeznamKrokuTrasyDataSet();
            // Constraint checking on the DataSet is switched off, so the typed table's constraints
            // are not enforced while it is filled from this projection.
            dsSeznamKrokuTrasy.EnforceConstraints = false;
            try
            {
                this.FillDataTable(dsSeznamKrokuTrasy.SeznamKrokuTrasy, sql, whereBuilder);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401019, 23421005, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }

            return dsSeznamKrokuTrasy;
        }
    }
}
