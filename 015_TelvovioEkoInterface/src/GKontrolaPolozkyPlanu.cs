/*
 * Reads the database parameter roz_chck_pla, with "ne" passed as the fallback argument, and maps
 * its trimmed text to a GEKontrolaPolozkyPlanu value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    public class GKontrolaPolozkyPlanu : IGObject
    {
        public GEKontrolaPolozkyPlanu KontrolaORGNaPolozkuPlanu(IGConfiguration config)
        {
            string value = config.GetDatabaseParameter("roz_chck_pla", "ne").Trim();
            switch (value)
            {
                case "ne":
                    return GEKontrolaPolozkyPlanu.Ne;
                case "ano":
                    return GEKontrolaPolozkyPlanu.Ano_Aktiv;
                case "ano_vse":
                    return GEKontrolaPolozkyPlanu.Ano_Vse;
                case "ano_kom":
                    return GEKontrolaPolozkyPlanu.Ano_Kom;
                // The string switch is case-sensitive, so "ANO" or any unlisted text gives Ne, the
                // same result as "ne".
                default:
                    return GEKontrolaPolozkyPlanu.Ne;
            }
        }
    }
}
