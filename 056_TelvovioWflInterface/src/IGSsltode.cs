using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsltode
		\n Objekt Telvovio.Wfl.Server.GSsltode
		\brief Rozhraní pro ssltode
		\else
		\interface IGSsltode
		\n Object Telvovio.Wfl.Server.GSsltode
		\brief Interface to ssltode
		\endif
	*/
    /// <summary>
    /// Rozhraní pro ssltode.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltode")]
    public interface IGSsltode : IGAppLogic, IGObject
    {
        #region Vkladani

        /// <summary>
        /// Vlozi zasilku pro tisk.
        /// </summary>
        /// <param name="ixp">IXP dokumentu.</param>
        /// <param name="lic">Licencni cislo.</param>
        /// <param name="porCislo">Poradove cislo.</param>
        /// <param name="drop">Vymazat pred tim vsechny zaznamy.</param>
        void VlozZasilkuProTisk(GString ixp, GString lic, GInt32 porCislo, bool drop);

        /// <summary>
        /// Vlozi zasilku pro tisk
        /// </summary>
        /// <param name="sxs">Retezec licencni cislo#poradove cislo#ixp do grf_ud.ssl_key.</param>
        /// <param name="drop">Vymazat pred tim vsechny zaznamy.</param>
        void VlozZasilkuProTisk(GString sxs, bool drop);

        /// <summary>
        /// Vymaze vsechny zaznamy.
        /// </summary>
        void SmazVsechnyZaznamy();

        /// <summary>
        /// Vraci pocet zasilek daneho druhu.
        /// </summary>
        /// <param name="zachazeni">Druh.</param>
        GInt16 PocetZasilek(DruhZachazeniProPocty zachazeni);

        /// <summary>
        /// Vraci pocet vybranych zasilek daneho druhu a kombinace sluzeb
        /// </summary>
        /// <param name="druhZas">Druh.</param>
        /// <param name="kombSluzeb">kombSluzeb.</param>
        GInt16 PocetZasilek(GInt16 druhZas, GString kombSluzeb);

        /// <summary>
        /// Seznam začátků elektronických úředních dokumentů
        /// </summary>
        SeznamOdeslaniDataSet SeznamOdeslani();

        /// <summary>
        /// Zjisti pocet jednotlivych zasilek, u kterych je 3. cislice v kombinaci sluzeb druhu CitoDor
        /// </summary>
        DataTable PoctyZasilek();

        /// <summary>
        /// Adds one row for bulk sending. logPorCislo, ixp and ixsEsu are the same three values
        /// that ExistujeVSsltode takes, so they identify the row. seznamIxb carries the file list
        /// as one string.
        /// </summary>
        void VlozRadekProHromadneOdeslani(
            GInt32 logPorCislo,
            GString ixp,
            GInt32 porCislo,
            GString ixsEsu,
            GString seznamIxb,
            GInt16 zpusobDor,
            GInt16 druhZas,
            GString kombSluzeb,
            GInt16 typVyhDorHP,
            GInt16 typArchivaceHP,
            GInt16 typKonverzeHP,
            GInt16 typTiskuHP,
            GString mailTo
        );

        /// <summary>
        /// Returns a GInt16 count or flag rather than a bool; it checks for a row with the same
        /// three key values.
        /// </summary>
        GInt16 ExistujeVSsltode(GInt32 logPorCislo, GString ixp, GString ixsEsu);

        /// <summary>
        /// Lists what was sent under one logical sequence number.
        /// </summary>
        DataTable SeznamOdeslanych(GInt32 logPorCislo);

        #endregion

    }
}
