/*
 * Finds delivery records for a data-box mailbox by joining vas.wfldprj to vas.wfllmai. It also
 * downloads a signed delivery note for a message from an ISDS web service, either directly or
 * through a proxy, stores it as a new attachment version, and writes the new key back to the
 * records. Most public methods have a short overload that forwards with newTransaction set to
 * true. With true, a method calls ReinitServerContext before its database work and
 * CondDbDisconnect in finally; with false it works in the caller's context. GetIXBZFODoruc and
 * SeznamZasilekVypNoZFODoruc test ixb_dorucenka against the same fixed value, and
 * UlozeniIxsDzDoruc writes the priz_el_doruc flag that SeznamZasilekVypNoIxbDoruc filters on.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Esu.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Ids2.Interface;
using Telvovio.Psr.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Report.Interface;
//using Telvovio.Rss.Interface; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
//using Telvovio.Psr.Server; // namespace declared by no part
using Telvovio.Adm.Interface;
using Telvovio.Tools.eSAT;
using Telvovio.DocConv.Common;
//using Telvovio.Report.Server; // namespace declared by no part
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using Telvovio.Ids2.Server;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Client;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
using GDsCommon = Telvovio.Wfl.Interface.GDsCommon;

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, Wfl.Interface.IGWflDs
    {
        #region IGWflDs Members

        #region IXb
        /// <summary>
        /// Opens and closes its own server context by forwarding with newTransaction true.
        /// </summary>
        public GString GetIXBZFODoruc(GString iddz, out GString aIxp)
        {
            return GetIXBZFODoruc(iddz, out aIxp, true);
        }
        /// <summary>
        /// Reads ixb_dorucenka and ixp from the project row whose lic_mail and por_cislo_mail match
        /// the mail row with the given id_dz. Both outputs start as empty 12-character GStrings.
        /// Nothing is written, so no commit is needed.
        /// </summary>
        public GString GetIXBZFODoruc(GString iddz, out GString aIxp, bool newTransaction)
        {
            GString ixb = new GString("", 12, true);
            aIxp = new GString("", 12, true);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Database.SQL.SelectImmediate("SELECT wfldprj.ixb_dorucenka, wfldprj.ixp FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfllmai.id_dz = ? AND wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail ", new IGDbType[] { iddz }, new IGDbType[] { ixb, aIxp });
                // Either of the two fixed ixb values listed here comes back as an empty key. The
                // first of them is the value SeznamZasilekVypNoZFODoruc selects on. aIxp is
                // returned as read either way.
                if (ixb.Value.Trim() == "0000AWX00007" || ixb.Value.Trim() == "0000AWX00012")
                    ixb.Value = "";
            }
            catch (Exception exc)
            {
                // Any failure, including one from ReinitServerContext, is wrapped. The finally
                // still disconnects when this call opened the context.
                throw new GException(23402442, 23421451, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return ixb;
        }
        #endregion IXb


        /// <summary>
        /// Forwards with newTransaction true, so the update is committed and the context closed
        /// inside the call.
        /// </summary>
        public void UlozeniIxsDzDoruc(GString lic, GInt32 por_cislo, GString ixb_dz_doruc, GString id_dz_doruc, GInt16 priz_el_doruc)
        {
            UlozeniIxsDzDoruc(lic, por_cislo, ixb_dz_doruc, id_dz_doruc, priz_el_doruc, true);
        }

        /// <summary>
        /// Stores the delivery-note key, the note's id_dz and its flag on the mail row keyed by lic
        /// and por_cislo. Both keys are checked before the try, so a missing key raises
        /// GArgumentNullException unwrapped and without touching the database.
        /// </summary>
        public void UlozeniIxsDzDoruc(GString lic, GInt32 por_cislo, GString ixb_dz_doruc, GString id_dz_doruc, GInt16 priz_el_doruc, bool newTransaction)
        {
            if (lic.IsNullOrEmpty)
                throw new GArgumentNullException(23402261);
            if (por_cislo.IsNull)
                throw new GArgumentNullException(23402262);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // On Oracle and SQL Server the right side of a SET reads the row before the
                // update, so ixb_dz_orig receives the ixb_el_doruc value being replaced. Writing a
                // nonzero priz_el_doruc takes the row out of SeznamZasilekVypNoIxbDoruc, which
                // requires priz_el_doruc = 0.
                Database.SQL.Execute("UPDATE vas.wfllmai SET ixb_el_doruc = ?, id_dz_doruc = ?, ixb_dz_orig = ixb_el_doruc, priz_el_doruc = ? WHERE lic = ? AND por_cislo = ?",
                    ixb_dz_doruc, id_dz_doruc, priz_el_doruc, lic, por_cislo);

                // Commits only when this call owns the transaction; with false the caller decides
                // when to commit.
                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception exc)
            {
                // Rolls back on any failure, also when newTransaction is false and the transaction
                // belongs to the caller.
                Database.Rollback();
                throw new GException(23402263, 23421390, exc);    // Chyba zapisu IXS a ID doručenky DZ do DB !
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Forwards with newTransaction true.
        /// </summary>
        public DataTable SeznamZasilekVypNoIxbDoruc(GString mailbox)
        {
            return SeznamZasilekVypNoIxbDoruc(mailbox, true);
        }
        /// <summary>
        /// Lists the mailbox's items whose mail row still has priz_el_doruc 0, that is, no
        /// electronic delivery data stored through UlozeniIxsDzDoruc yet.
        /// </summary>
        public DataTable SeznamZasilekVypNoIxbDoruc(GString mailbox, bool newTransaction)
        {
            DataTable tab = new DataTable("SeznamZasilekVypNoIxbDoruc");
            string sqlCmd = "";
            string ktgZp;
            // When the database passes TestMinDbVersion for these arguments, allowed zpusob_dor
            // values are looked up in vas.wflczpd by their ktg_zp_dor category. Otherwise the same
            // four codes are compared with zpusob_dor directly. The fragment ends in AND so it can
            // be spliced in front of the next condition.
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                ktgZp = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
            else
                ktgZp = " a.zpusob_dor in (100,110,200,210) AND ";

            // Projdeme vsechny registry:
            //  - Ktere jsou pouze DS
            //  - Studijni registry pujdou sem => v takovem pripade se pouzije prazdne Ixb a Isds doruceni je deaktivovano.

            sqlCmd = "SELECT b.ixp, a.lic, a.por_cislo, b.id_dz, a.zpusob_dor, b.lic as lic_mail, b.por_cislo as por_cislo_mail, b.id_ds_odes, b.priz_mail_dz " +
                " FROM vas.wfldprj a, vas.wfllmai b  WHERE  " + ktgZp +
                " a.s_dor  in (30,40,41,50,51,60,61,70,80) AND " +
                " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                " AND  b.id_ds_odes = ? AND b.stav_om = 10 AND b.stav_dz <> 3 AND  b.priz_el_doruc = 0" +
                " AND b.priz_mail_dz in (1,6) ";

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The single ? is bound to mailbox and compared with b.id_ds_odes. Rows must also
                // have an s_dor in the listed set, stav_om 10, stav_dz other than 3, priz_el_doruc
                // 0 and priz_mail_dz 1 or 6.
                Database.SQL.FillDataTable(tab, sqlCmd, mailbox);
            }
            catch (Exception exc)
            {
                // The finally below still runs and disconnects when this call opened the context.
                throw new GException(23402257, 23421388, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return tab;
        }

        /// <summary>
        /// Forwards with newTransaction true.
        /// </summary>
        public DataTable SeznamZasilekVypNoZFODoruc(GString mailbox)
        {
            return SeznamZasilekVypNoZFODoruc(mailbox, true);
        }
        /// <summary>
        /// Lists the mailbox's items whose project row still holds the fixed ixb_dorucenka value
        /// that GetIXBZFODoruc returns as empty. It uses the same s_dor, stav_om and priz_mail_dz
        /// filters as SeznamZasilekVypNoIxbDoruc, without its stav_dz and priz_el_doruc tests. Here
        /// ixp is taken from wfldprj (a.ixp) rather than from wfllmai.
        /// </summary>
        public DataTable SeznamZasilekVypNoZFODoruc(GString mailbox, bool newTransaction)
        {
            DataTable tab = new DataTable("SeznamZasilekVypNoZFODoruc");
            string sqlCmd = "";
            string ktgZp;
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                ktgZp = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
            else
                ktgZp = " a.zpusob_dor in (100,110,200,210) AND ";

            // Projdeme vsechny registry:
            //  - Ktere jsou pouze DS 
            //  - Studijni registry pujdou sem => v takovem pripade se pouzije prazdne Ixb a Isds doruceni je deaktivovano.

            sqlCmd = "SELECT a.ixp, a.lic, a.por_cislo, b.id_dz, a.zpusob_dor, b.lic as lic_mail, b.por_cislo as por_cislo_mail, b.id_ds_odes " + 
                " FROM vas.wfldprj a, vas.wfllmai b  WHERE  " + ktgZp +
                " a.s_dor  in (30,40,41,50,51,60,61,70,80) AND " +
                " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                " AND  b.id_ds_odes = ? AND b.stav_om = 10 " +
                " AND b.priz_mail_dz in (1,6) " +
                " AND a.ixb_dorucenka = '0000AWX00007'";

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Only mailbox is bound, to b.id_ds_odes.
                Database.SQL.FillDataTable(tab, sqlCmd, mailbox);
            }
            catch (Exception exc)
            {
                throw new GException(23402443, 23421452, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return tab;
        }

        /// <summary>
        /// Lists items with s_dor 20 that were sent at least 30 days ago. There is no short
        /// overload, so callers always pass newTransaction.
        /// </summary>
        public DataTable SeznamZasilekPouzeVypravenych(GString mailbox, bool newTransaction)
        {
            DataTable tab = new DataTable("SeznamZasilekVypNoZFODoruc");
            string sqlCmd = "";
            // Cutoff example: run at time T, date is T minus 30 days. The test a.dat_odes <= ?
            // then keeps rows sent at or before that point. DateTime.Now is the server's local
            // clock.
            GDateTime date = new GDateTime(DateTime.Now.AddDays(-30), true);
            string ktgZp;
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                ktgZp = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
            else
                ktgZp = " a.zpusob_dor in (100,110,200,210) AND ";

            // Datumova hranice se stahuje s tim, ze se jedna o registry pro tuto metodu.
            // Projdeme vsechny registry:
            //  - Ktere jsou pouze DS 
            //  - Studijni registry pujdou sem => v takovem pripade se pouzije prazdne Ixb a Isds doruceni je deaktivovano.

            sqlCmd = "SELECT b.ixp, a.lic, a.por_cislo, b.id_dz, a.zpusob_dor, b.lic as lic_mail, b.por_cislo as por_cislo_mail, b.id_ds_odes, b.stav_dz " +
                " FROM vas.wfldprj a, vas.wfllmai b  WHERE  " + ktgZp +
                " a.s_dor = 20" +
                " AND  a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                " AND  b.id_ds_odes = ? AND b.stav_om = 10 " +
                " AND b.priz_mail_dz in (1,6) " +
                " AND a.dat_odes <= ?";

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Parameters bind in the order of the ? marks: mailbox to b.id_ds_odes, then date
                // to a.dat_odes.
                Database.SQL.FillDataTable(tab, sqlCmd, new IGDbType[] { mailbox, date });
            }
            catch (Exception exc)
            {
                // Uses its own pair of message codes, distinct from the other list methods.
                throw new GException(23100043, 23100025, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return tab;
        }

        /// <summary>
        /// Forwards with newTransaction true.
        /// </summary>
        public DataTable SeznamZasilekEvent(GString mailbox, bool jeGex)
        {
            return SeznamZasilekEvent(mailbox, jeGex, true);
        }
        /// <summary>
        /// Lists items with an s_dor that includes 20. It then filters on b.stav_dz, combined with
        /// how many vas.wfllevn rows exist for the id_dz and whether one of them has a popis
        /// starting with EV2. jeGex chooses between two rule sets.
        /// </summary>
        public DataTable SeznamZasilekEvent(GString mailbox, bool jeGex, bool newTransaction)
        {
            DataTable tab = new DataTable("SeznamZasilekEvent");
            string sqlCmd = "";
            string ktgZp;
            if (ServerContext.TestMinDbVersion(388, 3, 71,388, 4, 1))
                ktgZp = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
            else
                ktgZp = " a.zpusob_dor in (100,110,200,210) AND ";

            // Projdeme vsechny registry:
            //  - Ktere jsou pouze DS 
            //  - Studijni registry pujdou sem => v takovem pripade se pouzije prazdne Ixb a Isds doruceni je deaktivovano.
            if (jeGex)
            {
                // A row qualifies if stav_dz is above 4 with no event rows, or if stav_dz is above
                // 5 with at most one event row, one of which starts with EV2. Example: stav_dz 6
                // with a single EV2 event qualifies; with two events of any kind it does not.
                sqlCmd = "SELECT b.ixp, a.lic, a.por_cislo, b.id_dz, a.zpusob_dor, b.lic as lic_mail, b.por_cislo as por_cislo_mail, b.id_ds_odes " + 
                    " FROM vas.wfldprj a, vas.wfllmai b  WHERE  " + ktgZp +
                    " a.s_dor  in (20,30,40,41,50,51,60,61,70,80) AND " +
                    " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                    " AND  b.id_ds_odes = ? AND b.stav_om = 10 " +
                    " AND b.priz_mail_dz in (1,6) " +
                    " AND  ((b.stav_dz >4" + 
                        " AND not exists (SELECT c.id_dz FROM vas.wfllevn c WHERE c.id_dz = b.id_dz" +
                        ")) OR  ((stav_dz > 5" + 
                            " AND (SELECT Count(*) FROM vas.wfllevn d WHERE d.id_dz = b.id_dz) <= 1) " +
	                        " AND exists (SELECT e.id_dz FROM vas.wfllevn e WHERE e.id_dz = b.id_dz AND popis like 'EV2%')" +
	                        ")" +
                    ")";
            }
            else
            {
                // A row qualifies under any of four branches. First, stav_dz above 4 with no
                // events. Second, stav_dz above 5 with at most two events. Third, stav_dz exactly
                // 5 with two or more events and none starting with EV2. Fourth, stav_dz above 5
                // with at most three events, one of them EV2. Example: stav_dz 6 with three events
                // qualifies only if one is EV2, while stav_dz 5 with two non-EV2 events qualifies
                // through the third branch.
                sqlCmd = "SELECT b.ixp, a.lic, a.por_cislo, b.id_dz, a.zpusob_dor, b.lic as lic_mail, b.por_cislo as por_cislo_mail, b.id_ds_odes " + 
                    " FROM vas.wfldprj a, vas.wfllmai b  WHERE  " + ktgZp +
                    " a.s_dor  in (20,30,40,41,50,51,60,61,70,80) AND " + 
                    " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                    " AND  b.id_ds_odes = ? AND b.stav_om = 10 " +
                    " AND b.priz_mail_dz in (1,6) " +
                    " AND  ((b.stav_dz >4" + 
                        " AND not exists (SELECT c.id_dz FROM vas.wfllevn c WHERE c.id_dz = b.id_dz" +
	                        ")) OR  (stav_dz > 5 AND (select count(*) from vas.wfllevn d WHERE d.id_dz = b.id_dz) <= 2) OR " +
	                    " ((stav_dz = 5 AND (select count(*) from vas.wfllevn d WHERE d.id_dz = b.id_dz) >= 2) " +
		                    " AND not exists (SELECT e.id_dz FROM vas.wfllevn e WHERE e.id_dz = b.id_dz AND popis like 'EV2%')" +
		                    ") OR " +
	                    " ((stav_dz > 5 AND (SELECT Count(*) FROM vas.wfllevn d WHERE d.id_dz = b.id_dz) <= 3) " +
		                    " AND exists (SELECT e.id_dz FROM vas.wfllevn e WHERE e.id_dz = b.id_dz AND popis like 'EV2%')" +
	                        ")" +
                    ")";
            }
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Only mailbox is bound; the event subqueries correlate on b.id_dz and need no
                // parameters.
                Database.SQL.FillDataTable(tab, sqlCmd, mailbox);
            }
            catch (Exception exc)
            {
                throw new GException(23402415, 23421439, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return tab;
        }

        /// <summary>
        /// Forwards with newTransaction true.
        /// </summary>
        public DataTable SeznamZasilekProParovani(GString a_id_dz, GString a_mailbox, GString a_id_ds_to, GDateTime a_date_dodani)
        {
            return SeznamZasilekProParovani(a_id_dz, a_mailbox, a_id_ds_to, a_date_dodani, true);
        }
        /// <summary>
        /// Returns sent items that could be paired with message a_id_dz. Candidates are mail rows
        /// from a_mailbox with no id_dz yet, a mail_to containing a_id_ds_to, and a dat_pod within
        /// ten days either side of a_date_dodani.
        /// </summary>
        public DataTable SeznamZasilekProParovani(GString a_id_dz, GString a_mailbox, GString a_id_ds_to, GDateTime a_date_dodani, bool newTransaction)
        {
            string sqlnull = "";
            // Builds the missing-id_dz test per database type. Oracle stores an empty string as
            // NULL, so trimming and testing IS NULL covers both cases there. SQL Server goes
            // through the function vas.Trim, and any other database uses its own Trim.
            switch (Database.Setup.ActiveDatabase)
            {
                case GDBCommon.DatabaseType.Oracle:
                    sqlnull = " (Trim(b.id_dz) is null) ";
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    sqlnull = " (b.id_dz is null OR vas.Trim(b.id_dz) = '') ";
                    break;
                default:
                    sqlnull = " (b.id_dz is null OR Trim(b.id_dz) = '') ";
                    break;
            }

            try
            {
                // Refuses to pair when a_id_dz is already stored on a mail row with stav_om 10.
                // The exception thrown here is caught by the catch below and rethrown as 23402356,
                // with it as the inner exception. This check runs before ReinitServerContext.
                if (Database.SQL.SelectCount("SELECT COUNT(*) " +
                     " FROM vas.wfllmai" +
                     "  WHERE  id_dz = ? AND stav_om = 10 ", a_id_dz) > 0)
                    throw new GWflServerException(23402357, 23421429);
            }
            catch (Exception exc)
            {
                throw new GWflServerException(23402356, 23421428, exc);
            }

            DataTable tab = new DataTable("SeznamZasilekProParovani");
            string sqlCmd = "";
            // Window example: a delivery at T gives min_date T minus 10 days and max_date T plus
            // 10 days. Both ends are inclusive in the a.dat_pod test.
            GDateTime min_date = new GDateTime(((DateTime)a_date_dodani).AddDays(-10));
            GDateTime max_date = new GDateTime(((DateTime)a_date_dodani).AddDays(10));
            string ktgZp;
            if (ServerContext.TestMinDbVersion(388, 3, 71,388, 4, 1))
                ktgZp = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
            else
                ktgZp = " a.zpusob_dor in (100,110,200,210) AND ";


            // Joins vas.ginsesu on ixs_esu to return esu_txt together with the project's dates,
            // name and reference fields. s_dor must be 10, 20 or one of 190 to 210. sqlnull is
            // appended last, so only mail rows without an id_dz are offered.
            sqlCmd = "SELECT b.ixp, a.lic, a.por_cislo, b.id_dz, b.lic as lic_mail, b.por_cislo as por_cislo_mail, " +
                     "a.s_dor, b.stav_om, c.esu_txt, a.dat_pod, a.dat_odes, a.nazev, a.cj, a.spis_zn, a.dat_zmena, a.id_dorucenky  " +
                     "FROM vas.wfldprj a, vas.wfllmai b, vas.ginsesu c  " +
                     "WHERE  " + ktgZp + 
                     " a.s_dor in (10, 20, 190, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210) AND " + 
                     " a.dat_pod >= ? AND a.dat_pod <= ? AND " +
                     " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo AND " +
                     " a.ixs_esu = c.ixs_esu AND " +
                     " b.id_ds_odes = ? AND b.mail_to like ? " +
                     "AND " + sqlnull;

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Wraps the recipient id in % wildcards for LIKE, so a_id_ds_to abc matches any
                // mail_to containing abc. Parameters bind in the order min_date, max_date,
                // a_mailbox, f.
                GString f = new GString("%" + a_id_ds_to + "%");
                Database.SQL.FillDataTable(tab, sqlCmd, min_date, max_date, a_mailbox, f);
                // Adds a key column sxs that joins the trimmed ixp, lic and por_cislo with no
                // separator. For example, ixp "P1 ", lic "L2" and por_cislo 35 give "P1L235".
                tab.Columns.Add("sxs", typeof(string));
                foreach (DataRow r in tab.Rows)
                    r["sxs"] = r["ixp"].ToString().Trim() + r["lic"].ToString().Trim() + r["por_cislo"].ToString().Trim();
            }
            catch (Exception exc)
            {
                // Failures during the fill or the sxs loop are wrapped; the finally still
                // disconnects when this call opened the context.
                throw new GException(23402355, 23421427, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return tab;
        }

        /// <summary>
        /// Downloads the signed delivery note for message zpravaId and writes it into zprava.
        /// Returns true only when the service reported success and sent at least one byte. It takes
        /// no newTransaction flag and calls neither ReinitServerContext nor CondDbDisconnect.
        /// </summary>
        public bool DSStahniPodepsanouDorucenkuDZ(string zpravaId, GString mailbox, out MemoryStream zprava)
        {
            // A null or whitespace id fails before the try, so this GArgumentNullException reaches
            // the caller unwrapped.
            if (zpravaId == null || zpravaId.Trim().Length == 0)
                throw new GArgumentNullException(23402436);
            Log.Debug("[DSStahniPodepsanouDorucenkuDZ] DSStahniPodepsanouDorucenkuDZ - Start");
            string uziv = string.Empty;		// 1-uziv.jm.
            string heslo = string.Empty;		// 2-heslo
            string certifikat = string.Empty;   // 3-certifikat
            int typPripojeni;				// 4-prihlaseni jm./certifikat (int)
            bool vrat = false;
            // zprava is assigned before any work, so the caller holds an empty stream whenever no
            // note is written.
            zprava = new MemoryStream();
            try
            {
                Log.Debug("DSStahniPodepsanouDorucenkuDZ - LoadTabGinsmbx - mailbox -{0}", mailbox.IsNullOrEmpty ? "" : mailbox.ToString());

                GGinsmbx ginsmbx = new GGinsmbx();
                // Without a mailbox, the one returned by NajdiMailboxPrizFindDbx for 30 is used
                // for the rest of the method.
                if (mailbox==null || mailbox.IsNullOrEmpty)
                    mailbox = ginsmbx.NajdiMailboxPrizFindDbx((GInt16)30);

                GInt16 typDS = ginsmbx.GetTypDbx(mailbox);

                // Only type 40 counts as a data box. The flag selects the URLs and the ISDS
                // version used below.
                bool dataBox = typDS.Value == 40;

                IsdsDmInfoWs isdsWs = new IsdsDmInfoWs();
                //Cookie pro nactení certifikátu
                string stringCookie = new GGintcoo().NactiCookieIsds(1, mailbox);


                // MailboxCookie is set to the resolved mailbox before credentials and URLs are
                // read.
                MailboxCookie = mailbox;
                // Loads the user name, password, certificate and typPripojeni for the mailbox.
                // typPripojeni picks the login mode: 0 name and password, 10 or 20 certificate, 30
                // certificate plus name and password.
                ginsmbx.NactiAutorizacniUdajeNekryptovane(mailbox, typDS, out uziv, out heslo, out certifikat, out typPripojeni);
                ProxyWs proxyWs = null;

                // Resolves the operations endpoint; the next call resolves the proxy endpoint, and
                // a non-empty proxy URL decides which path is taken.
                string urlWs = GetUrlWs(
                    TypWsIsds.IsdsOperations,
                    dataBox,
                    typPripojeni,
                    false);

                string proxyUrl = GetUrlWs(
                    TypWsIsds.ProxyHistoryMessages,
                    dataBox,
                    typPripojeni,
                    false);

                Log.Debug("DSStahniPodepsanouDorucenkuDZ - urlWs:{0}", urlWs == null ? "" : urlWs.ToString());
                Log.Debug("DSStahniPodepsanouDorucenkuDZ - proxyUrl:{0}", proxyUrl == null ? "" : proxyUrl.ToString());

                // A non-empty proxy URL routes the request through the proxy, which receives
                // credentials with each call. Otherwise isdsWs is configured once with the cookie
                // and ISDS version. A typPripojeni outside 0, 10, 20 and 30 matches no branch.
                if (proxyUrl != "")
                {
                    proxyWs = GetProxyWs(
                        proxyUrl,
                        stringCookie,
                        ProxyOperation.IsdsSearch,
                        dataBox);
                }
                else
                {
                    if (typPripojeni == 0)
                        // Uzivatelske jm. + heslo + URL
                        isdsWs.SetConfig(
                            urlWs,
                            uziv,
                            heslo,
                            GetIsdsVersion(dataBox),
                            GetIdsCookieInfoDelegate(stringCookie));

                    else if (typPripojeni == 10 || typPripojeni == 20)
                        // Certifikat + URL
                        isdsWs.SetConfig(
                            urlWs,
                            certifikat,
                            GetIsdsVersion(dataBox),
                            GetIdsCookieInfoDelegate(stringCookie));

                    else if (typPripojeni == 30)
                        // Certifikat + uzivatel + heslo + URL
                        isdsWs.SetConfig(
                            urlWs,
                            certifikat,
                            uziv,
                            heslo,
                            GetIsdsVersion(dataBox),
                            GetIdsCookieInfoDelegate(stringCookie));
                }

                Byte[] prijataZprava = null;
                Log.Debug("DSStahniPodepsanouDorucenkuDZ - GetSignedDeliveryInfo - start:{0}", zpravaId == null ? "" : zpravaId.ToString());
                tStatus vysledek = null;
                // On the proxy path, credentials that the login mode does not use are passed as
                // null, and urlWs and the ISDS version travel with the request.
                if (proxyWs != null)
                {
                    if (typPripojeni == 0)
                        // Uzivatelske jm. + heslo + URL
                        vysledek = proxyWs.GetSignedDeliveryInfo(
                            uziv,
                            heslo,
                            null,
                            urlWs,
                            zpravaId,
                            GetIsdsVersion(dataBox),
                            out prijataZprava);

                    else if (typPripojeni == 10 || typPripojeni == 20)
                        // Certifikat + URL
                        vysledek = proxyWs.GetSignedDeliveryInfo(
                            null,
                            null,
                            certifikat,
                            urlWs,
                            zpravaId,
                            GetIsdsVersion(dataBox),
                            out prijataZprava);

                    else if (typPripojeni == 30)
                        // Certifikat + uzivatel + heslo + URL
                        vysledek = proxyWs.GetSignedDeliveryInfo(
                            uziv,
                            heslo,
                            certifikat,
                            urlWs,
                            zpravaId,
                            GetIsdsVersion(dataBox), 
                            out prijataZprava);
                }
                else
                    vysledek = isdsWs.GetSignedDeliveryInfo(
                        zpravaId,
                        out prijataZprava);

                // A failed status with code 1219 is recorded through UlozInfoOSmazaneDoruc, and
                // any error from that is ignored, so the method returns false. Any other failed
                // status throws with the service's message, which the catch below wraps.
                if (!GDsCommon.DSVysledekOK(vysledek))
                {
                    if (vysledek.dmStatusCode == "1219")
                    {
                        try
                        {
                            Log.Debug("DSStahniPodepsanouDorucenkuDZ - DZ smazána:{0}", zpravaId == null ? "" : zpravaId.ToString());
                            UlozInfoOSmazaneDoruc(zpravaId);
                            Log.Debug("[DSStahniPodepsanouDorucenkuDZ] DSStahniPodepsanouDorucenkuDZ - DZ smazána stop.");
                        }
                        catch { }
                    }
                    else 
                        throw new Exception(vysledek.dmStatusMessage.ToString());
                }
                else if (!(prijataZprava == null || prijataZprava.Length == 0))
                {
                    // Reached only on success with a non-empty body; a success with no bytes
                    // leaves vrat false.
                    Log.Debug("DSStahniPodepsanouDorucenkuDZ - GetSignedDeliveryInfo - stop:{0}", zpravaId == null ? "" : zpravaId.ToString());
                    Log.Debug("DSStahniPodepsanouDorucenkuDZ - GetSignedDeliveryInfo - délka:{0}", prijataZprava.Length);
                    // Write leaves the MemoryStream position at its end.
                    zprava.Write(prijataZprava, 0, prijataZprava.Length);
                    vrat = true;
                }
            }
            catch (Exception exc)
            {
                // Every failure after the argument check is wrapped with zpravaId as the message
                // argument.
                throw new GWflServerException(23402437, 23421448, exc, zpravaId);
            }
            Log.Debug("DSStahniPodepsanouDorucenkuDZ - GetSignedDeliveryInfo - stop:{0}", zpravaId == null ? "" : zpravaId.ToString());
            Log.Debug("DSStahniPodepsanouDorucenkuDZ - stop: {0}", vrat);
            return vrat;
        }

        /// <summary>
        /// Provede nacteni doručenky, jej ulozeni na disk a navazani do EBINu
        /// </summary>
        /// <param name="aIxb">ixb DZ - slouzi jako parent pro prilohu</param>
        /// <returns>Ixb prilohy</returns>
        public GString UlozPodepsanouDorucenkuDZ(GString idDZ, GString mailbox, GString aIxb, GString aIxs)
        {
            // Forwards with newTransaction true.
            return UlozPodepsanouDorucenkuDZ(idDZ, mailbox, aIxb, aIxs, true);
        }
        /// <summary>
        /// Downloads the note for idDZ through DSStahniPodepsanouDorucenkuDZ. When bytes came back,
        /// it stores them with DSNovaVerzePrilohyZeStreamu using aIxs and aIxb, then records the
        /// new key by message id through UlozInfoZFODoruc. Returns that key, or an empty
        /// 12-character GString when nothing was downloaded or no key was produced.
        /// </summary>
        public GString UlozPodepsanouDorucenkuDZ(GString idDZ, GString mailbox, GString aIxb, GString aIxs, bool newTransaction)
        {
            GString ixb = new GString("", 12);

            // var param validace
            if (idDZ.IsNullOrEmpty)
                throw new GArgumentNullException(23402431);

            // The out argument of the download replaces this stream; the finally closes whichever
            // stream ms holds.
            MemoryStream ms = new MemoryStream();

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Log.Debug("UlozPodepsanouDorucenkuDZ - start IdDZ: {0}", idDZ.IsNullOrEmpty ? "" : idDZ.ToString().Trim());

                // nacteni zpravy a ulozeni na disk, naplneni Stream
                if (DSStahniPodepsanouDorucenkuDZ(idDZ.Value, mailbox, out ms))
                {
                    Log.Debug("DSNovaPrilohaZeStreamu stream.length/IXP/IXB: {0}/{1}/{2}", ms == null ? "" : ms.Length.ToString().Trim(), aIxs.IsNullOrEmpty ? "" : aIxs.ToString(), aIxb.IsNullOrEmpty ? "" : aIxb.ToString());

                    // The file name is dorucsgn. plus the gin_isds_fext database parameter, with
                    // isds as the fallback passed here, giving dorucsgn.isds in that case.
                    ixb = DSNovaVerzePrilohyZeStreamu(aIxs, aIxb, ms, "Doručenka DZ", "doručenka k datové zprávě ve tvaru ZFO", "dorucsgn." + Configuration.GetDatabaseParameter("gin_isds_fext", "isds"));
                    Log.Debug("DSNovaPrilohaZeStreamu stop ixb: {0}", ixb.IsNullOrEmpty ? "" : ixb.ToString());
                    // Only a non-empty key is written back, so when no attachment key comes back
                    // the project row is left as it was.
                    if (!ixb.IsNullOrEmpty)
                    {
                        // Zápis info o existenci doručenky do wfldprj
                        Log.Debug("[UlozPodepsanouDorucenkuDZ] UlozInfoZFODoruc start");

                        this.UlozInfoZFODoruc(
                            idDZ.Value,
                            ixb);

                        Log.Debug("[UlozPodepsanouDorucenkuDZ] UlozInfoZFODoruc stop");
                    }
                }

                Log.Debug("UlozPodepsanouDorucenkuDZ - stop Ixb: {0}", ixb.IsNullOrEmpty ? "" : ixb.ToString().Trim());

            }
            catch (Exception exc)
            {
                // Download, save and write-back errors are all wrapped with the trimmed message
                // id. The idDZ check above runs outside the try and is not wrapped.
                throw new GException(23402430, 23421443, exc, idDZ.BaseValueTrimmed);  // "Chyba uložení doručenky ve formátu ZFO. DZ: {0}"
            }
            finally
            {
                // Closing here also covers the path where an exception left the stream half
                // written.
                if (ms != null)
                    ms.Close();

                if (newTransaction)
                    CondDbDisconnect();
            }

            return ixb;
        }

        public GString UlozPodepsanouDorucenkuDZ(GString idDZ, GString mailbox, GString aIxb, GString aIxs, GString _Ixp, GString _Lic, GInt32 _PorCislo, GString _LicMail, GInt32 _PorCisloMail)
        {
            // Forwards with newTransaction true.
            return UlozPodepsanouDorucenkuDZ(idDZ, mailbox, aIxb, aIxs, _Ixp, _Lic, _PorCislo, _LicMail, _PorCisloMail, true);
        }
        /// <summary>
        /// Does the same download and save as the four-key overload. The new key is written to the
        /// record identified by the given ixp, lic, por_cislo, lic_mail and por_cislo_mail, rather
        /// than looked up by message id.
        /// </summary>
        public GString UlozPodepsanouDorucenkuDZ(GString idDZ, GString mailbox, GString aIxb, GString aIxs, GString _Ixp, GString _Lic, GInt32 _PorCislo, GString _LicMail, GInt32 _PorCisloMail, bool newTransaction)
        {
            GString ixb = new GString("", 12);

            // var param validace
            if (idDZ.IsNullOrEmpty)
                throw new GArgumentNullException(23100259);
            if (_Ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23100253);
            if (_Lic.IsNullOrEmpty)
                throw new GArgumentNullException(23100254);
            // For both sequence numbers, zero is rejected just like null.
            if (_PorCislo.IsNull || _PorCislo == 0)
                throw new GArgumentNullException(23100255);
            if (_LicMail.IsNullOrEmpty)
                throw new GArgumentNullException(23100256);
            if (_PorCisloMail.IsNull || _PorCisloMail == 0)
                throw new GArgumentNullException(23100257);

            MemoryStream ms = new MemoryStream();
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Log.Debug("UlozPodepsanouDorucenkuDZ - start IdDZ: {0}", idDZ.IsNullOrEmpty ? "" : idDZ.ToString().Trim());

                // nacteni zpravy a ulozeni na disk, naplneni Stream
                if (DSStahniPodepsanouDorucenkuDZ(idDZ.Value, mailbox, out ms))
                {
                    Log.Debug("DSNovaPrilohaZeStreamu stream.length/IXP/IXB: {0}/{1}/{2}", ms == null ? "" : ms.Length.ToString().Trim(), aIxs.IsNullOrEmpty ? "" : aIxs.ToString(), aIxb.IsNullOrEmpty ? "" : aIxb.ToString());

                    ixb = DSNovaVerzePrilohyZeStreamu(aIxs, aIxb, ms, "Doručenka DZ", "doručenka k datové zprávě ve tvaru ZFO", "dorucsgn." + Configuration.GetDatabaseParameter("gin_isds_fext", "isds"));
                    Log.Debug("DSNovaPrilohaZeStreamu stop ixb: {0}", ixb.IsNullOrEmpty ? "" : ixb.ToString());
                    if (!ixb.IsNullOrEmpty)
                    {
                        // Zápis info o existenci doručenky do wfldprj
                        Log.Debug("[UlozPodepsanouDorucenkuDZ] UlozInfoZFODoruc start");

                        // Uses the passed record keys, so the write-back does not depend on id_dz
                        // already being stored on the mail row.
                        this.UlozInfoZFODoruc(
                            _Ixp,
                            _Lic,
                            _PorCislo,
                            _LicMail,
                            _PorCisloMail,
                            ixb);

                        Log.Debug("[UlozPodepsanouDorucenkuDZ] UlozInfoZFODoruc stop");
                    }

                }

                Log.Debug("UlozPodepsanouDorucenkuDZ - stop Ixb: {0}", ixb.IsNullOrEmpty ? "" : ixb.ToString().Trim());

            }
            catch (Exception exc)
            {
                // Shares the user message code 23421443 with the four-key overload but has its own
                // error code.
                throw new GException(23100258, 23421443, exc, idDZ.BaseValueTrimmed);  // "Chyba uložení doručenky ve formátu ZFO. DZ: {0}"
            }
            finally
            {
                if (ms != null)
                    ms.Close();

                if (newTransaction)
                    CondDbDisconnect();
            }
            return ixb;
        }

        /// <summary>
        /// An empty ixsSu falls back to the session's IxsSu. The server debug mode is turned into 1
        /// or 0, and the call forwards with newTransaction true.
        /// </summary>
        public ArrayList LoadTabGinsmbx(TypMailboxu typ, GString ixsSu, bool iPodrizene, ref bool jeMain)
        {
            if (ixsSu.IsNullOrEmpty)
                ixsSu = new GString(SessionInfo.IxsSu.ToString());

            int debug = ServerContext.DebugMode ? 1 : 0;
            return this.LoadTabGinsmbx(typ, debug, ixsSu.ToString(), iPodrizene, ref jeMain, true);
        }

        /// <summary>
        /// Passes its arguments through unchanged with newTransaction true. jeMain is passed by
        /// ref, so whatever the callee sets reaches the caller.
        /// </summary>
        public ArrayList LoadTabGinsmbx(TypMailboxu typ, int prizDebug, string Ixs_Su, bool iPodrizene, ref bool jeMain)
        {
            return this.LoadTabGinsmbx(typ, prizDebug, Ixs_Su, iPodrizene, ref jeMain, true);
        }
        #endregion IGWflDs Members
    }
}
