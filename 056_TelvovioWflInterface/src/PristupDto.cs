using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Třída reprezentující dto pro Atributy
    /// </summary>
    public class PristupDto : IGDto
    {
        /// <summary>
        /// ID přístupu pro Atributy
        /// </summary>
        public GInt32 st_utaj_id { get; set; }
    }
}
