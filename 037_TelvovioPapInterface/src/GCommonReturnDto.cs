/*
 * Carries a success flag, three text fields and three optional numeric values as public fields,
 * with no behavior.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GCommonReturnDto : IGDto
    {
        public bool ok;
        public string hlavicka = "";
        public string dotaz = "";
        public string hlas = "";
        /// <summary>
        /// Only these three G-typed numbers are marked AllowNull = true; the plain string fields
        /// above start as empty strings, so a new instance never holds null there.
        /// </summary>
        [GTypeScript(AllowNull = true)]
        public GDecimal castka;
        [GTypeScript(AllowNull = true)]
        public GInt16 por_cis_nab;
        [GTypeScript(AllowNull = true)]
        public GInt32 cis_por;
    }
}
