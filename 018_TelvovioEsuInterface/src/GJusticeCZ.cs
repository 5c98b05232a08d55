/*
 * Builds search links to the insolvency register at isir.justice.cz for a subject given by company
 * number (ic), birth number (rc) or name. The GString overload picks one identifier by priority
 * and hands it to a per-identifier builder, and each builder passes a parameter list to the common
 * join. The silent variants turn the missing-identifier exception into an empty string. The
 * configuration-aware variant checks a database parameter first, so callers can treat an empty
 * result as no link to show.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Esu.Interface
{
    public static class GJusticeCZ
    {
        public const string URL = "https://isir.justice.cz";
        public const string URL_HLEDANI = "https://isir.justice.cz/isir/ueu/vysledek_lustrace.do?";
        public const string URL_HLEDANI_PARAM_AKTUALNOST = "aktualnost=AKTUALNI_I_UKONCENA";
        public const string URL_HLEDANI_PARAM_ROWS = "rowsAtOnce=50";
        public const string URL_HLEDANI_PARAM_SPIS_ZNACKY = "spis_znacky_obdobi=14DNI";
        public const string URL_HLEDANI_PARAM_SEPARATOR = "&";

        /// <summary>
        /// The base URL already ends with '?', so joining with '&amp;' gives a complete query; with
        /// ic=12345678 the result ends in
        /// 'vysledek_lustrace.do?ic=12345678&amp;aktualnost=AKTUALNI_I_UKONCENA&amp;rowsAtOnce=50'.
        /// </summary>
        public static string CreateSearchUrl(IEnumerable<string> searchParams)
        {
            return URL_HLEDANI + string.Join("&", searchParams);
        }

        public static string CreateSearchIcUrl(string value)
        {
            return CreateSearchUrl(new[] { "ic=" + value.Trim(), URL_HLEDANI_PARAM_AKTUALNOST, URL_HLEDANI_PARAM_ROWS });
        }

        public static string CreateSearchRcUrl(string value)
        {
            return CreateSearchUrl(new[] { "rc=" + value.Trim(), URL_HLEDANI_PARAM_AKTUALNOST, URL_HLEDANI_PARAM_ROWS });
        }

        /// <summary>
        /// Unlike the ic and rc builders, this one escapes the value with Uri.EscapeDataString, so
        /// 'Jan Novak' becomes 'Jan%20Novak'.
        /// </summary>
        public static string CreateSearchNazevOsobyUrl(string value)
        {
            return CreateSearchUrl(new[] { "nazev_osoby=" + Uri.EscapeDataString(value.Trim()), URL_HLEDANI_PARAM_AKTUALNOST, URL_HLEDANI_PARAM_ROWS });
        }

        /// <summary>
        /// Priority is ic, then rc, then name: only the first one that is not null or whitespace
        /// goes into the URL, and the others are ignored. If all three are null or whitespace,
        /// GArgumentNullException is thrown.
        /// </summary>
        public static string CreateSearchUrl(GString ic, GString rc, GString nazevOsoby)
        {
            if (ic != null && !ic.IsNullOrWhiteSpace)
            {
                return CreateSearchIcUrl(ic);
            }
            else if (rc != null && !rc.IsNullOrWhiteSpace)
            {
                return CreateSearchRcUrl(rc);
            }
            else if (nazevOsoby != null && !nazevOsoby.IsNullOrWhiteSpace)
            {
                return CreateSearchNazevOsobyUrl(nazevOsoby);
            }
            else
            {
                throw new GArgumentNullException("Není vyplněn žádný parametr pro hledání.");
            }
        }

        public static string CreateSearchUrlSilent(GString ic, GString rc, GString nazevOsoby)
        {
            try
            {
                return CreateSearchUrl(ic, rc, nazevOsoby);
            }
            catch (GArgumentNullException)
            {
                return string.Empty;
            }
        }

        public static string CreateSearchUrlIfAvailableSilent(IGConfiguration configuration, GString ic, GString rc, GString nazevOsoby)
        {
            if (!LzePovolitZobrazeniDetailuInsolvenceNaWebuJusticeCz(configuration))
            {
                return string.Empty;
            }

            return CreateSearchUrlSilent(ic, rc, nazevOsoby);
        }

        public static bool LzePovolitZobrazeniDetailuInsolvenceNaWebuJusticeCz(IGConfiguration configuration)
        {
            // Any non-zero value of gin_esu_inrurl enables the link, and 1 is passed as the
            // lookup's second argument.
            return (configuration.GetDatabaseParameter("gin_esu_inrurl", 1) != 0);
        }
    }
}
