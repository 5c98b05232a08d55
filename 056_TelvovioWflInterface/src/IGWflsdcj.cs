namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Logika služby 'Správa čísel jednacích'.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsdcj")]
    public interface IGWflsdcj: Telvovio.General.ApplicationInterface.IGAppLogic
    {

        /// <summary>
        /// Vrací detailní údaje spisové značky.
        /// </summary>
        DetailCjDataSet.DetailCjRow NactiDetailCj(DetailCjKeyEnum typKlice, GString klic);

        /// <summary>
        /// Allocates a reference number for the document. All four out values are assigned even
        /// when false is returned, so check the bool before using them.
        /// </summary>
        bool ZalozCjEss(GString ixpPrim, out GInt32 oRssNumber, out GInt32 oPorCislo, out GInt32 oRok, out GString oSslden);

        /// <summary>
        /// Přiděluje číslo jednací a založí jej do seznamu čísel jednacích v rámci jakéhokoliv
        /// </summary>
        /// <param name="ixpPrim">Ixp dokumentu do kterého se přiděluje číslo jednací</param>
        /// <param name="datZmena">Poslední známé datum změny dokumentu</param>
        /// <param name="rok">Číslo roku evidovaného deníku nebo 0 pro okamžitý rok.</param>
        /// <param name="sslden">IXS hodnota evidovaného deníku nebo NULL pro číslování v rámci všech dokumentů</param>
        /// <param name="porCislo">Pořadové číslo čísla jednacího v rámci jednoho roku, pokud je zadán &lt;rok&gt; nebo roku, pokud je &lt;rok&gt;roven 0.
        /// <param name="oCj">IXP vzniklého čísla jednacího</param>
        /// <param name="oRok">Číslo roku přiděleného čísla jednacího</param>
        /// <param name="oPorCislo">Pořadové číslo přiděleného čísla jednacího</param>
        /// <param name="oSslden">IXS deníku, ke kterému číslo jednací vzniklo</param>
        /// <returns>Datum nastavené v dolumentu ixpPrim, aby mohlo být aktualizováno v přehledu dokumentů</returns>
        GDateTime ZalozCj(GString ixpPrim, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj, out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo);

        /// <summary>
        /// Links the resolving document ixpVyriz to the initial document ixpInit. Returns the new
        /// change date of the initial document, which callers must pass as datZmena on later calls.
        /// </summary>
        GDateTime NastavVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz);
        
        /// <summary>
        /// Reverses NastavVyrizujiciDokumentCj for the same pair of documents and returns the
        /// updated change date.
        /// </summary>
        GDateTime OdeberVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz);

        ///<summary>
        ///Vyřízení čísla jednacího
        ///</summary>
        GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn, GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak);
        
        ///<summary>
        ///Vyřízení čísla jednacího
        ///</summary>
        GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn, GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda, GString popisSpoUda);

        /// <summary>
        /// This overload adds the number of stored sheets and the number of attachments to the
        /// filing-rule overload above.
        /// </summary>
        GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn, GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda, GString popisSpoUda, GInt32 ulozenoListu, GString ulozenoNlPriloh);
        
        ///<summary>
        ///Zrušení vyřízení čísla jednacího
        ///</summary>
        GDateTime ZrusVyrizeniCj(GString ixpInit, GDateTime datZmena, GString duvod);
        
        ///<summary>
        ///Převedení dokumentu z jiné evidence do současné.
        ///</summary>
        GDateTime PreevidujCj(GString ixpInit, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj, out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo);
        
        /// <summary>
        /// Storno čísla jednacího
        /// </summary>
        GDateTime StornujCj(GString ixpInit, GDateTime datZmena, GString duvod);

        ///<summary>
        /// Vrací IXS daného čísla jednacího
        ///</summary>
        GString GetIxsFromCj(GString denik, GInt16 rok, GInt32 porCislo);

        ///<summary>
        /// Vrací IXP posledního čísla jednacího v daném deníku.
        ///</summary>
        GString PosledniCjVDeniku(GString denik);

        /// <summary>
        /// Returns the ixp of the document linked to ixp through a shared reference number.
        /// </summary>
        GString NactiIxpDokumentuVazanehoPrezCj(GString ixp);

        /// <summary>
        /// Resolves many reference numbers at once. Each element pairs an ixp with its last known
        /// change date. Outcomes are reported per item in the group result rather than by throwing
        /// for the whole batch.
        /// </summary>
        IGGroupResult HromadneVyrizeniCj(GIxpDatZmena[] ixpDatZmenaArr, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn, GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak);
    }
}
