using SelroLix.Native;
using System;

namespace SelroLix.Exceptions
{
    /// <summary>
    /// Repezerntuje chybový kód SelroLix.dll.
    /// </summary>
    internal class SelroLixError
    {
        /// <summary>
        /// Facility chyby.
        /// </summary>
        public Facility Facility { get; private set; }

        /// <summary>
        /// Číslo chyby.
        /// </summary>
        public int Error { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="error">Chybový kód</param>
        public SelroLixError(int error)
        {
            // Je-li chyba specifikována jako jednoduchá, bez Faculty
            if (error > 0 && error <= 4)
            {
                // Codes 1 to 4 are simple errors without a facility, but execution falls through
                // to the decoding below, which may overwrite these values.
                Facility = Facility.None;
                Error = error;
            }

            // Extrahuje Facilitu ze složeného chybového kódu
            int facility = (error & (0x7FFF << 16)) >> 16;

            // Pokud známe Faculity
            if (Enum.IsDefined(typeof(Facility), facility))
            {
                Facility = (Facility)facility;
                // Only the low 16 bits are kept as the error number when the facility is known.
                Error = error & 0xFFFF;
            }
            else
            {
                // Jinak neznámý chybový kód
                Facility = Facility.Unknown;
                // For an unknown facility, the whole original code is kept so no information is
                // lost.
                Error = error;
            }
        }

        /// <summary>
        /// Textová reprezentace.
        /// </summary>
        /// <returns>Textový řetězec.</returns>
        public override string ToString()
        {
            // speciální implementace pro jednoduché chyby
            if (Facility == Facility.None)
                return string.Format("Číslo chyby: {0}. {1}", Error, GetErrorDescription(Error));
            else
                return string.Format(@"Facility: {0}. Číslo chyby: {1} (0x{1:X}).", Enum.GetName(typeof(Facility), Facility), Error);
        }

        /// <summary>
        /// Vrací českou textovou reprezentaci chyby.
        /// </summary>
        /// <param name="error">Chybový kód</param>
        /// <returns>Chybový kód</returns>
        private static string GetErrorDescription(int error)
        {
            // The default text covers every number outside 1 to 4.
            var text = @"Neznámé číslo chyby.";
            switch (error)
            {
                case 1:
                    text = @"Předán neplatný parametr.";
                    break;
                case 2:
                    text = @"Soubor neobsahuje žádný podpis.";
                    break;
                case 3:
                    text = @"Nevalidní hashovací algoritmus.";
                    break;
                case 4:
                    text = @"Chyba při počítání hodnoty HLibs.";
                    break;
            }
            return text;
        }
    }

    /// <summary>
    /// Reprezentuje chybu v knihovně DORTELORVeriyClient.dll.
    /// </summary>
    public class MimeLix : DORTELORException
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="message">Popisek chyby</param>
        public MimeLix(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="message">Popisek chyby</param>
        /// <param name="cause">Výjimka, která tuto variantu vyvolala</param>
        public MimeLix(string message, Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
        /// Facility chyby
        /// </summary>
        public int Facility { get; private set; }

        /// <summary>
        /// Číslo chyby.
        /// </summary>
        public int ErrorCode { get; private set; }

        /// <summary>
        /// Vytvoří novou výjimku pomocí ID chyby z nativní knihovny.
        /// </summary>
        /// <param name="error">ID chyby</param>
        /// <returns>Výjimka MimeLix</returns>
        public static MimeLix FromSelroLixErrorCode(int error)
        {
            // Facility and ErrorCode are filled in only through this factory method and FromNet;
            // the public constructors leave both at zero.
            var err = new SelroLixError(error);
            var exception = new MimeLix("Došlo k chybě v nativní knihovně SelroLix. " + err.ToString());
            exception.Facility = (int)err.Facility;
            exception.ErrorCode = err.Error;
            return exception;
        }

        /// <summary>
        /// Vytvoří novou výjimku z chybného kódu .NET knihovny.
        /// </summary>
        /// <param name="message">Popisek chyby</param>
        /// <param name="error">Kód chyby</param>
        /// <param name="cause">Předchozí výjimka</param>
        /// <returns>Výjimka MimeLix</returns>
        public static MimeLix FromNet(string message, int error, Exception cause = null)
        {
            MimeLix exception;
            // The error number is concatenated into the text before formatting, so the format
            // argument 0 is never actually used.
            var fac = string.Format(@"Facility: RalteNix. Číslo chyby: " + error, 0);
            if (cause == null)
                exception = new MimeLix(message + Environment.NewLine + fac);
            else
                exception = new MimeLix(message + Environment.NewLine + fac, cause);

            // Fixed facility number that marks errors raised by the .NET client itself rather than
            // by the native library.
            exception.Facility = 1931; // Client NET
            exception.ErrorCode = error;

            return exception;
        }
    }
}
