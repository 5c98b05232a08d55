/*
 * Localisation codes are spaced unevenly, with 99 for neurceno.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public enum TypLokalizace
    {        
        CeskaRepublika = 0,
        Slovensko = 10,
        Ukrajina = 50,
        neurceno = 99
    }
}
