/*
 * Turns status codes from data-box and database replies into pass/fail decisions and user-facing
 * texts. The three checks read the code text with int.TryParse, which leaves 0 when the text is
 * null or not an integer, so such a status is handled exactly like code 0. The tDbReqStatus
 * overload of DSVysledekOK accepts more codes than the single-argument checks and can also hand
 * back a message. GetTextChybyDSVypraveni matches the raw code string without parsing it. All
 * methods are static and keep no state.
 */
using System;
using Telvovio.General;
using Telvovio.Support.DataMessage;
using v3xsd_vodz = Telvovio.Ids2.Interface.v3xsd_vodz;

namespace Telvovio.Wfl.Interface
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public class GDsCommon
    {
        /// <param name="stat">Status pro kontrolu</param>
        public static void DSZalogujVysledek (tStatus stat)
        {
            int errCode = -1;
            int.TryParse (stat.dmStatusCode, out errCode);
        }

        /// <summary>
        /// Metoda zanalyzuje status v objektu tStatus a rozhodne
        /// jestli jde o OK nebo o kriticke chyby.
        /// Pokud jde o chybu vraci false.
        /// </summary>
        /// <returns></returns>
        public static bool DSVysledekOK (tStatus stat)
        {
            int errCode;
            int.TryParse (stat.dmStatusCode, out errCode);

            // Only code 0 counts as success; every other parsed value, negative or positive,
            // returns false.
            switch (errCode) {
                default:
                    return false;
                case 0:
                    return true;
            }
        }

        /// <summary>
        /// Same rule as DSVysledekOK above, applied to the status type from the v3xsd_vodz
        /// namespace.
        /// </summary>
        public static bool VODZVysledekOK (v3xsd_vodz.tStatus stat)
        {
            int errCode;
            int.TryParse (stat.dmStatusCode, out errCode);

            switch (errCode) {
                default:
                    return false;
                case 0:
                    return true;
            }
        }

        /// <summary>
        /// Metoda zanalyzuje status v objektu tDbReqStatus a rozhodne jestli jde o OK nebo o kriticke chyby.
        /// Pokud jde o chybu vraci false.
        /// </summary>
        public static bool DSVysledekOK (tDbReqStatus stat, out string msg)
        {
            int errCode;
            msg = string.Empty;

            int.TryParse (stat.dbStatusCode, out errCode);

            // Success comes in three groups: 0 returns true with an empty msg, the listed codes
            // return true with the server message, and 5001 or 2 return true after the switch,
            // also with an empty msg.
            switch (errCode) {
                default:
                    break;
                case 0:
                    return true;
                case 1102:
                case 1103:
                case 1104:
                case 1108:
                case 2011:
                case 2013:
                case 2016:
                case 1004:
                    msg = stat.dbStatusMessage;
                    if (!msg.EndsWith (".")) {
                        msg += ".";
                    }

                    // For 1004 the parentheses become square brackets after the period is added,
                    // e.g. the message "Chyba (x)" becomes "Chyba [x].".
                    if (errCode == 1004) {
                        msg = msg.Replace ("(", "[");
                        msg = msg.Replace (")", "]");
                    }

                    return true;
            }

            if (errCode == 5001 || errCode == 2) {
                return true;
            }
            // Code 9204 is a failure that still gets a fixed message; any other failure returns
            // false with msg left empty.
            if (errCode == 9204) {
                msg = "Heslo již bylo užito.";
            }
            return false;
        }

        /// <summary>
        /// Vrati textový popis chyby pro dany kod
        /// </summary>
        public static string GetTextChybyDSVypraveni (string returnCode)
        {
            string ret = "Portál ISDS odmítl tuto zprávu. ";
            switch (returnCode) {
                // Unknown codes, and a null returnCode, end here with the prefix followed by the
                // no-reason sentence.
                default:
                    ret += "Důvod není uveden.";
                    break;
                case "1200":
                    ret += "Byl překročen velikostní limit. Zkontrolujte prosím velikost odesílaných příloh.";
                    break;
                case "9200":
                    // Unlike the other cases this one assigns rather than appends, so the result
                    // does not start with the common prefix.
                    ret = "Nelze odeslat tuto zprávu, velikost příloh přesahuje povolený limit definovaný parametrem.";
                    break;
                case "1202":
                    ret += "Datová schránka se zadaným ID neexistuje.";
                    break;
                case "1214":
                    ret += "Soubor přiložený k datové zprávě není v přípustném formátu.";
                    break;
                case "1300":
                    ret += "Nebyl vybrán žádný soubor pro odeslání.";
                    break;
                case "1310":
                    ret += "Nebyl nalezen předpis pro odeslání.";
                    break;
                case "2011":
                    ret += "Datová schránka se zadaným ID neexistuje.";
                    break;
            }
            return ret;
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
