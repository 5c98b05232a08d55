/*
 * Exports one batch of records, keyed by rss_por_cislo, from four tables into pipe-delimited .unl
 * text files and packs them into a numbered zip archive, recording the batch in the rsssrso table.
 * Both public Run overloads only gather connection settings and the output directory, connect, and
 * then hand over to RunInternal. RunInternal reads the latest rsssrso row to decide whether to
 * repeat an unfinished interval or open the next one of up to 1000 numbers.
 * DbLoad_rss_por_cislo_PredRokem caps that interval at documents received before a configurable
 * number of days. Each table is read twice for the same interval, once over the negated numbers
 * and once over the positive ones, and the rsssrso row is set to state 20 after the archive is
 * built.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Třída pro export tabulek rssdrss, rsssrsa, rsssrsn a rsssrsp do souborů formátu UNLOAD
    /// </summary>
    public class GUnlRssdrss : GDBSupport
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GUnlRssdrss()
            : base()
        {
        }

        /// <summary>
        /// Spustí akci exportu dat pro RŽP. Conect obstará rutina.
        /// </summary>
        /// <param name="a_command_line">Aktuální commandline spouštěné aplikace</param>
        /// <param name="a_vysledek">Návrat s informacemi o chybném místě</param>
        /// <returns>true-proběhlo v pořádku, false-došlo k chybě</returns>
        public bool Run(string a_command_line, ref string a_vysledek)
        {
            bool vystup = false;
            string out_adr = "";

            // --- Nacteni parametru commandline
            SetByCommandLine(a_command_line);
            // Appending a space guarantees that the split yields at least two elements, so a
            // missing second token arrives as an empty string and is rejected by the emptiness
            // check below instead of causing an index error.
            string[] commands = (a_command_line + " ").Split(' ');
            if (commands.Length < 2)
            {
                throw new Exception("IChyba. Chybný počet vstupních argumentů.");
            }
            // The second space-separated token is the output directory. Splitting is on single
            // spaces, so a path containing spaces is cut short, and two spaces after the first
            // token give an empty value that is rejected.
            out_adr = commands[1];
            if (out_adr.Trim() == "")
            {
                throw new Exception("IChyba. Chybný vstupní argument: out_adr.");
            }

            // --- Vstupni argumenty nactene, nyni se pripojime k databazi ---
            vystup = Connect();

            // --- pokud byly uspesne nacteny vstupni argumenty, 
            //     otevre se databaze a provedeme akci a na zaver se databaze zase uzavre ---
            if (vystup)
            {
                // RunInternal runs only after Connect reports success, and its result becomes the
                // overall result. a_vysledek is only filled when one of the rsssrso writes fails.
                vystup = RunInternal(out_adr, ref a_vysledek);
            }

            return vystup;
        }

        /// <summary>
        /// Spustí akci exportu dat pro RŽP
        /// </summary>
        /// <param name="a_profile">Profil 'Produkce'</param>
        /// <param name="a_user">User k pripojeni do databaze</param>
        /// <param name="a_passwd">heslo do databaze</param>
        /// <param name="a_out_adr">Výstupní adresář - kam se uloží soubory pro převod</param>
        /// <param name="a_vysledek">Návrat s informacemi o chybném místě</param>
        /// <returns>true-proběhlo v pořádku, false-došlo k chybě</returns>
        public bool Run(
            string a_profile,
            string a_user,
            string a_passwd,
            string a_out_adr,
            ref string a_vysledek)
        {
            bool retval = false;

            // --- ulozeni parametru ---
            msProfile = a_profile;
            msUser = a_user;
            // Profile, user and password are stored in inherited fields before Connect is called;
            // the password is kept wrapped in GSecureString rather than as a plain string.
            msPassword = new GSecureString(a_passwd);

            // --- otevreni databaze ---
            retval = Connect();

            // --- pokud byly uspesne nacteny vstupni argumenty, 
            //     otevre se databaze a provedeme akci a na zaver se databaze zase uzavre ---
            if (retval)
            {
                // Same flow as the command-line overload: no connection means false without
                // touching any table or file.
                retval = RunInternal(a_out_adr, ref a_vysledek);
            }
            return retval;
        }

        /// <summary>
        /// Spustí akci exportu dat pro RŽP
        /// </summary>
        /// <param name="a_out_adr">Výstupní adresář - kam se uloží soubory pro převod</param>
        /// <param name="a_vysledek">Návrat s informacemi o chybném místě</param>
        /// <returns>true-proběhlo v pořádku, false-došlo k chybě</returns>
        private bool RunInternal(string a_out_adr, ref string a_vysledek)
        {
            // --- velikost dávky exportu - musí byt stejná jako dávka importu tj 1000 ---
            int iked_rss_sada_dalsi = 1000;
            // retval only turns false when one of the two rsssrso writes fails; every other
            // failure leaves through the outer catch as an exception.
            bool retval = true;
            // Step marker put into the message of the wrapping exception by the outer catch.
            // Ranges are 1-5 for the interval, 6-22 for rssdrss, 30-46 for rsssrsa, 50-66 for
            // rsssrsn, 70-86 for rsssrsp, 100-105 for the zip and 120 for the final state.
            int iMistoChyby = 0;
            // Sequence number of the rsssrso row this run works on; it also becomes part of the
            // zip file name.
            int? ipor_cis_odmaz = 0;
            int? ipor_cis_odmaz_last = 0;
            // Bounds read from the latest rsssrso row; they stay null when no row exists yet or
            // when the row holds nulls.
            int? irss_por_cislo_od_last = null;
            int? irss_por_cislo_do_last = null;
            // Interval actually exported: numbers greater than od and up to and including do, in
            // both signs.
            int? irss_por_cislo_od = 0;
            int? irss_por_cislo_do = 0;
            // Negated copies of the bounds, used by the first query of each table.
            int? irss_por_cislo_od_dcl = 0;
            int? irss_por_cislo_do_dcl = 0;
            int? istav_odmaz = 0;
            // Highest rss_por_cislo old enough to be exported; null when no document qualifies.
            int? irss_por_cislo_PredRokem;
            // True when a new rsssrso row must be inserted, false when the latest row is reused
            // and rewritten.
            bool bsaveNewOdmaz = false;
            // Running row count shared by all four tables, used only for progress logging.
            int iExportOrder = 0;

            try
            {
                iMistoChyby = 1;

                // --- ziskame kod z tabulky rsssrso: poradove cislo odmazavani tj. posledni odmazavani ---
                ipor_cis_odmaz_last = DbGetLast_por_cis_odmaz();

                // --- zjistime posledni stav_odmaz ---
                if (ipor_cis_odmaz_last == null)
                {
                    // --- archivace se v tomto pripade zacina od nuly ---
                    ipor_cis_odmaz_last = 0;
                    // With no row yet the counter starts at 0 and is incremented to 1 before the
                    // insert below.
                    ipor_cis_odmaz = 0;
                    bsaveNewOdmaz = true;
                }
                else
                {
                    iMistoChyby = 2;

                    // --- jde o dalsi interval ---
                    DbLoad_rsssrso(ipor_cis_odmaz_last, out irss_por_cislo_od_last, out irss_por_cislo_do_last, out istav_odmaz);

                    // Whether continuing or not, the run starts from the latest row's number; a
                    // new interval increments it just before the insert.
                    ipor_cis_odmaz = ipor_cis_odmaz_last;
                    // Only state 40 counts as finished. This method itself only writes states 0
                    // and 20, so a row left at 0 or 20 by an earlier run makes this run export the
                    // same interval again. A null state also compares unequal to 40 and continues.
                    if (istav_odmaz == 40)
                    {
                        // --- posledni archivace je dokoncena, zahajime dalsi ---
                        bsaveNewOdmaz = true;
                    }   
                    else
                    {
                        // --- posledni archivace nebyla dokoncena ---
                        bsaveNewOdmaz = false;
                    }
                }

                // --- ziskame nejvyssi cislo na rsssrsp 356 dnu zpet (podle nastaveni) ---
                iMistoChyby = 3;
                // Must run before the bounds are computed, because its result caps the upper bound
                // below.
                DbLoad_rss_por_cislo_PredRokem(out irss_por_cislo_PredRokem);

                // A new interval starts where the previous one ended: a last upper bound of 5000
                // gives od 5000 and do 6000; with no previous upper bound the interval is 0 to
                // 1000.
                if (bsaveNewOdmaz == true)
                {
                    // --- nove odmazavani jeste neexistuje v rsssrso ---
                    if (irss_por_cislo_do_last == null)
                    {
                        irss_por_cislo_od = 0;
                        irss_por_cislo_do = 0 + iked_rss_sada_dalsi;
                    }
                    else
                    {
                        irss_por_cislo_od = irss_por_cislo_do_last;
                        irss_por_cislo_do = irss_por_cislo_do_last + iked_rss_sada_dalsi;
                    }
                }
                else
                {
                    // --- pokracujeme v nedokoncene sade rss dokumentu podle zaznamu v rsssrso ---
                    if (irss_por_cislo_od_last == null)
                    {
                        // A reused row must carry a lower bound, otherwise the interval cannot be
                        // rebuilt; this is also reached when the row itself could not be loaded.
                        throw new Exception("IChyba. Poslední záznam o odmazávání má v DB chybnou hodnotu rss_por_cislo_od.");
                    }

                    irss_por_cislo_od = irss_por_cislo_od_last;

                    // The stored upper bound is kept when it is not below the lower one; otherwise
                    // a fresh batch is derived, e.g. od 7000 with a null do gives 7000 to 8000.
                    if (irss_por_cislo_do_last != null && irss_por_cislo_do_last >= irss_por_cislo_od_last)
                    {
                        irss_por_cislo_do = irss_por_cislo_do_last;
                    }
                    else
                    {
                        irss_por_cislo_do = irss_por_cislo_od_last + iked_rss_sada_dalsi;
                    }
                }

                // --- horni mez nesmi prekrocit dokumenty starsi nez nastavena doba ---
                if (irss_por_cislo_PredRokem == null || irss_por_cislo_do > irss_por_cislo_PredRokem)
                {
                    // Caps do at the cutoff, e.g. od 5000, do 6000 and a cutoff of 5400 give 5400.
                    // With no qualifying document do falls back to od, which makes the interval
                    // empty.
                    irss_por_cislo_do = irss_por_cislo_PredRokem ?? irss_por_cislo_od;
                }

                //--- Zjisteni, zda je potreba zapsat o odmazavani nejake dokumenty ---
                if (irss_por_cislo_od >= irss_por_cislo_do) 
                {
                    // Returns before any rsssrso write or file creation, so no .unl file or zip is
                    // produced; this also covers a cutoff lying below od.
                    LogWriteLine("Akce skončila úspěšně. Žádnou dávku RŽP není třeba archivovat a odmazávat.");
                    return true;
                }

                // --- priznak pro odmazani  = value * -1---
                irss_por_cislo_od_dcl = irss_por_cislo_od * -1;
                // With od 5000 and do 5400 the negated bounds are -5000 and -5400, so the first
                // query of each table takes -5400 to -5001 and the second takes 5001 to 5400. An
                // od of 0 with do 1000 gives -1000 to -1.
                irss_por_cislo_do_dcl = irss_por_cislo_do * -1;

                // --- ulozeni do aktivity, a nasledny export dat ---
                try
                {
                    if (bsaveNewOdmaz == true)
                    {
                        iMistoChyby = 4;
                        // The new row gets the next sequence number, e.g. 7 after 6, and is
                        // inserted with state 0 and the ix columns empty.
                        ipor_cis_odmaz = ipor_cis_odmaz + 1;

                        // --- zapiseme zaznam, ze zahajujeme archivaci a odmazani dalsich dat ---
                        moDatabase.SQL.Execute
                            ("INSERT INTO vas.rsssrso ( por_cis_odmaz, rss_por_cislo_od, rss_por_cislo_do, stav_odmaz, ixp, ixb_d, ixb_a, ixb_n ) VALUES ( ?,?,?,0,null,null,null,null )",
                            (GInt32)ipor_cis_odmaz,
                            (GInt32)irss_por_cislo_od,
                            (GInt32)irss_por_cislo_do
                            );
                    }
                    else
                    {
                        // A reused row gets its bounds rewritten and is reset to state 0 with the
                        // ix columns cleared, leaving it in the same shape as a freshly inserted
                        // row.
                        iMistoChyby = 5;
                        // --- jde o pokracovani v archivaci, tak muzeme zapsat informaci o poslednim rss_por_cislo ---
                        moDatabase.SQL.Execute
                            ("UPDATE vas.rsssrso SET rss_por_cislo_od = ?, rss_por_cislo_do = ?, stav_odmaz = 0, ixp = null, ixb_d = null, ixb_a = null, ixb_n = null WHERE por_cis_odmaz = ?",
                            new GInt32(irss_por_cislo_od.Value),
                            new GInt32(irss_por_cislo_do.Value),
                            new GInt32(ipor_cis_odmaz.Value)
                            );
                    }
                    // Commits the state-0 row before any file is written, so the interval stays
                    // recorded even if the export below fails.
                    moDatabase.Commit();
                }
                catch (Exception e)
                {
                    // A failed write is rolled back and reported through retval and a_vysledek,
                    // but the file export below still runs.
                    moDatabase.Rollback();
                    retval = false;
                    a_vysledek = string.Format("Chyba při zápisu do rsssrso: {0}", e.Message);
                }

                // --- zapis do unl souboru musim o  1 kousek po kousku ---

                // --- rssdrss.unl ---
                iMistoChyby = 6;
                // FileMode.Create replaces any earlier file of the same name; the output directory
                // must already exist or FileStream throws.
                string UnlRssdrss = Path.Combine(a_out_adr, "rssdrss.unl");
                using (FileStream fs = new FileStream(UnlRssdrss, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    iMistoChyby = 7;
                    // Rows are encoded with Windows code page 1250, and the using blocks flush and
                    // close the writer and the stream even when an exception leaves the block.
                    using (System.IO.StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        // These typed holders are handed to SelectOpen in the same order as the
                        // SELECT list and are refilled by every SelectFetch, so the order of both
                        // lists must stay aligned.
                        GInt32 rss_por_cislo = new GInt32(0, true);
                        GInt32 radek = new GInt32(0, true);
                        GInt32 radek_nad = new GInt32(0, true);
                        GString tag_name = new GString("", 50, true);
                        GString tag_ns = new GString("", 50, true);
                        GInt16 tag_type = new GInt16(0, true);
                        GString tag_value = new GString("", 254, true);

                        iMistoChyby = 8;
                        string sql = "SELECT rss_por_cislo, radek, radek_nad, tag_name, tag_ns, tag_type, tag_value FROM vas.rssdrss WHERE rss_por_cislo < ? AND rss_por_cislo >= ? ORDER BY rss_por_cislo, radek ";
                        // First pass over the negated numbers: od_dcl is the exclusive upper limit
                        // and do_dcl the inclusive lower one, the reverse of the positive query.
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od_dcl, (GInt32)irss_por_cislo_do_dcl);

                        iMistoChyby = 9;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            radek,
                            radek_nad,
                            tag_name,
                            tag_ns,
                            tag_type,
                            tag_value);

                        iMistoChyby = 10;
                        // The loop has no fixed bound and ends only when the fetch reports no
                        // further row.
                        while (true)
                        {
                            iMistoChyby = 11;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            // Progress is logged every 1000 rows of the shared counter, so the
                            // logged count keeps growing from one table to the next.
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 12;
                            // Each row becomes one line of fields in SELECT-list order, each field
                            // followed by a pipe, including the last one; ToUnlString formats each
                            // typed value.
                            writer.WriteLine(string.Format(
                                "{0}|{1}|{2}|{3}|{4}|{5}|{6}|",
                                 ToUnlString(rss_por_cislo),
                                 ToUnlString(radek),
                                 ToUnlString(radek_nad),
                                 ToUnlString(tag_name),
                                 ToUnlString(tag_ns),
                                 ToUnlString(tag_type),
                                 ToUnlString(tag_value)));
                        }
                        iMistoChyby = 13;

                        iMistoChyby = 14;
                        sql = "SELECT rss_por_cislo, radek, radek_nad, tag_name, tag_ns, tag_type, tag_value FROM vas.rssdrss WHERE rss_por_cislo > ? AND rss_por_cislo <= ? ORDER BY rss_por_cislo, radek ";
                        // Second pass into the same file: positive numbers with od exclusive and
                        // do inclusive, written after the negated rows so the file holds both.
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od, (GInt32)irss_por_cislo_do);

                        iMistoChyby = 15;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            radek,
                            radek_nad,
                            tag_name,
                            tag_ns,
                            tag_type,
                            tag_value);

                        iMistoChyby = 16;
                        while (true)
                        {
                            iMistoChyby = 17;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 18;
                            writer.WriteLine(string.Format(
                                "{0}|{1}|{2}|{3}|{4}|{5}|{6}|",
                                 ToUnlString(rss_por_cislo),
                                 ToUnlString(radek),
                                 ToUnlString(radek_nad),
                                 ToUnlString(tag_name),
                                 ToUnlString(tag_ns),
                                 ToUnlString(tag_type),
                                 ToUnlString(tag_value)));
                        }
                        iMistoChyby = 19;

                        iMistoChyby = 20;
                    }
                    iMistoChyby = 21;
                }

                iMistoChyby = 22;

                // --- rsssrsa.unl ---
                iMistoChyby = 30;
                string UnlRsssrsa = Path.Combine(a_out_adr, "rsssrsa.unl");
                using (FileStream fs = new FileStream(UnlRsssrsa, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    iMistoChyby = 31;
                    using (System.IO.StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        GInt32 rss_por_cislo = new GInt32(0, true);
                        GInt32 radek = new GInt32(0, true);
                        GString atrib_name = new GString("", 50, true);
                        GString atrib_ns = new GString("", 50, true);
                        GString atrib_value = new GString("", 254, true);

                        iMistoChyby = 32;
                        // Same two-pass scheme for the attribute table; ordering by number, row
                        // and attribute name keeps the output order fixed between reruns.
                        string sql = "SELECT rss_por_cislo, radek, atrib_name, atrib_ns, atrib_value FROM vas.rsssrsa WHERE rss_por_cislo < ? AND rss_por_cislo >= ? ORDER BY rss_por_cislo, radek, atrib_name ";
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od_dcl, (GInt32)irss_por_cislo_do_dcl);

                        iMistoChyby = 33;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            radek,
                            atrib_name,
                            atrib_ns,
                            atrib_value);

                        iMistoChyby = 34;
                        while (true)
                        {
                            iMistoChyby = 35;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 36;
                            writer.WriteLine(string.Format(
                                 "{0}|{1}|{2}|{3}|{4}|",
                                  ToUnlString(rss_por_cislo),
                                  ToUnlString(radek),
                                  ToUnlString(atrib_name),
                                  ToUnlString(atrib_ns),
                                  ToUnlString(atrib_value)));
                        }
                        iMistoChyby = 37;


                        iMistoChyby = 38;
                        sql = "SELECT rss_por_cislo, radek, atrib_name, atrib_ns, atrib_value FROM vas.rsssrsa WHERE rss_por_cislo > ? AND rss_por_cislo <= ? ORDER BY rss_por_cislo, radek, atrib_name ";
                        // Positive numbers of the same interval, appended to rsssrsa.unl after the
                        // negated ones.
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od, (GInt32)irss_por_cislo_do);

                        iMistoChyby = 39;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            radek,
                            atrib_name,
                            atrib_ns,
                            atrib_value);

                        iMistoChyby = 40;
                        while (true)
                        {
                            iMistoChyby = 41;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 42;
                            writer.WriteLine(string.Format(
                                 "{0}|{1}|{2}|{3}|{4}|",
                                  ToUnlString(rss_por_cislo),
                                  ToUnlString(radek),
                                  ToUnlString(atrib_name),
                                  ToUnlString(atrib_ns),
                                  ToUnlString(atrib_value)));
                        }
                        iMistoChyby = 43;

                        iMistoChyby = 44;
                    }
                    iMistoChyby = 45;
                }

                iMistoChyby = 46;

                // --- rsssrsn.unl ---
                iMistoChyby = 50;
                string UnlRsssrsn = Path.Combine(a_out_adr, "rsssrsn.unl");
                using (FileStream fs = new FileStream(UnlRsssrsn, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    iMistoChyby = 51;
                    using (System.IO.StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        GInt32 rss_por_cislo = new GInt32(0, true);
                        GString tag_ns = new GString("", 50, true);
                        GString full_ns = new GString("", 254, true);

                        iMistoChyby = 52;
                        // Namespace rows carry only three columns, ordered by number and short
                        // namespace name.
                        string sql = "SELECT rss_por_cislo, tag_ns, full_ns FROM vas.rsssrsn WHERE rss_por_cislo < ? AND rss_por_cislo >= ? ORDER BY rss_por_cislo, tag_ns ";
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od_dcl, (GInt32)irss_por_cislo_do_dcl);

                        iMistoChyby = 53;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            tag_ns,
                            full_ns);

                        iMistoChyby = 54;
                        while (true)
                        {
                            iMistoChyby = 55;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 56;
                            writer.WriteLine(string.Format(
                                 "{0}|{1}|{2}|",
                                  ToUnlString(rss_por_cislo),
                                  ToUnlString(tag_ns),
                                  ToUnlString(full_ns)));
                        }
                        iMistoChyby = 57;

                        iMistoChyby = 58;
                        sql = "SELECT rss_por_cislo, tag_ns, full_ns FROM vas.rsssrsn WHERE rss_por_cislo > ? AND rss_por_cislo <= ? ORDER BY rss_por_cislo, tag_ns ";
                        // Positive pass for rsssrsn, using the same exclusive od and inclusive do
                        // as the other tables.
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od, (GInt32)irss_por_cislo_do);

                        iMistoChyby = 59;
                        moDatabase.SQL.SelectOpen(
                            rss_por_cislo,
                            tag_ns,
                            full_ns);

                        iMistoChyby = 60;
                        while (true)
                        {
                            iMistoChyby = 61;
                            if (!moDatabase.SQL.SelectFetch(true))
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 62;
                            writer.WriteLine(string.Format(
                                 "{0}|{1}|{2}|",
                                  ToUnlString(rss_por_cislo),
                                  ToUnlString(tag_ns),
                                  ToUnlString(full_ns)));
                        }
                        iMistoChyby = 63;

                        iMistoChyby = 64;
                    }
                    iMistoChyby = 65;
                }

                iMistoChyby = 66;

                // --- rsssrsp.unl ---
                iMistoChyby = 70;
                string UnlRsssrsp = Path.Combine(a_out_adr, "rsssrsp.unl");
                using (FileStream fs = new FileStream(UnlRsssrsp, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    iMistoChyby = 71;
                    using (System.IO.StreamWriter writer = new StreamWriter(fs, Encoding.GetEncoding(1250)))
                    {
                        iMistoChyby = 72;
                        // rsssrsp is read without bound holders; the seventeen columns of the
                        // SELECT list define the line written for each record.
                        string sql = "SELECT rss_por_cislo, typ_davky_rss, stav_zprac_rss, stav_zprac_txt, dat_prij, dat_zprac, dat_odesl, dat_zmena, zmenu_prov, ixs_lpc, ext_por_cislo, dat_uda_od, dat_uda_do, rss_uda_od, rss_uda_do, rss_por_cislo_o, verze_ess FROM vas.rsssrsp WHERE rss_por_cislo < ? AND rss_por_cislo >= ? ORDER BY rss_por_cislo ";
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od_dcl, (GInt32)irss_por_cislo_do_dcl);

                        iMistoChyby = 73;
                        // Opened with no holders because the rows are fetched as whole records
                        // below.
                        moDatabase.SQL.SelectOpen();

                        iMistoChyby = 74;
                        while (true)
                        {
                            iMistoChyby = 75;
                            // SelectFetchRecord returns the current row as IDataRecord or null
                            // when the result is exhausted, and ToUnlString(record) formats the
                            // entire row into one line.
                            IDataRecord record = moDatabase.SQL.SelectFetchRecord();
                            if (record == null)
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 76;
                            writer.WriteLine(
                                ToUnlString(record));
                        }
                        iMistoChyby = 77;

                        iMistoChyby = 78;
                        sql = "SELECT rss_por_cislo, typ_davky_rss, stav_zprac_rss, stav_zprac_txt, dat_prij, dat_zprac, dat_odesl, dat_zmena, zmenu_prov, ixs_lpc, ext_por_cislo, dat_uda_od, dat_uda_do, rss_uda_od, rss_uda_do, rss_por_cislo_o, verze_ess FROM vas.rsssrsp WHERE rss_por_cislo > ? AND rss_por_cislo <= ? ORDER BY rss_por_cislo ";
                        // Positive pass for rsssrsp, appended after the negated rows in the same
                        // file.
                        moDatabase.SQL.SelectPrepare(sql, (GInt32)irss_por_cislo_od, (GInt32)irss_por_cislo_do);

                        iMistoChyby = 79;
                        moDatabase.SQL.SelectOpen();

                        iMistoChyby = 80;
                        while (true)
                        {
                            iMistoChyby = 81;
                            IDataRecord record = moDatabase.SQL.SelectFetchRecord();
                            if (record == null)
                                break;

                            iExportOrder = iExportOrder + 1;
                            if (iExportOrder % 1000 == 0)
                            {
                                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));
                            }
                            iMistoChyby = 82;
                            writer.WriteLine(
                                ToUnlString(record));
                        }
                        iMistoChyby = 83;

                        iMistoChyby = 84;
                    }
                    iMistoChyby = 85;
                }

                iMistoChyby = 86;

                // Final total over all four files, logged even when it is not a multiple of 1000.
                LogWriteLine(string.Format("Exportováno řádků: {0}", iExportOrder));

                // --- spakovat soubory ---
                iMistoChyby = 100;
                // The archive is named after the rsssrso sequence number, e.g. rss_data_7.zip, so
                // repeating an unfinished interval rebuilds the same archive; an existing one is
                // deleted first.
                string strZipOut = Path.Combine(a_out_adr, string.Format("rss_data_{0}.zip", ipor_cis_odmaz));
                if (File.Exists(strZipOut))
                {
                    File.Delete(strZipOut);
                }

                iMistoChyby = 101;
                // Zip creates the archive from the first file and ZipAdd appends the other three;
                // the .unl files remain in the output directory afterwards.
                GZip.Zip(UnlRssdrss, strZipOut, false, -1);
                iMistoChyby = 102;
                GZip.ZipAdd(UnlRsssrsa, strZipOut, false, -1);
                iMistoChyby = 103;
                GZip.ZipAdd(UnlRsssrsn, strZipOut, false, -1);
                iMistoChyby = 104;
                GZip.ZipAdd(UnlRsssrsp, strZipOut, false, -1);
                iMistoChyby = 105;

                // --- zapis stavu exportu do rsssrso ---
                try
                {
                    iMistoChyby = 120;
                    // State 20 marks the export as done; because it is not 40, the next run still
                    // treats this interval as unfinished and exports it again.
                    moDatabase.SQL.Execute
                        ("UPDATE vas.rsssrso SET stav_odmaz = 20 WHERE por_cis_odmaz = ?",
                        new GInt32(ipor_cis_odmaz.Value)
                        );
                    moDatabase.Commit();
                }
                catch (Exception e)
                {
                    // A failure here leaves the row at state 0 and is reported the same way as the
                    // first write, without an exception.
                    moDatabase.Rollback();
                    retval = false;
                    a_vysledek = string.Format("Chyba při zápisu do rsssrso: {0}", e.Message);
                }

                // Logged even when an rsssrso write failed; the caller learns of that only through
                // the return value and a_vysledek.
                LogWriteLine("Export úspěšně ukončen.");
            }
            catch (Exception e)
            {
                // Any exception from the steps above, including file and zip errors, is rethrown
                // with the step number as message and the original as inner exception. The rsssrso
                // row then stays at state 0 from the first commit.
                throw new Exception("Místo chyby:" + iMistoChyby.ToString(), e);
            }

            return retval;
        }

        /// <summary>
        /// Vrací max por_cis_odmaz nebo null jestli tam zatím není ani 1 zaznam
        /// </summary>
        public int? DbGetLast_por_cis_odmaz()
        {
            // Connects on demand so the method can also be called on its own.
            if (!Connected)
                Connect();

            GInt32 por_cis_odmaz = new GInt32();
            // max over an empty table yields SQL NULL, seen through IsNull and returned as null; a
            // false result from SelectImmediate also returns null, so RunInternal starts from zero
            // in both cases.
            if (moDatabase.SQL.SelectImmediate("SELECT max(rsssrso.por_cis_odmaz) FROM vas.rsssrso rsssrso ",
                new IGDbType[0], new IGDbType[] { por_cis_odmaz }))
            {
                if (por_cis_odmaz.IsNull)
                    return null;
                else
                    return por_cis_odmaz.Value;
            }
            else
                return null;
        }

        /// <summary>
        /// Nacte data z tabulky rsssrso podle zadaneho a_por_cis_odmaz
        /// </summary>
        public void DbLoad_rsssrso
            (int? a_por_cis_odmaz,
            out int? a_rss_por_cislo_od,
            out int? a_rss_por_cislo_do,
            out int? a_stav_odmaz)
        {
            if (!Connected)
                Connect();

            GInt32 rss_por_cislo_od = new GInt32();
            GInt32 rss_por_cislo_do = new GInt32();
            GInt16 stav_odmaz = new GInt16();
            // a_por_cis_odmaz.Value throws InvalidOperationException for null, so a number must be
            // passed; RunInternal only calls this with a non-null maximum.
            if (moDatabase.SQL.SelectImmediate(@"SELECT rsssrso.rss_por_cislo_od, rsssrso.rss_por_cislo_do, rsssrso.stav_odmaz FROM vas.rsssrso rsssrso WHERE rsssrso.por_cis_odmaz  = ? ",
                new IGDbType[] { new GInt32(a_por_cis_odmaz.Value) }, new IGDbType[] { rss_por_cislo_od, rss_por_cislo_do, stav_odmaz }))
            {
                // Each column is mapped on its own, so a null in one column does not affect the
                // other two outputs.
                if (rss_por_cislo_od.IsNull)
                    a_rss_por_cislo_od = null;
                else
                    a_rss_por_cislo_od = rss_por_cislo_od.Value;

                if (rss_por_cislo_do.IsNull)
                    a_rss_por_cislo_do = null;
                else
                    a_rss_por_cislo_do = rss_por_cislo_do.Value;

                if (stav_odmaz.IsNull)
                    a_stav_odmaz = null;
                else
                    a_stav_odmaz = stav_odmaz.Value;
            }
            else
            {
                // No matching row gives three nulls, which RunInternal treats as an unfinished
                // state and then rejects for the missing lower bound.
                a_rss_por_cislo_od = null;
                a_rss_por_cislo_do = null;
                a_stav_odmaz = null;
            }
        }

        /// <summary>
        /// Vrati max rss_por_cislo z rsssrsp prijate pred nastavenym poctem dnu
        /// </summary>
        /// <param name="a_rss_por_cislo">max rss_por_cislo s dat_prij pred nastavenym poctem dnu</param>
        public void DbLoad_rss_por_cislo_PredRokem(out int? a_rss_por_cislo)
        {
            // The database-specific expression for the current date is selected from vas.ginscas,
            // so the cutoff follows the server clock rather than the local one.
            string sSysdate = moDatabase.DBConst.Sysdate;
            GDateTime sysDate = new GDateTime();
            DateTime rss_uda_od_min;
            GDateTime gGdate;
            GInt32 gPor_cislo = new GInt32(0, true);

            // The output starts as null so every path leaves it assigned; the local clock is only
            // a fallback when the date select returns false.
            a_rss_por_cislo = null;
            rss_uda_od_min = DateTime.Now;

            if (!Connected)
                Connect();

            if (moDatabase.SQL.SelectImmediate(string.Format(@"SELECT {0} FROM vas.ginscas", sSysdate),
                new IGDbType[0], new IGDbType[] { sysDate }))
            {
                rss_uda_od_min = sysDate.Value;
            }

            // Default look-back in days, replaced below when the rss_deldelayday parameter holds
            // an acceptable value.
            int iRssDelDelayDay = 356; // 1 rok  zpet

            string rssdeldelayday = (string)moDatabase.DbSelectGString(
                21300013,
                "SELECT Max(config) FROM vas.ginspar WHERE param = :a_param",
                new
                {
                    a_param = "rss_deldelayday"
                });

            if (!string.IsNullOrWhiteSpace(rssdeldelayday))
            {
                int iRssDelDelayDay_load;
                // Text that is not an integer keeps the default without raising an error.
                if (int.TryParse(rssdeldelayday, out iRssDelDelayDay_load))
                {
                    // Only values from 16 to 3559 are accepted: "30" gives a 30-day look-back,
                    // while "10", "5000" or text such as "abc" keep 356.
                    if (iRssDelDelayDay_load > 15 && iRssDelDelayDay_load < 3560) // max 10 let...
                    {
                        iRssDelDelayDay = iRssDelDelayDay_load;
                    }
                }
            }
            // The cutoff is the server date minus the look-back in days; the time of day from the
            // server value is kept.
            rss_uda_od_min = rss_uda_od_min.AddDays(-1 * iRssDelDelayDay);
            gGdate = new GDateTime(rss_uda_od_min);

            // Documents received at or before the cutoff qualify, and the largest of their numbers
            // becomes the export's upper limit. The output stays null when none qualify or when
            // the select returns false.
            if (moDatabase.SQL.SelectImmediate(@"SELECT max(rss_por_cislo) FROM vas.rsssrsp rsssrsp WHERE dat_prij <= ? ",
                new IGDbType[] { gGdate}, new IGDbType[] { gPor_cislo }))
            {
                if (gPor_cislo.IsNull)
                    a_rss_por_cislo = null;
                else
                    a_rss_por_cislo = gPor_cislo.Value;
            }
        }
    }
}
