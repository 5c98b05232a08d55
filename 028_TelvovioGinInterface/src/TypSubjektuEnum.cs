/*
 * Three subject kinds, Funkce, SpisovyUzel and Organizace, coded 0 to 2.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    public enum TypSubjektuEnum
    {
        Funkce = 0,
        SpisovyUzel = 1,
        Organizace = 2
    }
}
