using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Interface pro práci s popisy.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GPopisy")]
    public interface IGPopisy : IGAppLogic
    {
        /// <summary>
        /// Metoda, která vypíše seznam popisů na základě zadaných filtrů.
        /// </summary>
        /// <param name="filtry">Seznam filtrů.</param>
        /// <returns>Dataset.</returns>
        PopisyDataSet SeznamPopisu(params GFilter<FilterPopisy>[] filtry);

        /// <summary>
        /// Metoda maže daný záznam.
        /// </summary>
        /// <param name="radek">záznam, který se smaže.</param>
        void SmazaniPopisu(GInt32 radek);

        /// <summary>
        /// Metoda edituje čast dat.
        /// </summary>
        /// <param name="radek">Identifikační klíč záznamu.</param>
        /// <param name="aktivita">Aktivita.</param>
        /// <param name="datumZmeny">Datum změny.</param>
        /// <param name="datumPristupu">Datum přístupu.</param>
        /// <param name="cetnost">Četnost.</param>
        void UpravaCastiDat(GInt32 radek, GInt16 aktivita, GDateTime datumZmeny, GDateTime datumPristupu, GInt32 cetnost);

        /// <summary>
        /// Vytvoření popisu.
        /// </summary>
        /// <param name="ixpDen">Odkaz do TRI$LHU.</param>
        /// <param name="ixsFun">Funkce referenta.</param>
        /// <param name="popis">Popis.</param>
        /// <param name="aktivita">Aktivita.</param>
        /// <returns>Vrací nálezený IXP prvek podle vstupní hodnoty.</returns>
        GInt32 VytvoreniPopisu(GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita);

        /// <summary>
        /// Editace popisu.
        /// </summary>
        /// <param name="radek">Hodnota V_ID_RADEK pro výběr požadovaného popisu.</param>
        /// <param name="ixpDen">Odkaz do TRI$LHU.</param>
        /// <param name="ixsFun">Funkce referenta.</param>
        /// <param name="popis">Popis.</param>
        /// <param name="aktivita">Aktivita.</param>
        void EditacePopisu(GInt32 radek, GString ixpDen, GString ixsFun, GString popis, GInt16 aktivita);

        /// <summary>
        /// Metoda pro zaznamenání použití popisu.
        /// </summary>
        /// <param name="radek">Identifikační klíč (V_ID_RADEK) popisu v TRS$POPIS.</param>
        void ZaznamenejPouziti(GInt32 radek);

        /// <summary>
        /// Metoda ověřuje existenci vstupních hodnot.
        /// </summary>
        /// <param name="popis">Hodnota popis.</param>
        /// <param name="ixpDen">Hodnota ixpDen.</param>
        /// <param name="ixsFun">Hodnota ixsFun.</param>
        /// <returns>Vrací vždy číslo (jedná se o V_ID_RADEK). V případě nenálezení popisu je vrácena hodnota 0.</returns>
        GInt32 ExistujePopis(GString popis, GString ixpDen, GString ixsFun);

        /// <summary>
        /// Metoda ověřuje existenci zadaného popisu.
        /// </summary>
        /// <param name="radek">Identifikační klíč (V_ID_RADEK) zadaného popisu.</param>
        /// <returns>Vrací hodnotu true, pokud popis existuje. V opačném případě vrací false.</returns>
        bool ExistujePopis(GInt32 radek);
    }
}
