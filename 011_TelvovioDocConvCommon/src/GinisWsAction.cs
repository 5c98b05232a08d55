/*
 * Web service actions numbered explicitly from 1, so a default zero value matches no member.
 */
namespace Telvovio.DocConv.Common
{
    public enum GinisWsAction
    {
        ulozit_konvertovany_soubor = 1,
        stahnout_soubor = 2,
        ulozit_overeni_podpisu = 3,
        ulozit_overeni_formatu = 4,
        ulozit_vysledek_validace = 5,
        stahnout_soubory_pro_overeni_podpisu = 6

    }
}
