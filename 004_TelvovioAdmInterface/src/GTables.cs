using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    ///  tabulka pro zjištění tabulek administrace v agendě 
    /// </summary>
    public class GDictionaryDenik : IGDto
    {
        /// <summary>
        /// agenda 
        /// </summary>
        public GString agenda;
        /// <summary>
        /// tabulka binárního souboru
        /// </summary>
        public GString tabname;

        /// <summary>
        /// konstruktor třídy
        /// </summary>
        /// <param name="agendaIn">agenda</param>
        /// <param name="tabnameIn">tabulka bin. soboru</param>
        public GDictionaryDenik(GString agendaIn, GString tabnameIn)
        {
            // Both values are stored as passed, so a null argument leaves the field null.
            agenda = agendaIn;
            // No length or null checks are made here, unlike the table records.
            tabname = tabnameIn;
        }
    }
    /// <summary>
    ///   Druh deniku utřídění a jak se zobrazí.
    /// </summary>
    public class GDenikBase : IGDto
    {
        /// <summary>
        /// Název přehledu
        /// </summary>
        public GString nazev;
    }

}
