using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Dto pro chybu pro zalozeni ICO subjektu v ares.
    /// </summary>
    public class DavkoveZalozeniEsuNezalozenaIcaDto : IGDto
    {
        /// <summary>
        ///     Ico subjektu.
        /// </summary>
        public int Ico { get; set; }

        /// <summary>
        ///     Chybová hláška pří zakládání subjektu.
        /// </summary>
        public string Chyba { get; set; }

        /// <summary>
        /// Stores both values as given; neither the ICO nor the error text is checked, so a null or
        /// empty message is kept unchanged.
        /// </summary>
        public DavkoveZalozeniEsuNezalozenaIcaDto(int ico, string chyba)
        {
            Ico = ico;
            Chyba = chyba;
        }

        public override string ToString()
        {
            // Each entry ends with CRLF, so entries joined one after another read as ICO line,
            // message line, ICO line, message line.
            return $"{Ico}\r\n{Chyba}\r\n";
        }
    }
}
