using System;
using System.Data;
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs
    {
        /// <summary>
        /// Phase "state changes" of ISDSStahniDorucenky: the envelopes of the messages the mailbox sent
        /// since dtOd (the oldest dispatch still waiting) are listed from ISDS in every state (filter
        /// -1), and each one's state, delivery and sending times are stored by SaveInfoDorucDZ, as
        /// SaveInfoNedorucDZ does for the undeliverable ones. pocetZmenaStavuISDS counts the listed
        /// envelopes, pocetZmenaStavu those with a message id, pocetZmenaStavuOK those stored. A failure
        /// is added to the error text and sets chyba to "1"; the method itself does not throw.
        /// </summary>
        private void SaveInfoDeleteDZ(int prizDebug, GString aMailbox, bool jeGex, int typAut, string jmeno, string heslo, string otiskCert, GDateTime dtOd,
            ref int pocetZmenaStavu, ref int pocetZmenaStavuISDS, ref int pocetZmenaStavuOK, ref string chyba, ref string textError)
        {
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoDeleteDZ - změny stavů - start");
            DataTable seznam;
            try
            {
                seznam = DSStahniObalkyOdeslanychZprav(jmeno, heslo, otiskCert, "-1", dtOd.Value, DateTime.Now, jeGex, typAut);
                pocetZmenaStavuISDS = seznam == null ? 0 : seznam.Rows.Count;
            }
            catch (Exception e)
            {
                textError = textError + "\r\n" + "****************************************************************************" + "\r\n";
                textError = textError + "method: ISDSStahniDorucenky:SaveInfoDeleteDZ-DSStahniObalkyOdeslanychZprav-chyba [191]- " + GetErrorMessage(e);
                chyba = "1";
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoDeleteDZ-DSStahniObalkyOdeslanychZprav-chyba [191]- " + GetErrorMessage(e));
                return;
            }

            foreach (DataRow row in seznam.Rows)
            {
                string idDz = row["idds"].ToString();
                if (string.IsNullOrEmpty(idDz))
                    continue;
                pocetZmenaStavu++;
                try
                {
                    GInt16 stavDz = new GInt16(Convert.ToInt16(row["statusDZ"].ToString()));
                    GDateTime doruceno = row["doruceno"].ToString() != "" ? new GDateTime(Convert.ToDateTime(row["doruceno"]), true) : new GDateTime();
                    GDateTime odeslano = row["dat_odes"].ToString() != "" ? new GDateTime(Convert.ToDateTime(row["dat_odes"]), true) : new GDateTime();
                    SaveInfoDorucDZ(new GString(idDz), stavDz, new GDateTime(DateTime.Now, true), doruceno, odeslano, out GString ixp, out GString lic, out GInt32 porCislo, out GInt16 sDor);
                    pocetZmenaStavuOK++;
                }
                catch (Exception e)
                {
                    textError = textError + "\r\n" + "****************************************************************************" + "\r\n";
                    textError = textError + "method: ISDSStahniDorucenky:SaveInfoDeleteDZ-SaveInfoDorucDZ-chyba [192]- " + idDz + " " + GetErrorMessage(e);
                    chyba = "1";
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoDeleteDZ-SaveInfoDorucDZ-chyba [192]- " + idDz + " " + GetErrorMessage(e));
                }
            }
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoDeleteDZ - změny stavů - stop");
        }
    }
}
