/*
 * Static helpers that write text or an exception to a given IGLogEngine. The overloads that take
 * args run String.Format on the template first, and the two procedure variants prefix the text
 * with the method name and a Czech label for input or output parameters.
 */
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Eko.Interface
{
    public class GLogovani
    {

        public static void ZapisDoLogu(IGLogEngine log, string text)
        {
            log.Write(text);
        }

        /// <summary>
        /// A template with a placeholder index beyond the length of args makes String.Format throw
        /// FormatException before anything is logged.
        /// </summary>
        public static void ZapisDoLogu(IGLogEngine log, string text, params object[] args)
        {
            log.Write(String.Format(text, args));
        }

        public static void ZapisDoLoguVstupProcedury(IGLogEngine log, string nazevProcedury, string vstupniParametry, params object[] args)
        {
            log.Write("Metoda: " + nazevProcedury + ", vstupní parametry: " + String.Format(vstupniParametry, args));
        }

        public static void ZapisDoLoguVystupProcedury(IGLogEngine log, string nazevProcedury, string vystupniParametry, params object[] args)
        {
            log.Write("Metoda: " + nazevProcedury + ", výstupní parametry: " + String.Format(vystupniParametry, args));
        }

        public static void ZapisVyjimkyDoLogu(IGLogEngine log, Exception ex)
        {
            log.Write(ex);

        }
    }
}
