/*
 * Contract whose three PridejZmenuDoHistorie methods take an ixsEsu with GInt16 codes or
 * EsuZmenaHistorie/EsuZoZmenaHistorie values. It also has two mask-text getters, a
 * DataTable-driven ZalogujGdpr, and OdstraneniEsuStarychXDniTest, which takes a jenTest flag and
 * reports its last error text through an out string.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinhesu")]
  public interface IGGinhesu : IGAppLogic
  {
    /// <summary>
    /// zmenaEsu and updEsu are raw GInt16 codes here, unlike the Gdpr variants below that take the
    /// EsuZmenaHistorie enum, so callers of this method get no enum checking.
    /// </summary>
    void PridejZmenuDoHistorie(GString ixsEsu, GInt16 zmenaEsu, GInt16 updEsu, GInt16 typAg, GInt16 urPri, GInt16 zInt, GString ixsPrev,
                                                              GString ixsEko, GInt16 aktivita, GString ixp, GString aktZnacka, GString duvodUcel, GString seznamUdaju);

    void PridejZmenuDoHistorieGdpr(GString ixsEsu, GInt16 typEsu, EsuZmenaHistorie zmenaEsu, GInt16 typAg, GInt16 zInt, GString ixp);

    /// <summary>
    /// Same as the six-argument overload plus duvodUcel and seznamUdaju. Neither overload has
    /// optional parameters, so callers without those values use the shorter one.
    /// </summary>
    void PridejZmenuDoHistorieGdpr(GString ixsEsu, GInt16 typEsu, EsuZmenaHistorie zmenaEsu, GInt16 typAg, GInt16 zInt, GString ixp,
                                                                                                            GString duvodUcel, GString seznamUdaju);

    /// <summary>
    /// The Zo variant adds licZast, porZast and typZast, and takes EsuZoZmenaHistorie instead of
    /// EsuZmenaHistorie.
    /// </summary>
    void PridejZmenuDoHistorieZoGdpr(GString ixsEsu, GString licZast, GInt16 porZast, GInt16 typEsu, GInt16 typZast, EsuZoZmenaHistorie zmenaEsu, 
                                                                                                                                                     GInt16 typAg, GInt16 zInt, GString ixp);

    string ConstEsuTxtMaskNezobrazeno();
    string ConstEsuTxtMaskAnonymizovano();

    /// <summary>
    /// The sloupec parameters pass DataTable column names as strings. All defaults, including zmena
    /// = NahledEsuVSeznamu and seznamUdaju, are compiled into each caller, so changing them
    /// requires rebuilding every caller.
    /// </summary>
    void ZalogujGdpr(System.Data.DataTable l_oResult, EsuZmenaHistorie zmena = EsuZmenaHistorie.NahledEsuVSeznamu,
                       string sloupecIxsEsu = "", string sloupecTypEsu = "", string sloupecIxp = "",
                        string sloupecLicZast = "lic_zast", string sloupecPorZast = "por_zast", string sloupecTypZo = "typ_zo", string duvodUcel = "",
                         string seznamUdaju = "AEJNP");

    /// <summary>
    /// Smaze z ginnesu (kniha zmen) a GIN_ESSU a GIN_EPRUVOD zaznamy starsi nez dnu kalendarnich (default 10let) - datum behu stary vic nez 10 let
    /// </summary>
    int OdstraneniEsuStarychXDniTest(string lhutaDnuS, GInt32 maxPocetMazanych, bool jenTest, out string poslChybaTxt);
  }
}
