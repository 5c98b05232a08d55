using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Servisní rozhraní pro funkce vrácející definici různých systémů nedodaných s Ginisem.
    /// Dotčený interface odpovídá tabulce Intsext.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GExterniSsl")]
    public interface IGExerniSsl
    {
        /// <summary>
        /// Poskytuje definici systému Cizí.
        /// </summary>
        /// <returns>Datový řádek tabulky Intsext definující systém Cizí</returns>
        GIntsextDataSet.SeznamRow CiziSslRow();

        /// <summary>
        /// Metoda překládající Ixp Cizího systému na chápající je Ginis.
        /// </summary>
        /// <param name="idCizi">Ixp Cizího systému</param>
        /// <returns>Ixp Ginisu</returns>
        GString PrekladIxpCiziNaVlastni(GString idCizi);

        /// <summary>
        /// Metoda překládající Ixp Cizího systému na chápající je Ginis.
        /// </summary>
        /// <param name="idCizi">Ixp Cizího systému</param>
        /// <returns>Seznam Ixp Ginisu</returns>
        List<GString> PrekladIxpCiziNaVlastniMulti(GString idCizi);
        
        /// <summary>
        /// Vrací definici odpovídající zadaného ixsExt.
        /// </summary>
        /// <param name="ixsExt">Hledaný ixs_ext</param>
        /// <returns>Definice odpovídající zadaného ixs_ext</returns>
        GIntsextDataSet.SeznamRow GetRowByIxsExt(GString ixsExt);

        /// <summary>
        /// Překlad ixp na idCizi pro systém dle zadaného ixsExt.
        /// </summary>
        /// <param name="ixsExt">ixs_ext hledaného systém, na kterém bude realizována metoda</param>
        /// <param name="idInt">Ixp, který bude převeden na idCizi daného ixsExt</param>
        /// <returns>idCizi odpovídající zadanému ixp</returns>
        GString PrekladVlastniNaIxpCizi(GString ixsExt, GString idInt);
    }
}
