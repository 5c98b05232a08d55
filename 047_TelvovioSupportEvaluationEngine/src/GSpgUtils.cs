/*
 * Reads and rewrites the version header at the top of a script text. The header has "--ZeDne:"
 * (date) and "--Verze:" (version) lines, and a change log between "--COMMENT_BEGIN" and
 * "--COMMENT_END" whose entries start with "--version.subversion." followed by date and text.
 * Write_Version_To_File updates the date and version lines and writes a new entry, replacing the
 * one for that version or placed after COMMENT_BEGIN when none exists. Read_Version_From_Txt finds
 * the current version and returns its entry's date and text. Both compare lines with spaces and
 * tabs removed and commas turned into dots.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    public static class GSpgUtils
    {
        /// <summary>
        /// Example: version "3", sub-version "7", date d and change "fix\r\nmore" produce the entry
        /// line "-- 3.7. d fix" followed by "--    more". Each CRLF in a_zmena starts a
        /// continuation line with that prefix.
        /// </summary>
        public static string Write_Version_To_File(string a_text, string a_zmena, string a_datum, string a_verze, string a_sub_verze)
        {
            StringReader reader;
            StringWriter writer; // target for the modified SQL
            string actLine;
            string actLineTravel;
            bool bChange = false;
            string text = "";
            string actLineTrvWO;
            bool bInsert = false;
            bool bVersion = true;
            writer = new StringWriter();
            reader = new StringReader(a_text);

            while ((actLine = reader.ReadLine()) != null)
            {
                // Tests run on this squeezed copy, so "-- 3, 7." and "--3.7." are treated alike;
                // the original line is what gets written.
                actLineTravel = actLine.ReplaceText(" ", "");
                actLineTravel = actLineTravel.ReplaceText("\t", "");
                actLineTravel = actLineTravel.ReplaceText(",", ".");
                // The date and version lines are rewritten whether or not an entry is found; this
                // pass writes three tabs, the second pass four.
                if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--ZeDne:"))
                {
                    actLine = "--ZeDne:\t\t\t" + a_datum;
                }
                if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--Verze:"))
                {
                    actLine = "--Verze:\t\t\t" + a_verze + "." + a_sub_verze + ".";
                }
                // Lines are examined for log entries only until COMMENT_END.
                if (bVersion)
                {
                    // For a matching entry, the new line is written in its place and bInsert stays
                    // true. The old entry line and its continuation lines are then dropped until
                    // the next numbered entry or COMMENT_END.
                    if (actLineTravel.TestZacatek("--" + a_verze + "." + a_sub_verze + "."))
                    {
                        bInsert = true;
                        bChange = true;
                        actLineTrvWO = a_zmena.ReplaceText("\r\n", "\r\n--    ");
                        writer.WriteLine("-- " + a_verze + "." + a_sub_verze + ". " + a_datum + " " + actLineTrvWO);
                    }
                    else if (actLineTravel.TestZacatek("--COMMENT_END"))
                    {
                        bInsert = false;
                        bVersion = false;
                    }
                    else if (actLineTravel.Mid(3).CutTo(".").IsNumber())
                    {
                        bInsert = false;
                    }
                    else if (bInsert)
                    {

                        text = text + "\r" + actLine;
                    }
                }
                if (!bInsert)
                {
                    // Written only while no old entry is being skipped; once bVersion is false,
                    // every line is copied.
                    writer.WriteLine(actLine); // may be blank
                }
            }
            reader.Close();

            // No entry for this version was found, so the text is processed again from the start
            // and the first pass's output is discarded.
            if (!bChange)
            {
                writer = new StringWriter();
                reader = new StringReader(a_text);
                while ((actLine = reader.ReadLine()) != null)
                {
                    actLineTravel = actLine.ReplaceText(" ", "");
                    actLineTravel = actLineTravel.ReplaceText("\t", "");
                    actLineTravel = actLineTravel.ReplaceText(",", ".");
                    if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--ZeDne:"))
                    {
                        actLine = "--ZeDne:\t\t\t\t" + a_datum;
                    }
                    if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--Verze:"))
                    {
                        actLine = "--Verze:\t\t\t\t" + a_verze + "." + a_sub_verze + ".";
                    }
                    // The new entry goes straight after COMMENT_BEGIN, ahead of older entries.
                    // Without such a line, the text comes back with only the date and version
                    // lines changed.
                    if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--COMMENT_BEGIN"))
                    {
                        writer.WriteLine(actLine);
                        actLineTrvWO = a_zmena.ReplaceText("\r\n", "\r\n--    ");
                        writer.WriteLine("-- " + a_verze + "." + a_sub_verze + ". " + a_datum + " " + actLineTrvWO);
                    }
                    else
                        writer.WriteLine(actLine);
                }
                reader.Close();
            }
            return writer.ToString();
        }
        /// <summary>
        /// Returns true only when an entry for the version named in the "--Verze:" line is found.
        /// a_Verze and a_SubVerze may be set even when it returns false; a_Datum and a_Zmena then
        /// stay null.
        /// </summary>
        public static bool Read_Version_From_Txt(string a_text, out string a_Verze, out string a_SubVerze, out string a_Datum, out string a_Zmena)
        {
            bool l_return = false;
            a_Verze = null;
            a_SubVerze = null;
            a_Datum = null;
            a_Zmena = null;

            StringReader reader;
            string actLine;
            string actLineTravel;
            string l_verze = "";
            string l_subverze = "";
            bool bInVerzeCommentar = false;
            bool bVersion = false;
            string l_txt = "";
            string l_date = "";

            reader = new StringReader(a_text);

            while ((actLine = reader.ReadLine()) != null)
            {
                actLineTravel = actLine.ReplaceText(" ", "");
                actLineTravel = actLineTravel.ReplaceText("\t", "");
                actLineTravel = actLineTravel.ReplaceText(",", ".");
                if (!actLineTravel.TestZacatek("--") && !actLineTravel.TestZacatek("#"))//jakmile je prazdny radek nebo nezacina vypiska zmen konci cten souboru
                    break;

                if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.No, actLineTravel, "--verze:"))
                {
                    // Example: "-- Verze: 3.7." squeezes to "--Verze:3.7.", leaving "3.7." after
                    // the label, which splits into version "3" and sub-version "7". The "."
                    // appended before the second cut makes a sub-version written without a
                    // trailing dot give the same result.
                    string velikost = actLineTravel.ToLower().CutFrom("--verze:");
                    l_verze = velikost.ToLower().CutTo(".");
                    l_subverze = velikost.ToLower().CutFrom(".");
                    l_subverze = (l_subverze.ToLower() + ".").CutTo(".");
                    a_SubVerze = l_subverze;
                    a_Verze = l_verze;
                    bVersion = true;//zpracovavani verze zdroje
                }

                if (bVersion)
                {
                    if (actLineTravel.TestZacatek("--" + l_verze + "." + l_subverze + "."))//nalezena verze a subverze - v jeji komentar cast
                    {
                        bInVerzeCommentar = true;
                        // The entry text is cut from the original line after "3.7.", so its spaces
                        // survive and the first word is the date.
                        l_txt = actLine.CutFrom(l_verze + "." + l_subverze + ".");

                    }
                    else
                    {
                        //zpracovanie je ukonceno v pripade, ze nalezneme radek--COMMENT_END nebo zpracovane verze
                        if (actLineTravel.TestZacatek("--COMMENT_END") || actLineTravel.Mid(3).CutTo(".").IsNumber())
                        {
                            bInVerzeCommentar = false;
                            break;
                        }
                        //je prave zpracovavany komentar verze, budeme ho cist
                        if (bInVerzeCommentar)
                        {
                            l_txt += "\r\n" + GStrFce.Trim(actLine.CutFrom("--"));
                        }
                    }
                }
            }
            reader.Close();

            // The collected text is trimmed and split at its first space. The part before it is
            // returned as the date, and the rest, continuation lines included, as the change. For
            // "-- 3.7. d fix" followed by "--    more", this gives date d and change
            // "fix\r\nmore", which is what Write_Version_To_File writes.
            if (l_txt != "")//nalezeny zaznamy o vytvoreni nove verze
            {
                l_txt = GStrFce.Trim(l_txt);
                l_date = l_txt.CutTo(" ");
                l_txt = l_txt.CutFrom(" ");
                a_Datum = l_date;
                a_Zmena = l_txt;
                return true;
            }
            return l_return;
        }
    }
}
